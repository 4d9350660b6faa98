/*
 * Builds the Xamarin.Forms application. The constructor refreshes the service URL, settings and
 * local language, then shows a navigation stack starting at MobileIDPage. The lifecycle hooks are
 * empty.
 */
using RalmeLin.General;
using RalmeLin.Pages;

using Xamarin.Essentials;
using Xamarin.Forms;

using static RalmeLin.Constant.Constants;
using static RalmeLin.Constant.RuntimeConstant;
using static RalmeLin.General.SettingInfo;

namespace RalmeLin
{
    public partial class App : Application
    {
        public static bool IsFirstLaunch = true;
        public static bool IsOfflineMode = false;
        public App()
        {
            // Loads the resources declared in App.xaml, so it runs before any page is created.
            InitializeComponent();

            TTHttp.UpdateServiceURL();
            SettingInfo.Refresh();
            LanguageHelper.UpdateLocalLanguage();

            // Wrapping the page in NavigationPage lets later pages be pushed onto this stack.
            MainPage = new NavigationPage(new MobileIDPage());
        }

        protected override void OnStart()
        {
         
        }

        protected override void OnSleep()
        {
          
        }

        protected override void OnResume()
        {
           
        }
    }
}
