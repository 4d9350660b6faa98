/*
 * Builds a valet parking payment request and shows the returned encrypted payload in a payment web
 * view popup. ProceedPayment calls GetValetPaymentData, which uses the parking record's total when
 * it has one and otherwise asks the fee calculation endpoint through CalculateValetPayment. It
 * then posts the entry id, the total and the customer's details to the payment endpoint and stores
 * the parsed reply in vlPaymentObj. ShowPaymentPage reads that field, so it is called only after
 * GetValetPaymentData returns true. The page also toggles a credit card detail section and pops
 * itself when the header's left button is tapped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.Object;
using RalmeLin.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnlinePaymentPage : ContentPage
    {
        /// <summary>
        /// Parking record that supplies the entry id, rate id, entry time and, when present, the
        /// total for both requests.
        /// </summary>
        ValetParkingRecordReturnObj vParkingRecord;
        /// <summary>
        /// Fee calculation reply filled by CalculateValetPayment; its netPay becomes the total when
        /// the record has none.
        /// </summary>
        ValetParkingCalculateReturnObj vlCalcRecord;
        /// <summary>
        /// Payment request reply; its content is posted to the payment web view as the encrypted
        /// data.
        /// </summary>
        PaymentDataReturnObj vlPaymentObj;
        /// <summary>
        /// True when the record already carries a total, which lets GetValetPaymentData skip the
        /// calculation request.
        /// </summary>
        bool isCompleteRecord = false;


        public OnlinePaymentPage()
        {
            isCompleteRecord = vParkingRecord != null && vParkingRecord.total.HasValue;
            InitializeComponent();
        }

        /// <summary>
        /// Any failure, whether in calculation, transport or parsing, ends in the same alert
        /// dialog, because both steps report only a bool.
        /// </summary>
        async void ProceedPayment()
        {
            var result = await GetValetPaymentData();
            if (result)
            {
                ShowPaymentPage();
            }
            else
            {
                TTAlertBox_Dialog.ShowMsgDialog("Alert", "Unable to update data at this moment, please try again later", TTAlertType.Alert, true);
            }
        }

        async void ShowPaymentPage()
        {
            // Pushes only when no popup is open, so a repeated tap cannot stack a second payment
            // view. The callback pops the popup whatever isSuccess reports.
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count == 0)
            {
                string sendURL = "encryptedData=" + vlPaymentObj.content;
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new PaymentWebView(TTHttp.PAYMENT_URL, sendURL, isSuccess => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(), null, false), false);
            }
        }

        async Task<bool> GetValetPaymentData()
        {
            GridMain.ShowLoading(true);

            double total;
            if (isCompleteRecord){
                total = (double)vParkingRecord.total.Value;
            }
            else
            {
                // CalculateValetPayment hides the loading overlay itself, so on this path the
                // overlay is already hidden before the payment request is sent.
                var resultCalc = await CalculateValetPayment();
                if(resultCalc){
                    total = vlCalcRecord.netPay;
                }
                else{
                    Console.WriteLine("failed to calculate vallet parking total");
                    return false;
                }
            }

            Dictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("id", string.Format("{0}", vParkingRecord.parkingEntriesId));
            // The total is formatted with the invariant culture, so a fee of 12.5 is always
            // sent as "12.5" regardless of the device locale.
            parameter.Add("total", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}",total));
            // A missing user name or name is sent as an empty string, and the phone field is
            // always empty.
            parameter.Add("custEmail", SettingInfo.UserName ?? "");
            parameter.Add("custName", SettingInfo.Name ?? "");
            parameter.Add("custPhone", "");
            string parameter_str = CommonService.SerializeDict(parameter);

            string urlRequest = TTHttpURL.urlCallValetParkingPaymentAPI;
            HttpResponseObj respForDropOff = await TTHttp.Instance.POST(urlRequest, true, parameter_str).ConfigureAwait(false);

            GridMain.ShowLoading(false);

            // Success needs both the transport flag and a server code of 0. A reply that fails to
            // deserialize also returns false and leaves vlPaymentObj as it was.
            if (respForDropOff.IsSuccess && respForDropOff.Code == 0)
            {
                try
                {
                    vlPaymentObj = JsonConvert.DeserializeObject<PaymentDataReturnObj>(respForDropOff.JsonData.ToString());
                    return true;
                }
                catch { return false; }
            }
            else
            {
                Console.WriteLine("fail to obtain vallet payment request data");
                return false;
            }
        }

        async Task<bool> CalculateValetPayment()
        {
            Dictionary<string, string> dictCalc = new Dictionary<string, string>();
            dictCalc.Add("parkingRateID", string.Format("{0}", vParkingRecord.parkingRateId));
            dictCalc.Add("entryTime", vParkingRecord.timeIn ?? "");
            dictCalc.Add("timeZone", CommonService.GetDeviceTimeZone() ?? "");
            // Promotion and holiday list IDs are always sent as 0.
            dictCalc.Add("promotionID", string.Format("{0}", 0));
            dictCalc.Add("holidayListID", string.Format("{0}", 0));
            string dictCalc_str = CommonService.SerializeDict(dictCalc);

            string urlCalc = TTHttpURL.urlCalculateValetParkingFee;
            HttpResponseObj respCalc = await TTHttp.Instance.POST(urlCalc, true, dictCalc_str).ConfigureAwait(false);

            // Runs on success and failure alike, before the reply is checked.
            GridMain.ShowLoading(false);

            if (respCalc.IsSuccess && respCalc.Code == 0)
            {
                try
                {
                    vlCalcRecord = JsonConvert.DeserializeObject<ValetParkingCalculateReturnObj>(respCalc.JsonData.ToString());
                    return true;
                }
                catch{ return false;}
            }
            else
            {
                return false;
            }
        }


        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tap flips the credit card details: showing them sets the up arrow, hiding them sets
        /// the down arrow.
        /// </summary>
        void CreditCardPayment_Tapped(object sender, EventArgs e)
        {
            if (CreditCardDetailStack.IsVisible)
            {
                CreditCardDetailStack.IsVisible = false;
                CreditCardDropDownImg.Source = ImageExt.Icon_Grey_ArwDown;
            }
            else
            {   
                CreditCardDetailStack.IsVisible = true;
                CreditCardDropDownImg.Source = ImageExt.Icon_Grey_ArwUp;
            }
        }

        void BtnConfirm_Clicked(object sender, EventArgs e)
        {
        }
    }
}
