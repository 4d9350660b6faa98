/*
 * DateEventArg carries the chosen date. DateView keeps its own date in dateValue, separate from
 * the hidden picker's date, and shows it in lblValue. Setting Value updates both the stored date
 * and the text, while valueStr sets only the text.
 */
using System;
using Xamarin.Forms;

namespace RalmeLin
{
    public class DateEventArg : EventArgs
    {
        public DateTime DateSelected { get; set; }
    }

    // A titled date box: a transparent DatePicker over the shown text opens the date dialog; a choice there raises onSelectionChanged.
    public class DateView : ContentView
    {
        public static readonly BindableProperty TitleTextProperty = BindableProperty.Create(nameof(TitleText), typeof(string), typeof(DateView), null,
            propertyChanged: (b, o, n) => ((DateView)b).lblTitle.Text = (string)n);

        readonly Label lblTitle = new Label();
        readonly Label lblValue = new Label();
        /// <summary>
        /// Opacity 0 keeps the picker tappable while the label under it in the same Grid cell shows
        /// the text.
        /// </summary>
        readonly DatePicker datePicker = new DatePicker { Opacity = 0 };
        DateTime dateValue = DateTime.Today;

        public event EventHandler<DateEventArg> onSelectionChanged;

        public string TitleText
        {
            get => (string)GetValue(TitleTextProperty);
            set => SetValue(TitleTextProperty, value);
        }

        public DateTime Value
        {
            get => dateValue;
            set
            {
                dateValue = value;
                // Day and month are always two digits, so the 5th of March shows as 05/03 followed
                // by the four-digit year.
                valueStr = value.ToString("dd/MM/yyyy");
            }
        }

        public string valueStr
        {
            get => lblValue.Text;
            set => lblValue.Text = value;
        }

        public DateView()
        {
            // DateSelected fires when the picker's date changes, so choosing the date it already
            // holds raises nothing.
            datePicker.DateSelected += (s, e) =>
            {
                Value = e.NewDate;
                onSelectionChanged?.Invoke(this, new DateEventArg { DateSelected = e.NewDate });
            };
            Content = new StackLayout { Spacing = 0, Children = { lblTitle, new Grid { Children = { lblValue, datePicker } } } };
        }

        /// <summary>
        /// Resets the stored date to today but blanks the text, so Value and the shown text differ
        /// until the next set; the picker's own date is left as it was.
        /// </summary>
        public void ClearValue()
        {
            dateValue = DateTime.Today;
            valueStr = "";
        }
    }
}
