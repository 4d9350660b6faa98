/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
namespace RalmeLin.Constant
{
    public class HeaderButtonType
    {
        public HeaderButtonType()
        {
        }
    }
}
