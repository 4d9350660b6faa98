/*
 * A gesture recognizer element that carries a bindable CommandParameter and raises LongPress or
 * Tapped. The class detects no touches itself; its events fire only when onLongPressed or onTapped
 * is called.
 */
using System;
using Xamarin.Forms;

namespace RalmeLin.Behavior
{
    public class CustomGridGesture : Element, IGestureRecognizer
    {
        public event EventHandler LongPress;
        public event EventHandler Tapped;

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomGridGesture), null);

        public void onLongPressed()
        {
            // With no subscribers nothing happens; the sender is this recognizer, so handlers can
            // read its CommandParameter.
            LongPress?.Invoke(this, EventArgs.Empty);
        }

        public void onTapped()
        {
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
