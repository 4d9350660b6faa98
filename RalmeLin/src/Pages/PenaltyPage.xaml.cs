/*
 * Shows penalty records fetched from the server 50 at a time, filtered by a parking-lot picker,
 * through a PenaltyModel bound to the list view. On its first appearance the page loads the
 * parking lots into the picker after a fixed "All" entry whose key is 0. Each later appearance,
 * each refresh and each picker change resets the offset and fetches the first page again.
 * Scrolling to the last row while more than maxDataCount records are listed fetches the next page.
 * viewLimitOffsetValue, maxDataCount and sParkingLotID are shared state read by
 * getPenaltyRecordsListing, so callers set them before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.Model;
using RalmeLin.SystemService;
using RalmeLin.Constant;
using Newtonsoft.Json;
using RalmeLin.Object;
using RalmeLin.General;
using Newtonsoft.Json.Linq;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PenaltyPage : ContentPage
    {
        public static int ParkingLotIndex;
        /// <summary>
        /// Raw parking-lot list from the server, passed on to AddNewPenaltyPage; it stays null
        /// until getPenaltyParkingLot gets a response with code 0.
        /// </summary>
        List<PenaltyParkingLotObj> getPenaltyParkingLotReturnValues;
        /// <summary>
        /// Sent as parkingLotId; it starts at 0, the same key as the "All" picker entry.
        /// </summary>
        int sParkingLotID;
        List<PenaltyRecordReturnObj> penaltyRecordsReturnValue;

        /// <summary>
        /// Offset sent with each record request; 0 marks a first page and makes
        /// getPenaltyRecordsListing clear the model before loading.
        /// </summary>
        int viewLimitOffsetValue;

        /// <summary>
        /// Picker items: index 0 is always "All" with key "0", and server lots are appended after
        /// it, so a picker index maps straight into this list.
        /// </summary>
        List<Item> PenaltyParkingLotList = new List<Item> { new Item("0", "All", null) };
        public PenaltyModel penaltyModel = new PenaltyModel();

        /// <summary>
        /// Paging goes on only while the listed records outnumber this. At 49, a
        /// full first page of 50 qualifies. Each later page raises it by 50, so it goes 49, 99,
        /// 149. Every path that resets viewLimitOffsetValue to 0 resets this to 49 as well.
        /// </summary>
        private int maxDataCount = 49;
        /// <summary>
        /// Keeps the lot request to the first appearance; a second call would append every lot to
        /// PenaltyParkingLotList again.
        /// </summary>
        private bool isFirstLoad = true;
        public PenaltyPage()
        {
            InitializeComponent();
            GridMain.InitLoader();

            SetupControl();
        }


        /// <summary>
        /// Runs again on return from pushed pages, so the list is reloaded from offset 0 each time
        /// the page shows.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (isFirstLoad)
            {
                isFirstLoad = false;
                // Awaited so the lots are requested before the records; the record fetch below is
                // async void and is not awaited.
                await getPenaltyParkingLot();
            }

            penaltyModel.ClearData();
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getPenaltyRecordsListing();
        }

        void SetupControl()
        {
            lvPenalty.BindingContext = penaltyModel;
            lvPenalty.ItemTapped += LvPenalty_ItemTapped;

            // Header
            HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;

            PickerLocation.SelectedItem = PenaltyParkingLotList[0];


            // The spinner is stopped at once, because GridMain's loader shows progress while the
            // first page is fetched again.
            EmptyView.RefreshCommand = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    EmptyView.IsRefreshing = false;
                });

                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getPenaltyRecordsListing();
            });
        }


        async void LvPenalty_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Stops a second detail page from being pushed if rows are tapped again while one is
            // open.
            var exist = Navigation.NavigationStack.Any(x => x.GetType() == typeof(PenaltyDetailPage));

            if(!exist)
            {
                var notice = e.Item as PenaltyRecordReturnObj;
                await GetPenaltyRecordDetails(notice);
            }
        }


        /// <summary>
        /// A GET with code 0 yields key/value lot objects; each is added as an Item keyed by
        /// key.ToString(). Any other code leaves only "All" in the picker.
        /// </summary>
        async Task getPenaltyParkingLot()
        {
            string url = TTHttpURL.urlGetPenaltyParkingLot;
            HttpResponseObj httpJObjResult = await TTHttp.Instance.GET(url, true).ConfigureAwait(false);

            if (httpJObjResult.Code == 0)
            {
                string resultString = httpJObjResult.JsonData.ToString();
                // parse json string to object
                JsonSerializerSettings jsonObj = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                // With NullValueHandling.Ignore, null JSON values leave properties at their
                // defaults.
                getPenaltyParkingLotReturnValues = JsonConvert.DeserializeObject<List<PenaltyParkingLotObj>>(resultString, jsonObj);

                if (getPenaltyParkingLotReturnValues != null)
                {
                    for (int i = 0; i < getPenaltyParkingLotReturnValues.Count; i++)
                    {
                        PenaltyParkingLotList.Add(new Item(getPenaltyParkingLotReturnValues[i].key.ToString(), getPenaltyParkingLotReturnValues[i].value, null));
                    }

                    // ConfigureAwait(false) means this code may run off the UI thread, so picker
                    // changes are sent to the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        PickerLocation.ItemSource = PenaltyParkingLotList;
                        PickerLocation.SelectedItem = PenaltyParkingLotList[0];
                    });
                }

           }
        }


        /// <summary>
        /// Posts empty dates, isComplete false, the current offset and lot id, and then hands the
        /// parsed page to penaltyModel.
        /// </summary>
        async void getPenaltyRecordsListing()
        {
            GridMain.ShowLoading(true);

            if (viewLimitOffsetValue == 0)
            {
                penaltyModel.ClearData();
            }

            ParsePenaltyRecordObj pramsObj = new ParsePenaltyRecordObj
            {
                startDateTime = "",
                endDateTime = "",
                viewLimitOffset = viewLimitOffsetValue,
                parkingLotId = sParkingLotID,
                isComplete = false
            };

            string postData = JsonConvert.SerializeObject(pramsObj);
            string url = TTHttpURL.urlGetPenaltyParkingRecord;

            HttpResponseObj httpJObjResult = await TTHttp.Instance.POST(url, true, postData).ConfigureAwait(false);
            GridMain.ShowLoading(false);

            if (httpJObjResult.IsSuccess && httpJObjResult.Code == 0)
            {
                string resultString = httpJObjResult.JsonData.ToString();

                // parse json string to object
                JsonSerializerSettings jsonObj = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };

                penaltyRecordsReturnValue = JsonConvert.DeserializeObject<List<PenaltyRecordReturnObj>>(resultString, jsonObj);

                processPenaltyRecords(penaltyRecordsReturnValue);



                // A non-empty page always shows the list; an empty page shows the empty view only
                // when it is the first page.
                if (penaltyRecordsReturnValue.Count > 0)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = false;
                        StackContentView.IsVisible = true;
                    });
                }
                else
                {
                    // Display empty view
                    if (viewLimitOffsetValue == 0)
                    {

                        // At a later offset an empty page leaves the rows already listed on
                        // screen.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            StackEmptyView.IsVisible = true;
                            StackContentView.IsVisible = false;
                        });

                    }
                }
            }
            else
            {
                System.Console.WriteLine(String.Format("Code is {0} ,{1}", httpJObjResult.Code, httpJObjResult.JsonData));

                // A failed request hides nothing that is already listed; only with no rows are the
                // stale results emptied, passed to the model and replaced by the empty view.
                if (penaltyModel.penaltyObjects.Count <= 0)
                {
                    // This stays null until a record request has succeeded.
                    if (penaltyRecordsReturnValue != null)
                    {
                        penaltyRecordsReturnValue.Clear();
                        processPenaltyRecords(penaltyRecordsReturnValue);
                    }

                    // Display empty view
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = true;
                        StackContentView.IsVisible = false;
                    });
                }
            }
        }

        void processPenaltyRecords(List<PenaltyRecordReturnObj> penaltyRecordsReturnValue)
        {
            penaltyModel.ProcessPenaltyRecords(penaltyRecordsReturnValue);
        }



        /// <summary>
        /// Hides the list and stops the pull spinner, then reloads page one; the list or the empty
        /// view becomes visible once the response is handled.
        /// </summary>
        void penaltyList_Refreshing(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                StackContentView.IsVisible = false;
                lvPenalty.IsRefreshing = false;
            });

            penaltyModel.ClearData();
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getPenaltyRecordsListing();
        }

        /// <summary>
        /// ItemAppearing fires for every row that scrolls into view; only the row whose id matches
        /// the last listed record requests more.
        /// </summary>
        void lvOnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // The whole list is counted, not the latest response. IsEnabled stays false
            // while a page is being requested, which keeps repeated ItemAppearing events from
            // stacking requests.
            if (lvPenalty.IsEnabled && penaltyModel.penaltyObjects.Count > maxDataCount)
            {
                var notice = e.Item as PenaltyRecordReturnObj;
                var lastItem = penaltyModel.penaltyObjects[penaltyModel.penaltyObjects.Count - 1];

                if (notice.id == lastItem.id)
                {
                    layFooter.IsVisible = true;
                    layFooter.HeightRequest = 50;
                    lvPenalty.IsEnabled = false;

                    // Offset and threshold both move by 50. For example, with 50 listed the offset
                    // becomes 50 and the threshold 99; if that page returns 30 rows, 80 are
                    // listed, which is not above 99, so paging stops.
                    viewLimitOffsetValue = viewLimitOffsetValue + 50;
                    maxDataCount = maxDataCount + 50;

                    getPenaltyRecordsListing();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        layFooter.IsVisible = false;
                        layFooter.HeightRequest = 1;
                        lvPenalty.IsEnabled = true;
                    });
                }
            }
        }

        void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pops without animation and does not wait for it.
        /// </summary>
        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        /// <summary>
        /// Guards against a duplicate add page; once the push completes, the picker is set back to
        /// "All".
        /// </summary>
        async void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
            var exist = Navigation.NavigationStack.Any(x => x.GetType() == typeof(AddNewPenaltyPage));

            if(!exist)
            {
                await Navigation.PushAsync(new AddNewPenaltyPage(getPenaltyParkingLotReturnValues));
                PickerLocation.SelectedItem = PenaltyParkingLotList[0];
            }
        }

        async void OnHistoryTapped(object sender, EventArgs e)
        {
            var exist = Navigation.NavigationStack.Any(x => x.GetType() == typeof(PenaltyHistoryPage));

            if(!exist)
                await Navigation.PushAsync(new PenaltyHistoryPage(PenaltyParkingLotList));
        }


        /// <summary>
        /// Posts the record id with holidayListID 0 and parses one detail record. On a parse
        /// exception or a failed response it shows the same "failed to obtain data" alert.
        /// </summary>
        async Task GetPenaltyRecordDetails(PenaltyRecordReturnObj penaltyRecordObj)
        {
            GridMain.ShowLoading(true);

            // Read from the tapped row before the call, because the parsed detail object replaces
            // penaltyRecordObj.
            var penaltyRuleID = penaltyRecordObj.penaltyRuleId;

            Dictionary<string, string> withIds = new Dictionary<string, string>
            {
                {"recordId", $"{penaltyRecordObj.id}"},
                {"holidayListID", $"{0}"},
            };

            var pramsStr = CommonService.SerializeDict(withIds);
            string url = TTHttpURL.urlGetPenaltyParkingRecordDetails;

            HttpResponseObj httpJObjResult = await TTHttp.Instance.POST(url, true, pramsStr).ConfigureAwait(false);
            GridMain.ShowLoading(false);

            if (httpJObjResult.IsSuccess && httpJObjResult.Code == 0)
            {
                try
                {
                    string resultString = httpJObjResult.JsonData.ToString();
                    // parse json string to object
                    JsonSerializerSettings jsonObj = new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    };

                    penaltyRecordObj = JsonConvert.DeserializeObject<PenaltyRecordReturnObj>(resultString, jsonObj);
                    // The detail page therefore gets the list row's rule id, whatever the detail
                    // response holds.
                    penaltyRecordObj.penaltyRuleId = penaltyRuleID;

                    // After ConfigureAwait(false) the push has to run on the main thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Navigation.PushAsync(new PenaltyDetailPage(penaltyRecordObj));
                    });
                }
                // show error message prompt
                catch
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // show tt dialog
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                    });
                }
            }
            // show error message prompt
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // show tt dialog
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                });
            }

        }

        void PickerLocation_OnItemSelected(object sender, EventItem e)
        {
            // Index 0 gives key "0", so sParkingLotID becomes 0 for "All"; other indexes give the
            // server lot key. Paging is then reset and page one is fetched again.
            sParkingLotID = Convert.ToInt32(PenaltyParkingLotList[e.Index].itemKey);
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getPenaltyRecordsListing();
        }
    }
}
