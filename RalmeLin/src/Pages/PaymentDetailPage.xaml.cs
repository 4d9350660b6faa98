/*
 * Shows the details of a valet parking record or a penalty, takes its payment, and then becomes a
 * receipt page that can print. The constructor stores the record and flags, and InitPage fills the
 * labels. Online, payment then starts at once, either on the device terminal through
 * initiateSunmiPayment or in a PaymentWebView popup fed by data fetched from the server; in
 * offline mode it waits for the confirm button. Results from the terminal or the popup go through
 * OnPaymentComplete into SuccessOrFailPayment, while offline confirm calls the Verify methods
 * directly. Those methods post the transaction; on success they build the receipt view and prune
 * the navigation stack, and on failure they pop the page and, for penalties, post a failed status.
 * Printing reads values back from the labels, and BtnPrintReceipt is made visible in
 * SetReceiptView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.Object;
using RalmeLin.General;
using Newtonsoft.Json;
using RalmeLin.Constant;
using System.Text;
using Rg.Plugins.Popup.Services;
using RalmeLin.SystemService;
using System.Threading.Tasks;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentDetailPage : ContentPage
    {
        /// <summary>
        /// Only one of vParkingRecord and penaltyRecord is set, chosen by the constructor's type
        /// argument. The other stays null, so every branch on PaymentType == 1 must read only its
        /// own record.
        /// </summary>
        ValetParkingRecordReturnObj vParkingRecord = null;
        PenaltyRecordReturnObj penaltyRecord = null;
        /// <summary>
        /// Fare figures for a valet record: netPay, taxAmount, totalPay and the parking duration
        /// are read from it for display, payment and verification. GetValetPaymentData and
        /// VerifyValletPaymentStatus stop early when it is null; other valet paths do not check.
        /// </summary>
        ValetParkingCalculateReturnObj CalcRecord;
        /// <summary>
        /// Filled from the transaction response in both VerifyValletPaymentStatus and
        /// VerifyPenaltyPaymentStatus before SetReceiptView runs. SetReceiptView reads its
        /// paymentMethod and paymentReference.
        /// </summary>
        ValletTransactionReturnObj valletTransactionObj;
        /// <summary>
        /// Response from the payment-data call. Its content is handed to PaymentWebView as the
        /// encryptedData value.
        /// </summary>
        PaymentDataReturnObj PaymentObj;
        /// <summary>
        /// 1 means a valet parking payment; any other value is handled as a penalty.
        /// </summary>
        int PaymentType = 0;
        bool IsOfflineMode = false;
        /// <summary>
        /// Set only by SetReceiptView. While it is false, leaving the page by the back button or
        /// the error popup makes a penalty post a failed payment status.
        /// </summary>
        bool isTransactionComplete = false;
        /// <summary>
        /// IsSunmiPayment replaces the web popup with initiateSunmiPayment. It also makes both
        /// Verify methods report the payment as offline with SunmiReferenceNo. IsSunmiCardPayment
        /// is only passed on to GoSunmiPayment.
        /// </summary>
        bool IsSunmiPayment = false;
        bool IsSunmiCardPayment = false;


        /// <summary>
        /// Method chosen by the officer for offline payment. For terminal payments the callback
        /// overwrites it from the returned brand and platform fields. GetOffLinePaymentMethod and
        /// GetOfflinePaymentString both read it.
        /// </summary>
        OfflinePaymentMethod PaymentMethod = OfflinePaymentMethod.Cash;

        /// <summary>
        /// Checkout moment stamped by SetReceiptView for valet records that are not pay-now. Both
        /// print methods parse it again for the Out line.
        /// </summary>
        string checkoutTime;
        /// <summary>
        /// Reference taken from the terminal callback and sent as paymentReference by both Verify
        /// methods.
        /// </summary>
        string SunmiReferenceNo;

        /// <summary>
        /// Platform ids that initiateSunmiPayment compares with the fourth field of the terminal
        /// callback.
        /// </summary>
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_SHOPEE_PAY = 19;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_PRESTO_PAY = 164;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_ALI_PAY = 234;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_WECHAT_CNY_PAY = 305;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_BOOST_PAY = 320;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MCASH_PAY = 329;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_TOUCHNGO_PAY = 336;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_UNION_PAY = 338;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_WECHAT_MYR_PAY = 343;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MAYBANK_PAY = 354;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_GRAB_PAY = 379;
        readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MY_RAPID_TAP_PAY = 520;

        /// <summary>
        /// type picks the record kind: 1 casts records to ValetParkingRecordReturnObj and anything
        /// else to PenaltyRecordReturnObj, so a mismatched object throws InvalidCastException here.
        /// valetCalc is needed for valet payments. paymentMethod matters offline and is replaced
        /// after a successful terminal payment.
        /// </summary>
        public PaymentDetailPage(int type, object records, bool isOfflineMode = false, ValetParkingCalculateReturnObj valetCalc = null
            , OfflinePaymentMethod paymentMethod = OfflinePaymentMethod.Cash, bool isSunmiPayment = false, bool isSunmiCardPayment = false)
        {
            CalcRecord = valetCalc;
            PaymentType = type;
            IsOfflineMode = isOfflineMode;
            PaymentMethod = paymentMethod;
            IsSunmiPayment = isSunmiPayment;
            IsSunmiCardPayment = isSunmiCardPayment;
            //from ValletParkingPage
            if (type == 1)
            {
                vParkingRecord = (ValetParkingRecordReturnObj)records;
            }
            //from PenaltyPage
            else
            {
                penaltyRecord = (PenaltyRecordReturnObj)records;
            }
            // InitializeComponent must run before InitLoader and InitPage, because both use
            // controls declared in XAML.
            InitializeComponent();
            GridMain.InitLoader();
            InitPage();

        }

        /// <summary>
        /// Fills the labels for the record kind first, then moves to payment. Online, payment
        /// begins with no user action, and the content grid is only shown later by SetReceiptView.
        /// Offline, the details and the confirm button are shown, and nothing is sent until
        /// BtnConfirm is tapped.
        /// </summary>
        void InitPage()
        {
            //Is From ValetparkingPage
            if (PaymentType == 1)
            {
                SetValletPaymentView();
            }
            else
            {
                SetPenaltyPaymentView();
            }
            // IsSunmiPayment only matters online; in offline mode no terminal payment is ever
            // started.
            if (!IsOfflineMode)
            {
                if (IsSunmiPayment)
                    initiateSunmiPayment();
                else
                    ProceedOnlinePayment();

                HeaderBar.Title = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment");
            }
            else
            {
                // Offline the details must be visible at once, because the officer reviews them
                // and types the transaction ID before confirming.
                GridContent.IsVisible = true;
                BtnConfirm.IsVisible = true;
            }
        }

        /// <summary>
        /// Charges through the device terminal. The reply arrives later through MessagingCenter, so
        /// the subscription is registered before GoSunmiPayment starts the charge.
        /// </summary>
        void initiateSunmiPayment()
        {
            MessagingCenter.Subscribe<string, string>("PaymentGate", "OnReceiveCallback", (s, returnValue) => {
                // Unsubscribing inside the handler makes each subscription handle exactly one
                // reply. Another attempt on this page would need a new call to
                // initiateSunmiPayment.
                MessagingCenter.Unsubscribe<string, string>("PaymentGate", "OnReceiveCallback");
                // The reply is an underscore-separated string read as success flag, reference,
                // brand and platform id, so it must have at least four fields. bool.Parse throws
                // unless the first field is true or false in any letter case.
                string[] results = returnValue.Split('_');
                var isSuccess = bool.Parse(results[0]);
                SunmiReferenceNo = results[1];
                var paymentBrand = results[2];
                var paymentplatform = results[3];
                if (isSuccess)
                {
                    // Card brands are checked before the platform id, so int.Parse only runs for
                    // replies that are not cards. A platform matching none of the three compared
                    // constants becomes Other. Example: "true_R1_XX_320" sets SunmiReferenceNo to
                    // "R1" and PaymentMethod to Boost.
                    if (paymentBrand.Equals("VC"))
                        PaymentMethod = OfflinePaymentMethod.Visa;
                    else if (paymentBrand.Equals("MC"))
                        PaymentMethod = OfflinePaymentMethod.MasterCard;
                    else if (int.Parse(paymentplatform) == TRANSACTION_PLATFORM_MERCHANT_SCAN_TOUCHNGO_PAY)
                        PaymentMethod = OfflinePaymentMethod.TnGo;
                    else if (int.Parse(paymentplatform) == TRANSACTION_PLATFORM_MERCHANT_SCAN_BOOST_PAY)
                        PaymentMethod = OfflinePaymentMethod.Boost;
                    else if (int.Parse(paymentplatform) == TRANSACTION_PLATFORM_MERCHANT_SCAN_GRAB_PAY)
                        PaymentMethod = OfflinePaymentMethod.GrabPay;
                    else
                        PaymentMethod = OfflinePaymentMethod.Other;

                    // Because IsSunmiPayment is true, OnPaymentComplete pops no popup here. It
                    // goes straight to SuccessOrFailPayment, which posts the transaction or
                    // unwinds the page.
                    OnPaymentComplete(true);
                }
                else
                    OnPaymentComplete(false);
            });
            // The terminal is charged netPay, the amount after any promo deduction, which is also
            // the total the server records. For a penalty, the record total is sent as it is.
            double subTotalPayment = 0;
            if (PaymentType == 1)
            {
                // CalcRecord must be non-null on this valet path, because no null check runs
                // before it is read.
                subTotalPayment = CalcRecord.netPay;
            }
            else
            {
                subTotalPayment = penaltyRecord.total;
            }
            // No result comes back from this call; the outcome arrives through the handler
            // registered above.
            CommonService.systemInfo.GoSunmiPayment(IsSunmiCardPayment, subTotalPayment);
        }

        /// <summary>
        /// Builds a framed message from a request. The bean is serialized to JSON, encoded as ASCII
        /// bytes, turned into a hex string and wrapped by the string overload.
        /// </summary>
        public string assemblyData(RequestBean bean)
        {
            var json = JsonConvert.SerializeObject(bean);
            // ASCIIEncoding replaces any character outside 7-bit ASCII with '?', so non-ASCII text
            // in the bean is not carried into the frame.
            var bytes = System.Text.Encoding.GetEncoding("us-ascii").GetBytes(json);
            var hexData = CommonService.systemInfo.ConvertBytes2HexStr(bytes);

            return assemblyData(hexData);
        }
        /// <summary>
        /// The frame is "02", a four-digit decimal count of payload bytes, the hex payload, "03",
        /// then an LRC over everything after "02". Example: payload "4142" (2 bytes) gives body
        /// "0002414203". Its bytes 00 02 41 42 03 XOR to 0x02, which is appended as hex.
        /// </summary>
        public string assemblyData(string value)    //param is HEX  will convert HEX to Bytes
        {
            var length = value.Length;
            // Each byte takes two hex digits, so length / 2 is the byte count, and an odd-length
            // string rounds it down. D4 pads to four digits, so counts above 9999 make the field
            // wider.
            var bodyData = string.Format("{0:D4}", length / 2) + value + "03";
            var checkSum = calculateLRC(bodyData);
            return "02" + bodyData + checkSum;
        }
        /// <summary>
        /// XORs every byte of the hex string into one byte; an empty string yields 0.
        /// </summary>
        string calculateLRC(string str)
        {
            byte[] bytes = CommonService.systemInfo.ConvertHexStr2Bytes(str);

            byte checksum = 0;
            foreach (byte b in bytes)
            {
                checksum ^= b;
            }

            return CommonService.systemInfo.ConvertByte2HexStr(checksum);
        }

        /// <summary>
        /// Uses an exact double comparison, so only a pre-tax amount and tax summing to exactly
        /// zero count as free. Requires CalcRecord to be non-null.
        /// </summary>
        bool isNoPayment()
        {
            if (CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount == 0)
                return true;
            else
                return false;
        }

		/// <summary>
		/// Returning true consumes the hardware back button. Back then follows the same path as the
		/// header button, including the failed penalty report.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
            HeaderBar_OnLeftBtnTapped(null, null);
            return true;
		}
        /// <summary>
        /// Fills the labels for a valet record. Empty vehicle, customer and bay values show "-".
        /// The out date and time stay "-" until SetReceiptView stamps them.
        /// </summary>
        void SetValletPaymentView()
        {
            lblVehicleRegNo.Text = ResourceLoader.Instance.GetString("reg_no");
            lblRow2.Text = ResourceLoader.Instance.GetString("name");
            lblRow3.Text = ResourceLoader.Instance.GetString("parking_lot");
            lblRow4.Text = ResourceLoader.Instance.GetString("bay_id");
            lblRow5.Text = ResourceLoader.Instance.GetString("date_in");
            lblRow6.Text = ResourceLoader.Instance.GetString("time_in");
            lblRow7.Text = ResourceLoader.Instance.GetString("date_out");
            lblRow8.Text = ResourceLoader.Instance.GetString("time_out");
            lblRow9.Text = ResourceLoader.Instance.GetString("charge_rate");
            lblRow10.Text = ResourceLoader.Instance.GetString("discount");
            lblRow11.Text = ResourceLoader.Instance.GetString("parking_fee");

            // The Uri constructor throws on a malformed logo URL. An empty or null URL falls back
            // to the default logo image.
            ImgBuildingLogo.Source = !string.IsNullOrEmpty(vParkingRecord.parkingLogoUrl) ? ImageSource.FromUri(new Uri(vParkingRecord.parkingLogoUrl)) : ImageExt.Img_Officer_Logo;
            lblBuildingName.Text = vParkingRecord.buildingName;
            descVehicleRegNo.Text = String.IsNullOrEmpty(vParkingRecord.vehicleNo)? "-": vParkingRecord.vehicleNo;
            descRow2.Text = String.IsNullOrEmpty(vParkingRecord.customerName) ? "-" : vParkingRecord.customerName;
            descRow3.Text = vParkingRecord.parkingLotName;
            descRow4.Text = String.IsNullOrEmpty(vParkingRecord.parkingBayName) ? "-" : vParkingRecord.parkingBayName;
            // timeIn is parsed with Convert.ToDateTime under the current culture. It is then
            // formatted with TTDateTime's date and time patterns and culture.
            descRow5.Text = Convert.ToDateTime(vParkingRecord.timeIn).ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
            descRow6.Text = Convert.ToDateTime(vParkingRecord.timeIn).ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci);
            descRow7.Text = "-";
            descRow8.Text = "-";

            descRow9.Text = "-";
            descRow10.Text = "-";
            // Without CalcRecord, the charge rate and discount stay "-" and the parking fee keeps
            // whatever text descRow11 already had.
            if(CalcRecord != null)
            {
                double valueToDisplay = CalcRecord.totalPayBeforeTax;
                // With taxType 2 the charge rate includes tax, so 10.00 + 0.60 shows 10.60. Any
                // other taxType shows the pre-tax amount. The fee row always shows netPay,
                // formatted to two decimals after the currency symbol.
                if (CalcRecord.taxType == 2)
                    valueToDisplay = CalcRecord.totalPayBeforeTax + CalcRecord.taxAmount;

                descRow9.Text = SettingInfo.CurrencySymbol + " " + $"{valueToDisplay:0.00}";
                descRow10.Text = SettingInfo.CurrencySymbol + " " + $"{CalcRecord.promoDeduction:0.00}";
                descRow11.Text = SettingInfo.CurrencySymbol + " " + $"{CalcRecord.netPay:0.00}";
                descRow11.FontAttributes = FontAttributes.Bold;
            }

            if (IsOfflineMode)
            {
                EntryTransactionID.IsVisible = true;

                // A zero amount enables confirm at once, with no transaction ID needed. Otherwise
                // confirm stays disabled, input-transparent and faded, until
                // EntryTransactionID_TextChanged sees non-blank text.
                if (isNoPayment())
                {
                    BtnConfirm.InputTransparent = false;
                    BtnConfirm.Opacity = 1;
                }
                else
                {
                    EntryTransactionID.EntryText.TextChanged += EntryTransactionID_TextChanged;
                    BtnConfirm.InputTransparent = true;
                    BtnConfirm.Opacity = 0.4;
                }

                lblRow12.IsVisible = true;
                descRow12.IsVisible = true;
                lblRow12.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_method");
                // Offline valet payments show the chosen method in row 12; penalties use row 9 for
                // the same purpose.
                descRow12.FormattedText = GetOfflinePaymentString();
            }
        }

        /// <summary>
        /// Fills the labels for a penalty. Online, rows 9 to 11 are hidden, and SetReceiptView
        /// later reuses rows 9 and 10 for payment type and transaction ID. Offline, row 9 shows the
        /// chosen method at once.
        /// </summary>
        void SetPenaltyPaymentView()
        {
            lblVehicleRegNo.Text = ResourceLoader.Instance.GetString("reg_no");
            lblRow2.Text = ResourceLoader.Instance.GetString("parking_lot");
            lblRow3.Text = ResourceLoader.Instance.GetString("report_date");
            lblRow4.Text = ResourceLoader.Instance.GetString("report_time");
            lblRow5.Text = ResourceLoader.Instance.GetString("fault_type");
            lblRow6.Text = ResourceLoader.Instance.GetString("penalty");
            lblRow7.Text = ResourceLoader.Instance.GetString("paid_date");
            lblRow8.Text = ResourceLoader.Instance.GetString("paid_time");


            ImgBuildingLogo.Source = !string.IsNullOrEmpty(penaltyRecord.parkingLogoUrl) ? ImageSource.FromUri(new Uri(penaltyRecord.parkingLogoUrl)) : ImageExt.Img_Officer_Logo;
            lblBuildingName.Text = penaltyRecord.buildingName;
            descVehicleRegNo.Text = penaltyRecord.vehicleNo;
            descRow2.Text = penaltyRecord.parkingLotName;
            descRow3.Text = Convert.ToDateTime(penaltyRecord.reportDateTime).ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
            descRow4.Text = Convert.ToDateTime(penaltyRecord.reportDateTime).ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci);
            descRow5.Text = penaltyRecord.penaltyName;
            // Shows the penalty total with the currency symbol and two decimals, so 50 displays as
            // "50.00".
            descRow6.Text = SettingInfo.CurrencySymbol + " " + $"{penaltyRecord.total:0.00}";
            descRow7.Text = "-";
            descRow8.Text = "-";
            if (!IsOfflineMode)
            {
                lblRow9.IsVisible = false;
                descRow9.IsVisible = false;
                lblRow10.IsVisible = false;
                descRow10.IsVisible = false;
                lblRow11.IsVisible = false;
                descRow11.IsVisible = false;
            }
            else
            { 
                lblRow9.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_type");
                descRow9.FormattedText = GetOfflinePaymentString();

                lblRow10.IsVisible = false;
                descRow10.IsVisible = false;
                lblRow11.IsVisible = false;
                descRow11.IsVisible = false;

                // Unlike the valet path there is no zero-amount exception: a penalty confirm
                // always needs a non-blank transaction ID.
                EntryTransactionID.EntryText.TextChanged += EntryTransactionID_TextChanged;

                EntryTransactionID.IsVisible = true;
                BtnConfirm.InputTransparent = true;
                BtnConfirm.Opacity = 0.4;
            }
        }

        /// <summary>
        /// Turns the page into a receipt once the server has accepted the transaction. It needs
        /// valletTransactionObj to be filled. It sets isTransactionComplete, so leaving the page no
        /// longer reports a failure, and it swaps the confirm button for the print button.
        /// </summary>
        void SetReceiptView()
        {
            HeaderBar.Title = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_details");
            isTransactionComplete = true;
            
            BtnConfirm.IsVisible = false;
            BtnPrintReceipt.IsVisible = true;
            GridContent.IsVisible = true;

            if (PaymentType == 1)
            {
                // Only valet records that are not pay-now get an out date and time, and those
                // print as a receipt. checkoutTime is kept as a string because the print methods
                // parse it again. Pay-now records keep "-" and print as a ticket.
                if (!vParkingRecord.isPayNow)
                {
                    // DateTime.Now.ToString() and Convert.ToDateTime both use the current culture,
                    // so the round trip keeps the moment. The displayed time is upper-cased.
                    checkoutTime = DateTime.Now.ToString();
                    descRow7.Text = Convert.ToDateTime(checkoutTime).ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                    descRow8.Text = Convert.ToDateTime(checkoutTime).ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci).ToUpper();
                    BtnPrintReceipt.Text = ResourceLoader.Instance.GetString("print_receipt");
                }
                else
                    BtnPrintReceipt.Text = ResourceLoader.Instance.GetString("print_ticket");
                // Offline payments already show the method in row 12 from SetValletPaymentView, so
                // row 12 is only filled here for online ones. Terminal payments label
                // PaymentMethod; web payments label the server's paymentMethod code.
                if (!IsOfflineMode)
                {
                    lblRow12.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_type");
                    if (IsSunmiPayment)
                        descRow12.FormattedText = GetOfflinePaymentString();
                    else
                        descRow12.FormattedText = GetOnlinePaymentString(valletTransactionObj.paymentMethod);
                    lblRow12.IsVisible = true;
                    descRow12.IsVisible = true;
                }
                // Row 13 shows the server's payment reference, or "-" when it is empty.
                lblRow13.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("transactionid");
                descRow13.Text = String.IsNullOrEmpty(valletTransactionObj.paymentReference) ? "-" : valletTransactionObj.paymentReference;
                lblRow13.IsVisible = true;
                descRow13.IsVisible = true;
            }
            else
            {
                // The penalty paid date and time are always stamped with the current clock.
                descRow7.Text = Convert.ToDateTime(DateTime.Now.ToString()).ToString(TTDateTime.getDateFormat(-1), TTDateTime.ci);
                descRow8.Text = Convert.ToDateTime(DateTime.Now.ToString()).ToString(TTDateTime.getTimeFormat(-1, false), TTDateTime.ci).ToUpper();
                // Offline penalties already show the method in row 9, so only online payments fill
                // it here.
                if (!IsOfflineMode)
                {
                    lblRow9.IsVisible = true;
                    descRow9.IsVisible = true;
                    lblRow9.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_type");
                    if (IsSunmiPayment)
                    {
                        descRow9.FormattedText = GetOfflinePaymentString();
                    }
                    else
                    {
                        descRow9.FormattedText = GetOnlinePaymentString(valletTransactionObj.paymentMethod);
                    }
                }
                // Row 10 shows the reference exactly as returned, with no "-" substitute, unlike
                // the valet branch.
                lblRow10.Text = RalmeLin.SystemService.ResourceLoader.Instance.GetString("transactionid");
                descRow10.Text = valletTransactionObj.paymentReference;
                lblRow10.IsVisible = true;
                descRow10.IsVisible = true;
            }
            // Hiding the entry stops the transaction ID from being edited once the receipt is
            // shown.
            EntryTransactionID.IsVisible = false;
        }

        /// <summary>
        /// Labels for the server's payment method code: 0 and 3 both read as credit card, 1 is
        /// cash, 2 is e-wallet, 4 is direct debit, and any other value shows "-".
        /// </summary>
        string GetOnlinePaymentString(int type)
        {
            switch (type)
            {
                case 0:
                    return RalmeLin.SystemService.ResourceLoader.Instance.GetString("credit_card");
                case 1:
                    return RalmeLin.SystemService.ResourceLoader.Instance.GetString("cash");
                case 2:
                    return RalmeLin.SystemService.ResourceLoader.Instance.GetString("e_wallet");
                case 3:
                    return RalmeLin.SystemService.ResourceLoader.Instance.GetString("credit_card");
                case 4:
                    return RalmeLin.SystemService.ResourceLoader.Instance.GetString("direct_debit");
                default:
                    return "-";
            }
        }


        /// <summary>
        /// Removes the pages of the payment flow that sit below this page in the navigation stack.
        /// After the receipt, a pop then returns to the page before the flow. This page's own type
        /// is not in the list, so it stays.
        /// </summary>
        void ClearPageStack()
        {
            var existingPages = Navigation.NavigationStack.Where(x => x.GetType() == typeof(PaymentPage) || x.GetType() == typeof(SunmiPaymentPage) || x.GetType() == typeof(ParkingDetailPage) || x.GetType() == typeof(AddNewValetParkingPage) ||
            x.GetType() == typeof(ValetParkingCheckOutPage) || x.GetType() == typeof(PenaltyDetailPage) || x.GetType() == typeof(AddNewPenaltyPage) || x.GetType() == typeof(PenaltyDetailPage)
            || x.GetType() == typeof(OfflinePaymentPage)).ToList();
            if (existingPages != null && existingPages.Count() > 0)
            {
                foreach (var page in existingPages)
                {
                    Navigation.RemovePage(page);
                }
            }
        }

        /// <summary>
        /// Alert whose closing drives navigation. Its Disappearing handler reports a failed penalty
        /// status if no receipt was shown, then pops this page.
        /// </summary>
        void ShowErrorPopup(string errorMsg)
        {
            TTAlertBox_Dialog dialog = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), errorMsg, true, true, TTAlertType.Alert);
            dialog.Disappearing += (sender, e) =>
            {
                if (!isTransactionComplete)
                {
                    //This is Penalty
                    if (PaymentType != 1)
                        VerifyPenaltyPaymentStatus(false);
                }
                // The pop happens for valet and penalty alike, whatever the error was.
                Navigation.PopAsync(false);
            };
            dialog.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () =>
            {
                // The OK button only dismisses the dialog; the navigation above runs from
                // Disappearing.
                dialog.Dismiss();
            }));
            dialog.Show(true);
        }

        /// <summary>
        /// Converts PaymentMethod to the server's paymentMethod code: wallets give 2, cards 0, cash
        /// 1 and Other 100, and any unlisted value falls through to 2. Codes 0, 1 and 2 match the
        /// labels GetOnlinePaymentString shows for them.
        /// </summary>
        int GetOffLinePaymentMethod()
        {
            switch (PaymentMethod)
            {
                case OfflinePaymentMethod.TnGo:
                    return 2;
                case OfflinePaymentMethod.Boost:
                    return 2;
                case OfflinePaymentMethod.GrabPay:
                    return 2;
                case OfflinePaymentMethod.Visa:
                    return 0;
                case OfflinePaymentMethod.MasterCard:
                    return 0;
                case OfflinePaymentMethod.Cash:
                    return 1;
                case OfflinePaymentMethod.Other:
                    return 100;
            }
            return 2;
        }

        /// <summary>
        /// Returns one span in the description colour naming the method. The cash and Other labels
        /// come from resources and become "" if the lookup returns null. An unlisted method gives
        /// an empty FormattedString.
        /// </summary>
        FormattedString GetOfflinePaymentString()
        {
            FormattedString formattedString = new FormattedString();
            switch (PaymentMethod)
            {
                case OfflinePaymentMethod.TnGo:
                    formattedString.Spans.Add(new Span { Text = "TnG e-wallet", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.Boost:
                    formattedString.Spans.Add(new Span { Text = "Boost", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.GrabPay:
                    formattedString.Spans.Add(new Span { Text = "GrabPay", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.Visa:
                    formattedString.Spans.Add(new Span { Text = "Visa", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.MasterCard:
                    formattedString.Spans.Add(new Span { Text = "MasterCard", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.Cash:
                    formattedString.Spans.Add(new Span { Text = ResourceLoader.Instance.GetString("cash") ?? "", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
                case OfflinePaymentMethod.Other:
                    formattedString.Spans.Add(new Span { Text = ResourceLoader.Instance.GetString("other") ?? "", TextColor = RalmeLin.Constant.ColorExt.textDescColor, FontAttributes = FontAttributes.None });
                    break;
            }

            return formattedString;
        }

        /// <summary>
        /// Enables BtnConfirm only when the transaction ID has non-blank text, so whitespace alone
        /// keeps it disabled. It is only hooked where an ID is required, so a zero-amount valet
        /// payment is never disabled by it.
        /// </summary>
        void EntryTransactionID_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(EntryTransactionID.Text))
            {
                BtnConfirm.InputTransparent = false;
                BtnConfirm.Opacity = 1;
            }
            else
            {
                BtnConfirm.InputTransparent = true;
                BtnConfirm.Opacity = 0.4;
            }
        }

        //Get Payment Request URL From API
        async Task<bool> GetValetPaymentData()
        {
            // Returns true only when the server answered with code 0 and the body parsed. A null
            // CalcRecord, a failed request, or an exception while parsing or in WelbeRixDecrypt
            // gives false, and ProceedOnlinePayment then shows the error popup.
            if (CalcRecord == null)
                return false;

            GridMain.ShowLoading(true);

            string customerName = (String.IsNullOrEmpty(vParkingRecord.customerName)) ? "" : vParkingRecord.customerName;

            // total is written with the invariant culture, so a decimal point is sent whatever the
            // device locale: 12.5 becomes "12.5", not "12,5".
            string JSON = CommonService.SerializeDict(new Dictionary<string, string>{
                            { "id", $"{vParkingRecord.parkingEntriesId}" },
                            { "total", FormattableString.Invariant($"{CalcRecord.netPay}") },
                            { "custEmail", "" },
                            { "custName", customerName ?? "" },
                            { "custPhone", "" }
                            });

            string URL = TTHttpURL.urlCallValetParkingPaymentAPI;
            // ConfigureAwait(false) means the code after the await is not guaranteed to resume on
            // the UI thread.
            HttpResponseObj response = await TTHttp.Instance.POST(URL, true, JSON).ConfigureAwait(false);
            GridMain.ShowLoading(false);
            if (response.IsSuccess && response.Code == 0)
            {
                try
                {
                    //RESULT FROM API RETURN ENCRYPT => PARSE TO PaymentDataReturnObj => SEND ENCRYPT TO PAYMENT
                    PaymentObj = JsonConvert.DeserializeObject<PaymentDataReturnObj>(response.JsonData.ToString());
                    // The result of WelbeRixDecrypt is not stored; PaymentObj.content is later
                    // sent as it was received. An exception thrown here falls into the catch and
                    // returns false.
                    TTEncryption.Instance.WelbeRixDecrypt(PaymentObj.content);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                Console.WriteLine("fail to obtain vallet payment request data");
                return false;
            }
        }

        //Update Payment Data to Master After Succesfully Response From Payment Gateway
        async void VerifyValletPaymentStatus()
        {
            // Posts the valet transaction. On txnStatus 0 it shows the receipt for pay-now
            // records, or first records the exit through SyncExitTransaction. Any rejection, bad
            // response or parse error goes to SuccessOrFailPayment(false), which removes the
            // payment pages, pops, and shows the failure dialog.
            if (CalcRecord == null)
            {
                ShowErrorPopup(ResourceLoader.Instance.GetString("msg_failed_obtaindata"));
                return;
            }

            GridMain.ShowLoading(true);

            var customerName = (String.IsNullOrEmpty(vParkingRecord.customerName)) ? "" : vParkingRecord.customerName;
            var vehicleNo = (String.IsNullOrEmpty(vParkingRecord.vehicleNo)) ? "" : vParkingRecord.vehicleNo;

            var JSON = "";
            // Terminal payments always post as offline (isOfflinePayment "1") with the terminal
            // reference and the method set by the callback. The other payload switches these
            // fields on IsOfflineMode and sends null for them online.
            if (IsSunmiPayment)
                JSON = CommonService.SerializeDict(new Dictionary<string, string>{
                            { "id", $"{vParkingRecord.parkingEntriesId}" },
                            { "discount", "0" },
                            { "duration", $"{CalcRecord.parkingDurationMinutes * 60}"},
                            { "promoCode", null },
                            { "taxAmount", FormattableString.Invariant($"{CalcRecord.taxAmount}") },
                            { "taxType", $"{CalcRecord.taxType}" },
                            { "amount", FormattableString.Invariant($"{CalcRecord.totalPay}") },
                            { "total", FormattableString.Invariant($"{CalcRecord.netPay}") },
                            { "timezone", SettingInfo.Timezone ?? "" },
                            { "companyId", $"{vParkingRecord.companyID}" },
                            { "parkingLotId", $"{vParkingRecord.parkingLotId}" },
                            { "parkingRateId", $"{vParkingRecord.parkingRateId}" },
                            { "parkingEntryStatus", $"{vParkingRecord.status}" },
                            { "userId", $"{SettingInfo.User_ID}" },
                            { "isNestedParking", $"{0}" },
                            { "isManualCheckout", $"{0}" },
                            { "paymentReference", SunmiReferenceNo ?? "" },
                            { "paymentMethod",  $"{GetOffLinePaymentMethod()}" },
                            { "cardNumber", null },
                            { "seasonPassId", null },
                            { "isOfflinePayment", "1" },
                            { "offlinePaymentMode", $"{(int)PaymentMethod}" },
                            { "paymentCollectBy", "" },
                            { "userGroupBuildingId", null },
                            { "parkingGroupType", "0" },
                            { "customerName", customerName ?? "" },
                            { "parkingBayId", $"{vParkingRecord.parkingBayId}" },
                            { "vehicleNo", vehicleNo ?? ""}
                    });
            else
            {
                // A null entry text becomes "", and surrounding spaces are trimmed before the
                // reference is sent.
                string referenceText = (EntryTransactionID.Text == null)?"": EntryTransactionID.Text.Trim();

                // Both payloads send the duration in seconds, so 45 minutes becomes "2700". Both
                // carry totalPay as amount and netPay as total, each in the invariant culture,
                // with a fixed discount of "0".
                JSON = CommonService.SerializeDict(new Dictionary<string, string>{
                            { "id", $"{vParkingRecord.parkingEntriesId}" },
                            { "discount", "0" },
                            { "duration", $"{CalcRecord.parkingDurationMinutes * 60}"},
                            { "promoCode", null },
                            { "taxAmount", FormattableString.Invariant($"{CalcRecord.taxAmount}") },
                            { "taxType", $"{CalcRecord.taxType}" },
                            { "amount", FormattableString.Invariant($"{CalcRecord.totalPay}") },
                            { "total", FormattableString.Invariant($"{CalcRecord.netPay}") },
                            { "timezone", SettingInfo.Timezone ?? "" },
                            { "companyId", $"{vParkingRecord.companyID}" },
                            { "parkingLotId", $"{vParkingRecord.parkingLotId}" },
                            { "parkingRateId", $"{vParkingRecord.parkingRateId}" },
                            { "parkingEntryStatus", $"{vParkingRecord.status}" },
                            { "userId", $"{SettingInfo.User_ID}" },
                            { "isNestedParking", $"{0}" },
                            { "isManualCheckout", $"{0}" },
                            { "paymentReference", IsOfflineMode ? referenceText ?? "" : null },
                            { "paymentMethod", IsOfflineMode ? $"{GetOffLinePaymentMethod()}" : null  },
                            { "cardNumber", null },
                            { "seasonPassId", null },
                            { "isOfflinePayment", IsOfflineMode ? "1" : "0" },
                            { "offlinePaymentMode", IsOfflineMode ? $"{(int)PaymentMethod}" : null },
                            { "paymentCollectBy", "" },
                            { "userGroupBuildingId", null },
                            { "parkingGroupType", "0" },
                            { "customerName", customerName ?? "" },
                            { "parkingBayId", $"{vParkingRecord.parkingBayId}" },
                            { "vehicleNo", vehicleNo ?? ""},
                    });
            }

            string URL = TTHttpURL.urlPostValetParkingTransaction;
            HttpResponseObj response = await TTHttp.Instance.POST(URL, true, JSON).ConfigureAwait(false);
            GridMain.ShowLoading(false);

            // A transport success and code 0 are both needed before the body is read, and
            // txnStatus 0 is the only accepted transaction state.
            if (response.IsSuccess && response.Code == 0)
            {
                try
                {
                    //Payment Success
                    valletTransactionObj = JsonConvert.DeserializeObject<ValletTransactionReturnObj>(response.JsonData.ToString());
                    if (valletTransactionObj.txnStatus == 0)
                    {
                        Console.WriteLine("txsaction updated successfully");
                        //Update Transaction
                        if (vParkingRecord.isPayNow)
                        {
                            // Pay-now records skip the exit update. The receipt is built on the UI
                            // thread, and the flow pages are removed after it.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                SetReceiptView();
                                ClearPageStack();
                            });

                        }
                        else
                        {
                            // Records that are not pay-now must have their exit stored on the
                            // server before the receipt is shown.
                            SyncExitTransaction();
                        }
                    }
                    else
                        SuccessOrFailPayment(false);
                }
                catch
                {
                    SuccessOrFailPayment(false);
                }
            }
            else
            {
                SuccessOrFailPayment(false);
            }
        }

        /// <summary>
        /// Marks a valet entry as exited on the server with parkingEntryStatus 2, then shows the
        /// receipt. If that fails, the error popup is shown; for valet it only pops the page and
        /// reports nothing more.
        /// </summary>
        async void SyncExitTransaction()
        {
            ValletExitObj exitObj = new ValletExitObj();
            exitObj.id = vParkingRecord.parkingEntriesId;
            // Quoted separators keep '-' and ':' literal, so the text stays in a fixed yyyy-MM-dd
            // HH:mm:ss layout whatever the culture. This time is read separately from
            // checkoutTime, which SetReceiptView stamps after the response, so the two can differ.
            exitObj.timeOut = Convert.ToDateTime(DateTime.Now.ToString()).ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss", TTDateTime.ci);
            exitObj.timeOut_Timezone = SettingInfo.Timezone;
            exitObj.dst = false;
            // Per-entry charging sends the parked duration in seconds, so 90 minutes sends 5400;
            // any other rate sends 0.
            exitObj.seasonPassDurationSeconds = (vParkingRecord.isChargeByPerEntry) ? CalcRecord.parkingDurationMinutes * 60 : 0;
            exitObj.companyId = vParkingRecord.companyID;
            exitObj.parkingLotId = vParkingRecord.parkingLotId;
            exitObj.parkingRateId = vParkingRecord.parkingRateId;
            exitObj.parkingEntryStatus = 2;
            exitObj.parkingGroupType = 0;
            exitObj.userId = SettingInfo.User_ID;
            exitObj.isNestedParking = 0;
            exitObj.isManualCheckout = 0;
            exitObj.customerName = String.IsNullOrEmpty(vParkingRecord.customerName) ? "" : vParkingRecord.customerName;
            exitObj.parkingBayId = vParkingRecord.parkingBayId;
            exitObj.vehicleNo = String.IsNullOrEmpty(vParkingRecord.vehicleNo) ? "" : vParkingRecord.vehicleNo;

            string JSON = CommonService.SerializeDict(exitObj);

            HttpResponseObj response = await TTHttp.Instance.PUT(TTHttpURL.urlUpdateParkingEntryStatus, true, JSON).ConfigureAwait(false);
            GridMain.ShowLoading(false);
            if (response.IsSuccess && response.Code == 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetReceiptView();

                    ClearPageStack();
                });
            }
            else
            {
                Console.WriteLine("fail to update exit transaction");
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_failed_obtaindata"));
                });
            }
        }

        //Get Payment Request URL From API
        async Task<bool> GetPenaltyPaymentData()
        {
            // Returns true when the code is 0 and the body parses. Every failure clears the flow
            // pages and shows a message through ShowErrorPopup, chosen by code 1, 13 or 10, with a
            // generic one otherwise. Dismissing that popup reports a failed penalty status and
            // pops the page.
            GridMain.ShowLoading(true);

            string URLTemplate = TTHttpURL.urlCallPenaltyPaymentAPI;
            // The penalty id replaces the {penaltyId} placeholder in the URL template.
            string URL = URLTemplate.Replace("{penaltyId}", $"{penaltyRecord.id}");
            // Without ConfigureAwait(false), the code after this await resumes on the captured
            // context.
            HttpResponseObj response = await TTHttp.Instance.POST(URL, (Dictionary<string, string>)null, true);

            GridMain.ShowLoading(false);
            // Only response.Code is checked here, not IsSuccess as in the valet calls.
            if (response.Code == 0)
            {
                try
                {
                    PaymentObj = JsonConvert.DeserializeObject<PaymentDataReturnObj>(response.JsonData.ToString());
                    TTEncryption.Instance.WelbeRixDecrypt(PaymentObj.content);
                    return true;
                }
                catch
                {
                    ClearPageStack();
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_failed_obtaindata"));
                    return false;
                }
            }
            else
            {
                if (response.Code == 1)
                {
                    ClearPageStack();
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_no_record_found"));
                    return false;
                }
                else if (response.Code == 13)
                {
                    ClearPageStack();
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_payment_completed"));
                    return false;
                }
                else if (response.Code == 10)
                {
                    ClearPageStack();
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_out_of_availability"));
                    return false;
                }
                else
                {
                    ClearPageStack();
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_failed_obtaindata"));
                    return false;
                }
            }
        }

        //Update Payment Data to Master After Succesfully Response From Payment Gateway
        async void VerifyPenaltyPaymentStatus(bool successPayment)
        {
            // Posts the penalty outcome. When successPayment is false it reports a failed payment
            // (paymentStatus 1) and ignores the response. When true, it needs code 0 and txnStatus
            // 0 to show the receipt; any other result calls SuccessOrFailPayment(false), which
            // posts the failed status and unwinds.
            GridMain.ShowLoading(true);

            ParsePenaltyTransactionObj parsePenaltyObj;

            // The failure payload is always marked offline, with the current method and no
            // reference, whatever mode the page is in.
            if (!successPayment)
            {
                //call update failed api
                parsePenaltyObj = new ParsePenaltyTransactionObj()
                {
                    id = penaltyRecord.id,
                    isOfflinePayment = 1,
                    paymentMethod = GetOffLinePaymentMethod(),
                    offlinePaymentMode = (int)PaymentMethod,
                    paymentReference = null,
                    timezone = SettingInfo.Timezone,
                    paymentStatus = 1,
                };
            }
            else if (IsSunmiPayment)
            {
                // Terminal payments always post as offline, carrying the terminal reference.
                parsePenaltyObj = new ParsePenaltyTransactionObj()
                {
                    id = penaltyRecord.id,
                    isOfflinePayment = 1,
                    paymentMethod = GetOffLinePaymentMethod(),
                    offlinePaymentMode = (int)PaymentMethod,
                    paymentReference = SunmiReferenceNo,
                    timezone = SettingInfo.Timezone,
                };
            }
            else
            {
                // EntryTransactionID.Text is only read offline. There confirm becomes usable only
                // after non-blank text, so Trim has a value to work on.
                parsePenaltyObj = new ParsePenaltyTransactionObj()
                {
                    id = penaltyRecord.id,
                    isOfflinePayment = IsOfflineMode ? 1 : 0,
                    paymentMethod = IsOfflineMode ? GetOffLinePaymentMethod() : 0,
                    offlinePaymentMode = IsOfflineMode ? (int)PaymentMethod : 0,
                    paymentReference = IsOfflineMode ? EntryTransactionID.Text.Trim() : "",
                    timezone = SettingInfo.Timezone,
                };
            }

            string JSON = CommonService.SerializeDict(parsePenaltyObj);
            string URL = TTHttpURL.urlPostPenaltyTransaction;
            // After this await, receipt work is posted to the UI thread with
            // BeginInvokeOnMainThread.
            HttpResponseObj response = await TTHttp.Instance.POST(URL, true, JSON).ConfigureAwait(false);

            GridMain.ShowLoading(false);
            if (response.IsSuccess && response.Code == 0)
            {
                if (successPayment)
                {
                    try
                    {
                        valletTransactionObj = JsonConvert.DeserializeObject<ValletTransactionReturnObj>(response.JsonData.ToString());
                        if (valletTransactionObj.txnStatus == 0)
                        {
                            Console.WriteLine("txsaction updated successfully");
                            //Update Transaction
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                SetReceiptView();

                                ClearPageStack();
                            });
                        }
                        else
                            SuccessOrFailPayment(false);
                    }
                    catch
                    {
                        SuccessOrFailPayment(false);
                    }
                }
            }
            else
            {
                if (successPayment)
                {
                    SuccessOrFailPayment(false);
                }
            }
        }


        /// <summary>
        /// Header back: an unfinished penalty reports a failed payment before the page pops, while
        /// a valet record posts nothing.
        /// </summary>
        void HeaderBar_OnLeftBtnTapped(System.Object sender, System.EventArgs e)
        {
            if (!isTransactionComplete)
            {
                //This is Penalty
                if (PaymentType != 1)
                    VerifyPenaltyPaymentStatus(false);
            }
            Navigation.PopAsync(false);
        }
        /// <summary>
        /// Fetches payment data, then opens PaymentWebView as a popup with OnPaymentComplete and
        /// OnPaymentCanceled as its callbacks. The popup is only pushed when no other popup is
        /// open, so a second web view is not stacked on top of one already showing.
        /// </summary>
        async void ProceedOnlinePayment()
        {
            //Is From ValetparkingPage
            if (PaymentType == 1)
            {
                // The loader is also shown and hidden inside the fetch methods, so this outer pair
                // spans the whole call.
                GridMain.ShowLoading(true);
                bool getPaymentResult = await GetValetPaymentData();
                GridMain.ShowLoading(false);
                if (getPaymentResult)
                {
                    if (PopupNavigation.Instance.PopupStack.Count == 0)
                    {
                        // The encrypted content is sent to TTHttp.PAYMENT_URL as the string
                        // encryptedData=<content>.
                        string sendURL = "encryptedData=" + PaymentObj.content;
                        await PopupNavigation.Instance.PushAsync(new PaymentWebView(TTHttp.PAYMENT_URL, sendURL, OnPaymentComplete, OnPaymentCanceled, false), false);
                    }
                }
                else
                {
                    // Only the valet path shows an error here, because GetPenaltyPaymentData shows
                    // its own messages.
                    ShowErrorPopup(ResourceLoader.Instance.GetString("msg_failed_obtaindata"));
                }
            }
            //Penalty
            else
            {
                //Get Penalty Data before initiate payment
                GridMain.ShowLoading(true);
                bool getPaymentResult = await GetPenaltyPaymentData();
                GridMain.ShowLoading(false);
                if (getPaymentResult)
                {
                    //Send Request
                    if (PopupNavigation.Instance.PopupStack.Count == 0)
                    {
                        string sendURL = "encryptedData=" + PaymentObj.content;
                        await PopupNavigation.Instance.PushAsync(new PaymentWebView(TTHttp.PAYMENT_URL, sendURL, OnPaymentComplete, OnPaymentCanceled, false), false);
                    }
                }
            }
        }

        /// <summary>
        /// Offline confirm skips any gateway and posts the transaction directly with the selected
        /// method and the typed ID.
        /// </summary>
        void ProceedOfflinePayment()
        {
            //ValetParkingPage
            if (PaymentType == 1)
            {
                VerifyValletPaymentStatus();
            }
            else
            {
                VerifyPenaltyPaymentStatus(true);
            }
        }

        void BtnConfirm_Clicked(System.Object sender, System.EventArgs e)
        {
            ProceedOfflinePayment();
        }

        /// <summary>
        /// Shared completion callback for the web popup and the terminal. Only the web path opened
        /// a popup, so only that path pops one.
        /// </summary>
        void OnPaymentComplete(bool isSuccess)
        {
            if (!IsSunmiPayment)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupNavigation.Instance.PopAsync();
                });
            }

            SuccessOrFailPayment(isSuccess);
        }

        /// <summary>
        /// On success it posts the transaction for the record kind. On failure it works on the UI
        /// thread: it removes PaymentPage, OfflinePaymentPage and SunmiPaymentPage from the stack,
        /// reports a failed penalty, pops this page, then awaits the failure dialog.
        /// </summary>
        void SuccessOrFailPayment(bool isSuccess)
        {
            if (isSuccess)
            {
                //ValletParkingPage
                if (PaymentType == 1)
                {
                    VerifyValletPaymentStatus();
                }
                else
                {
                    VerifyPenaltyPaymentStatus(true);
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var PaymentPages = Navigation.NavigationStack.Where(x => x.GetType() == typeof(PaymentPage) || x.GetType() == typeof(OfflinePaymentPage) || x.GetType() == typeof(SunmiPaymentPage)).ToList();
                    if (PaymentPages != null && PaymentPages.Count() > 0)
                    {
                        foreach (var page in PaymentPages)
                        {
                            Navigation.RemovePage(page);
                        }
                    }
                    if (PaymentType != 1)
                    {
                        // This post happens for penalties even when the failure came from the
                        // server's own rejection in VerifyPenaltyPaymentStatus.
                        VerifyPenaltyPaymentStatus(false);
                    }
                    Navigation.PopAsync(false);
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment"), RalmeLin.SystemService.ResourceLoader.Instance.GetString("payment_fail_msg"), TTAlertType.Alert, true);
                });
            }
        }

        /// <summary>
        /// Cancel from the web popup: unlike failure, no dialog is shown. The payment pages are
        /// removed, a penalty reports failure, and this page pops. The popup itself is not popped
        /// in this method.
        /// </summary>
        void OnPaymentCanceled()
        {
            var PaymentPages = Navigation.NavigationStack.Where(x => x.GetType() == typeof(PaymentPage) || x.GetType() == typeof(SunmiPaymentPage)
            || x.GetType() == typeof(OfflinePaymentPage)).ToList();
            if (PaymentPages != null && PaymentPages.Count() > 0)
            {
                foreach (var page in PaymentPages)
                {
                    Navigation.RemovePage(page);
                }
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                if (PaymentType != 1)
                {
                    VerifyPenaltyPaymentStatus(false);
                }
                Navigation.PopAsync(false);
            });
        }

        /// <summary>
        /// Printing needs network connectivity; without it only a network alert appears. The retry
        /// buttons in OnPrintComplete come back through here, so the check runs again.
        /// </summary>
        void BtnPrintReceipt_Clicked(System.Object sender, System.EventArgs e)
        {
            if(CommonService.CheckConnectivity())
            {
                printByUrovo();
                return;
            }

            Device.BeginInvokeOnMainThread(async () =>
            {
                await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("network_error"), ResourceLoader.Instance.GetString("msg_network_error"), TTAlertType.Alert, true);
            });
            
        }

        /// <summary>
        /// Builds the receipt or ticket from the label texts on screen, so it relies on
        /// SetReceiptView having filled them. POS devices print through UrovoPrint. Other devices
        /// go to printByBlePrinter, which rebuilds the lines in its own layout. Any exception is
        /// only logged, and the loader is not hidden in that case.
        /// </summary>
        async void printByUrovo()
        {
            try
            {
                GridMain.ShowLoading(true);
                string strLogo = "";
                string strQrEncrypted = "";
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();



                // RegNoDesc is read from row 2, which holds the customer name for valet, with "-"
                // when empty.
                string RegNoDesc = String.IsNullOrEmpty(descRow2.Text) ? "-" : descRow2.Text;
                string RegNoValue = String.IsNullOrEmpty(descVehicleRegNo.Text) ? "-" : descVehicleRegNo.Text;


                if (PaymentType == 1)
                {
                    // An empty company SST ID prints as "-".
                    string SSTID = String.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;
                    //Valett Complete or Valett Pay CheckOut Now/
                    if (!vParkingRecord.isPayNow)
                    {

                        // The payment type label may hold plain Text or FormattedText; when Text
                        // is null, the text of the spans is used.
                        string str;
                        if (descRow12.Text != null)
                            str = descRow12.Text;
                        else
                            str = ((FormattedString)descRow12.FormattedText)?.ToString() ?? "";

                        // Keeps what follows the first newline and strips parentheses. With no
                        // newline, IndexOf gives -1 and +1 makes 0, so the whole string is kept:
                        // "(Cash)" becomes "Cash".
                        str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");


                        string InTime = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                        // checkoutTime was set by SetReceiptView for this case, which is not
                        // pay-now.
                        string OutTime = Convert.ToDateTime(checkoutTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());



                        // Each line pairs with the entry at the same index in the settings list
                        // below. Both lists have 23 entries and must be changed together.
                        var textPrintComplete = new List<String> {
                                " "
                                , vParkingRecord.buildingName
                                , descRow3.Text
                                , "TID: "+descRow13.Text
                                , "SST ID: "+SSTID
                                , " "
                                , "RECEIPT"
                                , " "
                                , RegNoDesc
                                , lblVehicleRegNo.Text + ":" + RegNoValue
                                , lblRow4.Text + ":" + descRow4.Text
                                , "In:" + InTime
                                , "Out:" + OutTime
                                , " "
                                , lblRow9.Text+":"+descRow9.Text
                                , lblRow10.Text+":"+descRow10.Text
                                , lblRow11.Text+":"+descRow11.Text
                                , " "
                                , lblRow12.Text+":"+str
                                , " "
                                , "Parking Officer"
                                , "v"+CommonService.systemInfo.Version
                                , "\n"
                            };
                        // These setting codes are passed unchanged to UrovoPrint along with the
                        // text lines.
                        var settingComplete = new List<int>()
                        {
                            0, 1, 1, 1, 1, 0, 5, 0, 0, 3, 3, 3, 3, 0, 3, 3, 4, 0, 3, 0, 1, 2, 0
                        };

                        textToPrint = textPrintComplete;
                        textSetting = settingComplete;
                        
                    }
                    //Valett Pay Now
                    else
                    {

                        string str;
                        if (descRow12.Text != null)
                            str = descRow12.Text;
                        else
                            str = ((FormattedString)descRow12.FormattedText)?.ToString() ?? "";

                        str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");

                        string InTime = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());


                        // The ticket has no Out line, so this list and its settings have 22
                        // entries each.
                        var textPrintTicket = new List<String> {
                                " "
                                , vParkingRecord.buildingName
                                , descRow3.Text
                                , "TID: "+descRow13.Text
                                , "SST ID: "+SSTID
                                , " "
                                , "TICKET"
                                , " "
                                , RegNoDesc
                                , lblVehicleRegNo.Text + ":" + RegNoValue
                                , lblRow4.Text + ":" + descRow4.Text
                                , "In:" + InTime
                                , " "
                                , lblRow9.Text+":"+descRow9.Text
                                , lblRow10.Text+":"+descRow10.Text
                                , lblRow11.Text+":"+descRow11.Text
                                , " "
                                , lblRow12.Text+":"+str
                                , " "
                                , "Parking Officer"
                                , "v"+CommonService.systemInfo.Version
                                , "\n"
                            };
                        var settingTicket = new List<int>()
                        {
                            0, 1, 1, 1, 1, 0, 5, 0, 0, 3, 3, 3, 0, 3, 3, 4, 0, 3, 0, 1, 2, 0
                        };

                        textToPrint = textPrintTicket;
                        textSetting = settingTicket;
                    }

                    // The logo URL and the encrypted QR data go to the printer separately from the
                    // text lines.
                    strLogo = vParkingRecord.parkingLogoUrl;
                    strQrEncrypted = vParkingRecord.qrCodeEncryptedData;
                }
                //Penalty
                else
                {
                    // For penalties the payment type sits in row 9, not row 12.
                    string str;
                    if (descRow9.Text != null)
                        str = descRow9.Text;
                    else
                        str = ((FormattedString)descRow9.FormattedText)?.ToString() ?? "";

                    str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");




                    string ReportTime = Convert.ToDateTime(penaltyRecord.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                    // The paid time is read from the clock at print time, not from the receipt
                    // row, so a later reprint shows a later time.
                    string PaidTime = Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                    string SSTID = String.IsNullOrEmpty(penaltyRecord.companySstId) ? "-" : penaltyRecord.companySstId;


                    // 20 lines, matching the 20 setting codes below index for index.
                    var textPrintPenalty = new List<String> {
                        " "
                        , penaltyRecord.buildingName
                        , descRow2.Text
                        , "TID: "+descRow10.Text
                        , "SST ID: "+SSTID
                        , " "
                        , "RECEIPT"
                        , " "
                        , lblVehicleRegNo.Text + ":" + RegNoValue
                        , "Report:" + ReportTime
                        , " "
                        , descRow5.Text
                        , lblRow6.Text+":"+descRow6.Text
                        , " "
                        , "Paid:" + PaidTime
                        , lblRow9.Text+":" + str
                        , " "
                        , "Parking Officer"
                        , "v"+CommonService.systemInfo.Version
                        , "\n"
                    };
                    var settingPenalty = new List<int>()
                    {
                        0, 1, 1, 1, 1, 0, 5, 0, 3, 3, 0, 0, 4, 0, 3, 3, 0, 1, 2, 0
                    };

                    textToPrint = textPrintPenalty;
                    textSetting = settingPenalty;

                    strLogo = penaltyRecord.parkingLogoUrl;
                    strQrEncrypted = penaltyRecord.qrCodeEncryptedData;
                }
                
                // IsPOSDevice chooses the device's own printer. The loader is turned off before
                // printByBlePrinter because that method manages its own loading state.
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
            catch (Exception ex)
            {
                Console.WriteLine("Error threw  Urovo Print :" + ex.Message);
            }
        }

        /// <summary>
        /// Bluetooth printing path. It asks for location permission and calls itself again once
        /// permission is granted. If Bluetooth is off it offers to turn it on and returns, so the
        /// user must tap print again. Only after both checks pass does it build the lines.
        /// </summary>
        void printByBlePrinter()
        {
            
            GridMain.ShowLoading(true);
            
            if (CommonService.systemInfo.permissionStatus(AppPermission.Location) != sPermissionStatus.Granted)
            {
                // If permission is denied, the loader is hidden and nothing is printed.
                CommonService.systemInfo.requestPermission(AppPermission.Location, (isAllowed) => {
                    if (isAllowed)
                    {
                        Device.BeginInvokeOnMainThread(() => {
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

            if (!CommonService.systemInfo.IsBluetoothEnabled())
            {
                GridMain.ShowLoading(false);
                TTAlertBox_Dialog bluetoothAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_turnon_bluetooth_officer"), true, true, TTAlertType.Alert);
                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("turnon"), TTAlertButtonType.Default, () =>
                {
                    // Turning Bluetooth on does not resume printing, because this method has
                    // already returned.
                    CommonService.systemInfo.EnableBluetooth();
                    bluetoothAlert.Dismiss();
                }));

                bluetoothAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("cancel"), TTAlertButtonType.Default, () =>
                {
                    bluetoothAlert.Dismiss();
                }));
                Device.BeginInvokeOnMainThread(() => {
                    bluetoothAlert.Show(false);
                });
                return;
            }

            else
            {
                string strLogo = "";
                string strQrEncrypted = "";
                List<string> textToPrint = new List<string>();
                List<int> textSetting = new List<int>();

                // ValetPayNow is the default and stays in place for the valet ticket branch; the
                // receipt and penalty branches overwrite it.
                var valetPrintFormat = PrintFormat.ValetPayNow;


                string RegNoDesc = String.IsNullOrEmpty(descRow2.Text) ? "-" : descRow2.Text;
                string RegNoValue = String.IsNullOrEmpty(descVehicleRegNo.Text) ? "-" : descVehicleRegNo.Text;


                if (PaymentType == 1)
                {
                    string SSTID = String.IsNullOrEmpty(vParkingRecord.companySstId) ? "-" : vParkingRecord.companySstId;
                    //Valett Complete or Valett Pay CheckOut Now/
                    if (!vParkingRecord.isPayNow)
                    {
                        
                        string str;
                        if (descRow12.Text != null)
                            str = descRow12.Text;
                        else
                            str = ((FormattedString)descRow12.FormattedText)?.ToString() ?? "";
                        
                        // Same extraction as the POS path: the text after the first newline,
                        // without parentheses.
                        str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");

                        
                        string InTime = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());
                        
                        string OutTime = Convert.ToDateTime(checkoutTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                        

                        // Every blank or separating newline is its own entry with its own setting
                        // code; this list and settingComplete have 38 entries each.
                        var textPrintComplete = new List<String> {
                                "\n"
                                , vParkingRecord.buildingName
                                , "\n"
                                , descRow3.Text
                                , "\n"
                                , "TID: "+descRow13.Text
                                , "\n"
                                , "SST ID: "+SSTID
                                , "\n"
                                , "\n"
                                , "RECEIPT"
                                , "\n"
                                , "\n"
                                , RegNoDesc
                                , "\n"
                                , lblVehicleRegNo.Text + ":" + RegNoValue
                                , "\n"
                                , lblRow4.Text+":"+descRow4.Text
                                , "\n"
                                , "In:" + InTime
                                , "\n"
                                , "Out:" + OutTime
                                , "\n"
                                , "\n"
                                , lblRow9.Text+":"+descRow9.Text
                                , "\n"
                                , lblRow10.Text+":"+descRow10.Text
                                , "\n"
                                , lblRow11.Text+":"+descRow11.Text
                                , "\n"
                                , "\n"
                                , lblRow12.Text+":"+str
                                , "\n"
                                , "\n"
                                , "Parking Officer"
                                , "\n"
                                , "v"+CommonService.systemInfo.Version
                                , "\n"
                            };
                        var settingComplete = new List<int>()
                        {
                            0, 1, 0,1,0,1,0,1,0,0,5,0,0,0,0,3,0,3,0,3,0,3,0,0,3,0,3,0,4,0,0,3,0,0,1,0,2,0
                        };

                        // Marks this print as a valet receipt for the printer methods.
                        valetPrintFormat = PrintFormat.ValetComplete;

                        textToPrint = textPrintComplete;
                        textSetting = settingComplete;
                        
                    }
                    //Valett Pay Now
                    else
                    {
                        
                        string str;
                        if (descRow12.Text != null)
                            str = descRow12.Text;
                        else
                            str = ((FormattedString)descRow12.FormattedText)?.ToString() ?? "";

                        str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");

                        string InTime = Convert.ToDateTime(vParkingRecord.timeIn).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                        string OutTime = Convert.ToDateTime(CalcRecord.outTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());


                        // 36 entries, matching settingTicket index for index.
                        var textPrintTicket = new List<String> {
                                "\n"
                                , vParkingRecord.buildingName
                                , "\n"
                                , descRow3.Text
                                , "\n"
                                , "TID: "+descRow13.Text
                                , "\n"
                                , "SST ID: "+SSTID
                                , "\n"
                                , "\n"
                                , "TICKET"
                                , "\n"
                                , "\n"
                                , RegNoDesc
                                , "\n"
                                , lblVehicleRegNo.Text + ":" + RegNoValue
                                , "\n"
                                , lblRow4.Text+":"+descRow4.Text
                                , "\n"
                                , "In:" + InTime
                                , "\n"
                                , "\n"
                                , lblRow9.Text+":"+descRow9.Text
                                , "\n"
                                , lblRow10.Text+":"+descRow10.Text
                                , "\n"
                                , lblRow11.Text+":"+descRow11.Text
                                , "\n"
                                , "\n"
                                , lblRow12.Text+":"+str
                                , "\n"
                                , "\n"
                                , "Parking Officer"
                                , "\n"
                                , "v"+CommonService.systemInfo.Version
                                , "\n"
                            };
                        var settingTicket = new List<int>()
                        {
                            0, 1, 0,1,0,1,0,1,0,0,5,0,0,0,0,3,0,3,0,3,0,0,3,0,3,0,4,0,0,3,0,0,1,0,2,0
                        };

                        textToPrint = textPrintTicket;
                        textSetting = settingTicket;
                    }
                    
                    strLogo = vParkingRecord.parkingLogoUrl;
                    strQrEncrypted = vParkingRecord.qrCodeEncryptedData;
                }
                //Penalty
                else
                {
                    string str;
                    if (descRow9.Text != null)
                        str = descRow9.Text;
                    else
                        str = ((FormattedString)descRow9.FormattedText)?.ToString() ?? "";

                    str = str.Substring(str.IndexOf('\n') + 1).Replace("(", "").Replace(")", "");

                    


                    string ReportTime = Convert.ToDateTime(penaltyRecord.reportDateTime).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                    string PaidTime = Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm dd/MM/yyyy", TTDateTime.updateCalendarInfo());

                    string SSTID = String.IsNullOrEmpty(penaltyRecord.companySstId) ? "-" : penaltyRecord.companySstId;


                    // 32 entries, matching settingPenalty index for index.
                    var textPrintPenalty = new List<String> {
                        "\n"
                        , penaltyRecord.buildingName
                        , "\n"
                        , descRow2.Text
                        , "\n"
                        , "TID: "+descRow10.Text
                        , "\n"
                        , "SST ID: "+SSTID
                        , "\n"
                        , "\n"
                        , "RECEIPT"
                        , "\n"
                        , "\n"
                        , lblVehicleRegNo.Text + ":" + RegNoValue
                        , "\n"
                        , "Report:" + ReportTime
                        , "\n"
                        , "\n"
                        , descRow5.Text
                        , "\n"
                        , lblRow6.Text+":"+ descRow6.Text
                        , "\n"
                        , "\n"
                        , "Paid:" + PaidTime
                        , "\n"
                        , lblRow9.Text+":" + str
                        , "\n"
                        , "\n"
                        , "Parking Officer"
                        , "\n"
                        , "v"+CommonService.systemInfo.Version
                        , "\n"
                    };
                    var settingPenalty = new List<int>()
                    {
                        0, 1, 0,1,0,1,0,1,0,0,5,0,0,3,0,3,0,0,0,0,4,0,0,3,0,3,0,0,1,0,2,0
                    };
                    // Tells the printer methods this is a penalty receipt.
                    valetPrintFormat = PrintFormat.PenaltyComplete;

                    textToPrint = textPrintPenalty;
                    textSetting = settingPenalty;

                    strLogo = penaltyRecord.parkingLogoUrl;
                    strQrEncrypted = penaltyRecord.qrCodeEncryptedData;
                }

                
                // Printing runs on a worker thread. The alert for a failed built-in print is
                // marshalled back to the UI thread, and BluetoothPrinter reports its result
                // through OnPrintComplete.
                Task.Run(async () =>
                {
                    // GetBrandName decides between the built-in SunmiPrint and BluetoothPrinter. A
                    // false result from SunmiPrint shows the pair-printer message.
                    if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
                    {
                        bool result = await CommonService.systemInfo.SunmiPrint(PaymentType, valetPrintFormat, strLogo, strQrEncrypted, textToPrint, textSetting);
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
                        BluetoothPrinter.Instance.ConnectDeviceAndPrint(PaymentType, valetPrintFormat, strLogo, strQrEncrypted, textToPrint, textSetting, OnPrintComplete);
                });
            }
        }
        /// <summary>
        /// Result callback for Bluetooth printing. Only three errors are shown to the user; success
        /// and any other error just hide the loader and log the result.
        /// </summary>
        void OnPrintComplete(bool isSuccess, ErrBLEPrinter Error)
        {
            GridMain.ShowLoading(false);
            if (Error != ErrBLEPrinter.None)
            {
                // A failed Bluetooth state change only informs the user; no retry is offered.
                if (Error == ErrBLEPrinter.FailChangeBLEState)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("ble_disabled"), TTAlertType.Alert, true);
                    });

                }
                else if (Error == ErrBLEPrinter.FailDetectPrinter)
                {
                    // A printer that was not detected gets a try-again button, which restarts from
                    // BtnPrintReceipt_Clicked, connectivity check included.
                    TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_fail_detect_printer"), true, true, TTAlertType.Alert);
                    alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                    {
                        alert.Dismiss();
                        BtnPrintReceipt_Clicked(null, null);
                    }));
                    
                    Device.BeginInvokeOnMainThread(async () => {
                        await alert.ShowAsync(true);
                    });
                }
                else if (Error == ErrBLEPrinter.FailWritingChar)
                {
                    // A failed write offers the same full restart through BtnPrintReceipt_Clicked.
                    TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("error"), ResourceLoader.Instance.GetString("msg_fail_print"), true, true, TTAlertType.Alert);
                    alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("tryagain"), TTAlertButtonType.Default, () =>
                    {
                        alert.Dismiss();
                        BtnPrintReceipt_Clicked(null, null);
                    }));
                    
                    Device.BeginInvokeOnMainThread(async () => {
                        await alert.ShowAsync(true);
                    });
                }
                
            }
            Console.WriteLine("Finished with result " + Error);
        }
    }
}
