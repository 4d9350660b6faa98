/*
 * Shows a paged list of completed penalty parking records, filtered by parking lot and an optional
 * date range, and opens a detail page when a record is tapped. Every load goes through
 * getPenaltyRecordsListing, which posts the filter fields and viewLimitOffsetValue to the server
 * and hands the returned records to penaltyModel, the list's binding context. The filter handlers,
 * the refresh gestures and OnAppearing reset paging to offset 0 before loading. lvOnItemAppearing
 * moves the offset on by 50 when the last row scrolls into view. A load runs only when both dates
 * are empty or both are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RalmeLin.General;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.Model;
using RalmeLin.Object;
using RalmeLin.Constant;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PenaltyHistoryPage : ContentPage
    {
        public static int ParkingLotIndex = 0;

        private List<PenaltyParkingLotObj> getPenaltyParkingLotReturnValues;

        private List<Item> PenaltyParkingLotList;

        private List<PenaltyRecordReturnObj> penaltyRecordsReturnValue;

        public PenaltyModel penaltyModel = new PenaltyModel();

        /// <summary>
        /// Offset sent to the server as viewLimitOffset. It starts at 0 and grows in steps of 50,
        /// one step per page.
        /// </summary>
        private int viewLimitOffsetValue = 0;

        /// <summary>
        /// Scroll-paging threshold. The next page is requested only once the model holds more than
        /// this many objects, so 50 objects pass against 49. Each page adds 50, so the following
        /// request needs more than 99.
        /// </summary>
        private int maxDataCount = 49;

        /// <summary>
        /// Empty means no bound on that side. Otherwise these hold the formatted start-of-day and
        /// end-of-day strings sent to the server.
        /// </summary>
        private string startDate = "";
        private string endDate = "";
        /// <summary>
        /// Stays 0 until a location is picked, and is then parsed from the picked item's itemKey.
        /// </summary>
        private int parkingLotId = 0;

        public PenaltyHistoryPage(List<Item> PenaltyParkingLotList)
        {
            InitializeComponent();
            // The loader is set up here because later loads call GridMain.ShowLoading.
            GridMain.InitLoader();

            this.PenaltyParkingLotList = PenaltyParkingLotList;
            SetupUI();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            getPenaltyHistory();
        }

        private void SetupUI()
        {
            PickerLocation.ItemSource = PenaltyParkingLotList;
            // The list passed to the constructor must hold at least one item, or indexing element
            // 0 throws.
            PickerLocation.SelectedItem = PenaltyParkingLotList[0];

            PickerStartDate.TitleText = ResourceLoader.Instance.GetString("start_date");
            PickerEndDate.TitleText = ResourceLoader.Instance.GetString("end_date");

            lvPenalty.BindingContext = penaltyModel;
            lvPenalty.ItemTapped += LvPenalty_ItemTapped;

            EmptyView.RefreshCommand = new Command(() =>
            {
                // The spinner is stopped first, and the reload then runs with its own loading
                // overlay.
                Device.BeginInvokeOnMainThread(() => { EmptyView.IsRefreshing = false; });

                getPenaltyHistory();
            });
        }

        private async void LvPenalty_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Skips the request if a detail page is already on the navigation stack, so repeated
            // taps cannot push a second one.
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(PenaltyHistoryDetailPage)))
            {
                var item = e.Item as PenaltyRecordReturnObj;
                await GetPenaltyRecordDetails(item);
            }
        }

        /// <summary>
        /// Runs on every appearance, including a return from the detail page, so the list always
        /// restarts from its first page. A half-set date range skips the load entirely.
        /// </summary>
        private void getPenaltyHistory()
        {
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                penaltyModel.ClearData();
                viewLimitOffsetValue = 0;
                maxDataCount = 49;

                getPenaltyRecordsListing();
            }
        }

        private async void getPenaltyRecordsListing()
        {
            // A first-page load starts from an empty model. Later pages leave earlier rows in
            // place for the model to extend.
            if (viewLimitOffsetValue == 0)
            {
                penaltyModel.ClearData();
            }

            GridMain.ShowLoading(true);

            var jsonObj = new ParsePenaltyRecordObj()
            {
                startDateTime = startDate,
                endDateTime = endDate,
                viewLimitOffset = viewLimitOffsetValue,
                parkingLotId = parkingLotId,
                isComplete = true
            };
            var data = JsonConvert.SerializeObject(jsonObj);

            var url = TTHttpURL.urlGetPenaltyParkingRecord;
            // ConfigureAwait(false) lets the code after this await run off the UI thread. For that
            // reason the view visibility changes below are posted through BeginInvokeOnMainThread.
            var response = await TTHttp.Instance.POST(url, true, data).ConfigureAwait(false);

            GridMain.ShowLoading(false);

            if (response.IsSuccess && response.Code == 0)
            {
                // NullValueHandling.Ignore leaves properties at their defaults when the server
                // sends nulls.
                penaltyRecordsReturnValue = JsonConvert.DeserializeObject<List<PenaltyRecordReturnObj>>(
                    response.JsonData.ToString(), new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                penaltyModel.ProcessPenaltyHistory(penaltyRecordsReturnValue);

                Device.BeginInvokeOnMainThread(() =>
                {
                    if (penaltyRecordsReturnValue.Count > 0)
                    {
                        StackEmptyView.IsVisible = false;
                        StackContentView.IsVisible = true;
                    }
                    else
                    {
                        // An empty later page (offset above 0) leaves the rows already shown in
                        // place. Only an empty first page switches to the empty view.
                        if (viewLimitOffsetValue == 0)
                        {
                            StackEmptyView.IsVisible = true;
                            StackContentView.IsVisible = false;
                        }
                    }
                });
            }
            else
            {
                Console.WriteLine($"Code is {response.Code} ,{response.JsonData}");

                // On a failed request, rows already loaded stay visible. The empty view is shown
                // only when the model holds nothing.
                if (penaltyModel.penaltyObjects.Count <= 0)
                {
                    // Reprocesses the previous response as an empty list, so the model is handed
                    // no records.
                    if (penaltyRecordsReturnValue != null)
                    {
                        penaltyRecordsReturnValue.Clear();
                        penaltyModel.ProcessPenaltyHistory(penaltyRecordsReturnValue);
                    }
                    
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = true;
                        StackContentView.IsVisible = false;
                    });
                }
            }
        }

        /// <summary>
        /// Pull-to-refresh on the list. With a half-set date range it only stops the spinner and
        /// does not reload.
        /// </summary>
        private void penaltyList_Refreshing(object sender, EventArgs e)
        {
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    StackContentView.IsVisible = false;
                    lvPenalty.IsRefreshing = false;
                });
                getPenaltyHistory();
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => { lvPenalty.IsRefreshing = false; });
            }
        }

        private void lvOnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // IsEnabled doubles as a guard while a page request is starting. Together with the
            // count check it stops the next page from being requested more than once.
            if (lvPenalty.IsEnabled && penaltyModel.penaltyObjects.Count > maxDataCount)
            {
                var item = e.Item as PenaltyRecordReturnObj;
                var lastitem = penaltyModel.penaltyObjects[penaltyModel.penaltyObjects.Count - 1];
                if (item.id == lastitem.id)
                {
                    // A half-set date range cannot be sent, so the one date that is set is cleared
                    // first. For example, if only startDate is set, the start picker and startDate
                    // are emptied and the page loads with no date bound.
                    if (!string.IsNullOrEmpty(startDate) || !string.IsNullOrEmpty(endDate))
                    {
                        if (string.IsNullOrEmpty(startDate) || string.IsNullOrEmpty(endDate))
                        {
                            if (!string.IsNullOrEmpty(startDate))
                            {
                                PickerStartDate.ClearValue();
                                PickerStartDate.valueStr = "";
                                startDate = "";
                            }
                            else
                            {
                                PickerEndDate.ClearValue();
                                PickerEndDate.valueStr = "";
                                endDate = "";
                            }
                        }
                    }

                    layFooter.IsVisible = true;
                    layFooter.HeightRequest = 50;
                    lvPenalty.IsEnabled = false;
                    viewLimitOffsetValue = viewLimitOffsetValue + 50;
                    maxDataCount = maxDataCount + 50;
                    // getPenaltyRecordsListing is async void, so control returns here once its
                    // request is under way. The footer reset below is therefore queued without
                    // waiting for the result.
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

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        private void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
        }

        private void PickerLocation_OnItemSelected(object sender, EventItem e)
        {
            // e.Index selects the matching entry in the list given to the constructor. Changing
            // the lot reloads from offset 0, but only if the date range is empty or complete.
            parkingLotId = Convert.ToInt32(PenaltyParkingLotList[e.Index].itemKey);
            
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getPenaltyRecordsListing();
            }
        }

        private void PickerStartDate_onSelectionChanged(object sender, DateEventArg e)
        {
            var spanTime = e.DateSelected.Date;

            // A start date later than the end picker's day pulls the end picker and endDate to the
            // same day. The range then covers that single day, from 00:00:00 to 23:59:59.
            if (spanTime.CompareTo(PickerEndDate.Value.Date) > 0)
            {
                PickerEndDate.Value = e.DateSelected;
                endDate = e.DateSelected.ToString("yyyy-MM-dd 23:59:59");
            }

            startDate = e.DateSelected.ToString("yyyy-MM-dd 00:00:00");

            // startDate is always set by now, so this loads only if an end date was chosen earlier
            // or was filled in by the step above.
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getPenaltyRecordsListing();
            }
        }

        private void PickerEndDate_onSelectionChanged(object sender, DateEventArg e)
        {
            var spanTime = e.DateSelected.Date;

            // The mirror of the start picker. An end date before the start picker's day moves the
            // start picker and startDate to that same day.
            if (spanTime.CompareTo(PickerStartDate.Value.Date) < 0)
            {
                PickerStartDate.Value = e.DateSelected;
                startDate = e.DateSelected.ToString("yyyy-MM-dd 00:00:00");
            }

            endDate = e.DateSelected.ToString("yyyy-MM-dd 23:59:59");

            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getPenaltyRecordsListing();
            }
        }

        private async System.Threading.Tasks.Task
            GetPenaltyRecordDetails(PenaltyRecordReturnObj penaltyRecordObj)
        {
            GridMain.ShowLoading(true);

            // holidayListID is always sent as 0. The dictionary is serialized by
            // CommonService.SerializeDict, not through a JSON object as the listing request is.
            var dictData = new Dictionary<string, string>()
            {
                {"recordId", $"{penaltyRecordObj.id}"},
                {"holidayListID", $"{0}"}
            };
            var data = CommonService.SerializeDict(dictData);
            var url = TTHttpURL.urlGetPenaltyParkingRecordDetails;
            var response = await TTHttp.Instance.POST(url, true, data).ConfigureAwait(false);

            GridMain.ShowLoading(false);

            if (response.IsSuccess && response.Code == 0)
            {
                try
                {
                    // The tapped list row is replaced by the full record from the server, and that
                    // full record is what the detail page receives.
                    penaltyRecordObj = JsonConvert.DeserializeObject<PenaltyRecordReturnObj>(
                        response.JsonData.ToString(), new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        });

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Navigation.PushAsync(new PenaltyHistoryDetailPage(penaltyRecordObj));
                    });
                }
                catch
                {
                    // A response that cannot be parsed as a record shows the same failed-data
                    // alert as a failed request.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"),
                            ResourceLoader.Instance.GetString("msg_failed_obtaindata"),
                            TTAlertType.Alert, true);
                    });
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"),
                        ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                });
            }
        }
    }
}
