/*
 * LabelText is the one bindable property, and its change callback copies each new value into the
 * label. IsPassword passes through to the Entry with no storage of its own.
 */
using Xamarin.Forms;

namespace RalmeLin
{
    // A label above an entry; Text reads and writes the entry's own text.
    public class CustomEntryView : ContentView
    {
        /// <summary>
        /// The callback is the only path by which the label gets text; with the null default it
        /// stays empty.
        /// </summary>
        public static readonly BindableProperty LabelTextProperty = BindableProperty.Create(nameof(LabelText), typeof(string), typeof(CustomEntryView), null,
            propertyChanged: (b, o, n) => ((CustomEntryView)b).lblLabel.Text = (string)n);

        readonly Label lblLabel = new Label();

        /// <summary>
        /// Public, so callers can reach the Entry itself, for example its events or focus.
        /// </summary>
        public Entry EntryText { get; } = new Entry();

        public string LabelText
        {
            get => (string)GetValue(LabelTextProperty);
            set => SetValue(LabelTextProperty, value);
        }

        public string Text
        {
            get => EntryText.Text;
            set => EntryText.Text = value;
        }

        public bool IsPassword
        {
            get => EntryText.IsPassword;
            set => EntryText.IsPassword = value;
        }

        public bool AlwaysDisplayEntry { get; set; }

        public bool IsEntryFocused { get; set; }

        public CustomEntryView()
        {
            Content = new StackLayout { Spacing = 0, Children = { lblLabel, EntryText } };
        }
    }
}
