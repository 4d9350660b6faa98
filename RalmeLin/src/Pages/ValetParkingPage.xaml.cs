/*
 * Lists valet parking records for a chosen lot in a paged list and opens a record's details. On
 * its first appearance the page awaits the lot list, which fills the location picker behind an
 * "all" entry. Then every appearance, refresh, pull-down or lot change resets the offset and page
 * threshold and reloads from the first batch through the shared model. Scrolling to the last row
 * fetches the next 50 records. Tapping a row posts the record id and the lot's holiday list id,
 * then pushes the detail page with the returned record.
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

    public partial class ValetParkingPage : ContentPage
    {
        /// <summary>
        /// Holds the lots last loaded by the model. Until a load succeeds this stays a new empty
        /// object, so code reading parkingLot must allow for null.
        /// </summary>
        ValetAPIObj valetLotObj = new ValetAPIObj();
        /// <summary>
        /// Picker entries. Index 0 is always the "all" entry with key "0", and loaded lots are
        /// appended after it in server order.
        /// </summary>
        List<Item> ValetParkingLotList = new List<Item> { new Item("0", ResourceLoader.Instance.GetString("all")) };
        /// <summary>
        /// Lot filter sent with each listing request. 0 matches the "all" entry's key.
        /// </summary>
        int sParkingLotID = 0;
        public ValetParkingModel valetParkingModel;
        /// <summary>
        /// Paging threshold: another batch is fetched only once the list holds more than this many
        /// rows. It starts at 49, so the first full batch of 50 passes it.
        /// </summary>
        int maxDataCount = 49;
        /// <summary>
        /// Offset of the next batch to request. It grows by 50 per page and is reset to 0 whenever
        /// the list restarts.
        /// </summary>
        int viewLimitOffsetValue = 0;
        
        bool isFirstLoad = true;
        public ValetParkingPage()
        {
            InitializeComponent();
            GridMain.InitLoader();

            valetParkingModel = ValetParkingModel.Instance;
            SetupControl();
        }
        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // Lots are fetched only once per page instance and awaited, so the picker holds its
            // entries before the first listing request.
            if (isFirstLoad)
            {
                isFirstLoad = false;
                await getValetParkingLot();
            }

            // The list is cleared and restarted on every appearance, so returning from a pushed
            // page shows fresh first-batch data.
            valetParkingModel.ClearData();
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getValetParkingRecordsListing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            valetParkingModel.ClearData();
        }

        #region Setup Control
        void SetupControl() {
            lvValetParking.BindingContext = valetParkingModel;
            lvValetParking.ItemTapped += LvValetParking_ItemTapped;

            HeaderBar.OnTitleTapped += HeaderBar_OnTitleTapped;
            PickerLocation.SelectedItem = ValetParkingLotList[0];
            // The empty view's refresh only resets paging and refetches, without clearing the
            // model first. Its spinner is switched off at once.
            EmptyView.RefreshCommand = new Command(()=>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    EmptyView.IsRefreshing = false;
                });
                viewLimitOffsetValue = 0;
                maxDataCount = 49;
                getValetParkingRecordsListing();
            });
        }
        async void LvValetParking_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Skips the tap if a detail page is already on the stack, so quick repeated taps do
            // not open the page twice.
            if(!Navigation.NavigationStack.Any(x => x.GetType() == typeof(ParkingDetailPage))) { 
                ValetParkingRecordReturnObj valetParkingRecordObj = e.Item as ValetParkingRecordReturnObj;

                await GetValetParkingRecordDetails(valetParkingRecordObj);
            }
        }
        #endregion
      
        #region Public Method
        async Task getValetParkingLot()
        {
            GridMain.ShowLoading(true);
            if (await valetParkingModel.GetValetParkingLot())
            {
                valetLotObj = valetParkingModel.ValetLotObj;
            }
            // If the lot request failed and nothing was loaded before, parkingLot can be null. The
            // picker then keeps only the "all" entry.
            if (valetLotObj.parkingLot != null)
            {
                for (int i = 0; i < valetLotObj.parkingLot.Count; i++)
                {
                    ValetParkingLotList.Add(new Item(valetLotObj.parkingLot[i].parkingLotId.ToString() ?? "", valetLotObj.parkingLot[i].parkingLotName));
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    PickerLocation.ItemSource = ValetParkingLotList;
                    PickerLocation.SelectedItem = ValetParkingLotList[0];
                });
            }
        }
        /// <summary>
        /// Sends the current offset and lot filter and toggles the empty and content views from the
        /// model's whole collection, not just the new batch.
        /// </summary>
        async void getValetParkingRecordsListing()
        {
            GridMain.ShowLoading(true);
            var hasSucceeded = await valetParkingModel.getValetParkingRecordsListing(viewLimitOffsetValue, sParkingLotID);
            GridMain.ShowLoading(false);

            if (hasSucceeded)
            {
                if (valetParkingModel.valetParkingObjects.Count > 0)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = false;
                        StackContentView.IsVisible = true;
                    });
                }
                else
                {
                    // An empty result counts as "no records" only on the first batch. An empty
                    // later batch leaves the current view alone.
                    if (viewLimitOffsetValue == 0)
                    {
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
                // When a request fails, the empty view appears only if nothing is listed yet, so
                // rows already loaded stay visible.
                if (valetParkingModel.valetParkingObjects.Count <= 0)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StackEmptyView.IsVisible = true;
                        StackContentView.IsVisible = false;
                    });
                }
            }
          
        }
        #endregion

        #region List View Load More Method
        void valetParkingList_Refreshing(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                StackContentView.IsVisible = false;
                lvValetParking.IsRefreshing = false;
            });
            valetParkingModel.ClearData();
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getValetParkingRecordsListing();
        }

        void lvOnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (lvValetParking.IsEnabled)
            {
                // Example: after the first batch of 50 rows, 50 > 49. When the last row appears,
                // the offset becomes 50 and the threshold 99. The next fetch is then possible once
                // 100 rows are listed.
                if (valetParkingModel.valetParkingObjects.Count > maxDataCount)
                {
                    var item = e.Item as ValetParkingRecordReturnObj;
                    var lastItem = valetParkingModel.valetParkingObjects[valetParkingModel.valetParkingObjects.Count - 1];

                    // Only the row matching the last record's parkingEntriesId starts the next
                    // page, so earlier rows appearing do nothing.
                    if (item.parkingEntriesId == lastItem.parkingEntriesId)
                    {
                        //Add Loading More Footer
                        layFooter.IsVisible = true;
                        layFooter.HeightRequest = 50;
                        //Disable listview scrolling
                        lvValetParking.IsEnabled = false;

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
        }
        #endregion

        #region Header Bar Button Method
        void HeaderBar_OnTitleTapped(object sender, EventArgs e)
        {
        }
        void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }
        async void HeaderBar_OnRightBtnTapped(object sender, EventArgs e)
        {
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(AddNewValetParkingPage)))
            {
                await Navigation.PushAsync(new AddNewValetParkingPage(valetLotObj.parkingLot));
                // Resets the picker and the listed lot to "all" once the add page is up. OnAppearing
                // reloads the first page when it closes.
                PickerLocation.SelectedItem = ValetParkingLotList[0]; sParkingLotID = 0;
            }
        }
        async void OnHistoryTapped(object sender, EventArgs e)
        {
            if (!Navigation.NavigationStack.Any(x => x.GetType() == typeof(ValetParkingHistoryPage)))
            {
                await Navigation.PushAsync(new ValetParkingHistoryPage(ValetParkingLotList,valetLotObj.parkingLot));
            }
        }
        #endregion

        #region Valet Parking Record Details GET API
        /// <summary>
        /// Finds the lot whose id matches and returns its holidayListId. It returns 0 when the lot
        /// list is null, no lot matches, or the match has no holiday list. Example: a lot with a
        /// null holidayListId gives 0.
        /// </summary>
        int GetHolidayListId(int parkingLotID) {
            int holidayId = 0;
            for (int i = 0; valetLotObj.parkingLot != null && i < valetLotObj.parkingLot.Count; i++)
            {
                if(valetLotObj.parkingLot[i].parkingLotId == parkingLotID){
                    if (valetLotObj.parkingLot[i].holidayListId ==null)
                    {
                        holidayId = 0;
                        break;
                    }
                    else
                    {
                        holidayId = (int)valetLotObj.parkingLot[i].holidayListId;
                        break;
                    }
                }
            }
            return holidayId;
        }
        async Task GetValetParkingRecordDetails(ValetParkingRecordReturnObj valetParkingRecordObj)
        {
            GridMain.ShowLoading(true);
            int holidayListId = GetHolidayListId(valetParkingRecordObj.parkingLotId);

            // Both values go as strings in a serialized dictionary. holidayListID is "0" when no
            // holiday list was found.
            Dictionary<string, string> postData = new Dictionary<string, string>
            {
                { "recordId", String.Format("{0}", valetParkingRecordObj.parkingEntriesId) },
                { "holidayListID", String.Format("{0}", holidayListId) }
            };
            string data = CommonService.SerializeDict(postData);
            var url = TTHttpURL.urlGetValetParkingRecordDetails;
            // With ConfigureAwait(false), the code after this may not run on the UI thread.
            // Navigation and dialogs below are therefore marshalled through
            // BeginInvokeOnMainThread.
            HttpResponseObj hrObj = await TTHttp.Instance.POST(url, true, data).ConfigureAwait(false);
            GridMain.ShowLoading(false);
            // The call succeeds only if the transport succeeded and the server returned code 0.
            // Anything else shows the generic failure alert.
            if (hrObj.IsSuccess && hrObj.Code == 0)
            {
                try
                {
                    // The detail page gets the freshly deserialized record, not the tapped list
                    // item. A JSON error lands in the catch and shows the same alert as a failed
                    // request.
                    valetParkingRecordObj = JsonConvert.DeserializeObject<ValetParkingRecordReturnObj>(hrObj.JsonData.ToString(), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                    Device.BeginInvokeOnMainThread(async () => {
                        await Navigation.PushAsync(new ParkingDetailPage(false, valetLotObj.parkingLot, valetParkingRecordObj));
                    });  
                }
                catch
                {
                  
                    Device.BeginInvokeOnMainThread(() => {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);                 
                    });
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_failed_obtaindata"), TTAlertType.Alert, true);
                });
            }
        }
        #endregion

        void PickerLocation_OnItemSelected(object sender, EventItem e)
        {
            // The picker index maps straight into ValetParkingLotList, so index 0 ("all") gives
            // lot id 0 and later indexes give loaded lot ids.
            int key = Convert.ToInt32(ValetParkingLotList[e.Index].itemKey);
            sParkingLotID = key;
            // maxDataCount is reset with the offset, so the new lot's list pages from its first
            // batch again. The model clears its data when it loads offset 0.
            viewLimitOffsetValue = 0;
            maxDataCount = 49;
            getValetParkingRecordsListing();
        }

    }
}
