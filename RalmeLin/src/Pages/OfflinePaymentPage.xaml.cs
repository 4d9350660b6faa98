/*
 * Offers offline payment methods for either a valet parking charge (type 1) or a penalty record
 * (any other type), and opens PaymentDetailPage with the method that was tapped. A valet payment
 * goes straight to the detail page along with its calculation record. A penalty payment first runs
 * CreatePenaltyInvoice, and the page is pushed only when that returns true. CreatePenaltyInvoice
 * calls GetPenaltyRules to set the record's isNested flag, which picks the invoice type, then
 * posts the invoice and writes the returned id onto the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public partial class OfflinePaymentPage : ContentPage
    {
        private int PaymentType = 0;
        private object data = null;
        /// <summary>
        /// Copied from the record's id in the constructor and never reassigned, so repeated taps
        /// always send the original penalty id, even after CreatePenaltyInvoice has written a new
        /// id onto the record.
        /// </summary>
        private int penaltyID = 0;
        private int penaltyInvoiceID = 0;

        /// <summary>
        /// Null unless the caller passes a valet calculation; it is forwarded unchanged to every
        /// PaymentDetailPage.
        /// </summary>
        ValetParkingCalculateReturnObj CalcRecord;
        public OfflinePaymentPage(int type, object records, ValetParkingCalculateReturnObj valetCalc = null)
        {
            CalcRecord = valetCalc;
            PaymentType = type;
            data = records;
            // For any type other than 1, records must be a PenaltyRecordReturnObj, otherwise this
            // cast throws before the page is built.
            if (PaymentType != 1)//not valet payment
            {
                PenaltyRecordReturnObj obj = (PenaltyRecordReturnObj)data;
                penaltyID = obj.id;
            }

            InitializeComponent();
        }

        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        async void TnGTapped(System.Object sender, System.EventArgs e)
        {

            // Skips the tap while a PaymentDetailPage is already anywhere in the stack, so a
            // second tap after the first push cannot open another detail page.
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {
                if (PaymentType != 1)//not valet payment
                {
                    // A false result (HTTP failure or a non-zero code) keeps the user on this page
                    // with no message from here, and they can tap again.
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        // Each tap handler differs only in the OfflinePaymentMethod it passes; the
                        // other arguments are the same in every branch.
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.TnGo);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    // Valet payments create no invoice here and go straight to the detail page.
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.TnGo);
                    await Navigation.PushAsync(page, false);
                }


            }

        }


        async void BoostTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {

                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Boost);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Boost);
                    await Navigation.PushAsync(page, false);
                }


            }

        }


        async void GrabPayTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {

                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.GrabPay);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.GrabPay);
                    await Navigation.PushAsync(page, false);
                }


            }

        }


        async void VisaTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {

                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Visa);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Visa);
                    await Navigation.PushAsync(page, false);
                }


            }
        }

        async void MastercardTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {

                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.MasterCard);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.MasterCard);
                    await Navigation.PushAsync(page, false);
                }


            }

        }

        async void CashTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {
                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Cash);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Cash);
                    await Navigation.PushAsync(page, false);
                }


            }

        }

        async void OtherTapped(System.Object sender, System.EventArgs e)
        {

            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PaymentDetailPage)))
            {

                if (PaymentType != 1)//not valet payment
                {
                    if (await CreatePenaltyInvoice(data, penaltyID))
                    {
                        var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Other);
                        await Navigation.PushAsync(page, false);
                    }
                }
                else
                {
                    var page = new PaymentDetailPage(PaymentType, data, true, CalcRecord, OfflinePaymentMethod.Other);
                    await Navigation.PushAsync(page, false);
                }


            }

        }


        /// <summary>
        /// Shows the loading view, refreshes isNested from the penalty rules, and posts a
        /// single-penalty invoice. It returns true only when the POST succeeds with code 0. The
        /// awaits inside use ConfigureAwait(false), but the tap handlers await this method without
        /// it, so their navigation resumes on the captured UI context.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> CreatePenaltyInvoice(object data, int penaltyID)
        {
            await TTLoadingView.ShowLoading();

            PenaltyRecordReturnObj penaltyRecordObj = (PenaltyRecordReturnObj)data;
            // The Boolean result is ignored. If fetching the rules fails, isNested keeps whatever
            // value the record already had, and the invoice type follows that value.
            await GetPenaltyRules(penaltyRecordObj);

            var req = new PenaltyInvoiceObj
            {
                penaltyIds = new List<int> { penaltyID },
                currencySymbol = penaltyRecordObj.currencySymbol,
                taxId = penaltyRecordObj.companySstId,
                taxPercentage = penaltyRecordObj.taxPercentage,
                penaltyInvoiceType = penaltyRecordObj.isNested ? 1 : 2,
                recordChannel = 0,
            };
            string jsonData = CommonService.SerializeDict(req);

            string url_v2 = TTHttpURL.urlCreatePenaltyInvoice;
            HttpResponseObj response = await TTHttp.Instance.POST(url_v2, true, jsonData).ConfigureAwait(false);
            // Dismissed before the result is checked, so the loading view closes on both success
            // and failure, provided the POST itself does not throw.
            await TTLoadingView.Dismiss();

            if (response.IsSuccess && response.Code == 0)
            {
                var jsonResponse = JsonConvert.DeserializeObject<PenaltyRecordReturnObj>(response.JsonData.ToString(), new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
                // Overwrites the record's id with the id from the response, so the detail page
                // later receives the record carrying this new id.
                penaltyRecordObj.id = jsonResponse.id;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Finds the rule whose id equals the record's penaltyRuleId and sets isNested to whether
        /// that rule's isDefault is 1. It returns true whenever the response code is 0, whether or
        /// not a rule matched.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> GetPenaltyRules(PenaltyRecordReturnObj penaltyRecordObj)
        {
            List<PenaltyRuleObj> response;
            string url = TTHttpURL.urlGetPenaltyRules;
            HttpResponseObj httpResponse = await TTHttp.Instance.GET(url, true).ConfigureAwait(false);

            // Only Code is checked here, whereas the invoice POST also requires IsSuccess.
            if (httpResponse.Code == 0)
            {
                response = JsonConvert.DeserializeObject<List<PenaltyRuleObj>>(httpResponse.JsonData.ToString(), new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                });

                // Deserialization returns null for a JSON null body, and in that case the record
                // is left untouched.
                if (response != null)
                {
                    // There is no break, so if several rules share the id, the last one decides.
                    // If none match, isNested keeps its previous value.
                    for (int i = 0; i < response.Count; i++)
                    {
                        if (response[i].id == penaltyRecordObj.penaltyRuleId)
                        {
                            penaltyRecordObj.isNested = response[i].isDefault == 1 ? true : false;
                        }
                    }
                }

                return true;
            }

            return false;
        }
    }
}
