/*
 * Shows a page with a header and an image loaded from a URI string; the close handler and the back
 * press both pop the modal stack without animation.
 */
using FFImageLoading.Forms;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    public partial class ZoomImageView : ContentPage
    {
        private string ImgURI;

        public ZoomImageView(string headerText, string uri)
        {
            InitializeComponent();
            lblImgHeader.Text = headerText;
            ImgURI = uri;

            try
            {
                // The Uri constructor throws on a null, relative or malformed string, leaving the
                // image without a source.
                ZoomImg.Source = new UriImageSource { Uri = new Uri(ImgURI) };
            }
            catch(Exception ex)
            {
                Console.WriteLine("Invalid zoomimage source: " + ex.Message);
            }

        }

        protected override bool OnBackButtonPressed()
        {
            CloseBtn_Clicked(null, null);
            // Returning true suppresses the default back navigation, so closing always goes
            // through the handler.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void CloseBtn_Clicked(object sender, EventArgs e)
        {
            if (Navigation.ModalStack.Any(x => x.GetType() == typeof(ZoomImageView)))
            {
                Navigation.PopModalAsync(false);

            }
        }
    }
}
