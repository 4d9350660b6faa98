/*
 * Shows the device's mobile ID under a live clock header, then registers the device with the
 * authentication service, retrying every ten seconds until it succeeds. Once registered, it either
 * logs in with stored credentials and makes the home page the new main page, or pushes the welcome
 * page, adding a login-failure dialog when the stored login is rejected. On first launch it also
 * requests permissions once, saving a marker so later launches skip that, and checks for updates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RalmeLin.General;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MobileIDPage : ContentPage {
        /// <summary>
        /// Supplies the header's Now binding and is disposed when the page disappears.
        /// </summary>
        private CurrentDateTimeModel tickerModel;
        /// <summary>
        /// Makes registration start only on the first appearance, so coming back to this page does
        /// not begin a second retry loop.
        /// </summary>
        bool isFirstLoad = true;
        public MobileIDPage() {
            tickerModel = new CurrentDateTimeModel();
            InitializeComponent();
            GridMain.InitLoader();
            lblHeader.SetBinding(Label.TextProperty, new Binding("Now", source: tickerModel));
            txtMobileID.Text = CommonService.systemInfo.getMobileID();

            if (SettingInfo.IsDebug) {
                BtnBypass.IsVisible = true;
            }
        }

        protected override void OnAppearing() {
            base.OnAppearing();

            if (isFirstLoad) {
                isFirstLoad = false;
                registerDevice();
            }

            if (App.IsFirstLaunch) {
                //first launch for request permission
                if (!Application.Current.Properties.ContainsKey("firstLaunch")) {
                    // The marker is saved in the background and is not awaited before permissions
                    // are requested.
                    _ = Task.Run(async () => {
                        Application.Current.Properties["firstLaunch"] = true;
                        await Application.Current.SavePropertiesAsync();
                    });

                    CommonService.systemInfo.RequestAppPermission_FirstLaunch();
                }

                CommonService.CheckForUpdate();

                // Cleared so that later appearances of the page skip the permission and update
                // steps.
                App.IsFirstLaunch = false;
            }
        }

        protected override void OnDisappearing() {
            tickerModel.dispose();
            base.OnDisappearing();
        }

        async void registerDevice() {
            if (await TTAuthentication.Instance.RegisterDevice()) {
                ShowRegisteredPage();
            } else {
                System.Console.WriteLine("Registered failed");

                // Each failure waits ten seconds and then calls this method again, so it keeps
                // retrying until registration succeeds.
                await Task.Delay(10000); //ensure no continuos loop
                registerDevice();
            }
        }

        private async void ShowRegisteredPage() {
            // Nothing happens, and nothing is retried, unless this page is alone on the stack and
            // connectivity is available.
            if (Navigation.NavigationStack.Count <= 1 && CommonService.CheckConnectivity()) {
                if (SettingInfo.IsLoggedIn) {
                    GridMain.ShowLoading(true);
                    bool isLogin = await TTAuthentication.Instance.LoginAuth(SettingInfo.UserName, SettingInfo.Password, null);
                    GridMain.ShowLoading(false);

                    if (isLogin) {       
                        CommonService.systemInfo.UpdateStatusItemColor(true);
                        // Replacing the main page drops this page. The language dictionary then
                        // loads in the background without being awaited.
                        Application.Current.MainPage = new NavigationPage(new HomePage());
                        _ = Task.Run(async () => {
                            await LanguageHelper.InitDict();
                        }).ConfigureAwait(false);

                    } else {
                        Device.BeginInvokeOnMainThread(async () => {
                            await Navigation.PushAsync(new WelcomePage());

                            // A userStatus of 0 selects the deactivated-account message instead of
                            // the invalid-user one.
                            if (TTAuthentication.Instance.loginReturnObj != null && TTAuthentication.Instance.loginReturnObj.userStatus == 0) {
                                await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("login_failed"), ResourceLoader.Instance.GetString("msg_account_deactivated"), TTAlertType.Alert, true);
                            } else {
                                await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("login_failed"), ResourceLoader.Instance.GetString("invalid_user_msg"), TTAlertType.Alert, true);
                            }
                        });
                    }

                } else {
                    await Navigation.PushAsync(new WelcomePage());
                }
            }
        }

        /// <summary>
        /// Shown only in debug builds, this button skips registration and goes straight to the
        /// post-registration step.
        /// </summary>
        void BtnBypass_Clicked(System.Object sender, System.EventArgs e) {
            ShowRegisteredPage();
        }
    }
}
