/*
 * Runs the home screen. Its buttons open the valet and penalty pages when the device is online,
 * the header's right button starts a QR scan, and the logout option signs the user out. A scan
 * checks camera permission, pushes the scanner page and subscribes once to its "ReceiveValidQR"
 * message, which hands the scanned text to decryptQR. decryptQR splits the decrypted text into a
 * type letter, a record ID and a parking lot ID, then fetches record details and pushes a detail
 * or history page depending on the returned status. The GridMain loader is shared across these
 * calls: GetValetParkingLot turns it on and leaves it on when it succeeds, and
 * getValetParkingRecordDetails turns it off after its POST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        /// <summary>
        /// Set while the logout dialog is open so repeated taps open only one. The No button and
        /// the close handler clear it; Yes leaves it set because the main page is then replaced.
        /// </summary>
        private bool isLogoutPopped;
        public HomePage()
        {
            InitializeComponent();
            // The loader must be set up here before the fetch methods call GridMain.ShowLoading.
            GridMain.InitLoader();
            HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;
        }

        private void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
            // Title taps only write the time-zone-adjusted setting date to the console.
            Console.WriteLine(TTDateTime.GetSettingTimeZoneDate());
        }

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            
        }

        private void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
            InitCamera();
        }

        void InitCamera()
        {
            // Only a status other than Allowed goes through RequestNeededPermission, which repeats
            // the same push-and-subscribe steps once access is granted.
            var result = CommonService.GetAppPermission(AppPermission.Camera);
            if (result == sPermissionStatus.Allowed)
            {
                this.Navigation.PushAsync(new ScanValetQRPage());

                // The subscription is tied to this page and removed inside its own handler, so
                // each scan delivers at most one QR string to decryptQR; the next scan subscribes
                // again.
                MessagingCenter.Subscribe<ScanValetQRPage, string>(this, "ReceiveValidQR", async (sender, arg) =>
                 {
                     MessagingCenter.Unsubscribe<ScanValetQRPage, string>(this, "ReceiveValidQR");
                     decryptQR(arg);
                 });
            }
            else
            {
                RequestNeededPermission();
            }
        }

        void RequestNeededPermission()
        {
            // The callback may run off the UI thread, so the navigation and subscription below are
            // posted to the main thread.
            CommonService.RequestAppPermission(AppPermission.Camera, result =>
            {
                if (result == true)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        this.Navigation.PushAsync(new ScanValetQRPage());

                        MessagingCenter.Subscribe<ScanValetQRPage, string>(this, "ReceiveValidQR", async (sender, arg) =>
                        {
                            MessagingCenter.Unsubscribe<ScanValetQRPage, string>(this, "ReceiveValidQR");
                            decryptQR(arg);
                        });
                    });
                }
                else
                {
                    // On iOS a refusal triggers a second request with no callback; on other
                    // platforms a refusal does nothing further.
                    if (CommonService.IsIOS)
                    {
                        CommonService.RequestAppPermission(AppPermission.Camera, null);
                    }
                }

            });
        }

        /// <summary>
        /// Being async void, callers do not await it; any exception inside the try block ends in
        /// the invalid-QR dialog.
        /// </summary>
        async void decryptQR(string encryptedText)
        {
            try
            {
                // Null characters and a fixed character sequence are stripped before splitting on
                // underscores. For "V_15_3" the parts are "V", "15" and "3"; fewer than three
                // parts or a non-numeric ID throws and lands in the catch below.
                string[] parts = TTEncryption.Instance.WelbeRixDecrypt(encryptedText).Replace(new string('\0',1), String.Empty).Replace("ï»¿", "").Split('_');
                string identity = parts[0];
                int qrRecordID = Convert.ToInt32(parts[1]);
                int qrParkingLotID = Convert.ToInt32(parts[2]);

                // The comparison is case-sensitive, so a lowercase "v" falls through to the
                // invalid-QR branch.
                if (identity.Equals("V"))
                {
                    // On success the loader turned on inside GetValetParkingLot stays on until
                    // getValetParkingRecordDetails hides it; on null nothing follows and the
                    // loader is already off.
                    List<ValetParkingLotObj> allParkingLot = await GetValetParkingLot();
                    if (allParkingLot != null)
                        await getValetParkingRecordDetails(allParkingLot, qrRecordID, qrParkingLotID);
                }

                else if (identity.Equals("P"))
                {
                    // Penalty codes ignore the parsed parking lot ID and always send a holiday
                    // list ID of 0.
                    await getPenaltyRecordDetails(qrRecordID, 0);
                }

                else
                {
                    var dialog = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("invalid_qr_code"), ResourceLoader.Instance.GetString("msg_invalid_qr_code"), true, true, TTAlertType.Alert);
                    Device.BeginInvokeOnMainThread(()=> {
                        dialog.Show(true);
                    });
                }
            }

            catch
            {
                var dialog = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("invalid_qr_code"), ResourceLoader.Instance.GetString("msg_invalid_qr_code"), true, true, TTAlertType.Alert);
                Device.BeginInvokeOnMainThread(() => {
                    dialog.Show(true);
                });
            }
        }

        private async void Valet_Clicked(object sender, EventArgs e)
        {
            if (CommonService.CheckConnectivity())
            {
                // The stack check stops repeated taps from pushing a second ValetParkingPage while
                // one is already on the stack.
                if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(ValetParkingPage)))
                {
                    // The tapped image shows only while the push is awaited, then the normal image
                    // is restored.
                    imgValet.Source = ImageExt.Img_Valet_Parking_Tapped;
                    await Navigation.PushAsync(new ValetParkingPage());
                    imgValet.Source = ImageExt.Img_Valet_Parking;
                }
            }

            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
                });
            }
        }

        private async void Penalty_Clicked(object sender, EventArgs e)
        {
            if (CommonService.CheckConnectivity())
            {
                if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PenaltyPage)))
                {
                    imgPenalty.Source = ImageExt.Img_Penalty_Tapped;
                    await Navigation.PushAsync(new PenaltyPage());
                    imgPenalty.Source = ImageExt.Img_Penalty;
                }
            }

            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
                });
            }
        }

        private void LogOutTapped(object sender, EventArgs e)
        {
            if (isLogoutPopped)
                return;

            isLogoutPopped = true;

            // The checkbox decides between wiping saved settings and user settings, or only
            // marking the user logged out and saving the rest.
            TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("logout"), ResourceLoader.Instance.GetString("logout_msg"), true, true, TTAlertType.Question);
            alert.AddCheckBox(ResourceLoader.Instance.GetString("remove_saved_username_and_password"));

            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("yes"), TTAlertButtonType.Default, async () =>
            {
                //Handle Logout
                alert.Dismiss();

                //Remove Account Details
                if (alert.IsChecked)
                {
                    // Checked: both the current settings and the stored user settings are cleared,
                    // so saved credentials are removed.
                    SettingInfo.ClearCurrentSetting();
                    SettingInfo.ClearUserSettingsInProperty();
                }
                else
                {
                    // Unchecked: stored settings are kept but persisted with IsLoggedIn set to
                    // false.
                    SettingInfo.IsLoggedIn = false;
                    SettingInfo.StoreCurrentSetting();
                }

                GridMain.ShowLoading(true);

                // The loader covers the server logout; afterwards the root is replaced by a new
                // WelcomePage, discarding this page's navigation stack.
                await TTAuthentication.Instance.LogoutUser();

                GridMain.ShowLoading(false);

                App.Current.MainPage = new NavigationPage(new WelcomePage());

            }));

            alert.AddButton(new TTAlertButton("No", TTAlertButtonType.Default, () =>
            {
                isLogoutPopped = false;
                //Dismiss Alert
                alert.Dismiss();

            }));

            // Closing the dialog any other way also clears the guard, so logout can be tapped
            // again.
            alert.CloseHandler = () =>
            {
                isLogoutPopped = false;
            };

            alert.Show(true);
        }

        public async System.Threading.Tasks.Task<List<ValetParkingLotObj>> GetValetParkingLot()
        {
            GridMain.ShowLoading(true);

            string url = TTHttpURL.urlGetValetParkingLot;
            // With ConfigureAwait(false) the rest of the method may continue off the UI thread;
            // the navigation and dialogs that follow in the detail methods are posted with
            // BeginInvokeOnMainThread.
            var resultData = await TTHttp.Instance.GET(url, true).ConfigureAwait(false);
            // Only code 0 counts as success. Any other code, or a deserialization failure, hides
            // the loader and returns null, which makes decryptQR stop.
            if (resultData.Code == 0)
            {
                string resultValue = resultData.JsonData.ToString();
                try
                {
                    // NullValueHandling.Ignore leaves properties at their defaults where the JSON
                    // holds null.
                    ValetAPIObj valetParkingLotReturnValue = JsonConvert.DeserializeObject<ValetAPIObj>(resultValue, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                    return valetParkingLotReturnValue.parkingLot;
                }
                catch
                {
                    GridMain.ShowLoading(false);
                    return null;
                }

            }

            else
            {
                GridMain.ShowLoading(false);
                return null;
            }

        }

        public async Task getValetParkingRecordDetails(List<ValetParkingLotObj> allParkingLots, int recordId, int parkingLotID)
        {
            // Stays 0 when no lot matches parkingLotID or the matching lot has no holiday list.
            int holidayListID = 0;

            // The first matching lot wins. For example, lot 3 with holidayListId 7 sends 7, while
            // lot 3 with a null holidayListId sends 0.
            for (int i = 0; i < allParkingLots.Count; i++)
            {
                if (allParkingLots[i].parkingLotId == parkingLotID)
                {
                    if (!allParkingLots[i].holidayListId.HasValue)
                    {
                        holidayListID = 0;
                    }

                    else
                    {
                        holidayListID = allParkingLots[i].holidayListId.Value;
                    }

                    break;
                }
            }

            // Both IDs are sent as strings in the serialized dictionary.
            string param = CommonService.SerializeDict(new Dictionary<string, string>() { { "recordId", $"{recordId}" }, { "holidayListID", $"{holidayListID}" } });

            string url = TTHttpURL.urlGetValetParkingRecordDetails;
            HttpResponseObj result = await TTHttp.Instance.POST(url, true, param).ConfigureAwait(false);
            // The loader is hidden before the result is checked, so it goes off on both success
            // and failure.
            GridMain.ShowLoading(false);

            // Requires both transport success and code 0; anything else shows the generic
            // failed-to-obtain-data alert.
            if (result.IsSuccess && result.Code == 0)
            {
                try
                {
                    var valetParkingRecordReturnValue = JsonConvert.DeserializeObject<ValetParkingRecordReturnObj>(result.JsonData.ToString(), new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Status 2 opens the history detail page; any other status opens
                        // ParkingDetailPage with the full lot list.
                        if (valetParkingRecordReturnValue.status != 2)
                            await Navigation.PushAsync(new ParkingDetailPage(false, allParkingLots, valetParkingRecordReturnValue));

                        else
                            await Navigation.PushAsync(new ValetParkingHistoryDetailPage(valetParkingRecordReturnValue));
                    });
                }

                catch
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                    });
                }
            }

            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                });
            }
        }

        public async Task getPenaltyRecordDetails(int recordId, int holidayListId)
        {
            // Unlike the valet path, this method turns the loader on itself.
            GridMain.ShowLoading(true);

            string param = CommonService.SerializeDict(new Dictionary<string, string>() { { "recordId", $"{recordId}" }, { "holidayListID", $"{holidayListId}" } });

            string url = TTHttpURL.urlGetPenaltyParkingRecordDetails;
            HttpResponseObj result = await TTHttp.Instance.POST(url, true, param).ConfigureAwait(false);
            GridMain.ShowLoading(false);

            if (result.IsSuccess && result.Code == 0)
            {
                try
                {
                    var penaltyRecordReturnValue = JsonConvert.DeserializeObject<PenaltyRecordReturnObj>(result.JsonData.ToString(), new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Only status 0 opens PenaltyDetailPage; every other status goes to the
                        // history page.
                        if (penaltyRecordReturnValue.status == 0)
                            await Navigation.PushAsync(new PenaltyDetailPage(penaltyRecordReturnValue));

                        else
                            await Navigation.PushAsync(new PenaltyHistoryDetailPage(penaltyRecordReturnValue));
                    });
                }

                catch
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                    });
                }
            }

            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                });
            }
        }

        /// <summary>
        /// The handler body is empty, so tapping online payment does nothing.
        /// </summary>
        private void OnlinePayment_Clicked(object sender, EventArgs e)
        {

        }

        private void OfflinePayment_Clicked(object sender, EventArgs e)
        {

        }

       
    }
}
