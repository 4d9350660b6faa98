/*
 * Shows a list of completed valet parking records for one parking lot, optionally narrowed to a
 * date range, and loads them in batches of 50 from a POST endpoint into the shared
 * ValetParkingModel that the list view binds to. Picking a location or a date, or pulling to
 * refresh, resets the paging offset and reloads. Scrolling to the last shown record asks for the
 * next batch. A listing is requested only when both dates are empty or both are set. Tapping a
 * record fetches its details, along with the lot's holiday list id, and then opens a detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Model;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValetParkingHistoryPage : ContentPage
    {
        private List<Item> ValetParkingLotList;
        private List<ValetParkingLotObj> parkingLot;
        /// <summary>
        /// Paging threshold: the model must hold more records than this before the next batch is
        /// requested. It rises by 50 with each batch; for example, a first batch of 50 gives 50
        /// &gt; 49, so a second request is allowed and the threshold becomes 99.
        /// </summary>
        private int maxDataCount = 49;
        public ValetParkingModel valetParkingModel;
        private List<ValetParkingRecordReturnObj> valetParkingRecordsReturnValue;
        /// <summary>
        /// Sent to the server as viewLimitOffset; a value of 0 marks a fresh listing, which empties
        /// the model first.
        /// </summary>
        private int viewLimitOffsetValue;
        /// <summary>
        /// Both dates are either empty (no filter) or a full timestamp: the start is taken at
        /// 00:00:00 and the end at 23:59:59 of the chosen day.
        /// </summary>
        private string startDate = "";
        private string endDate = "";
        /// <summary>
        /// Stays 0 until PickerLocation raises an item selection.
        /// </summary>
        private int parkingLotId;

        public ValetParkingHistoryPage(List<Item> ValetParkingLotList, List<ValetParkingLotObj> parkingLot)
        {
            InitializeComponent();
            GridMain.InitLoader();

            // The page works on the model's single shared instance, so records loaded here stay in
            // it beyond this page.
            valetParkingModel = ValetParkingModel.Instance;

            this.ValetParkingLotList = ValetParkingLotList;
            this.parkingLot = parkingLot;

            SetupUI();
        }

        protected override void OnAppearing()
        {
            
            base.OnAppearing();
            
            // Runs each time the page appears, including on return from the detail page, so the
            // list is rebuilt from offset 0.
            getValetParkingHistory();
        }

        private void SetupUI()
        {
            PickerLocation.ItemSource = ValetParkingLotList;
            // ValetParkingLotList must contain at least one item, or this index throws.
            PickerLocation.SelectedItem = ValetParkingLotList[0];
            PickerStartDate.TitleText = ResourceLoader.Instance.GetString("start_date");
            PickerEndDate.TitleText = ResourceLoader.Instance.GetString("end_date");
            lvValetParking.BindingContext = valetParkingModel;
            lvValetParking.ItemTapped += LvValetParking_ItemTapped; 
            // The spinner is turned off first and the reload then runs under GridMain's own
            // loading indicator.
            EmptyView.RefreshCommand = new Command(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    EmptyView.IsRefreshing = false;
                });

                getValetParkingHistory();
             

            });
        }

        private async void LvValetParking_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Stops a second detail page from being pushed by a repeated tap while one is already
            // on the stack.
            if (Navigation.NavigationStack.Any(x => x.GetType() == typeof(ValetParkingHistoryDetailPage)))
            {
                return;
            }

            var obj = e.Item as ValetParkingRecordReturnObj;

            await GetValetParkingRecordDetails(obj);
        }

        private void getValetParkingHistory()
        {
            // A range with only one end chosen is incomplete, so the reload is skipped until the
            // other date is picked.
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                valetParkingModel.ClearData();
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getValetParkingRecordsListing();
            }
        }

        private async void getValetParkingRecordsListing()
        {
            // Only the first page clears the model; later pages add to what is already shown.
            if (viewLimitOffsetValue == 0)
                valetParkingModel.ClearData();

            GridMain.ShowLoading(true);

            var parseObj = new ParseValetParkingRecordObj()
            {
                startDateTime = startDate,
                endDateTime = endDate,
                viewLimitOffset = viewLimitOffsetValue,
                parkingLotId = parkingLotId,
                isComplete = true
            };
            var jsonData = JsonConvert.SerializeObject(parseObj);

            string url = TTHttpURL.urlGetValetParkingRecord;
            // Because of ConfigureAwait(false), the code after this may run off the UI thread,
            // which is why the view changes below are posted with BeginInvokeOnMainThread.
            HttpResponseObj response = await TTHttp.Instance.POST(url,true, jsonData).ConfigureAwait(false);

            GridMain.ShowLoading(false);

            if (response.IsSuccess == true && response.Code == 0)
            {
                // The response's JsonData holds a JSON array of records; properties with null
                // values are left at their defaults.
                valetParkingRecordsReturnValue = JsonConvert.DeserializeObject<List<ValetParkingRecordReturnObj>>(response.JsonData.ToString(), new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
                
                valetParkingModel.ProcessValetParkingRecords(valetParkingRecordsReturnValue);

                Device.BeginInvokeOnMainThread(() =>
                {

                    // An empty later page leaves the records already listed on screen; the empty
                    // view appears only when the first page is empty.
                    if (valetParkingRecordsReturnValue.Count > 0)
                    {
                        StackEmptyView.IsVisible = false;
                        StackContentView.IsVisible = true;
                    }
                    else
                    {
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

                Console.WriteLine(string.Format("Code is {0} ,{1}", response.Code, response.JsonData));

                // On failure, records already listed stay visible; the empty view appears only
                // when nothing has been loaded.
                if (valetParkingModel.valetParkingObjects.Count <= 0)
                {
                    // Passes the model an emptied copy of the last batch, so it processes no stale
                    // records.
                    if (valetParkingRecordsReturnValue != null)
                    {
                        valetParkingRecordsReturnValue.Clear();
                        valetParkingModel.ProcessValetParkingRecords(valetParkingRecordsReturnValue);
                    }

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = true;
                        StackContentView.IsVisible = false;
                    });
                }
            }

        }

        private void valetParkingList_Refreshing(object sender, EventArgs e)
        {
            // Uses the same rule as getValetParkingHistory; with only one date set, the refresh
            // spinner is stopped and nothing reloads.
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    StackContentView.IsVisible = false;
                    lvValetParking.IsRefreshing = false;
                });


                getValetParkingHistory();
            }
            else
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    lvValetParking.IsRefreshing = false;
                });

                return;
            }

        }

        private void lvOnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {

            // Paging only continues while the records listed so far exceed maxDataCount, so a
            // short batch ends loading.
            if (lvValetParking.IsEnabled && valetParkingModel.valetParkingObjects.Count > maxDataCount)
            {
                // Records are matched by parkingEntriesId to find out whether the row coming into
                // view is the last one loaded.
                var item = e.Item as ValetParkingRecordReturnObj;
                var lastItem = valetParkingModel.valetParkingObjects[valetParkingModel.valetParkingObjects.Count - 1];

                if (item.parkingEntriesId == lastItem.parkingEntriesId)
                {
                    // With exactly one date set, that date is cleared, so the next batch is
                    // requested with both dates empty.
                    if ((!string.IsNullOrEmpty(startDate) || !string.IsNullOrEmpty(endDate)) 
                        && (string.IsNullOrEmpty(startDate) || string.IsNullOrEmpty(endDate)))
                    {
                        if(!string.IsNullOrEmpty(startDate))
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


                    layFooter.IsVisible = true;
                    layFooter.HeightRequest = 50;

                    // Disabling the list blocks further paging triggers. The request below is not
                    // awaited, so the footer is hidden and the list re-enabled right after it
                    // starts, not after it finishes.
                    lvValetParking.IsEnabled = false;

                    // Offset and threshold move together: 0 and 49 become 50 and 99, then 100 and
                    // 149.
                    viewLimitOffsetValue += 50;

                    maxDataCount += 50;
                    
                    getValetParkingRecordsListing();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        layFooter.IsVisible = false;
                        layFooter.HeightRequest = 1;
                        lvValetParking.IsEnabled = true;
                    });
                }
            }
        }

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
             // The page is popped without animation.
             Navigation.PopAsync(false);
        }

        private void PickerStartDate_onSelectionChanged(object sender, DateEventArg e)
        {
            DateTime s = e.DateSelected.Date;
            // If the new start falls after the current end date, the end is moved to the same day;
            // for example, an end of the 3rd with a start picked on the 5th sets the end to the
            // 5th at 23:59:59.
            if (s.CompareTo(PickerEndDate.Value.Date) > 0) {
                PickerEndDate.Value = e.DateSelected;
                endDate = e.DateSelected.ToString("yyyy-MM-dd 23:59:59");
            }
            startDate = e.DateSelected.ToString("yyyy-MM-dd 00:00:00");

            // endDate stays empty until the end picker is used or adjusted above, so picking only
            // a start date does not fetch.
            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getValetParkingRecordsListing();
            }
        }

        private void PickerEndDate_onSelectionChanged(object sender, DateEventArg e)
        {
            DateTime s = e.DateSelected.Date;
            // Mirrors the start picker: an end before the current start pulls the start back to
            // the same day at 00:00:00.
            if (s.CompareTo(PickerStartDate.Value.Date) < 0)
            {
                PickerStartDate.Value = e.DateSelected;
                startDate = e.DateSelected.ToString("yyyy-MM-dd 00:00:00");
            }
            endDate = e.DateSelected.ToString("yyyy-MM-dd 23:59:59");

            if (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getValetParkingRecordsListing();
            }
        }

        /// <summary>
        /// Returns the holiday list id of the first lot whose parkingLotId matches, or 0 when the
        /// list is null, no lot matches, or the match has no holiday list.
        /// </summary>
        private int GetHolidayListId(int parkingLotID)
        {
            int holidayListId = 0;
            for (int i = 0; parkingLot != null && i < parkingLot.Count; i++)
            {
                if (parkingLot[i].parkingLotId == parkingLotID)
                {
                    if (parkingLot[i].holidayListId == null)
                    {
                        holidayListId = 0;
                        break;
                    }

                    holidayListId = parkingLot[i].holidayListId.Value;
                    break;
                }
            }
            return holidayListId;
        }

        private async Task GetValetParkingRecordDetails(ValetParkingRecordReturnObj valetParkingRecordObj)
        {
            GridMain.ShowLoading(true);

            int holidayListId = GetHolidayListId(valetParkingRecordObj.parkingLotId);

            // Both values are sent as strings under the keys recordId and holidayListID.
            string jsonData = CommonService.SerializeDict(new Dictionary<string, string>{
                {"recordId",valetParkingRecordObj.parkingEntriesId.ToString()},
                {"holidayListID",holidayListId.ToString()}
              });

            string url = TTHttpURL.urlGetValetParkingRecordDetails;
            HttpResponseObj response = await TTHttp.Instance.POST(url, true, jsonData).ConfigureAwait(false);

            GridMain.ShowLoading(false);
            if (response.IsSuccess == true && response.Code == 0)
            {
                try
                {
                    // The tapped list entry is replaced by the detailed record from the server; a
                    // deserialization error falls into the catch and shows the same alert as a
                    // failed request.
                    valetParkingRecordObj = JsonConvert.DeserializeObject<ValetParkingRecordReturnObj>(response.JsonData.ToString(), new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Navigation.PushAsync(new ValetParkingHistoryDetailPage(valetParkingRecordObj));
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

        private void PickerLocation_OnItemSelected(object sender, EventItem e)
        {
            // e.Index indexes ValetParkingLotList, so the picker's order must match that list, and
            // itemKey must parse as an integer or Convert.ToInt32 throws.
            parkingLotId = Convert.ToInt32(ValetParkingLotList[e.Index].itemKey);
            
            if ((string.IsNullOrEmpty(startDate) && string.IsNullOrEmpty(endDate)) ||
                (!string.IsNullOrEmpty(startDate) && !string.IsNullOrEmpty(endDate)))
            {
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getValetParkingRecordsListing();
            }
        }
    }
}
