/*
 * A popup alert dialog with a title, a message, an optional type icon and up to two option
 * buttons. Callers can also add a checkbox, a text field or a custom view before showing it. The
 * constructor fills the labels and icon and wires the button events. Show or ShowAsync then picks
 * the button layout from how many buttons were added and pushes the page onto PopupNavigation.
 * When the page disappears, it runs the close handler if no option button was pressed, then drops
 * its buttons, handlers and custom view. Static helpers build the common OK-message and
 * permission-request dialogs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using RalmeLin.Constant;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.SystemService;

namespace RalmeLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TTAlertBox_Dialog : PopupPage
    {
        /// <summary>
        /// Set by either option button so that OnDisappearing can tell a button choice apart from
        /// closing by the icon, the background or the back key.
        /// </summary>
        private bool isButtonClicked = false;

        private string titleText, contentText;

        /// <summary>
        /// Runs on disappearing only when no option button was pressed; cleared in OnDisappearing.
        /// </summary>
        private Action closeHandler;

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                // The image follows every assignment, so setting IsChecked from code also updates
                // the checkbox picture.
                imgCheckBox.Source = value ? ImgChecked : ImgUnchecked;
            }
        }

        /// <summary>
        /// Filled in order by AddButton: left first, then right.
        /// </summary>
        private TTAlertButton leftButton, rightButton;

        private TTAlertType alertType;

        public Action CloseHandler
        {
            set => closeHandler = value;
        }

        public bool IsShowCloseIcon
        {
            set => CloseButton.IsVisible = value;
        }

        private bool isDisplayIcon;

        private bool isChecked;

        private readonly string ImgChecked = ImageExt.Icon_Checkbox_Selected;

        private readonly string ImgUnchecked = ImageExt.Icon_Checkbox_Deselect;

        /// <summary>
        /// Defaults to true, so the back key closes the dialog unless a caller turns this off.
        /// </summary>
        private bool isCloseOnBackBtnTap = true;
        public bool IsCloseOnBackBtnTap
        {
            get { return isCloseOnBackBtnTap; }
            set { isCloseOnBackBtnTap = value; 
            }
        }
        

        public TTAlertBox_Dialog(string title, string content, bool isDisplayIcon = false, bool closeOnOutsideClick = true, TTAlertType type=TTAlertType.Alert)
        {
            titleText = title;
            contentText = content;
            this.isDisplayIcon = isDisplayIcon;
            alertType = type;

            // Background taps close the dialog by default; ShowMsgDialog and GetPermissionDialog
            // both keep it on.
            this.CloseWhenBackgroundIsClicked = closeOnOutsideClick;

            // The XAML elements must exist before the Setup methods write to them.
            InitializeComponent();
            SetupUI();
            SetupIcon();
            SetupControl();
        }

        private void SetupIcon()
        {
            // With isDisplayIcon false the icon keeps its XAML source. SetupUI hides it in that
            // case anyway.
            if (isDisplayIcon)
            {
                switch (alertType)
                {
                    case TTAlertType.Alert:
                        AlertIcon.Source = ImageExt.Icon_Alert;
                        break;
                    case TTAlertType.Success:
                        AlertIcon.Source = ImageExt.Icon_Success;
                        break;
                    case TTAlertType.Question:
                        AlertIcon.Source = ImageExt.Icon_YesNo;
                        break;
                    case TTAlertType.SuccessV2:
                        AlertIcon.Source = ImageExt.Icon_Round_Check;
                        break;
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (!isCloseOnBackBtnTap)
            {
                // Returning true consumes the back press, so the popup stays open.
                return true;
            }
            else
            {
                return base.OnBackButtonPressed();
            }
            
        }
        protected override void OnDisappearing()
        {
            if (!isButtonClicked)
            {
                // Fires for closing by the close icon, a background tap or the back key, but not
                // after an option button click.
                closeHandler?.Invoke();
            }

            if (CustomView != null)
            {
                AlertContent.Children.Remove(CustomView);
                CustomView = null;
            }
            // After this the instance has no buttons or click handlers left. Showing it again
            // would therefore fall into NoButtonMode.
            this.closeHandler = null;
            this.leftButton = null;
            this.rightButton = null;
            LeftAlertButton.Clicked -= LeftOption_Clicked;
            RightAlertButton.Clicked -= RightOption_Clicked;
        }

        private void SetupUI()
        {
            this.lblAlertHeader.Text = this.titleText;
            // Empty title or content hides its label here. SetupAlertBox later hides
            // whitespace-only text too, so a title of "  " is visible until Show is called.
            this.lblAlertHeader.IsVisible = !string.IsNullOrEmpty(this.titleText);

            this.AlertIcon.IsVisible = this.isDisplayIcon;

            this.lblAlertContent.Text = this.contentText;
            this.lblAlertContent.IsVisible = !string.IsNullOrEmpty(this.contentText);
        }

        private void SetupControl()
        {
            this.LeftAlertButton.Clicked += LeftOption_Clicked;
            this.RightAlertButton.Clicked += RightOption_Clicked;
        }

        private void SetupAlertBox()
        {
            this.lblAlertHeader.IsVisible = !string.IsNullOrWhiteSpace(this.titleText);
            this.lblAlertContent.IsVisible = !string.IsNullOrWhiteSpace(this.contentText);

            // A right button without a left one cannot happen, because AddButton always fills the
            // left slot first. The final else therefore means two buttons.
            if (leftButton == null && rightButton == null)
                NoButtonMode();
            else if (leftButton != null && rightButton == null)
                OneButtonMode();
            else
                TwoButtonMode();
        }

        private void OneButtonMode()
        {
            // With one button, the left button spans both grid columns and fills the row.
            Grid.SetColumnSpan(this.LeftAlertButton, 2);
            this.LeftAlertButton.IsVisible = true;
            this.RightAlertButton.IsVisible = false;
        }

        private void TwoButtonMode()
        {
            // Resets the span to one column, in case OneButtonMode set it to two earlier.
            Grid.SetColumnSpan(this.LeftAlertButton, 1);
            this.LeftAlertButton.IsVisible = true;
            this.RightAlertButton.IsVisible = true;
        }

        private void NoButtonMode() => this.GridAlertButton.IsVisible = false;

        private void LeftOption_Clicked(object sender, EventArgs e)
        {
            isButtonClicked = true;
            // in case same method used in two buttons, don't dismiss pop up
            leftButton.action?.Invoke();
            // Both callbacks run when both are set. The string callback receives the text field's
            // current text, even when AddTextField was never called.
            leftButton.actionWithString?.Invoke(EntryAlertContent.Text);
        }

        private void RightOption_Clicked(object sender, EventArgs e)
        {
            isButtonClicked = true;
            rightButton.action?.Invoke();
            rightButton.actionWithString?.Invoke(EntryAlertContent.Text);
        }

        private void CloseButton_Clicked(object sender, EventArgs e)
        {
            this.Dismiss();
        }

        private void EntryAlertContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            // For example, 12 typed characters with MaxLength 50 show "12/50".
            lblWordCount.Text = $@"{EntryAlertContent.Text.Length}/{EntryAlertContent.MaxLength}";
        }

        public void AddCheckBox(string descText)
        {
            StackAlertCheckBox.IsVisible = true;
            imgCheckBox.Source = ImgUnchecked;
            lblCheckBox.Text = descText;
            // Each call adds another Tapped handler. After two calls, one tap toggles IsChecked
            // twice and leaves it unchanged.
            CheckBoxTapGesture.Tapped += (sender, e) =>
            {
                IsChecked = !IsChecked;
            };
        }

        public void AddTextField(int maxLength, string placeHolderText = null, string value = null)
        {
            StackAlertEntry.IsVisible = true;
            EntryAlertContent.MaxLength = maxLength;
            // The counter starts at 0 even when value is given. It is updated once the Text
            // assignment below raises TextChanged.
            lblWordCount.Text = $@"0/{maxLength}";

            // The handler is attached before Text is set, so an initial value refreshes the
            // counter.
            EntryAlertContent.TextChanged += EntryAlertContent_TextChanged;
            EntryAlertContent.Placeholder = placeHolderText;
            EntryAlertContent.Text = value;
        }

        /// <summary>
        /// Left button will be primary
        /// Right button will be Cancel
        /// </summary>
        public void AddButton(TTAlertButton button)
        {
            if (leftButton == null)
            {
                leftButton = button;
                LeftAlertButton.Text = leftButton.text;
                // Blue maps to the orange alert colour and Gray to the gray one. Any other type,
                // such as Default, keeps the XAML background.
                switch (button.btnType)
                {
                    case TTAlertButtonType.Blue:
                        LeftAlertButton.BackgroundColor = ColorExt.AlertButton_Orange;
                        break;
                    case TTAlertButtonType.Gray:
                        LeftAlertButton.BackgroundColor = ColorExt.AlertButton_Gray;
                        break;
                }
            }
            else if (rightButton == null)
            {
                rightButton = button;
                RightAlertButton.Text = rightButton.text;
                switch (button.btnType)
                {
                    case TTAlertButtonType.Blue:
                        RightAlertButton.BackgroundColor = ColorExt.AlertButton_Orange;
                        break;
                    case TTAlertButtonType.Gray:
                        RightAlertButton.BackgroundColor = ColorExt.AlertButton_Gray;
                        break;
                }
            }
        }

       

        private View CustomView;
        public void AddCustomView(View customView)
        {
            CustomView = customView;
            // The view goes in at child index 3 of AlertContent. AlertContent must already hold at
            // least three children, or the insert throws.
            AlertContent.Children.Insert(3, CustomView);
        }




        public static void ShowMsgDialog(string title, string content, TTAlertType type = TTAlertType.Alert, bool isAnimate = true)
        {
            var alert = new TTAlertBox_Dialog(title, content, true, true, type);
            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () =>
            {
                // The OK button's own action closes the dialog. Clicking it sets isButtonClicked,
                // so no close handler runs; none is set here anyway.
                alert.Dismiss();
            }, null));
            alert.Show(isAnimate);
        }


        public static async Task ShowMsgDialogAsync(string title, string content, TTAlertType type = TTAlertType.Alert, bool isAnimate = true)
        {
            var alert = new TTAlertBox_Dialog(title, content, true, true, type);
            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () =>
            {
                alert.Dismiss();
            }, null));
            // This awaits only the push onto the popup stack, not the user's choice or the
            // dismissal.
            await alert.ShowAsync(isAnimate);
        }

        public static TTAlertBox_Dialog GetPermissionDialog(AppPermission type,bool noButton=false)
        {
            var shortDesc = "";
            var fullDesc = "";
            // An unlisted permission type leaves both texts empty, so both labels end up hidden
            // and only the icon remains.
            switch (type)
            {
                case AppPermission.Storage:
                    shortDesc = ResourceLoader.Instance.GetString("storage");
                    fullDesc = ResourceLoader.Instance.GetString("storage_permission_desc");
                    break;
                case AppPermission.Camera:
                    shortDesc = ResourceLoader.Instance.GetString("camera");
                    fullDesc = ResourceLoader.Instance.GetString("camera_permission_desc");
                    break;
                case AppPermission.Bluetooth:
                    shortDesc = ResourceLoader.Instance.GetString("bluetooth");
                    fullDesc = ResourceLoader.Instance.GetString("bluetooth_permission_desc");
                    break;
                case AppPermission.Location:
                    shortDesc = ResourceLoader.Instance.GetString("location");
                    fullDesc = ResourceLoader.Instance.GetString("location_permission_desc");
                    break;
            }

            var permissionDialog = new TTAlertBox_Dialog(shortDesc, fullDesc, true, true, TTAlertType.Alert);
            // The close icon is hidden for permission dialogs, but background taps and the back
            // key can still close them.
            permissionDialog.IsShowCloseIcon = false;
            if (noButton)
            {
                // With no buttons, SetupAlertBox hides the whole button grid when the dialog is
                // shown.
                return permissionDialog;
            }
            permissionDialog.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("settings"), TTAlertButtonType.Default, () =>
            {
                // Opens the app's system settings page before closing the dialog.
                CommonService.systemInfo.openAppSettings();
                permissionDialog.Dismiss();
            }, null));
            permissionDialog.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("later"), TTAlertButtonType.Default, () =>
            {
                permissionDialog.Dismiss();
            }, null));
            return permissionDialog;
        }

        public async void Dismiss()
        {
            // Pops the topmost page on the popup stack, which is this dialog only if nothing else
            // was pushed after it. As async void, callers cannot await it.
            await PopupNavigation.Instance.PopAsync();
        }


        
        public async void Show(bool isAnimate = true, bool fromCompletelyDismiss = true)
        {
            // The layout is chosen at show time, so every AddButton call must come before Show.
            SetupAlertBox();
            if (TTLoadingView.IsLoadingPopup)
            {
                // While the loading popup is up, the dialog is stored in TTLoadingView.popupQueue
                // instead of being pushed, and the method returns.
                TTLoadingView.popupQueue = this;
                return;
            }
            await PopupNavigation.Instance.PushAsync(this, isAnimate);
        }

        public async Task ShowAsync(bool isAnimate = true)
        {
            SetupAlertBox();
            if (TTLoadingView.IsLoadingPopup)
            {
                TTLoadingView.popupQueue = this;
                // In the queued case the returned task completes at once, without the dialog
                // having appeared.
                return;
            }

            await PopupNavigation.Instance.PushAsync(this, isAnimate);
        }

    }
}
