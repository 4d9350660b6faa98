/*
 * Runs the sign-in screen, which shows one of three layouts depending on the saved settings. With
 * no saved credentials it shows a blank form. With a saved user but no saved password it asks only
 * for the password. With both saved it shows a profile card whose login button is already enabled.
 * Login reads the saved values first and falls back to the typed ones, and on success it replaces
 * the app's main page. A hidden tap area flips SettingInfo.isLive and colours BackdoorBox red
 * while it is false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using RalmeLin.General;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// True only in the password-only layout. It changes which fields ValidationCredentials
        /// requires and which menu entries BtnOption_Clicked offers and doAction expects.
        /// </summary>
        bool isPasswordMode = false;
        
        // BACK DOOR --START
        DateTime? LastTap;
        /// <summary>
        /// Counts consecutive quick taps on Android. A byte is enough because it is reset before it
        /// passes NumberOfTapsRequired.
        /// </summary>
        byte NumberOfTaps = 0;

        const int NumberOfTapsRequired = 6;
        /// <summary>
        /// Maximum gap between two Android taps for them to count as one sequence.
        /// </summary>
        const int ToleranceInMs = 600;

        // BACK DOOR --END

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clears both entries each time the page shows, so no typed text survives navigating
            // away and back.
            ResetField();
        }

        public LoginPage()
        {
            InitializeComponent();
            // Prepares the loader overlay that BtnLogin_Clicked shows and hides through
            // ShowLoading.
            GridMain.InitLoader();
            setupUI();
            setupControl();

            if (SettingInfo.IsDebug)
            {
                // In debug builds the mobile-id entry is shown; BtnLogin_Clicked sends its text
                // only when IsDebug is set and sends null otherwise.
                EntryMobileidStack.IsVisible = true;
            }
        }

        #region UI element setup

        private void setupUI()
        {
            // Credentials with an empty password give the password-only layout. Credentials with a
            // password give the profile layout, where the login button is enabled without any
            // input.
            if (SettingInfo.DoCredentialsExist())
            {
                if (string.IsNullOrEmpty(SettingInfo.Password))
                {
                    setPasswordView();
                }
                else
                {
                    setProfileView();
                }
            }
            else
            {
                setDefaultView();
            }
        }

        private void setDefaultView()
        {
            // Falls back to an empty label when getMobileID returns null.
            lblMobileId.Text = CommonService.systemInfo.getMobileID() ?? "";

            HeaderImageStack.IsVisible = true;
            EntryPasswordStack.IsVisible = true;
            EntryUsernameStack.IsVisible = true;

            ProfileOptionStack.IsVisible = false;
            EntryPasswordStack.Text = null;

            BtnOption.IsVisible = false;
            EnableLoginBtn(false);
            isPasswordMode = false;
        }

        private void setProfileView()
        {
            HeaderImageStack.IsVisible = false;
            EntryPasswordStack.IsVisible = false;
            EntryUsernameStack.IsVisible = false;

            ProfileOptionStack.IsVisible = true;

            BtnOption.IsVisible = true;
            SetupProfilePhoto();

            EnableLoginBtn(true);
            isPasswordMode = false;
        }

        private void setPasswordView()
        {
            HeaderImageStack.IsVisible = false;
            EntryPasswordStack.IsVisible = true;
            EntryUsernameStack.IsVisible = false;

            ProfileOptionStack.IsVisible = true;

            BtnOption.IsVisible = true;
            SetupProfilePhoto();

            EnableLoginBtn(false);
            isPasswordMode = true;
        }

        private void SetupProfilePhoto()
        {
            // Takes up to two leading characters as the avatar text, e.g. "Abc" gives "Ab" and "A"
            // gives "A". A null or empty name gives "".
            string name = String.IsNullOrEmpty(SettingInfo.Name) ? "" : SettingInfo.Name.Substring(0, Math.Min(2, SettingInfo.Name.Length));
            lblAlias.Text = name ?? "";
            lblUserFullName.Text = SettingInfo.Name;
            lblUserPhoneNum.Text = SettingInfo.UserName ?? "";
        }

        #endregion

        #region Control Setup

        private void setupControl()
        {
            BtnOption.Clicked += BtnOption_Clicked;
            BtnLogin.Clicked += BtnLogin_Clicked;

            EntryUsernameStack.EntryText.Focused += Entry_Focused;
            EntryUsernameStack.EntryText.Unfocused += Entry_Unfocused;
            EntryUsernameStack.EntryText.TextChanged += ValidationCredentials;
            EntryUsernameStack.EntryText.Completed += EntryUsername_Completed;
            EntryUsernameStack.EntryText.ReturnType = ReturnType.Next;

            EntryPasswordStack.EntryText.Focused += Entry_Focused;
            EntryPasswordStack.EntryText.Unfocused += Entry_Unfocused;
            EntryPasswordStack.EntryText.TextChanged += ValidationCredentials;
            EntryPasswordStack.EntryText.Completed += EntryText_Completed;
            EntryPasswordStack.EntryText.ReturnType = ReturnType.Done;

            // On iOS the six-tap count is left to BtnBackDoorTap's NumberOfTapsRequired.
            // Backdoor_Tapped then toggles on every call on iOS and counts taps itself only on
            // Android.
            if(CommonService.IsIOS)
            {
                BtnBackDoorTap.NumberOfTapsRequired = NumberOfTapsRequired;
            }
        }          

        private void EntryText_Completed(object sender, EventArgs e)
        {
            BtnLogin_Clicked(sender, e);
        }

        private void EntryUsername_Completed(object sender, EventArgs e)
        {
            EntryPasswordStack.EntryText.Focus();
        }       

        private void BtnLogout_Clicked(object sender, EventArgs e)
        {
            setDefaultView();
        }

        private void Entry_Unfocused(object sender, FocusEventArgs e)
        {
            // Content fills the grid again once an entry loses focus; Entry_Focused pins it to the
            // top while editing.
            GridContainer.VerticalOptions = LayoutOptions.FillAndExpand;
        }      

        private void Entry_Focused(object sender, FocusEventArgs e)
        {
            GridContainer.VerticalOptions = LayoutOptions.StartAndExpand;
        }

        private async void BtnLogin_Clicked(object sender, EventArgs e)
        {
            // The button is disabled through InputTransparent rather than IsEnabled. The keyboard
            // Done key and the profile image call this method directly, so this check stops them
            // from logging in while validation fails.
            if (BtnLogin.InputTransparent)
            {
                return;
            }

            GridMain.ShowLoading(true);

            // The saved user name wins whenever credentials exist, and the saved password wins
            // when it is non-empty. In the password-only layout the name therefore comes from
            // settings and the password from the entry.
            string userName = SettingInfo.DoCredentialsExist() ? SettingInfo.UserName : EntryUsernameStack.Text.Trim();
            string pwd = string.IsNullOrEmpty(SettingInfo.Password) ? EntryPasswordStack.Text.Trim() : SettingInfo.Password;
            string mobileId = SettingInfo.IsDebug ? EntryMobileidStack.Text : null;

            if (await TTAuthentication.Instance.LoginAuth(userName, pwd, mobileId))
            {
                CommonService.ChangeStatusItemColor(true);
                Application.Current.MainPage = new NavigationPage(new HomePage());
                // The language dictionary loads on a background task that is not awaited, so
                // navigation to HomePage does not wait for it.
                Task.Run(async () => 
                {
                     await LanguageHelper.InitDict();
                }).ConfigureAwait(false);
            }
            else
            {
                // No failure dialog is shown while the internet dialog is already up, which avoids
                // two stacked dialogs.
                if (!CommonService.internetDialogIsShow)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // A returned login object with userStatus 0 gets the deactivated-account
                        // message. Every other failure, including a null object, gets the
                        // invalid-user message.
                        if (TTAuthentication.Instance.loginReturnObj != null && TTAuthentication.Instance.loginReturnObj.userStatus == 0)
                        {
                            await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("login_failed"), ResourceLoader.Instance.GetString("msg_account_deactivated"), TTAlertType.Alert, true);
                        }
                        else
                        {
                            await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("login_failed"), ResourceLoader.Instance.GetString("invalid_user_msg"), TTAlertType.Alert, true);
                        }
                    });
                }
            }

            // Runs after both branches, so the loader is hidden whether or not the login
            // succeeded.
            GridMain.ShowLoading(false);
        }

        private async void BtnOption_Clicked(object sender, EventArgs e)
        {
            List<string> strArray = new List<string>();

            // In the profile layout the menu is [remove password, remove account]. In the password
            // layout it is only [remove account], so index 0 means different actions, and doAction
            // tells them apart with isPasswordMode.
            if (!isPasswordMode)
            {
                strArray.Add(ResourceLoader.Instance.GetString("remove_password"));
            }

            strArray.Add(ResourceLoader.Instance.GetString("remove_account_from_device"));

            // Pushes the menu only when no popup is open, so repeated taps do not stack copies.
            if (PopupNavigation.Instance.PopupStack.Count == 0)
            {
                await PopupNavigation.Instance.PushAsync(new ListViewPopup(strArray, doAction), true);
            }
        }

        private void doAction(int index)
        {
            //account 册除 password
            if (index == 0 && !isPasswordMode)
            {
                // Keeps the user name and other saved settings but drops the password, then
                // switches to the password-only layout.
                SettingInfo.Password = null;
                SettingInfo.IsLoggedIn = false;
                SettingInfo.StoreCurrentSetting();

                setPasswordView();
            }
            else
            {
                //所有都删掉
                SettingInfo.UserName = null;
                SettingInfo.Password = null;
                SettingInfo.IsLoggedIn = false;
                // Drops every saved value for the user, both the stored settings and those kept in
                // properties, before returning to the blank form.
                SettingInfo.ClearCurrentSetting();
                SettingInfo.ClearUserSettingsInProperty();

                lblUserFullName.Text = " ";
                lblUserPhoneNum.Text = " ";
                setDefaultView();
            }
        }

        private void ValidationCredentials(object sender, TextChangedEventArgs e)
        {
            bool isPasswordValid = !string.IsNullOrWhiteSpace(EntryPasswordStack.EntryText.Text);
            bool isUsernameValid = !string.IsNullOrWhiteSpace(EntryUsernameStack.Text);
            // In the password-only layout the user name comes from settings, so only the password
            // entry must be non-blank. Otherwise both entries must be non-blank.
            bool Validate = isPasswordMode ? isPasswordValid : isUsernameValid && isPasswordValid;
            EnableLoginBtn(Validate);
        }

        private void EnableLoginBtn(bool enable)
        {
            if (enable)
            {
                BtnLogin.InputTransparent = false;
                BtnLogin.Opacity = 1.0;
            }
            else
            {
                BtnLogin.InputTransparent = true;
                // The reduced opacity is the only visual sign that the button is disabled; taps
                // pass through because InputTransparent is set.
                BtnLogin.Opacity = 0.4;
            }
        }

        #endregion

        #region BackDoor

        private void Backdoor_Tapped(object sender, EventArgs e)
        {
            if(CommonService.IsAndroid)
            {
                // A first tap, or a tap 600 ms or more after the previous one, starts a new
                // sequence at 1.
                if (LastTap == null || (DateTime.Now - (DateTime)LastTap).TotalMilliseconds >= ToleranceInMs)
                {
                    NumberOfTaps = 1;
                    LastTap = DateTime.Now;
                    return;
                }

                // Taps 2 to 5 within tolerance only advance the count, e.g. 1→2 up to 4→5. The
                // sixth quick tap falls through and flips the setting.
                if (NumberOfTaps != NumberOfTapsRequired - 1)
                {
                    NumberOfTaps++;
                    LastTap = DateTime.Now;
                    return;
                }

                if (BackdoorBox.BackgroundColor == Color.Transparent)
                {
                    SettingInfo.isLive = false;
                    BackdoorBox.BackgroundColor = Color.Red;
                }
                else
                {
                    SettingInfo.isLive = true;
                    BackdoorBox.BackgroundColor = Color.Transparent;
                }

                // Resets the sequence so another six quick taps are needed to flip it back.
                NumberOfTaps = 0;
                LastTap = null;
            }
            else if(CommonService.IsIOS)
            {
                if (BackdoorBox.BackgroundColor == Color.Transparent)
                {
                    SettingInfo.isLive = false;
                    BackdoorBox.BackgroundColor = Color.Red;
                }
                else
                {
                    SettingInfo.isLive = true;
                    BackdoorBox.BackgroundColor = Color.Transparent;
                }
            }
        }

        private void ResetField()
        {
            EntryUsernameStack.Text = null;
            EntryPasswordStack.Text = null;
            // Clears the entry's focused state along with the text, so the page reappears with no
            // field active.
            EntryPasswordStack.IsEntryFocused = false;
        }

        #endregion

        private void BtnBack_Clicked(object sender, EventArgs e)
        {
            // Pops without animation; the returned task is not awaited.
            Navigation.PopAsync(false);
        }

        private void BtnImgUser_Tapped(object sender, EventArgs e)
        {
            // Passes BtnLogin as the sender so the profile image follows the same path and
            // disabled-state check as the button.
            BtnLogin_Clicked(BtnLogin, EventArgs.Empty);
        }
    }
}
