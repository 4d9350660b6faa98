/*
 * Shows one valet parking record as a read-only detail page and prints it as a receipt. The
 * constructor stores the record and fills every label through setParkingDetailContent, which shows
 * "-" for missing values and sets null amounts to zero. The print button checks connectivity
 * first. processPrintFormat then builds parallel lists of receipt lines and integer format codes
 * and, on a POS device, hands them to the device printer. Otherwise printByBlePrinter secures
 * location permission and Bluetooth, rebuilds the lists with explicit newline entries, and prints
 * through either a built-in printer or a Bluetooth printer. Several receipt lines are read back
 * from labels set earlier, so the page must be filled before printing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalmeLin.Constant;
using RalmeLin.Object;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.SystemService;
using System.Globalization;
using RalmeLin.General;
using FFImageLoading.Forms;

namespace RalmeLin.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValetParkingHistoryDetailPage : ContentPage {

        /// <summary>
        /// Record passed to the constructor and read by every method. setParkingDetailContent
        /// writes zero back into total and discount when they are null, so all later reads see the
        /// normalized amounts.
        /// </summary>
        ValetParkingRecordReturnObj vParkingRecord;

        /// <summary>
        /// Order matters here. The loader overlay is attached to GridMain before any print path
        /// calls ShowLoading on it, and the record must be assigned before setParkingDetailContent
        /// reads it.
        /// </summary>
        public ValetParkingHistoryDetailPage(ValetParkingRecordReturnObj valetParkingRecordReturnObj) {
            InitializeComponent();
            GridMain.InitLoader();
            vParkingRecord = valetParkingRecordReturnObj;
            setParkingDetailContent();
        }

        /// <summary>
        /// Fills every caption and value on the page from vParkingRecord. Vehicle number, customer
        /// name and transaction ID treat both null and empty as missing, while parking lot and bay
        /// names only check for null. Both print paths later read several of these labels, so they
        /// depend on this running first.
        /// </summary>
        private void setParkingDetailContent() {
            // Without a logo URL a bundled image is shown. A non-empty URL must be absolute and
            // well formed for the Uri constructor.
            ImgBuildingLogo.Source = String.IsNullOrEmpty(vParkingRecord.parkingLogoUrl)
                                       ? ImageExt.Img_Officer_Logo
                                       : ImageSource.FromUri(new Uri(vParkingRecord.parkingLogoUrl));
            lblBuildingName.Text = vParkingRecord.buildingName;

            // Null timestamps become "-", so each branch below can tell a missing value from a
            // present one with a single string check.
            String dateIn = vParkingRecord.timeIn == null? "-" : vParkingRecord.timeIn;
            String dateOut = vParkingRecord.timeOut == null? "-" : vParkingRecord.timeOut;

            if(!dateIn.Equals("-")) {
                // The stored text must match year-month-day, a space, then 24-hour
                // hours:minutes:seconds exactly, or ParseExact throws FormatException. Parsing
                // uses the invariant culture, so the device locale cannot change how the value is
                // read. Display then uses TTDateTime.ci with the formats from TTDateTime.
                DateTime createdRaw = DateTime.ParseExact(dateIn, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);

                descInDate.Text = createdRaw.ToString(TTDateTime.getDateFormat(-1),TTDateTime.ci);
                // The formatted time is upper-cased, so any lowercase letters the display format
                // produces, such as a day-period designator, appear in capitals.
                descInTime.Text = createdRaw.ToString(TTDateTime.getTimeFormat(-1, false),TTDateTime.ci).ToUpper();
            }
            else{
                descInDate.Text = "-";
                descInTime.Text = "-";
            }

            // Same parsing and formatting as the check-in time. A null time out shows "-" in both
            // the date and time fields.
            if(!dateOut.Equals("-")) {
                DateTime createdRaw2 = DateTime.ParseExact(dateOut, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
                descOutDate.Text = createdRaw2.ToString(TTDateTime.getDateFormat(-1),TTDateTime.ci);
                descOutTime.Text = createdRaw2.ToString(TTDateTime.getTimeFormat(-1, false),TTDateTime.ci).ToUpper();
            }
            else{
                descOutDate.Text = "-";
                descOutTime.Text = "-";
            }

            // Captions come from localized resource strings. Both print paths reuse these caption
            // texts as receipt prefixes, so changing a key here also changes the printed receipt.
            lblVehicleNo.Text = ResourceLoader.Instance.GetString("reg_no");
            descVehicleNo.Text = string.IsNullOrEmpty(vParkingRecord.vehicleNo) ? "-" : vParkingRecord.vehicleNo;
            lblCustomerName.Text = ResourceLoader.Instance.GetString("name");
            descCustomerName.Text = string.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
            lblParkingLot.Text = ResourceLoader.Instance.GetString("parking_lot");
            descParkingLot.Text = vParkingRecord.parkingLotName == null ? "-" : vParkingRecord.parkingLotName;
            lblBayID.Text = ResourceLoader.Instance.GetString("bay_id");
            descBayID.Text = vParkingRecord.parkingBayName == null ? "-" : vParkingRecord.parkingBayName;
            lblInDate.Text = ResourceLoader.Instance.GetString("date_in");
            lblInTime.Text = ResourceLoader.Instance.GetString("time_in");
            lblOutDate.Text = ResourceLoader.Instance.GetString("date_out");
            lblOutTime.Text = ResourceLoader.Instance.GetString("time_out");

            lblChargeRate.Text = ResourceLoader.Instance.GetString("charge_rate");

            // Null amounts are replaced with zero in the record itself, not only for display. The
            // subtraction below therefore never meets null, and the print paths see the same
            // values as the page.
            vParkingRecord.total = vParkingRecord.total == null ? 0.0 : vParkingRecord.total;
            vParkingRecord.discount = vParkingRecord.discount == null ? 0.0 : vParkingRecord.discount;

            // Worked example: total 10.00 and discount 2.00 give Subtotal 8.00, which is shown as
            // the charge rate. The parking fee line shows the total, 10.00, and the discount line
            // shows 2.00. A discount larger than the total gives a negative charge rate.
            double Subtotal = (double)(vParkingRecord.total - vParkingRecord.discount);

            // Amounts use the "0.00" pattern in the current culture, prefixed by the configured
            // currency symbol and a space. For example, 8 prints as "8.00" and 2.5 as "2.50".
            descChargeRate.Text = vParkingRecord.total == null? "-" : SettingInfo.CurrencySymbol + " " + String.Format("{0:0.00}" ,Subtotal);
            lblDiscount.Text = ResourceLoader.Instance.GetString("discount");
            descDiscount.Text = SettingInfo.CurrencySymbol + " " + String.Format("{0:0.00}" , vParkingRecord.discount);
            lblParkingFare.Text = ResourceLoader.Instance.GetString("parking_fee");
            descParkingFare.Text = vParkingRecord.total == null ? "-" : SettingInfo.CurrencySymbol + " " + String.Format("{0:0.00}" ,vParkingRecord.total);

            lblTransactionID.Text = ResourceLoader.Instance.GetString("transactionid");
            descTransactionID.Text = String.IsNullOrEmpty(vParkingRecord.paymentReference) ? "-" : vParkingRecord.paymentReference;
            lblPaymentType.Text = ResourceLoader.Instance.GetString("payment_type");
            // Only the value 1 selects the offline mode mapping; every other value, including 0,
            // goes to the online payment method mapping. The offline branch sets FormattedText,
            // while the online branch sets plain Text.
            if(vParkingRecord.isOfflinePayment == 1)
                descPaymentType.FormattedText = GetOfflinePaymentString();
            else
                descPaymentType.Text = GetOnlinePaymentString();
        }

        /// <summary>
        /// Maps paymentMethod to a localized label: 0 and 3 both give the credit card text, 1 gives
        /// cash, 2 e-wallet and 4 direct debit. Any other value shows "-". getPaymentTypeString
        /// repeats this mapping for the receipt but falls back to the localized "other" text
        /// instead.
        /// </summary>
        private String GetOnlinePaymentString() {
            switch (vParkingRecord.paymentMethod) {
                case 0:
                    return ResourceLoader.Instance.GetString("credit_card");
                case 1:
                    return ResourceLoader.Instance.GetString("cash");
                case 2:
                    return ResourceLoader.Instance.GetString("e_wallet");
                case 3:
                    return ResourceLoader.Instance.GetString("credit_card");
                case 4:
                    return ResourceLoader.Instance.GetString("direct_debit");
            }
            return "-";
        }

        /// <summary>
        /// Builds a single-span formatted string from offlinePaymentMode. Modes 1 to 5 use fixed,
        /// untranslated labels; 6 uses the localized cash text and 100 the localized "other" text,
        /// with an empty span text if the resource is null. Any other mode returns a
        /// FormattedString with no spans, so the value label appears blank rather than "-".
        /// </summary>
        private FormattedString GetOfflinePaymentString() {
            FormattedString formattedText = new FormattedString();
            switch(vParkingRecord.offlinePaymentMode) {
                case 1:
                    formattedText.Spans.Add(new Span { Text = "TnG e-wallet", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 2:
                    formattedText.Spans.Add(new Span { Text = "Boost", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 3:
                    formattedText.Spans.Add(new Span { Text = "GrabPay", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 4:
                    formattedText.Spans.Add(new Span { Text = "Visa", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 5:
                    formattedText.Spans.Add(new Span { Text = "MasterCard", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 6:
                    formattedText.Spans.Add(new Span { Text = ResourceLoader.Instance.GetString("cash") ?? "", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case 100:
                    formattedText.Spans.Add(new Span { Text = ResourceLoader.Instance.GetString("other") ?? "", TextColor = ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
            }

            return formattedText;
        }

        /// <summary>
        /// Pops this page without animation to return to the previous page. The returned task is
        /// not awaited.
        /// </summary>
        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e) {
            Navigation.PopAsync(false);
        }

        private void HeaderBar_OnRightBtnTapped(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Printing only starts when CommonService.CheckConnectivity reports a connection.
        /// Otherwise a network error dialog is shown on the main thread and nothing is printed.
        /// </summary>
        private void BtnPrintReceipt_Clicked(object sender, EventArgs e) {
            if(CommonService.CheckConnectivity())
                processPrintFormat();
            else {
                Device.BeginInvokeOnMainThread(async () => {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(
                        ResourceLoader.Instance.GetString("network_error"),
                        ResourceLoader.Instance.GetString("msg_network_error"),
                        TTAlertType.Alert,
                        true);
                });
            }
        }

        /// <summary>
        /// Plain-text version of the two display mappings, used for the receipt's payment line.
        /// Offline records use the same mode labels as GetOfflinePaymentString and give an empty
        /// string for an unknown mode. Online records follow GetOnlinePaymentString but return the
        /// localized "other" text for unknown methods.
        /// </summary>
        private string getPaymentTypeString() {
            if (vParkingRecord.isOfflinePayment == 1) {
                string paymentTypeString = "";

                if (vParkingRecord.offlinePaymentMode == 1)
                    paymentTypeString = "TnG e-wallet";
                else if (vParkingRecord.offlinePaymentMode == 2)
                    paymentTypeString = "Boost";
                else if (vParkingRecord.offlinePaymentMode == 3)
                    paymentTypeString = "GrabPay";
                else if (vParkingRecord.offlinePaymentMode == 4)
                    paymentTypeString = "Visa";
                else if (vParkingRecord.offlinePaymentMode == 5)
                    paymentTypeString = "MasterCard";
                else if (vParkingRecord.offlinePaymentMode == 6)
                    paymentTypeString = ResourceLoader.Instance.GetString("cash") ?? "";
                else if (vParkingRecord.offlinePaymentMode == 100)
                    paymentTypeString = ResourceLoader.Instance.GetString("other") ?? "";

                return paymentTypeString;
            }
            else {
                if (vParkingRecord.paymentMethod == 0)
                    return ResourceLoader.Instance.GetString("credit_card");
                else if (vParkingRecord.paymentMethod == 1)
                    return ResourceLoader.Instance.GetString("cash");
                else if (vParkingRecord.paymentMethod == 2)
                    return ResourceLoader.Instance.GetString("e_wallet");
                else if (vParkingRecord.paymentMethod == 3)
                    return ResourceLoader.Instance.GetString("credit_card");
                else if (vParkingRecord.paymentMethod == 4)
                    return ResourceLoader.Instance.GetString("direct_debit");
                else
                    return ResourceLoader.Instance.GetString("other");
            }
        }

        /// <summary>
        /// Builds the compact receipt and sends it to the device printer when the device reports
        /// itself as a POS terminal. Otherwise it hides the loader and hands over to
        /// printByBlePrinter, which builds its own lists. Exceptions are caught here and written to
        /// the console rather than reaching the click handler.
        /// </summary>
        async void processPrintFormat() {
            try {
                GridMain.ShowLoading(true);

                // The logo URL and the encrypted QR payload are passed to the printer call
                // unchanged, as separate arguments from the text lines.
                String CompanyLogoURL = vParkingRecord.parkingLogoUrl;
                String strQrEncrypted = vParkingRecord.qrCodeEncryptedData;
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();

                //Parking Details
                //We need to send: company name, parking lot name, name, car plate, slot ID, parking fare
                string strTimeIn = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string strTimeOut = Convert.ToDateTime(vParkingRecord.timeOut).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string paymentInfoStr = ResourceLoader.Instance.GetString("payment_type");
                string paymentTypeStr = getPaymentTypeString();
                string strCustomerName = string.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
                // The vehicle number is read back from the page label rather than the record, so
                // it already carries the "-" fallback from setParkingDetailContent.
                string strVehRegNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
                string strCompanySST = string.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;

                // Each entry is one receipt item, with " " entries between sections. Unlike the
                // Bluetooth list, this list has no "\n" entries between items.
                textToPrint = new List<string>() {
                    " ",
                    vParkingRecord.buildingName,
                    vParkingRecord.parkingLotName,
                    "TID: "+vParkingRecord.paymentReference,
                    "SST ID: "+strCompanySST,
                    " ",
                    "RECEIPT",
                    " ",
                    strCustomerName,
                    lblVehicleNo.Text+":"+strVehRegNo,
                    lblBayID.Text+":"+descBayID.Text,
                    "In:"+strTimeIn,
                    "Out:"+strTimeOut,
                    " ",
                    lblChargeRate.Text+":"+descChargeRate.Text,
                    lblDiscount.Text+":"+descDiscount.Text,
                    lblParkingFare.Text+":"+descParkingFare.Text,
                    " ",
                    paymentInfoStr+":"+paymentTypeStr,
                    " ",
                    "Parking Officer",
                    "v"+CommonService.systemInfo.Version,
                    "\n"
                };

                // Positions line up one to one with textToPrint, 23 entries each. Adding, removing
                // or reordering a receipt line means changing both lists at the same index.
                textSetting = new List<int>() {
                    0,1,1,1,1,0,5,0,0,3,3,3,3,0,3,3,4,0,3,0,1,2,0
                };

                // On a POS device the receipt goes straight to the device printer, and the loader
                // is hidden as soon as that call returns.
                if(CommonService.systemInfo.IsPOSDevice()) {
                    CommonService.systemInfo.UrovoPrint(CompanyLogoURL, strQrEncrypted, textToPrint, textSetting);
                    GridMain.ShowLoading(false);
                }
                else {
                    GridMain.ShowLoading(false);
                    printByBlePrinter();
                }
            }
            catch(Exception e) {
                Console.WriteLine("Error threw  Urovo Print :" + e.Message);
            }
        }

        /// <summary>
        /// Prints through a built-in or Bluetooth printer after passing two gates: location
        /// permission, then Bluetooth being enabled. Each failed gate returns early. A granted
        /// permission re-enters this method on the main thread, so both checks run again from the
        /// top. This method is also the retry target of the try-again buttons in OnPrintComplete.
        /// </summary>
        private void printByBlePrinter() {
            GridMain.ShowLoading(true);

            // The permission request is asynchronous: the method returns at once and continues
            // only from the callback. A denial just hides the loader, with no message.
            if(CommonService.systemInfo.permissionStatus(AppPermission.Location) != sPermissionStatus.Granted) {
                CommonService.systemInfo.requestPermission(AppPermission.Location, delegate (bool isAllowed) {
                    if(isAllowed) {
                        Device.BeginInvokeOnMainThread(() => {
                            GridMain.ShowLoading(false);
                            printByBlePrinter();
                        });

                    }
                    else {
                        GridMain.ShowLoading(false);
                    }
                });
                return;
            }

            // With Bluetooth off, a dialog offers to turn it on. Choosing to turn it on does not
            // restart printing, so the user has to press print again.
            if(!CommonService.systemInfo.IsBluetoothEnabled()) {
                GridMain.ShowLoading(false);
                var bluetoothAlert = new TTAlertBox_Dialog(
                                        ResourceLoader.Instance.GetString("alert"),
                                        ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"),
                                        true,
                                        true,
                                        TTAlertType.Alert);

                bluetoothAlert.AddButton(
                        new TTAlertButton(
                                    ResourceLoader.Instance.GetString("turnon"),
                                    TTAlertButtonType.Default,
                                    () => {
                                        CommonService.systemInfo.EnableBluetooth();
                                        bluetoothAlert.Dismiss();
                                    },
                                    null));

                bluetoothAlert.AddButton(new TTAlertButton(
                                    ResourceLoader.Instance.GetString("cancel"),
                                    TTAlertButtonType.Default,
                                    () => {
                                        bluetoothAlert.Dismiss();
                                    },
                                    null));


                Device.BeginInvokeOnMainThread(() => {
                    bluetoothAlert.Show();
                });

                return;
            }

            {

                // Same receipt content as processPrintFormat, but items are separated by explicit
                // "\n" entries instead of " " entries.
                String CompanyLogoURL = vParkingRecord.parkingLogoUrl;
                String strQrEncrypted = vParkingRecord.qrCodeEncryptedData;
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();

                //Parking Details
                string strTimeIn = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string strTimeOut = Convert.ToDateTime(vParkingRecord.timeOut).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string paymentInfoStr = ResourceLoader.Instance.GetString("payment_type");
                string paymentTypeStr = getPaymentTypeString();
                string strCustomerName = string.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
                string strVehRegNo = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
                string strCompanySST = string.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;

                textToPrint = new List<string>() {
                    "\n",
                    vParkingRecord.buildingName,
                    "\n",
                    vParkingRecord.parkingLotName,
                    "\n",
                    "TID: " + vParkingRecord.paymentReference,
                    "\n",
                    "SST ID: " + strCompanySST,
                    "\n",
                    "\n",
                    "RECEIPT",
                    "\n",
                    "\n",
                    strCustomerName,
                    "\n",
                    lblVehicleNo.Text+":"+strVehRegNo,
                    "\n",
                    lblBayID.Text+":"+descBayID.Text,
                    "\n",
                    "In:"+strTimeIn,
                    "\n",
                    "Out:"+strTimeOut,
                    "\n",
                    "\n",
                    lblChargeRate.Text+":"+descChargeRate.Text,
                    "\n",
                    lblDiscount.Text+":"+descDiscount.Text,
                    "\n",
                    lblParkingFare.Text+":"+descParkingFare.Text,
                    "\n",
                    "\n",
                    paymentInfoStr+":"+paymentTypeStr,
                    "\n",
                    "\n",
                    "Parking Officer",
                    "\n",
                    "v"+CommonService.systemInfo.Version,
                    "\n"
                };

                // Still parallel to textToPrint, now 38 entries each, and every "\n" entry has
                // code 0 at the same index. Inserting a receipt line means inserting both its text
                // and its code, along with any newline entry and its 0.
                textSetting = new List<int>() {
                    0,1,0,1,0,1,0,1,0,0,5,0,0,0,0,3,0,3,0,3,0,3,0,0,3,0,3,0,4,0,0,3,0,0,1,0,2,0
                };

                // The print work runs on a thread-pool task so the page stays responsive. The
                // device brand name decides between the built-in printer call and a Bluetooth
                // connection, and dialogs from this task are shown through
                // BeginInvokeOnMainThread.
                Task.Run(async () => {
                    if(CommonService.systemInfo.GetBrandName().Equals("SUNMI")) {
                        bool isSunmiPrintSuccess = await CommonService.systemInfo.SunmiPrint(1,PrintFormat.ValetComplete,CompanyLogoURL,strQrEncrypted,textToPrint,textSetting);
                        GridMain.ShowLoading(false);
                        // A false result from the built-in printer only shows a pairing message.
                        // No retry is offered here, unlike the Bluetooth failures handled in
                        // OnPrintComplete.
                        if(!isSunmiPrintSuccess) {
                            Device.BeginInvokeOnMainThread(async () => {
                                await TTAlertBox_Dialog.ShowMsgDialogAsync(
                                                ResourceLoader.Instance.GetString("alert"),
                                                ResourceLoader.Instance.GetString("msg_pair_innerprinter"),
                                                TTAlertType.Alert,
                                                true);
                            });
                        }
                    }
                    else {
                        // Bluetooth printing reports back through OnPrintComplete rather than a
                        // return value, so the loader stays visible until that callback runs.
                        BluetoothPrinter.Instance.ConnectDeviceAndPrint(
                            1,
                            PrintFormat.ValetComplete,
                            CompanyLogoURL,
                            strQrEncrypted,
                            textToPrint,
                            textSetting,
                            OnPrintComplete);
                    }
                });
            }
         }

        /// <summary>
        /// Completion callback for Bluetooth printing. It hides the loader, then shows a dialog for
        /// the three failure kinds handled below. Failures to detect the printer or to write to it
        /// offer a try-again button that restarts printByBlePrinter from its permission and
        /// Bluetooth checks. A Bluetooth state failure only informs the user.
        /// </summary>
        private void OnPrintComplete(Boolean isSuccess, ErrBLEPrinter Error) {
            GridMain.ShowLoading(false);

            if(Error != ErrBLEPrinter.None) {
                switch(Error) {
                    case ErrBLEPrinter.FailChangeBLEState:
                        Device.BeginInvokeOnMainThread(() => {
                            TTAlertBox_Dialog.ShowMsgDialog(
                                ResourceLoader.Instance.GetString("alert"),
                                ResourceLoader.Instance.GetString("ble_disabled"),
                                TTAlertType.Alert,
                                true);
                        });
                        break;
                    case ErrBLEPrinter.FailDetectPrinter: {
                            var alert = new TTAlertBox_Dialog(
                                              ResourceLoader.Instance.GetString("alert"),
                                              ResourceLoader.Instance.GetString("msg_fail_detect_printer"),
                                              true,
                                              true,
                                              TTAlertType.Alert);
                            alert.AddButton(new TTAlertButton(
                                                ResourceLoader.Instance.GetString("tryagain"),
                                                TTAlertButtonType.Default,
                                                () => {
                                                    alert.Dismiss();
                                                    printByBlePrinter();
                                                },
                                                null));
                            Device.BeginInvokeOnMainThread(async () => {
                                await alert.ShowAsync();
                            });
                        }
                        break;
                    case ErrBLEPrinter.FailWritingChar: {

                            var alert = new TTAlertBox_Dialog(
                                              ResourceLoader.Instance.GetString("error"),
                                              ResourceLoader.Instance.GetString("msg_fail_print"),
                                              true,
                                              true,
                                              TTAlertType.Alert);
                            alert.AddButton(new TTAlertButton(
                                                ResourceLoader.Instance.GetString("tryagain"),
                                                TTAlertButtonType.Default,
                                                () => {
                                                    alert.Dismiss();
                                                    printByBlePrinter();
                                                },
                                                null));
                            Device.BeginInvokeOnMainThread(async () => {
                                await alert.ShowAsync();
                            });
                        }
                        break;
                }
            }

            // Logged for every outcome, including None when printing succeeded.
            Console.WriteLine("Finished with result " + Error.ToString());
        }
    }

}
