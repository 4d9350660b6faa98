// Stands in for Rg.Plugins.Popup's PopupPage (package not served here).
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public bool CloseWhenBackgroundIsClicked { get; set; } = true;
        public object Animation { get; set; }
        public bool HasSystemPadding { get; set; } = true;
    }
}
