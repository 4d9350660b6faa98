/*
 * Button style choice; None is -1, so Normal is 0 and Invert is 1.
 */
namespace RalmeLin.Model
{
    public enum NotificationButtonEnum
    {
        None = -1,
        Normal,
        Invert
    }
}
