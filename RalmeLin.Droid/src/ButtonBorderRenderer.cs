/*
 * Xamarin.Forms uses this Android renderer for ButtonBorder through the ExportRenderer attribute.
 * Whenever an element is attached, it centers the native button's text. It also switches the
 * button between one fixed line and wrapping text, following the element's IsSingleLine.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using TextAlignment = Android.Views.TextAlignment;

[assembly: ExportRenderer(typeof(RalmeLin.ButtonBorder), typeof(RalmeLin.Droid.ButtonBorderRenderer))]
namespace RalmeLin.Droid
{
    internal class ButtonBorderRenderer : ButtonRenderer
    {
        public ButtonBorderRenderer(Context context) : base(context)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);
            if (Element != null)
            {
                // The export binds this renderer to ButtonBorder, so Element is expected to cast
                // to it here.
                ButtonBorder element = Element as ButtonBorder;

                //Allign The Text Goes there
                Control.TextAlignment = TextAlignment.Center;

                if (element.IsSingleLine)
                {
                    // SetLines(1) fixes the height at one line, and SetSingleLine(true) stops
                    // wrapping.
                    Control.SetLines(1);
                    Control.SetSingleLine(true);
                }
                else
                {
                    Control.SetSingleLine(false);
                }
            }
        }
    }
}
