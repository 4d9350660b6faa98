/*
 * Builds a page for filing a parking penalty. The caller passes the parking lots; the constructor
 * fills the lot picker and fetches the active penalty rules from the server. The user then enters
 * a vehicle number and attaches up to six photos. Photos live in imgCollection, whose last entry
 * is a shared placeholder standing for the add-photo tile until six photos are held, and
 * UpdateImgGrid copies that list into six bound tile objects after each change. Submitting uploads
 * the photos to S3 first, then posts the record, and once the success alert closes it loads the
 * new record and opens its detail page.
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
    public partial class AddNewPenaltyPage : ContentPage
    {

        /// <summary>
        /// Raw server lists. The Item lists below are what the pickers show, with the record's key
        /// or id as itemKey and its value or name as the label, so submitting parses itemKey back
        /// to an int.
        /// </summary>
        List<PenaltyParkingLotObj> parkingLotList;
        List<PenaltyRuleObj> penaltyList;
        List<Item> parkingLotItems = new List<Item>();
        List<Item> penaltyItems = new List<Item>();

        /// <summary>
        /// Static, so it is shared by every instance of this page, and the constructor resets it.
        /// While it is true, tile taps are ignored on Android until a photo pick finishes or is
        /// dropped.
        /// </summary>
        public static bool addingInProgress;
        private bool removingInProgress;
        private bool isUploading;
        private ImageButton imbSelectedAttachPhoto;

        /// <summary>
        /// Binding contexts for the tiles Pict1 to Pict6. Only the first starts visible;
        /// UpdateImgGrid shows the rest as photos are added.
        /// </summary>
        private PenaltyImgObj PicObj1;
        private PenaltyImgObj PicObj2;
        private PenaltyImgObj PicObj3;
        private PenaltyImgObj PicObj4;
        private PenaltyImgObj PicObj5;
        private PenaltyImgObj PicObj6;
        /// <summary>
        /// Photos in tile order, never empty. Real photos come first, and EmptyImgFile, when
        /// present, is last and stands for the add tile. Example: after two picks it holds [photo,
        /// photo, EmptyImgFile].
        /// </summary>
        private List<S3File> imgCollection;
        /// <summary>
        /// Its null file name and path mark the add tile. Tapping a tile with an empty name opens
        /// the picker, and both upload and record creation skip entries without a local path.
        /// </summary>
        private S3File EmptyImgFile = new S3File(null, null, null);

        /// <summary>
        /// Last accepted registration text, restored when an edit pushes it past 10 characters.
        /// </summary>
        String strVehicleNo = "";

        /// <summary>
        /// GetPenaltyRules is async void and not awaited, so the page appears with the fault picker
        /// empty until the rules arrive. InitLoader runs before it because that method shows the
        /// loader.
        /// </summary>
        public AddNewPenaltyPage(List<PenaltyParkingLotObj> PenaltyParkingLotList)
        {
            addingInProgress = false;
            InitializeComponent();
            GridMain.InitLoader();

            SetupControl();
            ProcessParkingLot(PenaltyParkingLotList);
            GetPenaltyRules();
        }

        /// <summary>
        /// The entry is forced to capitals through an effect. The image list starts with only the
        /// placeholder, so the first tile shows the add button.
        /// </summary>
        private void SetupControl()
        {
            EntVehicleRegNo.EntryText.TextChanged += EntryText_TextChanged;
            EntVehicleRegNo.EntryText.Effects.Add(new EntryAllCapitalEffect());
            imgCollection = new List<S3File>() { EmptyImgFile };
            PicObj1 = new PenaltyImgObj { IsVisible = true };
            PicObj2 = new PenaltyImgObj { };
            PicObj3 = new PenaltyImgObj { };
            PicObj4 = new PenaltyImgObj { };
            PicObj5 = new PenaltyImgObj { };
            PicObj6 = new PenaltyImgObj { };
            Pict1.BindingContext = PicObj1;
            Pict2.BindingContext = PicObj2;
            Pict3.BindingContext = PicObj3;
            Pict4.BindingContext = PicObj4;
            Pict5.BindingContext = PicObj5;
            Pict6.BindingContext = PicObj6;
        }

        void EntryText_TextChanged(object sender, TextChangedEventArgs e)
        {

            if (!string.IsNullOrEmpty(EntVehicleRegNo.Text))
            {
                // Over 10 characters: put back the last accepted value. Example: typing an 11th
                // character reverts the entry to the previous 10-character text.
                if (EntVehicleRegNo.Text.Length > 10)
                {
                    EntVehicleRegNo.Text = strVehicleNo;

                }
                else
                {
                    strVehicleNo = EntVehicleRegNo.Text;
                }
            }

            // Submit is enabled only when a lot, a fault type and a vehicle number are all
            // present; otherwise it is dimmed and made input-transparent. This check runs only
            // when the text changes.
            if (PickerParkingLot.SelectedItem == null || PickerFaultType.SelectedItem == null || string.IsNullOrEmpty(EntVehicleRegNo.Text)
                )
            {
                BtnSubmit.Opacity = 0.4;
                BtnSubmit.InputTransparent = true;
            }
            else
            {
                BtnSubmit.Opacity = 1.0;
                BtnSubmit.InputTransparent = false;
            }
        }

        /// <summary>
        /// Builds picker items from the given lots and preselects the first. With an empty list
        /// nothing is selected.
        /// </summary>
        void ProcessParkingLot(List<PenaltyParkingLotObj> PenaltyParkingLotList)
        {
            parkingLotList = PenaltyParkingLotList;
            parkingLotItems.Clear();

            for (int a = 0; a < parkingLotList.Count; a++)
            {
                parkingLotItems.Add(new Item(parkingLotList[a].key.ToString(), parkingLotList[a].value, null));
            }

            PickerParkingLot.ItemSource = parkingLotItems;
            PickerParkingLot.SelectedItem = parkingLotItems.Count > 0 ? parkingLotItems[0] : null;


        }

        /// <summary>
        /// Copies imgCollection into the six tile objects by position. Slot 0 always has an entry
        /// because the list is never empty, so tile 1 is never hidden. Other tiles are shown only
        /// when the list reaches them. Example: with [photo, EmptyImgFile], tiles 1 and 2 show the
        /// photo and the add tile, and tiles 3 to 6 are hidden.
        /// </summary>
        private void UpdateImgGrid()
        {
            for (int index = 0; index < 6; index++)
            {
                if (index == 0)
                {
                    PicObj1.fileName = imgCollection[0].FileName;
                    PicObj1.AbsoluteLocalPath = imgCollection[0].AbsoluteLocalPath;
                }
                else if (index == 1)
                {
                    if (imgCollection.Count > index)
                    {
                        PicObj2.fileName = imgCollection[index].FileName;
                        PicObj2.AbsoluteLocalPath = imgCollection[index].AbsoluteLocalPath;
                        PicObj2.IsVisible = true;

                    }
                    else
                    {
                        PicObj2.fileName = null;
                        PicObj2.AbsoluteLocalPath = null;
                        PicObj2.IsVisible = false;
                    }
                }
                else if (index == 2)
                {
                    if (imgCollection.Count > index)
                    {
                        PicObj3.fileName = imgCollection[index].FileName;
                        PicObj3.AbsoluteLocalPath = imgCollection[index].AbsoluteLocalPath;
                        PicObj3.IsVisible = true;
                    }
                    else
                    {
                        PicObj3.fileName = null;
                        PicObj3.AbsoluteLocalPath = null;
                        PicObj3.IsVisible = false;
                    }
                }
                else if (index == 3)
                {
                    if (imgCollection.Count > index)
                    {
                        PicObj4.fileName = imgCollection[index].FileName;
                        PicObj4.AbsoluteLocalPath = imgCollection[index].AbsoluteLocalPath;
                        PicObj4.IsVisible = true;
                    }
                    else
                    {
                        PicObj4.fileName = null;
                        PicObj4.AbsoluteLocalPath = null;
                        PicObj4.IsVisible = false;
                    }
                }
                else if (index == 4)
                {
                    if (imgCollection.Count > index)
                    {
                        PicObj5.fileName = imgCollection[index].FileName;
                        PicObj5.AbsoluteLocalPath = imgCollection[index].AbsoluteLocalPath;
                        PicObj5.IsVisible = true;
                    }
                    else
                    {
                        PicObj5.fileName = null;
                        PicObj5.AbsoluteLocalPath = null;
                        PicObj5.IsVisible = false;
                    }
                }
                else if (index == 5)
                {
                    if (imgCollection.Count > index)
                    {
                        PicObj6.fileName = imgCollection[index].FileName;
                        PicObj6.AbsoluteLocalPath = imgCollection[index].AbsoluteLocalPath;
                        PicObj6.IsVisible = true;
                    }
                    else
                    {
                        PicObj5.fileName = null;
                        PicObj6.AbsoluteLocalPath = null;
                        PicObj6.IsVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Fetches all penalty rules but offers only those with status 1 and isDefault 0.
        /// ConfigureAwait(false) lets the rest run off the UI thread, so the picker updates are
        /// posted to the main thread. On a nonzero code the picker stays empty and no alert is
        /// shown.
        /// </summary>
        private async void GetPenaltyRules()
        {
            GridMain.ShowLoading(true);
            string strApiPath = TTHttpURL.urlGetPenaltyRules;
            HttpResponseObj response = await TTHttp.Instance.GET(strApiPath, true).ConfigureAwait(false);

            GridMain.ShowLoading(false);


            if (response.Code == 0)
            {

                String jsonStr = response.JsonData.ToString();
                penaltyList = JsonConvert.DeserializeObject<List<PenaltyRuleObj>>(jsonStr, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
                if (penaltyList != null)
                {
                    penaltyItems = new List<Item>();
                    for (int a = 0; a < penaltyList.Count; a++)
                    {
                        if (penaltyList[a].status == 1 && penaltyList[a].isDefault == 0)
                        {
                            penaltyItems.Add(new Item(penaltyList[a].id.ToString(), penaltyList[a].name, true));
                        }
                    }

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        PickerFaultType.PickerTitle = ResourceLoader.Instance.GetString("fault_type");

                        PickerFaultType.ItemSource = penaltyItems;
                        PickerFaultType.SelectedItem = penaltyItems.Count > 0 ? penaltyItems[0] : null;
                    });
                }
            }
        }

        /// <summary>
        /// Runs from Task.Run in BtnSubmit_Clicked. The uploads are awaited one at a time before
        /// anything is posted, so a record is never created after an upload reports failure.
        /// </summary>
        private async void UploadAttch()
        {

            GridMain.ShowLoading(true);

            bool isValid = true;

            // Paths are null only for the placeholder, so it is skipped. Any failed upload clears
            // isValid, so the record is created only when every real upload succeeds.
            for (int a = 0; a < imgCollection.Count; a++)
            {
                if (!string.IsNullOrEmpty(imgCollection[a].AbsoluteLocalPath))
                {
                    if (!await AWSUploader.Instance.UploadFile(imgCollection[a]).ConfigureAwait(false))
                    {
                        isValid = false;
                    }
                }
            }

            if (isValid)
            {
                string vehicleRegNo = EntVehicleRegNo.Text;
                // Picker item keys hold the ids as strings, so they are parsed back to ints here.
                int parkingLotId = Convert.ToInt32(PickerParkingLot.SelectedItem.itemKey);
                int penaltyruleId = Convert.ToInt32(PickerFaultType.SelectedItem.itemKey);

                await createPenaltyRecord(vehicleRegNo, parkingLotId, penaltyruleId).ConfigureAwait(false);
            }
            else
            {
                // Failure path. isUploading is cleared here so the user can submit again; on the
                // other path, createPenaltyRecord clears it.
                Device.BeginInvokeOnMainThread(() =>
                {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_err_update"), TTAlertType.Alert, true);
                });
                isUploading = false;
                GridMain.ShowLoading(false);
            }

        }

        /// <summary>
        /// Sends the record with the names of the uploaded photos. These match what UploadAttch
        /// sent, since both skip entries without a local path. The penaltyId the server returns is
        /// used to open the new record after the success alert goes away.
        /// </summary>
        async System.Threading.Tasks.Task createPenaltyRecord(string strVehicleRegNo, int parkingLotID, int penaltyRuleID)
        {
            //Get image fileName
            List<String> fileName = new List<string>();

            for (int a = 0; a < imgCollection.Count; a++)
            {
                if (!string.IsNullOrEmpty(imgCollection[a].AbsoluteLocalPath))
                {
                    fileName.Add(imgCollection[a].FileName);
                }
            }

            string jsonParam = JsonConvert.SerializeObject(new ParsePenaltyNewRecordObj
            {
                vehicleNo = strVehicleRegNo,
                parkingLotId = parkingLotID,
                penaltyRuleId = penaltyRuleID,
                penaltyPhotoFileName = fileName,
                timezone = SettingInfo.Timezone
            });

            string strAPIURL = TTHttpURL.urlCreatePenaltyEntry;

            HttpResponseObj result = await TTHttp.Instance.POST(strAPIURL, true, jsonParam).ConfigureAwait(false);

            GridMain.ShowLoading(false);


            if (result.IsSuccess && result.Code == 0)
            {

                PenaltyNewRecordReturnObj newObj = JsonConvert.DeserializeObject<PenaltyNewRecordReturnObj>(result.JsonData.ToString(), new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });

                var penaltyId = newObj.penaltyId;

                // The detail fetch is tied to Disappearing rather than to the OK button, so it
                // runs whenever the alert closes, including through that button.
                TTAlertBox_Dialog alert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("success"), ResourceLoader.Instance.GetString("record_added_msg"), true, true, TTAlertType.Success);
                alert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("ok"), TTAlertButtonType.Default, () =>
                {
                    alert.Dismiss();
                }));

                alert.Disappearing += async (sender, e) =>
                {
                await getPenaltyRecordDetails(penaltyId);
                };

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await alert.ShowAsync();
                });
            }
            else
            {
                System.Console.WriteLine($"Code is {result.Code} ,{result.JsonData}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_err_update"), TTAlertType.Alert, true);
                });
            }

            // Reached on both outcomes, so submit works again. After a success, the page moves on
            // once the alert closes.
            isUploading = false;
        }


        /// <summary>
        /// Loads the full record for a new penalty id and pushes PenaltyDetailPage on top of this
        /// page. holidayListID is always sent as 0. A parse error and a failed request both end in
        /// the same failed-to-obtain-data alert.
        /// </summary>
        public async System.Threading.Tasks.Task getPenaltyRecordDetails(int penaltyId)
        {

            GridMain.ShowLoading(true);
            string param = CommonService.SerializeDict(new Dictionary<string, string>
                {
                    {"recordId", string.Format("{0}", penaltyId)},
                    {"holidayListID", string.Format("{0}", 0)},
                });
            string strAPIURL = TTHttpURL.urlGetPenaltyParkingRecordDetails;

            HttpResponseObj result = await TTHttp.Instance.POST(strAPIURL, true, param).ConfigureAwait(false);

            GridMain.ShowLoading(false);

            if (result.IsSuccess && result.Code == 0)
            {
                try
                {
                    PenaltyRecordReturnObj penaltyRecordsReturnValue = JsonConvert.DeserializeObject<PenaltyRecordReturnObj>(result.JsonData.ToString(), new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Navigation.PushAsync(new PenaltyDetailPage(penaltyRecordsReturnValue));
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

        /// <summary>
        /// isUploading blocks repeat taps until the upload flow ends. Task.Run starts UploadAttch,
        /// an async void method, so this handler returns at once and never sees its errors.
        /// </summary>
        void BtnSubmit_Clicked(object sender, EventArgs e)
        {
            if (!isUploading)
            {
                isUploading = true;
                System.Threading.Tasks.Task.Run(() =>
                {
                    UploadAttch();
                });
            }


        }

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }


        /// <summary>
        /// Handles taps on both the tile grid and its button, each carrying the tile's
        /// PenaltyImgObj as CommandParameter. A tile with no file name is the add tile and opens
        /// the picker; a tap on any other tile removes that photo.
        /// </summary>
        private void cvImg_Tapped(object sender, EventArgs e)
        {

            PenaltyImgObj userImgObj;

            if (addingInProgress && Device.RuntimePlatform == Device.Android)
            {
                return;
            }

            // For a Grid the parameter is read from its first gesture recognizer, so the tap
            // recognizer has to stay first on the grid.
            if (sender.GetType() == typeof(Grid))
            {
                var a = (TapGestureRecognizer)((Grid)sender).GestureRecognizers[0];
                userImgObj = (PenaltyImgObj)a.CommandParameter;

            }
            else
            {
                var a = (CalendarButton)sender;
                userImgObj = (PenaltyImgObj)a.CommandParameter;
            }



            if (string.IsNullOrEmpty(userImgObj.fileName))
            {
                AddImage();
            }
            else
            {
                if (userImgObj is PenaltyImgObj)
                {
                    S3File taskFile = imgCollection.FirstOrDefault(x => x.FileName.Equals(userImgObj.fileName) && x.FileName != null);
                    RemoveImage(taskFile);
                }
            }
        }

        /// <summary>
        /// Does nothing for a file not in the list, including null from a lookup that found
        /// nothing. Removing a photo from a full set of six brings the placeholder back at the end;
        /// the local copy is then deleted and the grid redrawn. Example: [a,b,c,d,e,f] minus c
        /// becomes [a,b,d,e,f,EmptyImgFile].
        /// </summary>
        void RemoveImage(S3File file)
        {
            if (imgCollection.Contains(file))
            {
                imgCollection.Remove(file);

                if (!imgCollection.Contains(EmptyImgFile))
                {
                    imgCollection.Add(EmptyImgFile);
                }

                if (System.IO.File.Exists(file.AbsoluteLocalPath))
                {
                    System.IO.File.Delete(file.AbsoluteLocalPath);
                }
                UpdateImgGrid();

            }
        }


        /// <summary>
        /// Sets addingInProgress before checking storage permission. Without permission, the flag
        /// is cleared and permission is requested; on approval AddImage runs again on the main
        /// thread, and a refusal ends quietly. With permission, the picker opens and SavePhotoAsync
        /// receives its result.
        /// </summary>
        private void AddImage()
        {
            addingInProgress = true;
            var status = CommonService.systemInfo.permissionStatus(AppPermission.Storage);

            if (status != sPermissionStatus.Granted)
            {
                addingInProgress = false;
                CommonService.systemInfo.requestPermission(AppPermission.Storage, isAllowed =>
                {
                    if (isAllowed)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            AddImage();
                        });
                    }
                });
                return;
            }

            CommonService.systemInfo.selectFileAsync(EnumFileSelection.ImagewithCamera, SavePhotoAsync);
        }

        /// <summary>
        /// Every exit clears addingInProgress, so Android accepts tile taps again.
        /// </summary>
        private async void SavePhotoAsync(MediaTypeAction type, FileData photo)
        {
            if (type != MediaTypeAction.removePhoto && photo != null)
            {
                try
                {
                    GridMain.ShowLoading(true);
                    // The count includes the placeholder, so it is one more than the photos held
                    // and equals the placeholder's index plus one.
                    int attachmentNumber = imgCollection.Count;

                    photo = await photo.RenameAndResizePenaltyPhoto(attachmentNumber, "", -1, "", NameFormat.AttachPenaltyPhoto).ConfigureAwait(false);

                    string newFilePath = System.IO.Path.Combine(CommonService.systemInfo.GetDownloadPath(Constants.PENALTY_FOLDER, false), photo.FileName);

                    //Save the file to device folder
                    using (var stream = photo.GetStream())
                    using (var newStream = System.IO.File.Create(newFilePath))
                        await stream.CopyToAsync(newStream);

                    //Resize image
                    byte[] resizeImageByteArray = await DependencyService.Get<IImageResizer>().ResizeImage(newFilePath, photo.DataArray, SettingInfo.maxSize);
                    // The file is rewritten only when the resizer returns a different length from
                    // the original bytes; an equal length is taken to mean the image was left as
                    // it was.
                    if (resizeImageByteArray.Length != photo.DataArray.Length)
                    {
                        using (var stream = new System.IO.MemoryStream(resizeImageByteArray))
                        using (var newStream = System.IO.File.Create(newFilePath))
                            await stream.CopyToAsync(newStream);
                    }

                    // Keeps the name, the S3 folder and the local path. The non-null path is what
                    // marks it as a real photo to upload.
                    S3File newImg = new S3File(photo.FileName, TTHttp.S3_PENALTY_FOLDER, newFilePath);

                    // With five photos held the count is 6, so the new photo takes the sixth tile
                    // and the placeholder is dropped, leaving no add tile. Otherwise the photo
                    // goes just before the placeholder. Example: [a, Empty] has count 2, so the
                    // new photo is inserted at index 1, giving [a, new, Empty].
                    if (attachmentNumber == 6)
                    {
                        imgCollection.Remove(EmptyImgFile);
                        imgCollection.Add(newImg);
                    }
                    else
                    {
                        imgCollection.Insert(attachmentNumber - 1, newImg);
                    }
                    UpdateImgGrid();
                    addingInProgress = false;
                    GridMain.ShowLoading(false);
                }
                catch (Exception ex)
                {
                    // The list is changed only after all file work succeeds, so a failure in
                    // renaming, saving or resizing leaves imgCollection as it was.
                    GridMain.ShowLoading(false);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TTAlertBox_Dialog.ShowMsgDialog(ResourceLoader.Instance.GetString("alert"), ResourceLoader.Instance.GetString("msg_err_update"), TTAlertType.Alert, true);
                    });
                    addingInProgress = false;
                    System.Console.WriteLine("Saving Photo THREW: " + ex.Message);
                }
            }
            else
            {
                addingInProgress = false;
            }
        }
    }
}
