/*
 * Code-behind for the welcome page: it builds the XAML, calls InitLoader on GridMain, and the
 * login button pushes LoginPage without animation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage : ContentPage
    {
        public WelcomePage()
        {
            InitializeComponent();
            GridMain.InitLoader();
        }

        private async void BtnLogin_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LoginPage(), false);
        }
    }
}
