/*
 * Shows one valet parking record at checkout, gets its fee from the server, completes the
 * vehicle's exit and prints a receipt. The constructor fills the labels from the record and shows
 * only the Proceed button. Each time the page appears, CalculateValetPayment posts the rate, entry
 * time and holiday list and keeps the reply in CalcRecord. Proceed either opens a payment page
 * built from CalcRecord or, when the record already has a payment method, calls
 * SyncExitTransaction. That call PUTs the exit, records checkoutTime and swaps Proceed for the
 * print button. Printing builds parallel lists of lines and style codes and sends them to the POS
 * printer, the brand printer or a Bluetooth printer.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.SystemService;
using System.Globalization;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.Object;
using RalmeLin.General;
using System.Linq;
using System.Threading.Tasks;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
        public partial class ValetParkingCheckOutPage : ContentPage
    {
        /// <summary>
        /// Lots supplied by the caller; used only to look up the holiday list id for the record's
        /// lot.
        /// </summary>
        List<ValetParkingLotObj> allParkingLots;
        ValetParkingRecordReturnObj vParkingRecord;
        /// <summary>
        /// Null until a fee calculation succeeds; Proceed and SyncExitTransaction start a new
        /// calculation and stop when it is still null.
        /// </summary>
        ValetParkingCalculateReturnObj CalcRecord;
        /// <summary>
        /// Set to the device clock each time a calculation reply is parsed.
        /// </summary>
        DateTime lastUpdateCalc;
        /// <summary>
        /// Set only after the exit PUT succeeds, as DateTime.Now.ToString() in the current culture,
        /// and parsed back with Convert.ToDateTime for the display and both receipt layouts.
        /// </summary>
        string checkoutTime;
        /// <summary>
        /// InitializeComponent must run before GridMain and the labels are touched, because they
        /// are XAML elements. The fee is not fetched here but in OnAppearing.
        /// </summary>
        public ValetParkingCheckOutPage(List<ValetParkingLotObj> allParkingLots , ValetParkingRecordReturnObj valetParkingRecordsReturnValue)
        {
            this.allParkingLots = allParkingLots;
            vParkingRecord = valetParkingRecordsReturnValue;
            InitializeComponent();
            GridMain.InitLoader();
            setParkingDetailContent(valetParkingRecordsReturnValue);
            setButtons(false);
        }

        /// <summary>
        /// Exactly one of the two buttons is visible: Proceed before checkout (false), Print
        /// Receipt once the exit has been synced (true).
        /// </summary>
        private void setButtons(bool doneCheckout)
        {
            if (!doneCheckout)
            {
                BtnProceed.IsVisible = true;
                BtnPrintReceipt.IsVisible = false;
            } else
            {
                BtnProceed.IsVisible = false;
                BtnPrintReceipt.IsVisible = true;
            }
        }

        /// <summary>
        /// Runs every time the page becomes visible, including on return from a payment page pushed
        /// from here, so the fee is recalculated each time.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            CalculateValetPayment();
        }

        /// <summary>
        /// Time strings must match "yyyy-MM-dd HH:mm:ss" exactly, a date and a 24-hour time
        /// separated by one space; ParseExact throws on any other shape.
        /// </summary>
        void setParkingDetailContent(ValetParkingRecordReturnObj vParkingRecord)
        {
            ImgBuildingLogo.Source = string.IsNullOrEmpty(vParkingRecord.parkingLogoUrl) ? ImageExt.Img_Officer_Logo : ImageSource.FromUri(new Uri(vParkingRecord.parkingLogoUrl));
            lblBuildingName.Text = vParkingRecord.buildingName;
            // A null time becomes the "-" marker, and that marker is what the checks below test to
            // skip parsing.
            string timeInDesc = (vParkingRecord.timeIn == null) ? "-" : vParkingRecord.timeIn;
            string timeOutDesc = (vParkingRecord.timeOut == null) ? "-" : vParkingRecord.timeOut;
            if (!timeInDesc.Equals("-"))
            {
                var timeInValue = DateTime.ParseExact(timeInDesc, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
               
                descInDate.Text = timeInValue.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                // Uppercased so that any AM/PM marker produced by the time format appears in
                // capitals.
                descInTime.Text = timeInValue.ToString(TTDateTime.getTimeFormat(), TTDateTime.ci).ToUpper();
               
            }
            else
            {
                descInDate.Text = "-";
                descInTime.Text = "-";

            }

            if (!timeOutDesc.Equals("-"))
            {
                var timeOutValue = DateTime.ParseExact(timeOutDesc, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
             
                descOutDate.Text = timeOutValue.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                descOutTime.Text = timeOutValue.ToString(TTDateTime.getTimeFormat(), TTDateTime.ci).ToUpper();

            }
            else
            {
                descOutDate.Text = "-";
                descOutTime.Text = "-";

            }

            // A record with no payment method is treated as a first-time checkout and gets the
            // longer message; one that already has a method gets the "only" variant.
            if (!vParkingRecord.paymentMethod.HasValue)
            {
                lblFirstLine.Text = string.Format(ResourceLoader.Instance.GetString("msg_checkout_vehicle"), vParkingRecord.parkingLotName); 
            }
            else
            {
                lblFirstLine.Text = string.Format(ResourceLoader.Instance.GetString("msg_checkout_vehicle_only"), vParkingRecord.parkingLotName); 
            }
   

            lblVehicleNo.Text = ResourceLoader.Instance.GetString("reg_no");
            descVehicleNo.Text = string.IsNullOrEmpty(vParkingRecord.vehicleNo)? "-" : vParkingRecord.vehicleNo;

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

            lblDiscount.Text = ResourceLoader.Instance.GetString("discount"); 
            // Initial discount from the record, shown with two decimals after the currency symbol
            // (1.5 becomes "1.50"); a successful calculation later replaces it with the server's
            // promoDeduction.
            descDiscount.Text = (!vParkingRecord.discount.HasValue)? "-" : SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", vParkingRecord.discount); 

            lblParkingFare.Text = ResourceLoader.Instance.GetString("parking_fee");
        }
        /// <summary>
        /// Linear search for the first lot whose id matches. It returns 0 when the list is null, no
        /// lot matches or the matching lot has no holiday list, and that 0 is sent to the server
        /// unchanged.
        /// </summary>
        private int GetHolidayListId( int parkingLotID)
        {
            int holidayListId = 0;
            for (int i = 0; allParkingLots != null && i < allParkingLots.Count; i++)
            {
                if (allParkingLots[i].parkingLotId == parkingLotID)
                {
                    if (allParkingLots[i].holidayListId == null)
                    {
                        holidayListId = 0;
                        break;
                    }
                    else
                    {
                        holidayListId = allParkingLots[i].holidayListId.Value;
                        break;
                    }
                }
            }
            return holidayListId;
        }

        /// <summary>
        /// async void, so callers cannot await it. They return at once and the user has to tap
        /// again once the result arrives.
        /// </summary>
        async void CalculateValetPayment()
        {
            GridMain.ShowLoading(true);

            int holidayListId = GetHolidayListId(vParkingRecord.parkingLotId);
            // The promotion id is always sent as 0. A null entry time or time zone is sent as an
            // empty string rather than being left out.
            var HTTPBodypairs = new Dictionary<string, string>() {
                { "parkingRateID", string.Format("{0}", vParkingRecord.parkingRateId)},
                { "entryTime", vParkingRecord.timeIn ?? "" },
                { "timeZone", SettingInfo.Timezone ?? "" },
                { "promotionID", string.Format("{0}", 0)},
                { "holidayListID", string.Format("{0}", holidayListId ) },
            };

            var content = CommonService.SerializeDict(HTTPBodypairs);
            var url = TTHttpURL.urlCalculateValetParkingFee;

            // With ConfigureAwait(false) the code after the await may run off the UI thread, which
            // is why the label updates and alerts below go through BeginInvokeOnMainThread.
            HttpResponseObj response = await TTHttp.Instance.POST(url, true, content).ConfigureAwait(false);
            GridMain.ShowLoading(false);
            // Success needs both a transport success and a server code of 0; anything else shows
            // the generic failed-to-obtain-data alert and leaves CalcRecord as it was.
            if (response.IsSuccess && response.Code == 0)
            {
                try
                {
                    // A JSON parse failure, or a null JsonData making ToString throw, falls into
                    // the catch and shows the same alert as a failed request.
                    CalcRecord = JsonConvert.DeserializeObject<ValetParkingCalculateReturnObj>(response.JsonData.ToString());
                    lastUpdateCalc = DateTime.Now;
                    Device.BeginInvokeOnMainThread(() => {
                        // The charge rate is the pre-tax total, with taxAmount added only when
                        // taxType is 2. For example, 10.00 before tax and 0.60 tax show 10.60 with
                        // taxType 2 and 10.00 otherwise. The parking fee label always shows
                        // netPay.
                        double fee = CalcRecord.totalPayBeforeTax;
                        if (CalcRecord.taxType == 2)
                        {
                            fee = CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount;
                        }
                        descDiscount.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", CalcRecord.promoDeduction);
                        descChargeRate.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", fee);
                        descParkingFare.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", CalcRecord.netPay);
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

 

        #region click function

        /// <summary>
        /// Leaves this page without animation.
        /// </summary>
        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        /// <summary>
        /// A receipt is built only when connectivity is reported; otherwise a network error dialog
        /// is shown and nothing prints.
        /// </summary>
        void BtnPrintReceipt_Clicked(object sender, EventArgs e)
        {

            if (CommonService.CheckConnectivity())
            {
                processPrintFormat();
                
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
                });
            }
        }       

        async void BtnProceed_Clicked(object sender, EventArgs e)
        {
            //Check 1st time or resume checkout 
            if (!vParkingRecord.paymentMethod.HasValue)
            {
                // If a PaymentPage is already anywhere in the navigation stack, the tap does
                // nothing; only that page type is checked.
                bool isExist = Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentPage));
                if (!isExist)
                {
                    // Without a fee result there is nothing to pay, so a new calculation starts
                    // and the user must tap Proceed again.
                    if (CalcRecord == null)
                    {
                        CalculateValetPayment();
                        return;
                    }
                    // When tax plus pre-tax total is zero (0 + 0), the payment screens are skipped
                    // and PaymentDetailPage is opened directly with the cash method.
                    if (CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount == 0)
                    {
                        await Navigation.PushAsync(new PaymentDetailPage(1, vParkingRecord, true, CalcRecord, OfflinePaymentMethod.Cash, false, false));
                    }
                    else
                    {
                        // The brand comparison is an exact, case-sensitive string match; every
                        // other device uses the generic PaymentPage.
                        if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                        {
                            await Navigation.PushAsync(new SunmiPaymentPage(1, vParkingRecord, CalcRecord));
                        }
                        else
                        {
                            await Navigation.PushAsync(new PaymentPage(1, vParkingRecord, CalcRecord));
                        }
                    }
 
                }
            }
            else
            {
                // The record already carries a payment method, so the exit is synced straight away
                // without another payment step.
                SyncExitTransaction();
            }
  

        }

        /// <summary>
        /// Records charged per entry need CalcRecord for their duration. If it is missing, a
        /// calculation is started and the method returns, so the user must tap Proceed again.
        /// </summary>
        async void SyncExitTransaction()
        {
            if (vParkingRecord.isChargeByPerEntry && CalcRecord == null)
            {
                CalculateValetPayment();
                return;
            }
            // timeOut is the device's current time in the same fixed pattern the record's times
            // use. seasonPassDurationSeconds converts the calculated minutes to seconds (90
            // minutes gives 5400) and is 0 when the record is not charged per entry. Null or empty
            // customer names and vehicle numbers are sent as empty strings.
            ValletExitObj exitVale = new ValletExitObj()
            {
                id = vParkingRecord.parkingEntriesId,
                timeOut = DateTime.Now.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss", TTDateTime.ci),
                dst = false,
                seasonPassDurationSeconds = vParkingRecord.isChargeByPerEntry ? CalcRecord.parkingDurationMinutes * 60 : 0,
                companyId = vParkingRecord.companyID,
                parkingLotId = vParkingRecord.parkingLotId,
                parkingRateId = vParkingRecord.parkingRateId,
                parkingEntryStatus = 2,
                parkingGroupType = 0,
                userId = SettingInfo.User_ID,
                isNestedParking = 0,
                timeOut_Timezone = SettingInfo.Timezone,
                isManualCheckout = 0,
                customerName = string.IsNullOrEmpty(vParkingRecord.customerName) ? "" : vParkingRecord.customerName,
                parkingBayId = vParkingRecord.parkingBayId,
                vehicleNo = string.IsNullOrEmpty(vParkingRecord.vehicleNo) ? "" : vParkingRecord.vehicleNo,
            };
 

 
            string content = CommonService.SerializeDict(exitVale);
            var url = TTHttpURL.urlUpdateParkingEntryStatus;

            // The same continuation rule applies as in CalculateValetPayment, so the UI work after
            // this await is marshalled to the main thread.
            HttpResponseObj response = await TTHttp.Instance.PUT(url, true, content).ConfigureAwait(false);
            // The loader is hidden whatever the outcome of the PUT.
            GridMain.ShowLoading(false);
            if (response.IsSuccess && response.Code == 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // The stored checkout time is the device clock when the reply is handled, not
                    // the timeOut value that was sent. Convert.ToDateTime reads it back with the
                    // same current culture that ToString wrote it with.
                    checkoutTime = DateTime.Now.ToString();
                    descOutDate.Text = Convert.ToDateTime(checkoutTime).ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                    descOutTime.Text = Convert.ToDateTime(checkoutTime).ToString(TTDateTime.getTimeFormat(), TTDateTime.ci).ToUpper();
                    // Removing the detail pages means going back from here skips them. The button
                    // swap then makes printing available, and the first-line message is hidden.
                    ClearPageStack();
                    setButtons(true);
                    lblFirstLine.IsVisible = false;


                });
            }
            else
            {
                // A failed sync logs and shows an alert whose close handler leaves this page.
                Console.WriteLine("fail to update exit transaction");
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowErrorPopup();
                });

            }
        }
        /// <summary>
        /// Closing the alert through its close handler pops this page; the OK button only dismisses
        /// the alert.
        /// </summary>
        void ShowErrorPopup()
        {
            var tempAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), isDisplayIcon: true, true, type: TTAlertType.Alert);
            tempAlert.CloseHandler = () =>
            {
                Navigation.PopAsync(false);
            };

            tempAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () =>
            {
                tempAlert.Dismiss();
            }));
            tempAlert.Show(true);
        }
        void ClearPageStack()
        {
            // ToList takes a copy first, so removing pages does not change the sequence being
            // looped over. Every ParkingDetailPage instance in the stack is removed, not just the
            // last.
            var pages = (Navigation.NavigationStack.Where(x => x.GetType() == typeof(ParkingDetailPage))).ToList();
            if( pages != null && pages.Count() > 0)
            {
                foreach (Page temp in pages)
                {
                    Navigation.RemovePage(temp);
                }
            }
        }
        #endregion

         /// <summary>
         /// Offline payment (isOfflinePayment == 1) takes precedence. Its modes 1 to 5 map to fixed
         /// brand labels, 6 and 100 to the localized cash and other labels, and any other mode to
         /// an empty string. Otherwise paymentMethod 0 and 3 both give credit card, 1 cash, 2
         /// e-wallet and 4 direct debit, while null or any other value falls through to "other".
         /// </summary>
         string getPaymentTypeString()
        {
            if( vParkingRecord.isOfflinePayment == 1)
            {
               
                string offlinePaymentMode = "";
                if( vParkingRecord.offlinePaymentMode == 1)
                {
                    offlinePaymentMode = "TnG e-wallet";
                }
                else if (vParkingRecord.offlinePaymentMode == 2 )
                {
                    offlinePaymentMode = "Boost";
                }
                else if (vParkingRecord.offlinePaymentMode == 3 )
                {
                    offlinePaymentMode = "GrabPay";
                }
                else if (vParkingRecord.offlinePaymentMode == 4 )
                {
                    offlinePaymentMode = "Visa";
                }
                else if (vParkingRecord.offlinePaymentMode == 5)
                {
                    offlinePaymentMode = "MasterCard";
                }
                else if (vParkingRecord.offlinePaymentMode == 6 )
                {
                    // Only these two offline labels are guarded against a null resource lookup.
                    offlinePaymentMode = ResourceLoader.Instance.GetString("cash") ?? "";

                }
                else if (vParkingRecord.offlinePaymentMode == 100 )
                {
                    offlinePaymentMode = ResourceLoader.Instance.GetString("other") ?? "";
                }
                return offlinePaymentMode;
            }
            // paymentMethod is nullable, and a null never equals any of these constants, so a null
            // method reaches the final "other" return.
            if( vParkingRecord.paymentMethod == 0)
            {
                return ResourceLoader.Instance.GetString("credit_card");
            }
            else if (vParkingRecord.paymentMethod == 1)
            {
                return ResourceLoader.Instance.GetString("cash");
            }
            else if (vParkingRecord.paymentMethod == 2)
            {
                return ResourceLoader.Instance.GetString("e_wallet");
            }
            else if (vParkingRecord.paymentMethod == 3)
            {
                return ResourceLoader.Instance.GetString("credit_card");
            }
            else if (vParkingRecord.paymentMethod == 4   )
            {
                return ResourceLoader.Instance.GetString("direct_debit");
            }
 
            return ResourceLoader.Instance.GetString("other");
        }
        /// <summary>
        /// Builds the receipt for the POS printer, or hands off to the Bluetooth path. Any
        /// exception while building or printing is only logged.
        /// </summary>
        async void processPrintFormat()
        {
            GridMain.ShowLoading(true);
            string strLogo = "";
            string strQrEncrypted = "";
            List<string> textToPrint = new List<string>();
            List<int> textSetting = new List<int>();
            try
            {
                // Both times are printed as "HH:mm dd/MM/yyyy". checkoutTime exists only after a
                // successful exit sync, which is also when the print button becomes visible.
                string timeIn = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string timeOut = Convert.ToDateTime(checkoutTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                string paymentTypeTitle = ResourceLoader.Instance.GetString("payment_type");
                string paymentTypeStr = getPaymentTypeString();
                string customerName = string.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
                // The vehicle number comes from the displayed label, which already shows "-" for
                // an empty value.
                string vehicleno = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
                string sstId = string.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;
                // One entry per printed line, with a single space for a blank line; the 23 entries
                // here pair by index with the 23 style codes below.
                textToPrint = new List<string>() { " ",
                    vParkingRecord.buildingName,
                    vParkingRecord.parkingLotName,
                    "TID: " + vParkingRecord.paymentReference,
                    "SST ID: " + sstId,
                    " ",
                    "RECEIPT",
                    " ",
                    customerName,
                    lblVehicleNo.Text + ":" + vehicleno,
                    lblBayID.Text + ":" + descBayID.Text,
                    "In:" + timeIn,
                    "Out:" + timeOut,
                    " ",
                    lblChargeRate.Text + ":" + descChargeRate.Text,
                    lblDiscount.Text  + ":" +descDiscount.Text ,
                    lblParkingFare.Text + ":" + descParkingFare.Text,
                    " ",
                    paymentTypeTitle + ":" + paymentTypeStr,
                    " ",
                    "Parking Officer",
                    "v" + CommonService.systemInfo.Version ,
                    "\n"
                };
                // Each code applies to the line at the same index in textToPrint, so adding,
                // removing or moving a line means changing both lists at the same position. For
                // example, "RECEIPT" at index 6 pairs with 5.
                textSetting = new List<int>() { 0,1
                    ,1,1,1,0,5,
                    0,0,
                    3,3,3,3,0,3,3
                    ,4,0,3,0
                    ,1,2,0
                };

             

                strLogo = vParkingRecord.parkingLogoUrl;
                strQrEncrypted = vParkingRecord.qrCodeEncryptedData;

                // POS devices print the lines directly in one call. Every other device goes
                // through printByBlePrinter, which rebuilds its own layout.
                if (CommonService.systemInfo.IsPOSDevice())
                {
                    CommonService.systemInfo.UrovoPrint(strLogo, strQrEncrypted, textToPrint, textSetting);
                    GridMain.ShowLoading(false);
                    
                }
                else
                {
                    GridMain.ShowLoading(false);
                    printByBlePrinter();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error threw  Urovo Print :" + e.Message);

            }
        }       
        /// <summary>
        /// Location permission is checked first. When it is granted the method runs again on the
        /// main thread; when it is denied only the loader is hidden and nothing prints.
        /// </summary>
        void printByBlePrinter()
        {
            GridMain.ShowLoading(true);

            if (CommonService.systemInfo.permissionStatus(AppPermission.Location) != sPermissionStatus.Allowed)
            {
                CommonService.systemInfo.requestPermission(AppPermission.Location, (isAllowed) =>
                {
                    if (isAllowed)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            GridMain.ShowLoading(false);
                            printByBlePrinter();
                        });
                    }
                    else
                    {
                        GridMain.ShowLoading(false);
                    }
                });
                return;
            }
            else if (!CommonService.systemInfo.IsBluetoothEnabled())
            {
                GridMain.ShowLoading(false);

                var bluetoothAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"),
                    ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"), isDisplayIcon: true, closeOnOutsideClick: true, TTAlertType.Alert);
                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("turnon"), TTAlertButtonType.Default, () =>
                {
                    CommonService.systemInfo.EnableBluetooth();
                    bluetoothAlert.Dismiss();
                }));
                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("cancel"), TTAlertButtonType.Default, () =>
                {
                    bluetoothAlert.Dismiss();
                }));
                Device.BeginInvokeOnMainThread(() =>
                {
                    bluetoothAlert.Show(false);
                });
                return;
            }

            string strLogo = "";
            string strQrEncrypted = "";
            List<string> textToPrint = new List<string>();
            List<int> textSetting = new List<int>();


            // Same values as in processPrintFormat; this layout differs only in its explicit "\n"
            // entries between lines.
            string timeIn = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
            string timeOut = Convert.ToDateTime(checkoutTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
            string paymentTypeTitle = ResourceLoader.Instance.GetString("payment_type");
            string paymentTypeStr = getPaymentTypeString();
            string customerName = string.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
            string vehicleno = string.IsNullOrEmpty(descVehicleNo.Text) ? "-" : descVehicleNo.Text;
            string sstId = string.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;

            // Separator "\n" entries sit between the content lines; this list has 38 entries,
            // matching the 38 codes below.
            textToPrint = new List<string>() {"\n",
                    vParkingRecord.buildingName,
                    "\n",
                    vParkingRecord.parkingLotName,
                    "\n",
                    "TID: " + vParkingRecord.paymentReference,
                    "\n",
                    "SST ID: " + sstId,
                    "\n",
                    "\n",
                    "RECEIPT",
                    "\n",
                    "\n",
                    customerName,
                    "\n",
                    lblVehicleNo.Text + ":" + vehicleno,
                    "\n",
                    lblBayID.Text + ":" + descBayID.Text,
                    "\n",
                    "In:" + timeIn,
                    "\n",
                    "Out:" + timeOut,
                    "\n",
                    "\n",
                    lblChargeRate.Text + ":" + descChargeRate.Text,
                    "\n",
                    lblDiscount.Text  + ":" +descDiscount.Text ,
                    "\n",
                    lblParkingFare.Text + ":" + descParkingFare.Text,
                    "\n",
                    "\n",
                    paymentTypeTitle + ":" + paymentTypeStr,
                    "\n",
                    "\n",
                    "Parking Officer",
                    "\n",
                    "v" + CommonService.systemInfo.Version,
                    "\n"
                };
            // Pairs by index with textToPrint, and separators carry 0. For example, "RECEIPT" at
            // index 10 pairs with 5, the same code it gets in the POS layout.
            textSetting = new List<int>() { 0,1
                    ,0,1
                    ,0,1,0
                    ,1,0,
                    0,5,0
                    ,0,0,0,3,0,3,0,3,0,
                    3,0,0,3,0,3,0,
                    4,0,0,3,
                    0
                    ,0,1,0,2,0
                };
 
            strLogo = vParkingRecord.parkingLogoUrl;
            strQrEncrypted = vParkingRecord.qrCodeEncryptedData;

             

            // Printing runs on a worker thread, so dialogs raised from here must go through
            // BeginInvokeOnMainThread.
            Task.Run(async () =>
            {

                if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                {
                    // The brand printer returns a boolean; false is reported as a printer pairing
                    // problem.
                    var result = await CommonService.systemInfo.SunmiPrint(1, PrintFormat.ValetComplete, strLogo, strQrEncrypted, textToPrint, textSetting);
                    GridMain.ShowLoading(false);
                    if (!result)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_pair_innerprinter"), TTAlertType.Alert, true);
                        });

                    }
                }
                else
                {
                    // The Bluetooth printer reports back through OnPrintComplete instead of a
                    // return value.
                    BluetoothPrinter.Instance.ConnectDeviceAndPrint(1, PrintFormat.ValetComplete, strLogo, strQrEncrypted, textToPrint, textSetting, OnPrintComplete);
                }

 
            });
        }
        /// <summary>
        /// Can be called off the UI thread, so each dialog is marshalled. The printer-detection and
        /// character-writing failures offer Try Again, which reruns printByBlePrinter from the
        /// permission and Bluetooth checks. A BLE state failure only shows a message, and any other
        /// error is just logged.
        /// </summary>
        private void OnPrintComplete(bool isSuccess, ErrBLEPrinter Error)
        {
            GridMain.ShowLoading(false);

            if (Error != ErrBLEPrinter.None)
            {
                switch (Error)
                {
                    case ErrBLEPrinter.FailChangeBLEState:
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("ble_disabled"), TTAlertType.Alert, true);
                        });
                        break;
                    
                    case ErrBLEPrinter.FailDetectPrinter:
                        var failDetectAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_fail_detect_printer"), true, true, TTAlertType.Alert);
                        failDetectAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                        {
                            failDetectAlert.Dismiss();
                            printByBlePrinter();
                        }));
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await failDetectAlert.ShowAsync(true);
                        });
                        break;
                    case ErrBLEPrinter.FailWritingChar:
                        var failPrintAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("error"), ResourceLoader.Instance.GetString("msg_fail_print"), true, true, TTAlertType.Alert);
                        failPrintAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                        {
                            failPrintAlert.Dismiss();
                            printByBlePrinter();
                        }));
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await failPrintAlert.ShowAsync(true);
                        });
                        break;
                    default:
                        break;
                }
            }
            // Logged for every result, including ErrBLEPrinter.None.
            Console.WriteLine("Finished with result " + Error.ToString());
        }
    }
}
