/*
 * Paints the stack with the header colors as a horizontal gradient from (0,0) to (1,0) in relative
 * units.
 */
using RalmeLin.Constant;
using Xamarin.Forms;

namespace RalmeLin
{
    public class GradientColorStack : StackLayout
    {
        public GradientColorStack()
        {
            Background = new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(ColorExt.HeaderStartColor, 0),
                new GradientStop(ColorExt.HeaderEndColor, 1)
            }, new Point(0, 0), new Point(1, 0));
        }
    }
}
