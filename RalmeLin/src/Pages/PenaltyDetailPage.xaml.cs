/*
 * Shows one parking penalty record passed in by the caller, and lets the officer zoom into its
 * photos, print a summon slip or go on to pay it. The constructor fills the labels and up to six
 * photo slots from the record, and every later handler reads that same record field. Printing
 * first checks the network, then builds two lists that pair by position: text lines and a setting
 * code per line. A POS device prints them directly. Other devices take a Bluetooth path that
 * checks location permission and Bluetooth state, then prints on a SUNMI device's own printer or
 * on a paired Bluetooth printer whose result arrives in OnPrintComplete. Leaving the page, by
 * hardware back or the header button, first removes any add-penalty pages from the navigation
 * stack.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using RalmeLin.Object;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Essentials;

using RalmeLin.SystemService;
using RalmeLin.General;
using RalmeLin.Constant;

using Rg.Plugins.Popup.Services;

using FFImageLoading.Forms;

using static RalmeLin.Constant.ImageExt;
using static RalmeLin.Constant.RuntimeConstant;
using static RalmeLin.General.BluetoothPrinter;
using System.Threading.Tasks;


namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PenaltyDetailPage : ContentPage
    {
        /// <summary>
        /// The record behind the whole page; the display, zoom, print and pay handlers all read
        /// from it.
        /// </summary>
        PenaltyRecordReturnObj penaltyRecordsReturnValue;

        /// <summary>
        /// Copy of the record's id taken at construction; the pay handler writes it back onto the
        /// record before passing the record on.
        /// </summary>
        int penaltyID;

        public PenaltyDetailPage(PenaltyRecordReturnObj penaltyRecordsReturnValue)
        {
            // Controls must exist before the fill methods below assign to them, so this call comes
            // first.
            InitializeComponent();
            this.penaltyRecordsReturnValue = penaltyRecordsReturnValue;
            // This also sets the localized label texts that the print layouts later read back, so
            // both print paths depend on this call having run.
            setPenaltyDetailContent(penaltyRecordsReturnValue);
            setPenaltyPhoto();

            HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;
            penaltyID = penaltyRecordsReturnValue.id;
        }

        /// <summary>
        /// Returns true so the platform does not pop the page itself; the header handler clears
        /// add-penalty pages and then pops.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            HeaderBar_OnLeftBtnTapped(null, null);
            return true;
        }

        void setPenaltyDetailContent(PenaltyRecordReturnObj penaltyRecordsReturnValue)
        {
            // An empty or null URL falls back to the bundled officer logo; any other value must be
            // an absolute URI, or the Uri constructor throws.
            ImgBuildingLogo.Source = string.IsNullOrEmpty(penaltyRecordsReturnValue.parkingLogoUrl) ? Img_Officer_Logo : ImageSource.FromUri(new Uri(penaltyRecordsReturnValue.parkingLogoUrl));

            lblBuildingName.Text = penaltyRecordsReturnValue.buildingName;



            // A null time shows "-" for both date and time; any other value must match the exact
            // pattern below, or ParseExact throws.
            string reportDateTime = (penaltyRecordsReturnValue.reportDateTime == null ? "-" : penaltyRecordsReturnValue.reportDateTime);
            if (!reportDateTime.Equals("-"))
            {
                DateTime dateTime = DateTime.ParseExact(reportDateTime, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
                descReportDate.Text = dateTime.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                // Upper-cased so that any AM/PM marker the time format produces appears in
                // capitals.
                descReportTime.Text = dateTime.ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci).ToUpper();
            }
            else
            {
                descReportDate.Text = "-";
                descReportTime.Text = "-";
            }

            lblVehicleNo.Text = ResourceLoader.Instance.GetString("reg_no");
            descVehicleNo.Text = (penaltyRecordsReturnValue.vehicleNo == null ? "-" : penaltyRecordsReturnValue.vehicleNo);
            lblParkingLot.Text = ResourceLoader.Instance.GetString("parking_lot");
            descParkingLot.Text = (penaltyRecordsReturnValue.parkingLotName == null ? "-" : penaltyRecordsReturnValue.parkingLotName);
            lblReportDate.Text = ResourceLoader.Instance.GetString("report_date");
            lblReportTime.Text = ResourceLoader.Instance.GetString("report_time");
            lblFaultyType.Text = ResourceLoader.Instance.GetString("fault_type");
            descFaultyType.Text = (penaltyRecordsReturnValue.penaltyName == null ? "-" : penaltyRecordsReturnValue.penaltyName);
            lblCompound.Text = ResourceLoader.Instance.GetString("penalty");
            // Always two decimals after the currency symbol and a space, e.g. a total of 7.5 shows
            // as the symbol followed by " 7.50".
            descCompound.Text = SettingInfo.CurrencySymbol + " " + (string.Format("{0:0.00}", penaltyRecordsReturnValue.total));
        }

        /// <summary>
        /// Photo index i drives slot i+1 (pic_N shown, attachment_N loaded). Null or empty entries
        /// leave their slot untouched, and entries past index 5 are not shown. The whole image area
        /// is hidden only when the list itself is null; an empty list leaves it visible.
        /// </summary>
        void setPenaltyPhoto()
        {


            if (penaltyRecordsReturnValue.penaltyPhoto != null)
            {
                for (int i = 0; i < penaltyRecordsReturnValue.penaltyPhoto.Count; i++)
                {
                    string imagePath = penaltyRecordsReturnValue.penaltyPhoto[i];
                    if (!string.IsNullOrEmpty(imagePath))
                    {
                        if (i == 0)
                        {
                            pic_1.IsVisible = true;
                            attachment_1.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                        else if (i == 1)
                        {
                            pic_2.IsVisible = true;
                            attachment_2.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                        else if (i == 2)
                        {
                            pic_3.IsVisible = true;
                            attachment_3.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                        else if (i == 3)
                        {
                            pic_4.IsVisible = true;
                            attachment_4.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                        else if (i == 4)
                        {
                            pic_5.IsVisible = true;
                            attachment_5.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                        else if (i == 5)
                        {
                            pic_6.IsVisible = true;
                            attachment_6.Source = new UriImageSource { Uri = new Uri(imagePath) };
                        }
                    }

                }
            }
            else
            {
                StackDetailImage.IsVisible = false;
            }
        }

        async void attachment_Clicked(object sender, EventArgs e)
        {
            // Skips the tap when a zoom view is already on the modal stack, so a quick double tap
            // opens only one.
            if (!Navigation.ModalStack.Any(x => x.GetType() == typeof(ZoomImageView)))
            {
                CachedImage imageTapped = (CachedImage)sender;

                // The tapped image's StyleId picks the photo index, e.g. styleId_attachment_3
                // opens penaltyPhoto[2]; a slot is only visible when that index held a non-empty
                // path.
                if (imageTapped.StyleId.Equals("styleId_attachment_1"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[0]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
                else if (imageTapped.StyleId.Equals("styleId_attachment_2"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[1]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
                else if (imageTapped.StyleId.Equals("styleId_attachment_3"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[2]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
                else if (imageTapped.StyleId.Equals("styleId_attachment_4"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[3]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
                else if (imageTapped.StyleId.Equals("styleId_attachment_5"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[4]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
                else if (imageTapped.StyleId.Equals("styleId_attachment_6"))
                {
                    ZoomImageView zoomImage = new ZoomImageView("", penaltyRecordsReturnValue.penaltyPhoto[5]);
                    await Navigation.PushModalAsync(zoomImage, false);
                }
            }
        }

        void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
        }

        async void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            // Runs before the pop so that popping this page lands on whatever lies beneath any
            // add-penalty form rather than on the form itself.
            ClearPageStack();
            Navigation.PopAsync(false);
        }

        void ClearPageStack()
        {
            // Collects every AddNewPenaltyPage instance first and removes them afterwards, so the
            // stack is not changed while the query enumerates it.
            List<Page> addPenaltyPage = Navigation.NavigationStack.Where(x => x.GetType() == typeof(AddNewPenaltyPage)).ToList();
            if (addPenaltyPage != null && addPenaltyPage.Count() > 0)
            {
                foreach (Page page in addPenaltyPage)
                {
                    Navigation.RemovePage(page);
                }
            }
        }

        void BtnPrintSummon_Clicked(object sender, EventArgs e)
        {
            // Printing is refused offline; the alert is shown on the main thread and nothing is
            // printed.
            if (CommonService.CheckConnectivity())
            {
                processPrintFormat();
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
                    return;
                });
            }
        }
        /// <summary>
        /// Builds the POS layout. textToPrint and textSetting must stay the same length and in
        /// step, because entry n of one pairs with entry n of the other (15 each here). Exceptions
        /// are only written to the console.
        /// </summary>
        async void processPrintFormat()
        {
            try
            {
                await TTLoadingView.ShowLoading();
                string strLogo = "";
                string strQrEncrypted = "";
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();

                //default value for notice report when alignment is genetrated from urovo printer 
                string urostrReportDate = Convert.ToDateTime(penaltyRecordsReturnValue.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                // A vehicle number that was an empty string (not null) shows blank on screen, but
                // prints as "-".
                string urostrRegNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;

                textToPrint = new List<string>()
                {

                    " ",//0
                    penaltyRecordsReturnValue.buildingName,// 1
                    descParkingLot.Text, //2
                    " ",//3
                    "SUMMON", // 4
                    " ",//5
                    lblVehicleNo.Text + ":"+ urostrRegNo, // 6
                    "Report:" + urostrReportDate, // 7
                    " ",//8
                    descFaultyType.Text,//9
                    lblCompound.Text + ":" + descCompound.Text, //10
                    " ",//11
                    "Parking Officer", //12
                    "v" + CommonService.systemInfo.Version, // 13
                    "\n" // footer space
                };

                textSetting = new List<int>()
                {
                     0,//0
                     1,//1
                     1,//2
                     0,//3
                     5,//4
                     0,//5
                     3,//6
                     3,//7
                     0,//8
                     0,//9
                     4,//10
                     0,//11
                     1,//12
                    2, //13
                    0 //footer

                };

                strLogo = penaltyRecordsReturnValue.parkingLogoUrl;
                strQrEncrypted = penaltyRecordsReturnValue.qrCodeEncryptedData;

                // A POS device prints the lists directly and the loading view closes afterwards.
                // Otherwise the loading view closes first, because printByBlePrinter opens its
                // own.
                if (CommonService.systemInfo.IsPOSDevice())
                {
                    CommonService.systemInfo.UrovoPrint(strLogo, strQrEncrypted, textToPrint, textSetting);
                    await TTLoadingView.Dismiss();
                }
                else
                {
                    await TTLoadingView.Dismiss();
                    printByBlePrinter();
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("Error threw  Urovo Print :" + ex.Message);
            }
        }

        /// <summary>
        /// Each early exit (permission missing, Bluetooth off) closes the loading view and returns
        /// without printing, so the officer taps print again after acting on the prompt. The retry
        /// buttons in OnPrintComplete re-enter here, which repeats both checks.
        /// </summary>
        async void printByBlePrinter()
        {
            await TTLoadingView.ShowLoading();
            if (CommonService.systemInfo.permissionStatus(AppPermission.Location) != sPermissionStatus.Granted)
            {
                await TTLoadingView.Dismiss();
                // The callback ignores the answer; this call always returns without printing.
                CommonService.systemInfo.requestPermission(AppPermission.Location, isAllowed =>
                {
                    return;
                });
                return;
            }

            // The Turn On and Cancel buttons both dismiss the dialog; neither continues the print.
            if (!CommonService.systemInfo.IsBluetoothEnabled())
            {
                await TTLoadingView.Dismiss();
                var bluetoothAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"), true, true, TTAlertType.Alert);

                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("turnon"), TTAlertButtonType.Default, () =>
                {
                    CommonService.systemInfo.EnableBluetooth();
                    bluetoothAlert.Dismiss();
                    return;
                }));

                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("cancel"), TTAlertButtonType.Default, () =>
                {
                    bluetoothAlert.Dismiss();
                    return;

                }));

                Device.BeginInvokeOnMainThread(() =>
                {
                    bluetoothAlert.Show(false);
                    return;
                });

                return;
            }

            string strLogo = "";
            string strQrEncrypted = "";
            List<string> textToPrint = new List<string>();
            List<int> textSetting = new List<int>();

            //default value for notice report when alignment is genetrated from urovo printer 
            string strReportDate = Convert.ToDateTime(penaltyRecordsReturnValue.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
            string strRegNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
            string strSSTNo = string.IsNullOrEmpty(penaltyRecordsReturnValue.companySstId) ? "-" : penaltyRecordsReturnValue.companySstId;

            // Unlike the POS layout, spacing here is done with separate "\n" entries and an SST ID
            // line is added, giving 25 entries. The trailing index comments count only the text
            // lines, not the spacers.
            textToPrint = new List<string>()
                {

                    "\n",//0
                    penaltyRecordsReturnValue.buildingName,// 1
                    "\n",
                    descParkingLot.Text, //2
                    "\n",
                    "SST ID: "+ strSSTNo, //3
                    "\n",
                    "\n",

                    "SUMMON", // 4
                    "\n",
                    "\n",

                    lblVehicleNo.Text + ":"+ strRegNo, // 5
                    "\n",
                    "Report:" + strReportDate, // 6
                    "\n",
                    "\n",


                    descFaultyType.Text,//7
                    "\n",

                    lblCompound.Text + ":" + descCompound.Text, //8
                    "\n",
                    "\n",

                    "Parking Officer", //9
                    "\n",
                    "v" + CommonService.systemInfo.Version, // 10
                    "\n" // footer space
                };

            // Holds 25 codes, one per textToPrint entry by position. For example, index 8 is
            // SUMMON with 5, index 18 is the amount with 4, and every "\n" spacer gets 0. It uses
            // the same code per field as the POS layout. Adding or removing a line in either list
            // means editing both.
            textSetting = new List<int>()
                {
                     0,//0
                     1,//1
                     0,//2
                     1,//3
                     0,//4
                     1,//5
                     0,//6
                     0,//7
                     5,//8
                     0,//9
                     0,//10
                     3,//11
                     0,//12
                     3,//13
                     0,//14
                     0,//15
                     0,//16
                     0,//17
                     4,//18
                     0,//19
                     0,//20
                     1,//21
                     0,//22
                    2, //23
                    0 //footer

                };

            strLogo = penaltyRecordsReturnValue.parkingLogoUrl;
            strQrEncrypted = penaltyRecordsReturnValue.qrCodeEncryptedData;
            
            // Runs off the UI thread, so every alert raised from inside goes back through
            // Device.BeginInvokeOnMainThread.
            Task.Run(async () =>
            {
                // A SUNMI device prints on its own printer and reports success as a bool. A
                // failure shows a pairing message, and OnPrintComplete is not involved.
                if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                {
                    var printSuccess = await CommonService.systemInfo.SunmiPrint(0, PrintFormat.PenaltySummon, strLogo, strQrEncrypted, textToPrint, textSetting);
                    await TTLoadingView.Dismiss();
                    if (!printSuccess)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_pair_innerprinter"), TTAlertType.Alert, true);
                            return;
                        });
                    }
                    return;
                }


                // Does not wait here; the result and the closing of the loading view come through
                // OnPrintComplete.
                BluetoothPrinter.Instance.ConnectDeviceAndPrint(0, PrintFormat.PenaltySummon, strLogo, strQrEncrypted, textToPrint, textSetting, OnPrintComplete);
                return;
            });


        }

        /// <summary>
        /// Closes the loading view for every outcome. A specific message is shown only for the
        /// three error cases below, while other errors just fall through to the console log.
        /// </summary>
        async void OnPrintComplete(bool isSuccess, ErrBLEPrinter Error)
        {
            await TTLoadingView.Dismiss();

            if (Error != ErrBLEPrinter.None)
            {
                try
                {
                    // Clears any popups still open so the error dialog is not stacked behind them;
                    // the exception from having none to pop is swallowed.
                    await PopupNavigation.Instance.PopAllAsync(false);
                }
                catch { }
                switch (Error)
                {

                    case ErrBLEPrinter.FailChangeBLEState:
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("ble_disabled"), TTAlertType.Alert, true);
                            });
                            break;
                        }
                    case ErrBLEPrinter.FailDetectPrinter:
                        {
                            var alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_fail_detect_printer"), true, true, TTAlertType.Alert);

                            // Try Again reruns the whole Bluetooth path, including the permission
                            // and Bluetooth checks.
                            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                            {
                                alert.Dismiss();
                                printByBlePrinter();
                                return;
                            }));

                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await alert.ShowAsync(true);
                            });
                            break;
                        }
                    case ErrBLEPrinter.FailWritingChar:
                        {
                            var alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("error"), ResourceLoader.Instance.GetString("msg_fail_print"), true, true, TTAlertType.Alert);

                            alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                            {
                                alert.Dismiss();
                                printByBlePrinter();
                                return;
                            }));

                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await alert.ShowAsync(true);
                            });
                            break;
                        }

                    default:
                        break;
                }

            }

            Console.WriteLine("Finished with result " + Error.ToString());

        }

        async void BtnPayCompound_Clicked(object sender, EventArgs e)
        {
            // A status of 2 blocks payment with a message instead of opening a payment page.
            if (penaltyRecordsReturnValue.status == 2)
                ShowErrorPopup(ResourceLoader.Instance.GetString("msg_out_of_availability"));
            else if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentPage)))
            {
                // Restores the id captured at construction, so the record handed to the payment
                // page carries it.
                penaltyRecordsReturnValue.id = penaltyID;
                // SUNMI devices get their own payment page; both pages receive the same arguments.
                if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                    await Navigation.PushAsync(new SunmiPaymentPage(2, penaltyRecordsReturnValue, null));
                else
                    await Navigation.PushAsync(new PaymentPage(2, penaltyRecordsReturnValue, null));
            }
        }

        /// <summary>
        /// One OK button that only closes the dialog; the caller continues at once without waiting
        /// for it.
        /// </summary>
        void ShowErrorPopup(string errorMsg)
        {
            var dialog = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), errorMsg, true, true, TTAlertType.Alert);
            dialog.Disappearing += (sender, e) =>
            {

            };

            dialog.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default,
            () =>
            {
                dialog.Dismiss();
            }));

            dialog.Show();
        }

        /// <summary>
        /// When disabled, taps pass through the button and it is dimmed to 40% opacity; when
        /// enabled, both are restored.
        /// </summary>
        void EnablePayCompoundBtn(bool enable)
        {
            if (enable)
            {
                BtnPayCompound.InputTransparent = false;
                BtnPayCompound.Opacity = 1;
            }
            else
            {
                BtnPayCompound.InputTransparent = true;
                BtnPayCompound.Opacity = 0.4;
            }
        }
    }


}
