/*
 * Holds only a running activity indicator, centred and drawn in the header colour. Background taps
 * do not dismiss it, so it stays until code pops it.
 */
using RalmeLin.Constant;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace RalmeLin.Pages.Views
{
    // The full-screen spinner popup that TTLoadingView.ShowLoading pushes.
    public class TTLoaderView : PopupPage
    {
        public TTLoaderView()
        {
            CloseWhenBackgroundIsClicked = false;
            Content = new ActivityIndicator
            {
                IsRunning = true,
                Color = ColorExt.HeaderStartColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
        }
    }
}
