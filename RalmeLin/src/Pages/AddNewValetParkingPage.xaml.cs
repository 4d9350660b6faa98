using System;
using System.Collections.Generic;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Model;
using RalmeLin.Object;
using RalmeLin.SystemService;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNewValetParkingPage : ContentPage
    {
        public AddNewValetParkingPage(List<ValetParkingLotObj> ValetParkingLotList)
        {
            InitializeComponent();
            GridMain.InitLoader();
            SetupControl();
            ProcessParkingLot(ValetParkingLotList);
        }

        void SetupControl()
        {
            EntVehicleRegNo.EntryText.TextChanged += EntryText_TextChanged;
            EntName.EntryText.TextChanged += EntryText_TextChanged;

            EntVehicleRegNo.EntryText.Effects.Add(new EntryAllCapitalEffect());

        }

        private void EntryText_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(EntVehicleRegNo.Text))
            {
                if (EntVehicleRegNo.Text.Length > 10)
                {
                    EntVehicleRegNo.Text = strVehicleNo;
                }
                else
                {
                    strVehicleNo = EntVehicleRegNo.Text;
                }
            }
            

            if (PickerParkingLot.SelectedItem != null)
            {
                BtnSubmit.InputTransparent = false;
                BtnSubmit.Opacity = 1;
            }
            else
            {
                BtnSubmit.InputTransparent = true;
                BtnSubmit.Opacity = 0.4;
            }
        }

        List<ValetParkingLotObj> parkingLotList;
        List<Item> parkingLotItems = new List<Item>();

        void ProcessParkingLot(List<ValetParkingLotObj> ValetParkingLotList)
        {
            parkingLotList = ValetParkingLotList;

            parkingLotItems.Clear();
            if (parkingLotList.Count != 0)
            {
                for (int i = 0; i < parkingLotList.Count; i++)
                {

                    Item picker = new Item(parkingLotList[i].parkingLotId.ToString() ?? "", parkingLotList[i].parkingLotName, null);

                    parkingLotItems.Add(picker);

                }

                BtnSubmit.InputTransparent = false;
                BtnSubmit.Opacity = 1;
            }

            PickerParkingLot.ItemSource = parkingLotItems;
            PickerParkingLot.SelectedItem = parkingLotItems.Count > 0 ? parkingLotItems[0] : null;
        }

        string strVehicleNo = "";

        private async void BtnSubmit_Clicked(object sender, EventArgs e)
        {
            var strRegNo = string.IsNullOrEmpty(EntVehicleRegNo.Text) ? "" : EntVehicleRegNo.Text;
            var strName = string.IsNullOrEmpty(EntName.Text) ? "" : EntName.Text;
            var parkingLotId = Convert.ToInt32(PickerParkingLot.SelectedItem.itemKey);
            int parkingRateID = 0;
            var parkingBayID = 0;

            for (int i = 0; i < parkingLotList.Count; i++)
            {
                if(parkingLotId == parkingLotList[i].parkingLotId)
                {
                    parkingRateID = parkingLotList[i].parkingRateId;
                }
            }

            await this.createValetParkingRecord(strRegNo, strName, parkingLotId, parkingRateID, parkingBayID).ConfigureAwait(false);

        }

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            this.Navigation.PopAsync(false);
        }

        async Task<bool> createValetParkingRecord(string strVehicleRegNo, string strName, int parkingLotID, int parkingRateID, int parkingBayID)
        {
            this.GridMain.ShowLoading(true);

            var parkingRecords = new ParseValetParkingNewRecordObj();
            parkingRecords.id = 0;
            parkingRecords.timeIn = TTDateTime.GetSettingTimeZoneDate().ToString("yyyy-MM-dd HH:mm:ss");
            parkingRecords.timeIn_Timezone = SettingInfo.Timezone;
            parkingRecords.entranceExitId = 0;
            parkingRecords.dst = false;
            parkingRecords.vehicleNo = strVehicleRegNo;
            parkingRecords.prevParkingEntriesId = 0;
            parkingRecords.companyId = SettingInfo.Company_ID;
            parkingRecords.parkingLotId = parkingLotID;
            parkingRecords.userGroupBuildingId = 0;
            parkingRecords.parkingRateId = parkingRateID;
            parkingRecords.parkingEntryStatus = 0;
            parkingRecords.parkingGroupType = 0;
            parkingRecords.recordType = 0;
            parkingRecords.isNestedParking = 0;
            parkingRecords.seasonPassId = 0;
            parkingRecords.customerName = strName;
            parkingRecords.parkingBayId = parkingBayID;

            string json = JsonConvert.SerializeObject(parkingRecords);

            string url = TTHttpURL.urlCreateValetParkingEntry;

            var response = await TTHttp.Instance.POST(url, true, json).ConfigureAwait(false);

            this.GridMain.ShowLoading(false);

            if (response.IsSuccess && response.Code == 0) {

                var returnValue = JsonConvert.DeserializeObject<ValetParkingNewRecordReturnObj>(response.JsonData.ToString(),
                                            new JsonSerializerSettings
                                            {
                                                NullValueHandling = NullValueHandling.Ignore
                                            });

                var accessAreaId = returnValue.parkingEntriesId;

                var alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("success"),
                                                  ResourceLoader.Instance.GetString("record_added_msg"),
                                                  true, true, TTAlertType.Success);
                alert.AddButton(new TTAlertButton(
                    ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () => {
                        alert.Dismiss();
                    }, null));

                alert.Disappearing += async (object sender, EventArgs e) => {
                    await this.getValetParkingRecordDetails(accessAreaId, parkingLotID);
                };

                Device.BeginInvokeOnMainThread(async () => {
                    await alert.ShowAsync(true);
                });

                return true;
            }
            else {
                Console.WriteLine(string.Format("Code is {0} ,{1}", response.Code, response.JsonData));
                Device.BeginInvokeOnMainThread(async () => {
                    await TTAlertBox_Dialog.ShowMsgDialogAsync(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_err_update"), TTAlertType.Alert, true);
                });

                return false;
            }

        }

        public async Task getValetParkingRecordDetails(int parkingEntriesID,int parkingLotID)
        {
            this.GridMain.ShowLoading(true);
            var holidayListId = ValetParkingModel.Instance.GetHolidayListIdOnly(parkingLotID);
            string nullData = CommonService.SerializeDict(new Dictionary<string, string>() { { "recordId", string.Format("{0}", parkingEntriesID) }, { "holidayListID", string.Format("{0}", holidayListId)} });

            string url = TTHttpURL.urlGetValetParkingRecordDetails;
            var response = await TTHttp.Instance.POST(url, true, nullData).ConfigureAwait(false);

            this.GridMain.ShowLoading(false);

            if (response.IsSuccess && response.Code == 0)
            {
                ValetParkingRecordReturnObj valetParkingRecordsReturnValue;

                try
                {
                    valetParkingRecordsReturnValue = JsonConvert.DeserializeObject<ValetParkingRecordReturnObj>(response.JsonData.ToString(),
                                                new JsonSerializerSettings
                                                {
                                                    NullValueHandling = NullValueHandling.Ignore
                                                });

                    Device.BeginInvokeOnMainThread(async () => {

                        await this.Navigation.PushAsync(new ParkingDetailPage(true, parkingLotList, valetParkingRecordsReturnValue));

                    });


                }
                catch (Exception)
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



    }

}
