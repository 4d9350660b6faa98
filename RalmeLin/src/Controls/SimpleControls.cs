/*
 * Subclasses of Forms controls that add plain settable properties or none, giving each its own
 * type; only NumberOfLines has behaviour, as an alias of Label.MaxLines.
 */
using Xamarin.Forms;

namespace RalmeLin
{
    public class CustomLabel : Label
    {
        public int NumberOfLines
        {
            get => MaxLines;
            set => MaxLines = value;
        }
    }

    public class ButtonBorder : Button
    {
        public bool IsSingleLine { get; set; }
    }

    public class CustomImageButton : ImageButton
    {
    }

    public class CalendarButton : Button
    {
    }

    public class ScrollviewUnbounce : ScrollView
    {
    }

    public class EntryBorderless : Entry
    {
        public bool IsBorder { get; set; } = true;
    }

    public class CustomViewCell : ViewCell
    {
        public Color SelectedBackgroundColor { get; set; }
        public bool HideSelectionStyle { get; set; }
    }

    /// <summary>
    /// Derives from FFImageLoading's CachedImage rather than the Forms Image.
    /// </summary>
    public class ZoomImage : FFImageLoading.Forms.CachedImage
    {
    }
}
