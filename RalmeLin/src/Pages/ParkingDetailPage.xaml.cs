/*
 * Shows one valet parking record, works out its fee when needed, and lets the operator pay, check
 * out or print a ticket. The constructor fills the labels from the record, picks which button
 * group to show and, for per-entry charging, starts a fee request whose result goes into
 * CalcRecord and the fee labels. Pay Now reads CalcRecord and opens one of three payment pages.
 * Printing builds a list of text lines and a matching list of per-line settings, then sends them
 * to the POS printer, the built-in printer or a Bluetooth printer. Printing reads back label text
 * that setParkingDetailContent and CalculateValetPayment wrote, so those must run first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ParkingDetailPage : ContentPage
	{
		/// <summary>
		/// Chooses the button group in setButtons: true shows the after-add buttons, false shows
		/// the normal detail buttons.
		/// </summary>
		private bool isNewValetCreated;
		/// <summary>
		/// Used to look up the lot's holiday list for the fee request and passed on to the checkout
		/// page; may be null, which GetHolidayListId handles.
		/// </summary>
		private List<ValetParkingLotObj> allParkingLots;
		private ValetParkingRecordReturnObj valetParkingRecordsReturnValue;
		/// <summary>
		/// Stays null until a fee calculation succeeds; BtnPayNow_Clicked uses null to decide
		/// whether to calculate again instead of opening payment.
		/// </summary>
		private ValetParkingCalculateReturnObj CalcRecord;

		public ParkingDetailPage (bool isNewValetCreated,
			List<ValetParkingLotObj> allParkingLots,
			ValetParkingRecordReturnObj valetParkingRecordsReturnValue)
		{
			InitializeComponent ();

            // The loader is set up before anything else because CalculateValetPayment, started a
            // few lines below, shows it at once.
            GridMain.InitLoader();

			this.isNewValetCreated = isNewValetCreated;
			this.allParkingLots = allParkingLots;
			this.valetParkingRecordsReturnValue = valetParkingRecordsReturnValue;

			// Fills the labels first so the fee request's result, which overwrites descDiscount,
			// lands after the default text rather than being replaced by it.
			setParkingDetailContent(valetParkingRecordsReturnValue);
			// CalculateValetPayment is async void, so the constructor returns before the fee
			// arrives and the fee labels fill in later. Records not charged per entry never get a
			// CalcRecord from this page.
			if (valetParkingRecordsReturnValue.isChargeByPerEntry)
				CalculateValetPayment();

			HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;

			setButtons();
		}

		/// <summary>
		/// Returning true consumes the hardware back press, so the default pop does not run as well
		/// and back takes the same path as the header's left button.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			HeaderBar_OnLeftBtnTapped(null, null);
			return true;
		}

		/// <summary>
		/// Exactly one of the three button groups is visible in every case: new and per-entry shows
		/// the fixed-price group, new and not per-entry shows the non-fixed-price group, and
		/// anything else shows the normal detail group.
		/// </summary>
		private void setButtons()
		{
			if(isNewValetCreated)
			{
				if(valetParkingRecordsReturnValue.isChargeByPerEntry)
				{
					ButtonsParkingDetail.IsVisible = false;
					ButtonsAfterAddFixedPriceValet.IsVisible = true;
					ButtonsAfterAddNonFixedPriceValet.IsVisible = false;
				}else
				{
					ButtonsParkingDetail.IsVisible = false;
					ButtonsAfterAddFixedPriceValet.IsVisible = false;
					ButtonsAfterAddNonFixedPriceValet.IsVisible = true;
				}
			}else
			{
				ButtonsParkingDetail.IsVisible = true;
				ButtonsAfterAddFixedPriceValet.IsVisible = false;
				ButtonsAfterAddNonFixedPriceValet.IsVisible = false;
			}
		}

		/// <summary>
		/// Returns the holiday list id of the first lot whose parkingLotId matches, or 0 when the
		/// list is null, no lot matches, or the matching lot has no holidayListId. For example,
		/// lots [{id 5, holiday 3}] give 3 for id 5 and 0 for id 7.
		/// </summary>
		private int GetHolidayListId(int parkingLotID)
		{
			var holidayListId = 0;
			// The null check sits in the loop condition, so a null list skips the loop and returns
			// 0.
			for (int i = 0; allParkingLots != null && i < allParkingLots.Count; i++)
			{
				if (allParkingLots[i].parkingLotId == parkingLotID)
				{
					if (allParkingLots[i].holidayListId != null)
					{
						holidayListId = (int)allParkingLots[i].holidayListId;
						break;
					}else
					{
						holidayListId = 0;
						break;
					}
				}
			}

			return holidayListId;
		}

		/// <summary>
		/// Writes the record's fixed fields and the localized captions into the labels. The fee
		/// labels are left for CalculateValetPayment, except discount, which gets the record's
		/// value here.
		/// </summary>
		private void setParkingDetailContent(ValetParkingRecordReturnObj vParkingRecord)
		{
			// An empty logo URL falls back to the built-in logo; a non-empty but malformed URL
			// makes the Uri constructor throw.
			ImgBuildingLogo.Source = string.IsNullOrEmpty(vParkingRecord.parkingLogoUrl) ? ImageExt.Img_Officer_Logo : ImageSource.FromUri(new Uri(vParkingRecord.parkingLogoUrl));
			lblBuildingName.Text = vParkingRecord.buildingName;

			// Only null becomes "-". Any other value goes to ParseExact below and must match
			// "yyyy-MM-dd HH:mm:ss" exactly, or ParseExact throws FormatException.
			var time_in = vParkingRecord.timeIn == null ? "-" : vParkingRecord.timeIn;
			var time_out = vParkingRecord.timeOut == null ? "-" : vParkingRecord.timeOut;

			if (!time_in.Equals("-"))
			{
				DateTime d = DateTime.ParseExact(time_in, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
				// The date and time are shown with the app's formats and culture; the time is
				// upper-cased so AM/PM markers read the same everywhere.
				descInDate.Text = d.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
				descInTime.Text = (d.ToString(TTDateTime.getTimeFormat(offset: -1), TTDateTime.ci)).ToUpper();
			}
			else
			{
				descInDate.Text = "-";
				descInTime.Text = "-";
			}

			if (!time_out.Equals("-"))
			{
				DateTime d = DateTime.ParseExact(time_out, "yyyy'-'MM'-'dd' 'HH':'mm':'ss", CultureInfo.InvariantCulture);
				descOutDate.Text = d.ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
				descOutTime.Text = (d.ToString(TTDateTime.getTimeFormat(offset: -1), TTDateTime.ci)).ToUpper();
			}else
			{
				descOutDate.Text = "-";
				descOutTime.Text = "-";
			}

			// The label is hidden when empty but its text is still set to "-", because the print
			// methods read this label's text and put "-" on the ticket.
			if (string.IsNullOrEmpty(vParkingRecord.vehicleNo))
			{
				lblVehicleNo.IsVisible = false;
				lblVehicleNo.Text = "-";
			}
			else
			{
				lblVehicleNo.IsVisible = true;
				lblVehicleNo.Text = vParkingRecord.vehicleNo;
			}

			if (string.IsNullOrEmpty(vParkingRecord.customerName))
			{
				lblCustomerName.IsVisible = false;
				lblCustomerName.Text = "-";
			}
			else
			{
				lblCustomerName.IsVisible = true;
				lblCustomerName.Text = vParkingRecord.customerName;
			}

			lblParkingLot.Text = ResourceLoader.Instance.GetString("parking_lot");
			descParkingLot.Text = vParkingRecord.parkingLotName == null ?  "-" : vParkingRecord.parkingLotName;

			lblBayID.Text = ResourceLoader.Instance.GetString("bay_id");
			descBayID.Text = vParkingRecord.parkingBayName == null ?  "-" : vParkingRecord.parkingBayName;
			lblInDate.Text = ResourceLoader.Instance.GetString("date_in");
			lblInTime.Text = ResourceLoader.Instance.GetString("time_in");
			lblOutDate.Text = ResourceLoader.Instance.GetString("date_out");
			lblOutTime.Text = ResourceLoader.Instance.GetString("time_out");
			lblChargeRate.Text = ResourceLoader.Instance.GetString("charge_rate");
            lblDiscount.Text = ResourceLoader.Instance.GetString("discount");
			// A null discount shows "-"; otherwise the value gets the currency symbol and two
			// decimals, so 5 becomes "5.00". A later fee calculation overwrites this with the
			// promotion deduction.
			descDiscount.Text = vParkingRecord.discount == null ? "-" : SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", vParkingRecord.discount);
			lblParkingFare.Text = ResourceLoader.Instance.GetString("parking_fee");
		}

		private void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Removes any add-valet pages first so that the pop goes to the page below them rather
		/// than back into the creation form.
		/// </summary>
		private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
		{
			ClearPageStack();
			Navigation.PopAsync(false);
		}

		/// <summary>
		/// A per-entry record with no CalcRecord yet only triggers a new calculation and does not
		/// navigate, so the operator taps again once the fee has loaded.
		/// </summary>
		async void BtnPayNow_Clicked(object sender, EventArgs e)
		{
            if(valetParkingRecordsReturnValue.isChargeByPerEntry && CalcRecord == null)
                CalculateValetPayment();
            else{
                ClearPageStack();
                
                // The check stops a second PaymentPage from being pushed when the button is tapped
                // again while one is already open.
                if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentPage)))
                {
                    // Marks the record as pay-now before it is passed to the next page.
                    valetParkingRecordsReturnValue.isPayNow = true;
                    // A fee plus tax of zero skips the payment screens and goes to the detail page
                    // with true. A specific device brand gets its own payment page, and all other
                    // devices get the general one.
                    if (CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount == 0)
                    {
                        await Navigation.PushAsync(new PaymentDetailPage(1,
                                                                         valetParkingRecordsReturnValue,
                                                                         true,
                                                                         CalcRecord));
                    }
                    else if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                    {   
                        await Navigation.PushAsync(new SunmiPaymentPage(1,
                                                                         valetParkingRecordsReturnValue,
                                                                         CalcRecord));
                    }else{
                        await Navigation.PushAsync(new PaymentPage(1,
                                                                    valetParkingRecordsReturnValue,
                                                                    CalcRecord));
                    }                   
                }
            }
		}
       
		/// <summary>
		/// Removes every AddNewValetParkingPage from the navigation stack, so the add form is no
		/// longer reachable by going back from here or from pages pushed after this.
		/// </summary>
		private void ClearPageStack(){
			// ToList takes a snapshot first, so RemovePage does not change the sequence while the
			// loop walks it.
			var navStack = Navigation.NavigationStack.Where(x => x.GetType() == typeof(AddNewValetParkingPage)).ToList();
			if(navStack != null && navStack.Count() > 0){
				foreach(Page page in navStack){
					Navigation.RemovePage(page);
				}
			}
		}

        /// <summary>
        /// Posts the record's rate id, entry time, time zone, a zero promotion id and the lot's
        /// holiday list id to the fee endpoint. On success it stores CalcRecord and fills the
        /// charge rate, discount and fare labels; on a failed call, a non-zero code or bad JSON it
        /// shows the same failed-data alert.
        /// </summary>
        async void CalculateValetPayment()
        {
            
            GridMain.ShowLoading(true);

            var holidayListId = GetHolidayListId(valetParkingRecordsReturnValue.parkingLotId);

            // Null entry time and time zone are sent as empty strings; the ids are written as
            // decimal strings.
            var _body = CommonService.SerializeDict(new Dictionary<string, string>
            {
                { "parkingRateID", string.Format("{0}", valetParkingRecordsReturnValue.parkingRateId) },
                { "entryTime", valetParkingRecordsReturnValue.timeIn == null ? "" : valetParkingRecordsReturnValue.timeIn },
                { "timeZone", SettingInfo.Timezone == null ? "" : SettingInfo.Timezone },
                { "promotionID", string.Format("{0}", 0) },
                { "holidayListID", string.Format("{0}", holidayListId) }
            });
         
            var url = TTHttpURL.urlCalculateValetParkingFee;

            
            HttpResponseObj responseObj;
            // ConfigureAwait(false) lets the rest of the method continue on a pool thread, which
            // is why each label update and alert below is posted to the main thread.
            responseObj = await TTHttp.Instance.POST(url, true, _body).ConfigureAwait(false);


            GridMain.ShowLoading(false);
            if (responseObj.IsSuccess && responseObj.Code == 0)
            {
                try
                {
                    // CalcRecord is assigned before the main-thread update is queued, so the
                    // lambda reads the new value. A deserialization error goes to the catch and
                    // leaves CalcRecord unchanged.
                    CalcRecord = JsonConvert.DeserializeObject<ValetParkingCalculateReturnObj>(responseObj.JsonData.ToString());
                    Device.BeginInvokeOnMainThread(()=>{
                        // The charge rate shows the before-tax total, plus the tax amount only
                        // when taxType is 2. For example, 10.00 with tax 0.60 shows 10.60 for type
                        // 2 and 10.00 otherwise.
                        double conditionalVal = CalcRecord.totalPayBeforeTax;
                        if(CalcRecord.taxType == 2){
                            conditionalVal = CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount;
                        }

                        descDiscount.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", CalcRecord.promoDeduction);
                        descChargeRate.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", conditionalVal);
                        descParkingFare.Text = SettingInfo.CurrencySymbol + " " + string.Format("{0:0.00}", CalcRecord.netPay);
                    });
                }
                catch (Exception)
                {
                    Device.BeginInvokeOnMainThread(()=>{
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"),
                                                    ResourceLoader.Instance.GetString("msg_failed_obtaindata"),
                                                    TTAlertType.Alert, true);
                    });
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(()=>{
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"),
                                                    ResourceLoader.Instance.GetString("msg_failed_obtaindata"),
                                                    TTAlertType.Alert, true);

                });
            }
            
        }

		/// <summary>
		/// Opens the checkout page only when a connection is available and no checkout page is
		/// already on the stack; offline shows a network alert instead.
		/// </summary>
		async void BtnCheckOut_Clicked(object sender, EventArgs e)
		{
			if (CommonService.CheckConnectivity())
			{
				if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(ValetParkingCheckOutPage)))
				{
                    await Navigation.PushAsync(new ValetParkingCheckOutPage(allParkingLots, valetParkingRecordsReturnValue));
				}
			}
			else
			{
				Device.BeginInvokeOnMainThread(async () => {
					await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"),
															ResourceLoader.Instance.GetString("msg_network_error"),
												   TTAlertType.Alert, true);
				});
			}
		}

        /// <summary>
        /// Needs a connection before printing; offline it shows the network alert and prints
        /// nothing.
        /// </summary>
        void BtnPrintTicket_Clicked(object sender, EventArgs e)
        {
            if (CommonService.CheckConnectivity()){
                processPrintFormat();
            }else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"),
                                                               ResourceLoader.Instance.GetString("msg_network_error"),
                                                               TTAlertType.Alert, true);
                });
            }
        }

        /// <summary>
        /// Gives the payment-method text for the ticket. When isOfflinePayment is 1 the offline
        /// mode chooses a name, and any mode not listed gives an empty string; otherwise
        /// paymentMethod chooses a localized label.
        /// </summary>
        private string getPaymentTypeString(){
            if (valetParkingRecordsReturnValue.isOfflinePayment == 1)
            {
                string offlinePaymentName = "";
                switch (valetParkingRecordsReturnValue.offlinePaymentMode)
                {
                    case 1:
                        offlinePaymentName = "TnG e-wallet";
                        break;

                    case 2:
                        offlinePaymentName = "Boost";
                        break;

                    case 3:
                        offlinePaymentName = "GrabPay";
                        break;

                    case 4:
                        offlinePaymentName = "Visa";
                        break;

                    case 5:
                        offlinePaymentName = "MasterCard";
                        break;

                    case 6:
                        // A missing resource gives an empty string instead of null, so the ticket
                        // line still joins.
                        offlinePaymentName = ResourceLoader.Instance.GetString("cash") ?? "";
                        break;

                    case 100:
                        offlinePaymentName = ResourceLoader.Instance.GetString("other") ?? "";
                        break;
                }
                return offlinePaymentName;
            }

            switch(valetParkingRecordsReturnValue.paymentMethod){
                // Codes 0 and 3 both give the credit-card label; any code not listed falls to
                // "other".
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
                
                default:
                    return ResourceLoader.Instance.GetString("other");
            }
        }


        /// <summary>
        /// Builds the ticket lines and sends them straight to the printer on a POS device; on any
        /// other device it hides the loader and hands off to printByBlePrinter, which builds its
        /// own lists. Any exception is only written to the console, so a failed print shows the
        /// user nothing.
        /// </summary>
        private async void processPrintFormat(){
            try
            {
                await TTLoadingView.ShowLoading();

                string strLogo = "";
                string strQrEncrypted = "";
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();

                var customerName = string.IsNullOrEmpty(lblCustomerName.Text) ? "-" : lblCustomerName.Text;
                var vehicleNo = string.IsNullOrEmpty(lblVehicleNo.Text) ? "-" : lblVehicleNo.Text;
                var companySSTNo = string.IsNullOrEmpty(valetParkingRecordsReturnValue.companySstId) ? "-" : valetParkingRecordsReturnValue.companySstId;

                // A null paymentMethod means the ticket has not been paid, so the pay-later layout
                // leaves out the transaction id and the fee lines.
                if (valetParkingRecordsReturnValue.paymentMethod == null)
                {
                    var timeInPayLater = (Convert.ToDateTime(valetParkingRecordsReturnValue.timeIn)).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                    textToPrint = new List<string>(){" ",
                        valetParkingRecordsReturnValue.buildingName,
                        descParkingLot.Text,
                        " ",
                        "TICKET",
                        " ",
                        lblCustomerName.Text,
                        ResourceLoader.Instance.GetString("reg_no") + ":" + vehicleNo,
                        $"{lblBayID.Text}:{descBayID.Text}",
                        "In:" + timeInPayLater,
                        " ",
                        "Parking Officer",
                        "v" + CommonService.systemInfo.Version,
                        "\n"
                    };


                    // Each entry is the setting for the line at the same index in textToPrint, so
                    // both lists must stay the same length; here both have 14 entries.
                    textSetting = new List<int>() { 0, 1, 1, 0, 5, 0, 0, 3, 3, 3, 0, 1, 2, 0 };
                }else{
                    var str_TimeIn = (Convert.ToDateTime(valetParkingRecordsReturnValue.timeIn)).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                    var str_PaymentType = ResourceLoader.Instance.GetString("payment_type");
                    var payment_method = getPaymentTypeString();

                    textToPrint = new List<string>(){
                        " ",
                        valetParkingRecordsReturnValue.buildingName,
                        descParkingLot.Text,
                        "TID: " + valetParkingRecordsReturnValue.paymentReference,
                        "SST ID: " + companySSTNo,
                        " ",
                        "TICKET",
                        " ",
                        customerName,
                        ResourceLoader.Instance.GetString("reg_no") + ":" + vehicleNo,
                        $"{lblBayID.Text}:{descBayID.Text}",
                        "In:" + str_TimeIn,
                        " ",
                        lblChargeRate.Text + ":" + descChargeRate.Text,
                        lblDiscount.Text + ":" + descDiscount.Text,
                        lblParkingFare.Text + ":" + descParkingFare.Text,
                        " ",
                        str_PaymentType + ":" + payment_method,
                        " ",
                        "Parking Officer",
                        "v" + CommonService.systemInfo.Version,
                        "\n"
                    };

                    // Matches the 22 lines of the pay-now list one for one; adding or removing a
                    // line means editing both lists at the same position.
                    textSetting = new List<int>() { 0, 1, 1, 1, 1, 0, 5, 0, 0, 3, 3, 3, 0, 3, 3, 4, 0, 3, 0, 1, 2, 0 };
                }

                strLogo = valetParkingRecordsReturnValue.parkingLogoUrl;
                strQrEncrypted = valetParkingRecordsReturnValue.qrCodeEncryptedData;
    
                // The POS print call returns nothing to check, so the loader is hidden and the
                // method returns right after the call.
                if( CommonService.systemInfo.IsPOSDevice() ){
                    CommonService.systemInfo.UrovoPrint(strLogo,
                                                        strQrEncrypted,
                                                        textToPrint,
                                                        textSetting);
                    await TTLoadingView.Dismiss();
                    return ;
                }

                await TTLoadingView.Dismiss();

                printByBlePrinter();

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error threw  Urovo Print :" + ex.Message);
            }
        }
		/// <summary>
		/// Printing here needs the location permission and Bluetooth. If either is missing the
		/// method asks for it and stops, and the operator has to tap print again, since neither the
		/// permission callback nor the Bluetooth button starts printing again.
		/// </summary>
		async void printByBlePrinter()
        {
            await TTLoadingView.ShowLoading();

            var permStatus = CommonService.systemInfo.permissionStatus(AppPermission.Location);
            if (permStatus != sPermissionStatus.Granted)
            {
                await TTLoadingView.Dismiss();

                // The permission callback is empty, so granting the permission does not carry on
                // with printing.
                CommonService.systemInfo.requestPermission(AppPermission.Location, (bool isAllowed) =>
                {
                });
            }else{
                if (!CommonService.systemInfo.IsBluetoothEnabled())
                {
                    await TTLoadingView.Dismiss();

                    TTAlertBox_Dialog bluetoothAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"),
                                          ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"),
                                          true, true, TTAlertType.Alert);
                    bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("turnon"),
                                                               TTAlertButtonType.Default, () =>
                    {
                        // Turning Bluetooth on only closes the alert; it does not start printing
                        // again.
                        CommonService.systemInfo.EnableBluetooth();
                        bluetoothAlert.Dismiss();
                    }));
                    bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("cancel"),
                                                               TTAlertButtonType.Default, () =>
                    {
                        bluetoothAlert.Dismiss();
                    }));

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        bluetoothAlert.Show(false);
                    });
                }else{
                    string strLogo = "";
                    string strQrEncrypted = "";
                    List<string> textToPrint = new List<string>(); ;
                    List<int> textSetting = new List<int>();
                    // Defaults to the pay-later format and switches to pay-now only in the paid
                    // branch below.
                    PrintFormat valetPrintFormat = PrintFormat.ValetPayLater;

                    var customerName = string.IsNullOrEmpty(lblCustomerName.Text) ? "-" : lblCustomerName.Text;
                    var vehicleNo = string.IsNullOrEmpty(lblVehicleNo.Text) ? "-" : lblVehicleNo.Text;
                    var companySSTNo = string.IsNullOrEmpty(valetParkingRecordsReturnValue.companySstId) ? "-" : valetParkingRecordsReturnValue.companySstId;

                    if (valetParkingRecordsReturnValue.paymentMethod == null)
                    {
                        var timeInPayLater = (Convert.ToDateTime(valetParkingRecordsReturnValue.timeIn)).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                        // This layout puts a "\n" entry between text lines, unlike the POS layout,
                        // and adds the SST id line even on pay-later tickets.
                        textToPrint = new List<string>(){"\n",
                            valetParkingRecordsReturnValue.buildingName,
                            "\n",
                            descParkingLot.Text,
                            "\n",
							"SST ID: " + companySSTNo,
							"\n",
                            "\n",
                            "TICKET",
                            "\n",
                            "\n",
                            customerName,
                            "\n",
                            ResourceLoader.Instance.GetString("reg_no") + ":" + vehicleNo,
                            "\n",
                            $"{lblBayID.Text}:{descBayID.Text}",
                            "\n",
                            "In:" + timeInPayLater,
                            "\n",
                            "\n",
                            "Parking Officer",
                            "\n",
                            "v" + CommonService.systemInfo.Version,
                            "\n" };

                        // The 24 settings match the 24 pay-later lines one for one, including the
                        // separator entries.
                        textSetting = new List<int>() { 0, 1, 0, 1, 0, 1, 0, 0, 5, 0, 0, 0, 0, 3, 0, 3, 0, 3, 0, 0, 1, 0, 2, 0 };
                    }
                    else
                    {
                        var timeInPayNow = (Convert.ToDateTime(valetParkingRecordsReturnValue.timeIn)).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                        var str_PaymentType = ResourceLoader.Instance.GetString("payment_type");
                        var payment_method = getPaymentTypeString();

                        textToPrint = new List<string>(){"\n",
                            valetParkingRecordsReturnValue.buildingName,
                            "\n",
                            descParkingLot.Text,
                            "\n",
                            "TID: " + valetParkingRecordsReturnValue.paymentReference,
                            "\n",
                            "SST ID: " + companySSTNo,
                            "\n",
                            "\n",
                            "TICKET",
                            "\n",
                            "\n",
                            customerName,
                            "\n",
                            ResourceLoader.Instance.GetString("reg_no") + ":" + vehicleNo,
                            "\n",
                            $"{lblBayID.Text}:{descBayID.Text}",
                            "\n",
                            "In:" + timeInPayNow,
                            "\n",
                            "\n",
                            lblChargeRate.Text + ":" + descChargeRate.Text,
                            "\n",
                            lblDiscount.Text + ":" + descDiscount.Text,
							"\n",
							lblParkingFare.Text + ":" + descParkingFare.Text,
							"\n",
							"\n",
							str_PaymentType + ":" + payment_method,
                            "\n",
                            "\n",
                            "Parking Officer",
                            "\n",
                            "v" + CommonService.systemInfo.Version,
                            "\n" };

                        // The 36 settings match the 36 pay-now lines one for one.
                        textSetting = new List<int>() { 0, 1, 0, 1, 0, 1, 0, 1, 0, 0, 5, 0, 0, 0, 0, 3, 0, 3, 0, 3, 0, 0, 3, 0, 3, 0, 4, 0, 0, 3, 0, 0, 1, 0, 2, 0 };
                        valetPrintFormat = PrintFormat.ValetPayNow;
                    }

                    strLogo = valetParkingRecordsReturnValue.parkingLogoUrl;
                    strQrEncrypted = valetParkingRecordsReturnValue.qrCodeEncryptedData;

                    // Printing runs on a pool thread so the UI stays responsive; alerts raised
                    // from here are posted back to the main thread.
                    Task.Run(async()=> {
                        // One device brand prints on its built-in printer and reports success as a
                        // bool; every other device goes through the Bluetooth printer, which
                        // reports through OnPrintComplete.
                        if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                        {
                            bool printSuccess = await CommonService.systemInfo.SunmiPrint(1,
                                valetPrintFormat,
                                strLogo,
                                strQrEncrypted,
                                textToPrint,
                                textSetting);
                            await TTLoadingView.Dismiss();
                            // A failed built-in print shows an alert about pairing the inner
                            // printer; a successful one only hides the loader.
                            if (!printSuccess)
                            {
                                Device.BeginInvokeOnMainThread(async () => {
                                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("alert"),
                                                                               ResourceLoader.Instance.GetString("msg_pair_innerprinter"),
                                                                               TTAlertType.Alert, true);
                                });
                            }
                        }else{
                            // The loader stays visible until OnPrintComplete hides it.
                            BluetoothPrinter.Instance.ConnectDeviceAndPrint(1, 
                                                                            valetPrintFormat, 
                                                                            strLogo, 
                                                                            strQrEncrypted,
                                                                            textToPrint, 
                                                                            textSetting, 
                                                                            OnPrintComplete);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Called by the Bluetooth printer when a print ends. It hides the loader and, on any
        /// error, first closes every open popup, with errors from that ignored, so the error alert
        /// is not shown under another popup.
        /// </summary>
        private async void OnPrintComplete(bool isSuccess, ErrBLEPrinter Error)
        {
            await TTLoadingView.Dismiss();

            if(Error != ErrBLEPrinter.None){
                try
                {
                    await PopupNavigation.Instance.PopAllAsync(false);
                }catch{ }

                switch(Error)
                {
                    // A failed Bluetooth state change only informs the user and offers no retry.
                    case ErrBLEPrinter.FailChangeBLEState:
                        Device.BeginInvokeOnMainThread(() => {
                            TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"),
                                                        ResourceLoader.Instance.GetString("ble_disabled"),
                                                        TTAlertType.Alert, true);
                        });
                        break;

                    case ErrBLEPrinter.FailDetectPrinter:
                        TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"),
                           ResourceLoader.Instance.GetString("msg_fail_detect_printer"),
                           true, true, TTAlertType.Alert);
                        alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"),
                                                                   TTAlertButtonType.Default, () =>
                        {
                            alert.Dismiss();
                            // The retry runs the whole Bluetooth path again, including the
                            // permission and Bluetooth checks, and rebuilds the ticket from the
                            // current labels.
                            printByBlePrinter();
                        }));
                        Device.BeginInvokeOnMainThread(async () => {
                            await alert.ShowAsync(true);
                        });
                        break;

                    case ErrBLEPrinter.FailWritingChar:
                        TTAlertBox_Dialog alert2 = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("error"),
                           ResourceLoader.Instance.GetString("msg_fail_print"),
                           true, true, TTAlertType.Alert);
                        alert2.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"),
                                                                   TTAlertButtonType.Default, () =>
                        {
                            alert2.Dismiss();
                            // Same retry as for a printer that could not be found, used here for a
                            // write that failed partway.
                            printByBlePrinter();
                        }));
                        Device.BeginInvokeOnMainThread(async () => {
                            await alert2.ShowAsync(true);
                        });
                        break;
                }
            }
            // Error values with no case above, and successful prints, are only logged here with no
            // alert.
            Console.WriteLine("Finished with result " + Error.ToString());
        }
	}
}
