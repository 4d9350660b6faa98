/*
 * Implements the shared ISystemInfo service on Android and registers it through the Xamarin.Forms
 * dependency attribute, so cross-platform code reaches it through DependencyService. Many members
 * forward to the MainActivity singleton, the printer helpers or LocationServices. The rest read
 * device, package and build data straight from Android. File picking starts an activity for a
 * result and then listens once on MainActivity's static FilePicked and FilePickCancelled events.
 * On POS devices, app updates go through APKInstaller, which queues the APK with DownloadManager
 * and hands it to APKInstalledReceiver to open the system installer when the download completes.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;
using RalmeLin.Constant;
using RalmeLin.Model;
using RalmeLin.SystemService;
using Xamarin.Essentials;
using Xamarin.Forms;
using File = System.IO.File;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;
using RelativeLayout = Android.Widget.RelativeLayout;
using ProgressBar = Android.Widget.ProgressBar;
using TextAlignment = Android.Views.TextAlignment;
using static Android.Provider.Settings;

[assembly: Xamarin.Forms.Dependency(typeof(RalmeLin.Droid.SystemInfo))]
namespace RalmeLin.Droid
{
    /// <summary>
    /// State is limited to the cached mobile ID, the request counter and the application context
    /// captured at construction; members that call MainActivity.getInstance() need the running
    /// activity to exist.
    /// </summary>
    class SystemInfo : RalmeLin.SystemService.ISystemInfo
    {
        /// <summary>
        /// Filled by the first getMobileID call and returned unchanged by later calls on the same
        /// instance.
        /// </summary>
        private string DeviceMobileID;

        /// <summary>
        /// Screen width and height come from MainActivity, so the activity must exist before either
        /// is called.
        /// </summary>
        public float GetAppWidth()
        {
            return MainActivity.getInstance().getScreenWidth();
        }

        public float GetAppHeight()
        {
            return MainActivity.getInstance().getScreenHeight();
        }

        /// <summary>
        /// Method to get safe inset for conditional line on view based on phone inset. eg. bottom - identify user phone has bottom line , top - identify user phone has top line
        /// </summary>
        /// <returns></returns>
        public Thickness GetSafeInset()
        {
            MainActivity l_aMainActivity = MainActivity.getInstance();
            return l_aMainActivity.getSafeInsets(false);
        }

        /**
         * Dismiss the Keyboard from the Xamarin.Forms app.
         * */
        public void dismissKeyboard()
        {
            Android.App.Activity activity = MainActivity.getInstance();
            // The as-cast and the null-conditional leave imm null when there is no activity or the
            // service is not an InputMethodManager, and then nothing is done.
            var imm = activity?.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (imm != null)
            {
                var view = activity.CurrentFocus;
                // With no focused view the token is null and is still passed to
                // HideSoftInputFromWindow.
                var token = (view == null) ? null : view.WindowToken;
                imm.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
            }
        }

        /**
        * Close app from android platform.
        * */
        public void CloseApp()
        {
            // Finish ends MainActivity; it does not stop the process by itself.
            MainActivity.getInstance().Finish();
        }

        /**
        * Update the app via APK on POS devices, else via Store.
        * */
        public void UpdateApp()
        {
            // POS devices get the APK downloaded and installed directly; other devices are sent to
            // an app store page.
            if (POSPrinterHelper.Instance.IsPOSDevice)
            {
                UpdateViaAPK();
            }
            else
            {
                UpdateViaStore();
            }
        }

        /**
        * Off to Store to Update Version.
        * */
        private void UpdateViaStore()
        {
            Intent intent = new Intent(Intent.ActionView);
            // The brand comes from GetBrandName through the shared CommonService instance and must
            // match the upper-case text exactly, because Equals is case-sensitive; that brand gets
            // its own market URI.
            if (CommonService.systemInfo.GetBrandName().Equals("SUNMI"))
            {
                intent.SetData(Uri.Parse("market://woyou.market/appDetail?packageName=com.welberix.officer"));
            }
            else
            {
                intent.SetData(Uri.Parse("market://details?id=com.welberix.officer"));
            }
            // NewTask is required because the activity is started from the application context,
            // not from an Activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        /**
        * Update via apk
        * */
        private void UpdateViaAPK()
        {
            // Permission checks, download and install all happen in APKInstaller; this call
            // returns once the download is queued or a dialog is shown.
            APKInstaller.Instance.downloadUpdate();
        }

        public bool IsPOSDevice()
        {
            return POSPrinterHelper.Instance.IsPOSDevice;
        }

        /// <summary>
        /// Does nothing on devices that are not POS devices, and the caller gets no signal that
        /// nothing was printed.
        /// </summary>
        public void UrovoPrint(string strLogo, string strQrEncrypted, List<string> text, List<int> textSetting)
        {
            if(POSPrinterHelper.Instance.IsPOSDevice)
            {
                POSPrinterHelper.Instance.UrovoPrint(strLogo, strQrEncrypted, text, textSetting);
            }
        }

        public bool isSunmiDevice()
        {
            // Sunmi detection is done by SunmiPrinterHelper and is separate from the POS check
            // used elsewhere.
            return SunmiPrinterHelper.Instance.CheckIsSunmi();
        }

        /// <summary>
        /// Passes every argument unchanged to SunmiPrinterHelper.ConnectInnerPrinter and returns
        /// its awaited result.
        /// </summary>
        public async Task<bool> SunmiPrint(int type, PrintFormat valetType,string strLogo, string strQrEncrypted, List<string> text, List<int> textSetting)
        {
            bool success = await SunmiPrinterHelper.Instance.ConnectInnerPrinter(type,valetType, strLogo, strQrEncrypted, text, textSetting);
            return success;
        }

        /// <summary>
        /// Passes the image buffer, QR text, target device name and serial UUID to BlePrinterHelper
        /// and returns its awaited success flag.
        /// </summary>
        public async Task<bool> BlePrintImage(int PaymentType,PrintFormat valetType, string deviceName, byte[] buffer,string strQrEncrypted,string serialUUID, List<string> text, List<int> textSetting)
        {
            bool isSuccess = await BlePrinterHelper.Instance.PrintViaBluetooth(PaymentType, valetType, deviceName, buffer,strQrEncrypted,serialUUID,text, textSetting);
            return isSuccess;
        }

        public void CpayCreate()
        {
        }

        public void CpayCheckCard()
        {
        }

        public void CpayStopCheckCard()
        {
        }

        /// <summary>
        /// Returns whatever POSPrinterHelper produces for the logo string, with no conversion here.
        /// </summary>
        public byte[] GetBitmapByte(string strLogo)
        {
            byte[] data = null;

            data = POSPrinterHelper.Instance.GetBitmapByte(strLogo);

            return data;
        }

        /// <summary>
        /// The card flag and the amount are passed unchanged to the Sunmi payment call.
        /// </summary>
        public void GoSunmiPayment(bool IsSunmiCardPayment, double payAmount)
        {
            SunmiPrinterHelper.Instance.CallSunmiPaymmentServiceSALE(IsSunmiCardPayment,payAmount);
        }

        /// <summary>
        /// Each conversion method creates a fresh ByteUtil, so no state carries over between calls.
        /// </summary>
        public byte[] ConvertHexStr2Bytes(string hexStr)
        {
            ByteUtil _byteutil = new ByteUtil();
            return _byteutil.hexStr2Bytes(hexStr);
        }

        public string ConvertBytes2HexStr(byte[] bytes)
        {
            ByteUtil _byteutil = new ByteUtil();
            return _byteutil.bytes2HexStr(bytes);
        }

        public string ConvertByte2HexStr(byte b)
        {
            ByteUtil _byteutil = new ByteUtil();
            return _byteutil.byte2HexStr(b);
        }

        public bool IsKioskRunning()
        {
            var context = MainActivity.getInstance();
            ActivityManager actManager = (ActivityManager)context.GetSystemService(Context.ActivityService);
            var memInfo = new ActivityManager.MemoryInfo();
            actManager.GetMemoryInfo(memInfo);
            IList<ActivityManager.RunningAppProcessInfo> runningProcesses = actManager.RunningAppProcesses;

            for (var index = 0; index < runningProcesses.Count; index++)
            {
                if (runningProcesses[index].ProcessName.Equals("com.kiosk.service"))
                {
                    return true;
                }
            }

            // Kiosk Check Disabled for now
            return true;
        }

        /**
		 * Retrieve User mobile device ID.
		 * */
        public string getMobileID()
        {
            // The ID is computed only while the cache is empty; later calls return the stored
            // value even if the Android ID changes.
            if (DeviceMobileID == null)
            {
                string dataGenerate = "1";
                
                var deviceID = Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                // The Android ID is a hex string, so removing every non-digit keeps only its
                // decimal digits in order. An ID with no digits leaves an empty string, which
                // Convert.ToInt64 rejects with a FormatException.
                deviceID = System.Text.RegularExpressions.Regex.Replace(deviceID, "[^0-9]", "");

                /**Reformat mobile ID**/
                if(deviceID.Length > 9)
                {
                    // Long IDs are cut to their first 9 digits and parsed to drop leading zeros,
                    // so the result can be shorter than 9 digits. Example: the digits
                    // 0123456789012 give 012345678, which becomes 12345678.
                    deviceID = Convert.ToInt64(deviceID.Substring(0, 9)).ToString();
                } else {
                   
                    string additionstring  = "";
                    // Short IDs are parsed the same way and padded to 9 digits with the counting
                    // sequence 1, 2, 3 and so on. Example: 4071 needs 5 more digits, gets 12345
                    // and becomes 407112345.
                    deviceID = Convert.ToInt64(deviceID).ToString();
                    int lenNeed = 9 - deviceID.Length;
                    for (int i = 0; i< lenNeed; i++)
                    {
                        additionstring = additionstring + (i + 1).ToString();
                    }
                    deviceID = deviceID + additionstring;
                }

                // A leading 1 is prepended, so 407112345 is stored and returned as 1407112345.
                string finalValue = dataGenerate = dataGenerate + deviceID;
                DeviceMobileID = finalValue;
            }

            return DeviceMobileID;

        }

        public string GetAppID()
        {
            Context context = Android.App.Application.Context;
            // The application package name serves as the app ID.
            return context.PackageName.ToString();
        }
        
        public string GetSunmiSN()
        {
            // From API 26 the serial must be read through Build.GetSerial, which needs the
            // phone-state permission; older versions expose it as the Build.Serial field.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                return Build.GetSerial();
            }
            else
            {
                return Build.Serial;
            }

        }
        public string GetBrandName()
        {

            // Xamarin.Essentials returns the manufacturer text as the device reports it;
            // UpdateViaStore compares this text to a fixed upper-case brand.
            return DeviceInfo.Manufacturer.ToString();
        }

        /// <summary>
        /// Get OS version release string.
        /// </summary>
        /// <returns></returns>
        public string GetOSVersion()
        {
            return Build.VERSION.Release;
        }

        /// <summary>
        /// Get Device OS Platform
        /// </summary>
        /// <returns></returns>
        public string GetPlatForm()
        {
            return "Android";
        }
        /// <summary>
        /// Get the version of the app.
        /// </summary>
        public string VersionCode
        {
            get
            {
                Context context = Android.App.Application.Context;
                // Each read asks PackageManager again for this package's info and turns the
                // integer version code into text.
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode.ToString();
            }
        }

        /// <summary>
        /// Get version name from package info.
        /// </summary>
        public string Version
        {
            get
            {
                Context context = Android.App.Application.Context;
                return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
        }

        /// <summary>
        /// Get user device model.
        /// </summary>
        /// <returns></returns>
        public string GetModel()
        {
            return Build.Model;
        }

        /// <summary>
        /// Set color of the status bar item.
        /// </summary>
        /// <param name="isWhite"></param>
        public void UpdateStatusItemColor(bool isWhite)
        {
            MainActivity.getInstance().UpdateStatusItemColor(isWhite);
        }

        // Construction and Setup
        private int _requestId;

        // Handling Completion
        private TaskCompletionSource<FileData> _completionSource;

        /// <summary>
        /// Set in the constructor to the application context and used in downloadFile to reach
        /// DownloadManager.
        /// </summary>
        private readonly Context _context;


        private void downloadFile(string fileName, string url)
        {
            DownloadManager.Request request = new DownloadManager.Request(Uri.Parse(url));
            // The extension is taken from the last dot in the URL, dot included, and each
            // comparison below strips the dot with Substring(1). A URL without a dot makes
            // LastIndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
            string extension = url.Substring(url.LastIndexOf(".", StringComparison.Ordinal));
            request.SetDescription(fileName);
            request.SetTitle(fileName);
            request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
            // The file is saved in the public Downloads folder under the given name, and its
            // notification stays visible after completion.
            request.SetDestinationInExternalPublicDir(Environment.DirectoryDownloads, fileName);
            DownloadManager manager = (DownloadManager)_context.GetSystemService(Context.DownloadService);

            // Comparisons use the lower-cased extension, but for pdf and apk the MIME type is
            // built from the extension as written. Example: report.pdf gives application/pdf.
            if (extension.Substring(1).ToLower().Equals("pdf") || extension.Substring(1).ToLower().Equals("apk"))
            {
                request.SetMimeType("application/" + extension.Substring(1));
            }
            else if (extension.Substring(1).ToLower().Equals("doc"))
            {
                //"application/msword")
                request.SetMimeType("application/msword");
            }
            else if (extension.Substring(1).ToLower().Equals("docx"))
            {
                //vnd.openxmlformats-officedocument.wordprocessingml.document
                request.SetMimeType("application/vnd.openxmlformats-officedocument.wordprocessingml.document");
            }
            else if (extension.Substring(1).ToLower().Equals("xls"))
            {
                //ms-excel
                request.SetMimeType("application/vnd.ms-excel");
            }
            else if (extension.Substring(1).ToLower().Equals("xlsx"))
            {
                //vnd.openxmlformats-officedocument.spreadsheetml.sheet
                request.SetMimeType("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
            }
            else if (extension.Substring(1).ToLower().Equals("ppt"))
            {
                //mspowerpoint
                request.SetMimeType("application/mspowerpoint");
            }
            else if (extension.Substring(1).ToLower().Equals("pptx"))
            {
                //vnd.openxmlformats-officedocument.presentationml.presentation
                request.SetMimeType("application/vnd.openxmlformats-officedocument.presentationml.presentation");
            }
            else if (extension.Substring(1).ToLower().Equals("txt"))
            {
                request.SetMimeType("text/plain");
            }
            else
            {
                // Any extension not listed above is treated as an image. Example: photo.png gives
                // image/png.
                request.SetMimeType("image/" + extension.Substring(1));
            }

            request.SetAllowedNetworkTypes(DownloadNetwork.Wifi | DownloadNetwork.Mobile);
            // Enqueue only hands the request to the system download service; the download itself
            // continues after this method returns.
            manager.Enqueue(request);
        }


        public void sharePDF(string url)
        {
            // Shares the URL as plain text, not the file itself, through the system chooser with
            // an empty title.
            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            intent.AddFlags(ActivityFlags.NewDocument);
            intent.PutExtra(Intent.ExtraText, url);
            Intent chooser = Intent.CreateChooser(intent, "");
            // The chooser is started from the application context, which requires NewTask.
            chooser.AddFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(chooser);
        }

        public string GetDownloadPath(string folder = null, bool isAppGroupFolder = false)
        {
            string parsedPath = "";
            // Above Android 9 the app-specific external files directory is used, and both folder
            // and isAppGroupFolder are ignored.
            if (Build.VERSION.SdkInt > Android.OS.BuildVersionCodes.P)
            {
                parsedPath = MainActivity.getInstance().GetExternalFilesDir("/WelbeRix/MobileWelbeRix").AbsolutePath;
            }
            else
            {
                // Up to Android 9 the path is built under the shared external storage root.
                parsedPath = Environment.ExternalStorageDirectory.AbsolutePath;

                if (isAppGroupFolder)
                {
                    // With isAppGroupFolder set, folder goes directly under WelbeRix; a null
                    // folder leaves the path ending in /WelbeRix/.
                    parsedPath = parsedPath + "/WelbeRix/" + folder;
                }
                else
                {
                    // Without isAppGroupFolder, a blank folder falls back to
                    // WelbeRix/MobileWelbeRix.
                    if (String.IsNullOrWhiteSpace(folder))
                    {
                        parsedPath = parsedPath + "/WelbeRix/MobileWelbeRix";
                    } else
                    {
                        parsedPath = parsedPath + "/WelbeRix/" + folder;
                    }
                }
            }


            // The directory is created on each call if it is missing, so callers can write into
            // the returned path right away.
            if (!System.IO.Directory.Exists(parsedPath))
            {
                System.IO.Directory.CreateDirectory(parsedPath);
            }

            return parsedPath;

        }

        /// <summary>
        /// Holds the last file found by GetFileLocation and, being static, is shared by all
        /// instances.
        /// </summary>
        private static Java.IO.File parsedFile;

        public string GetFileLocation(string fileNameWithExt, string fileType, bool isAppGroupFolder, string folder)
        {
            if(String.IsNullOrEmpty(fileNameWithExt))
            {
                return null;
            }

            // The base folder comes from GetDownloadPath with its default isAppGroupFolder of
            // false.
            string parsedPath = GetDownloadPath(folder);

            string provider = "";

            provider = Path.Combine(parsedPath, fileNameWithExt);

            // GetDownloadPath has already created the folder, so this normally takes the else
            // branch and looks for the file.
            if (!System.IO.Directory.Exists(parsedPath))
            {
                System.IO.Directory.CreateDirectory(parsedPath);
            }
            else
            {
                if (File.Exists(provider))
                {
                    parsedFile = new Java.IO.File(provider);

                    // For the PDF type, a content URI from the app's FileProvider is returned so
                    // other apps can open the file; any other type gets the plain file path.
                    if (fileType.Equals(Constants.PDF))
                    {
                        // The authority must match a provider declared as the package name plus
                        // .fileprovider, the same form APKInstalledReceiver uses.
                        Android.Net.Uri data = AndroidX.Core.Content.FileProvider.GetUriForFile(Android.App.Application.Context, Android.App.Application.Context.PackageName + ".fileprovider", parsedFile);

                        return data.ToString();
                    }

                    return provider;
                }
            }

            // Null means the file does not exist or the folder had to be created; an empty name
            // returns null earlier.
            return null;

        }

        private static Java.IO.File downloadedPDF;




        #region --SYSTEM PERMISSION
        /// <summary>
        /// Check app permission status for the given permission type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public sPermissionStatus permissionStatus(AppPermission type)
        {

            return MainActivity.getInstance().GetPermissionStatus(type);

        }


        /// <summary>
        /// This method is crossplatform static call
        /// In any page call using Task Or normal void ,
        /// After grab the status , it will return Callback,
        ///  -- CompletionHandler == true/false
        ///  Local
        ///  Camera
        ///  Storage
        ///  RecordVideo
        /// </summary>
        /// <param name="type"></param>
        /// <param name="CompletionHandler"></param>
        public void requestPermission(AppPermission type, Action<bool> CompletionHandler)
        {
            // A granted permission calls back at once with true without asking again; any other
            // status hands CompletionHandler to MainActivity.AskPermission.
            sPermissionStatus status = permissionStatus(type);
            if (status == sPermissionStatus.Granted) {
                CompletionHandler?.Invoke(true);
                return;
            }
            else
            {
                MainActivity.getInstance().AskPermission(type, CompletionHandler, true);
            }
        }

        /// <summary>
        /// The result is computed synchronously and wrapped in a completed task; type is passed to
        /// MainActivity.HavePermission as is.
        /// </summary>
        public Task<int> checkPermission(int type)
        {
            //Convert to Android Code
            bool granted = MainActivity.getInstance().HavePermission(type);
            if (!granted)
            {
                // EnumPermission values are returned as their int codes: Denied when
                // HavePermission is false, otherwise Granted.
                return Task.FromResult((int)EnumPermission.Denied);
            }

            return Task.FromResult((int)EnumPermission.Granted);
        }
        public void RequestAppPermission_FirstLaunch()
        {
            // MainActivity decides which permissions are requested on first launch.
            MainActivity.getInstance().RequestPermission_FirstLaunch();
        }

        /// <summary>
        /// Go to permission setting .
        /// Path : Settings -> app -> permissions
        /// </summary>
        public void openAppSettings()
        {
            MainActivity.getInstance().GoToAppSetting();
        }


        #endregion

        #region --> Location <-- Handling
        public bool IsGPSEnable()
        {
            // The GPS members forward to the LocationServices singleton, which holds the location
            // state.
            return LocationServices.Instance.IsLocationEnabled;
        }

        public void TurnOnGPS()
        {
            LocationServices.Instance.TurnOnGPS();
        }
        public void BeginRequestLocation()
        {
            LocationServices.Instance.StartLocationUpdate();
        }

        public void StopRequestLocation()
        {
            LocationServices.Instance.StopLocationUpdate();
        }

        #endregion

        public void EnableBluetooth()
        {
            var bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
            // Enable asks Android to switch Bluetooth on; its result is not checked here.
            bluetoothManager.Adapter.Enable();
        }

        public bool IsBluetoothEnabled()
        {
            var bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
            
            return bluetoothManager.Adapter.IsEnabled;
        }
        public SystemInfo()
        {
            // Captures the application context rather than the activity, so downloadFile does not
            // depend on a live activity reference.
            _context = Android.App.Application.Context;
        }

        /// <summary>
        /// Runs PickFile with ignorePermission false, so both permission checks apply; results come
        /// only through action.
        /// </summary>
        public void selectFileAsync(EnumFileSelection type, Action<MediaTypeAction, FileData> action)
        {
            PickFile(type, action);
        }



        /// <summary>
        /// Checks the camera permission, then storage. Each missing permission is requested, and
        /// the callback re-enters PickFile on the main thread, so at most one picker is opened per
        /// pass.
        /// </summary>
        public void PickFile(EnumFileSelection type, Action<MediaTypeAction, FileData> action,bool ignorePermission = false)
        {
            MainActivity activity = MainActivity.getInstance();
            // Granted and Unknown_Permission both let the picker proceed; any other status asks
            // for the camera first unless ignorePermission is set.
            sPermissionStatus cameraStatus = activity.GetPermissionStatus( AppPermission.Camera);
            switch (cameraStatus) {
                case (sPermissionStatus.Granted):
                case (sPermissionStatus.Unknown_Permission):
                    break;
                default:
                    if(!ignorePermission)
                    {
                        // If the camera is allowed, the re-entry keeps ignorePermission false so
                        // storage is still checked; if it is denied, nothing else happens and
                        // action is never invoked.
                        activity.AskPermission(AppPermission.Camera, (bool isAllow) => {
                            if(isAllow)
                            {
                                Device.BeginInvokeOnMainThread(() => {
                                    PickFile(type, action, false);
                                });
                            }
                        }, false);
                        return;
                    }
                    break;
            }

            var storageStatus = activity.GetPermissionStatus(AppPermission.Storage);
            switch (storageStatus)
            {
                case (sPermissionStatus.Granted):
                case (sPermissionStatus.Unknown_Permission):
                    break;
                default:

                    if (!ignorePermission)
                    {
                        // The storage callback re-enters with ignorePermission true whatever
                        // isAllow is, so the picker opens even when storage is denied, and both
                        // checks are skipped on that pass.
                        activity.AskPermission(AppPermission.Storage, (bool isAllow) => {
                                Device.BeginInvokeOnMainThread(() => {
                                    PickFile(type, action, true);
                                });
                        }, false);
                        return;
                    }
                    break;
            }

            try
            {
                Intent intent = DroidFilePicker.GetPickImageIntent(Android.App.Application.Context, type);
                // Results reach this method only through MainActivity's static FilePicked and
                // FilePickCancelled events, which are subscribed below.
                MainActivity.getInstance().StartActivityForResult(intent, MainActivity.ATTACHMENT_PICKED);

                // Both handlers are declared as null first so each lambda can refer to the other
                // when it unsubscribes.
                EventHandler<FilePickerEventArgs> handler = null;
                EventHandler<EventArgs> cancelledHandler = null;

                handler = (s, e) => {
                    // Each handler removes both subscriptions before it acts, which makes the
                    // listener one-shot and leaves nothing behind for the next pick.
                    MainActivity.FilePicked -= handler;
                    MainActivity.FilePickCancelled -= cancelledHandler;

                    // The stream factory wraps the same byte array in a new MemoryStream on every
                    // call, so the data can be read more than once.
                    FileData data = new FileData(e.FileName, e.FileExtension, e.FileSize, () => { return new MemoryStream(e.FileByte); });
                    // Both success and cancel report ImageLibrary as the media type, whatever kind
                    // of file was picked.
                    action?.Invoke(MediaTypeAction.ImageLibrary, data);
                   
                };

                //nullify data if user cancel
                cancelledHandler = (s, e) => {
                    MainActivity.FilePicked -= handler;
                    MainActivity.FilePickCancelled -= cancelledHandler;

                    // On cancel the data passed is null, so action must handle a null FileData.
                    action?.Invoke(MediaTypeAction.ImageLibrary, null);

                };

                MainActivity.FilePickCancelled += cancelledHandler;
                MainActivity.FilePicked += handler;
            }
            catch (Exception exAct)
            {
                // Errors from building or starting the intent are shown in an alert on the main
                // thread and written to the console; action is not invoked.
                Device.BeginInvokeOnMainThread(() => {
                    TTAlertBox_Dialog.ShowMsgDialog(exAct.Message, exAct.StackTrace, TTAlertType.Error, true);
                });
                Console.Write(exAct.Message + "\n" + exAct.StackTrace);
            }
        }

        #region Helper method(s)
        /// <summary>
        /// Returns the current value and then advances it, wrapping to 0 after Int32.MaxValue
        /// instead of overflowing. Example: at Int32.MaxValue it returns Int32.MaxValue, and the
        /// next call returns 0.
        /// </summary>
        private int GetRequestId()
        {
            int id = _requestId;
            if (_requestId == Int32.MaxValue) _requestId = 0; else _requestId++;
            return id;
        }
        #endregion

        public void ConnectSocket()
        {
            // Opens a TCP stream socket to a fixed host and port, sends one message and closes it;
            // any connect or send failure throws to the caller.
            Socket socket = new Socket(SocketType.Stream, ProtocolType.IP);
            socket.Connect("192.168.1.108", 9527);
            string sendStr = "0200967B226170704964223A22636F6D2E666C6173682E74657374222C2261707054797065223A223030222C227472616E7354797065223A223030222C22616D6F756E74223A312C226F726465724964223A225031353735353430313639383034227D03E2";
            // The string is sent as its UTF-8 characters, so each hex digit becomes one byte
            // rather than being converted to binary.
            byte[] bytesSend = System.Text.Encoding.UTF8.GetBytes(sendStr);
            socket.Send(bytesSend);
            socket.Close();
        }
       }

    /// <summary>
    /// Lazy singleton reached through Instance. It holds no state of its own, and each update
    /// creates its own dialogs and receiver.
    /// </summary>
    public class APKInstaller
    {
        static APKInstaller apkInstaller; 
        public static APKInstaller Instance
        {
            get
            {
                if (apkInstaller == null)
                {
                    apkInstaller = new APKInstaller();
                }
                return apkInstaller;
            }
        }

        public void downloadUpdate()
        {
            Activity context = MainActivity.getInstance();


            // Without permission to install unknown apps, the user is sent to settings and the
            // update stops; it must be started again after permission is given.
            if (!isAllowUnknownInstallation(context))
            {
                var dialog = new AlertDialog.Builder(context);
                dialog.SetTitle("Parking Officer");
                dialog.SetNegativeButton("Okay", (s, e) => {
                    AlertDialog alert = (AlertDialog)s;
                    alert.Dismiss();
                    APKInstaller.Instance.directToSetting(context);
                });

                dialog.SetMessage("To Update Parking Officer App , please allow installation from unknown source in Settings");
                var updateAlert = dialog.Create();
                updateAlert.SetCanceledOnTouchOutside(false);
                updateAlert.Show();
                return;
            }



            //Folder Path
            string destination = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads)?.ToString() + "/";
            // The update is always saved as Officer.apk in public Downloads, and the same File
            // object is handed to the receiver for the install.
            string fileName = "Officer.apk";
            destination += fileName;

            Uri uri = Uri.Parse("file://" + destination);
            //Delete UpDate file if exists
            var file = new Java.IO.File(destination);

            // Any earlier copy is deleted so the new download is written to the exact path the
            // receiver will install from.
            if (file.Exists())
            {
                file.Delete();
            }

            //check if no apk file found
            if (CommonService.appVC == null || string.IsNullOrEmpty(CommonService.appVC.apk_link))
            {
                // Missing update info or an empty apk_link stops the update with an error dialog
                // before any download is queued.
                var showMsglert = getMsgDialog(context, "Error , Unable to obtain update link");
                showMsglert.Show();
                return;
            }

            //Show progress dialog
            var updateprogressAlert = getProgressDialog(context);
            // getProgressDialog has already shown this dialog; the receiver dismisses it when the
            // download completes.
            updateprogressAlert.Show();

            string url = CommonService.appVC.apk_link;

            DownloadManager.Request request = new DownloadManager.Request(Uri.Parse(url));
            request.SetDescription("Updating to latest version...");
            request.SetTitle("Parking Officer");
            // The destination is a file URI pointing to the public Downloads path built above.
            request.SetDestinationUri(uri);

            DownloadManager manager = (DownloadManager)context.GetSystemService(Context.DownloadService);
            long downloadId = manager.Enqueue(request);
            // The receiver is registered on the activity for ActionDownloadComplete and is given
            // the dialog and file it needs to finish the update.
            context.RegisterReceiver(new APKInstalledReceiver(updateprogressAlert, file), new IntentFilter(DownloadManager.ActionDownloadComplete));
        }

        public bool isAllowUnknownInstallation(Activity activity)
        {
            if (activity != null)
            {
                // From Android 8 the permission is per app and comes from PackageManager; before
                // that it is the device-wide InstallNonMarketApps setting, where 1 means allowed.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    return activity.PackageManager.CanRequestPackageInstalls(); //allowed
                }
                else
                {
                    try
                    {
                        bool answer = Secure.GetInt(activity.ContentResolver, Secure.InstallNonMarketApps) == 1;
                        return answer; //allowed
                    }
                    catch (SettingNotFoundException e)
                    {
                        // A missing setting is logged and treated as not allowed; a null activity
                        // also gives false.
                        e.PrintStackTrace();
                    }
                }
            }
            return false;
        }

        public void directToSetting(Activity activity)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // Android 8 and above open the per-app unknown sources screen and older versions
                // open the security settings; both use request code 100.
                activity.StartActivityForResult(new Intent(Android.Provider.Settings.ActionManageUnknownAppSources), 100);
            }
            else
            {
                activity.StartActivityForResult(new Intent(Android.Provider.Settings.ActionSecuritySettings), 100);
            }
        }

        private AlertDialog getProgressDialog(Activity context)
        {
            var builder = new AlertDialog.Builder(context);
            var parentlayout = new RelativeLayout(context);
            // Padding values are in pixels, so the visible spacing changes with screen density.
            parentlayout.SetPadding(70, 20, 70, 50);
            LinearLayout.LayoutParams columnlayout = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);            
            parentlayout.LayoutParameters = columnlayout;

            TextView textview = new TextView(context);
            textview.TextSize = 15;
           
            RelativeLayout.LayoutParams textParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // The text sits at the left and is vertically centred, and the spinner is aligned to
            // the right.
            textParams.AddRule(LayoutRules.AlignParentLeft);
            textParams.AddRule(LayoutRules.CenterVertical);

            textview.LayoutParameters = textParams;
            textview.Gravity = GravityFlags.FillHorizontal | GravityFlags.CenterVertical;
            textview.TextAlignment = TextAlignment.ViewStart;
            textview.Text = "Downloading...";

            ProgressBar progressBar = new ProgressBar(context);
            RelativeLayout.LayoutParams lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            lp.AddRule(LayoutRules.AlignParentRight);
            progressBar.LayoutParameters = lp;

            parentlayout.AddView(textview);
            parentlayout.AddView(progressBar);

            builder.SetTitle("Parking Officer");
            builder.SetView(parentlayout);
            var updateprogressAlert = builder.Create();
            updateprogressAlert.SetCanceledOnTouchOutside(false);
            // The dialog is already showing when it is returned, and touching outside it does not
            // close it.
            updateprogressAlert.Show();
            return updateprogressAlert;
        }

        private AlertDialog  getMsgDialog(Activity context,string msg)
        {
            var builder = new AlertDialog.Builder(context);
            builder.SetTitle("Parking Officer");
            // The single Close button dismisses the dialog, which is already showing when it is
            // returned.
            builder.SetNeutralButton("Close" , (s, e) => {
                AlertDialog alert = (AlertDialog)s;
                alert.Dismiss();
            });
            builder.SetMessage(msg);
            var updateAlert = builder.Create();
            updateAlert.SetCanceledOnTouchOutside(false);
            updateAlert.Show();
            return updateAlert;
        }
    }

    /// <summary>
    /// One-shot receiver for the update download: it closes the progress dialog, opens the system
    /// installer for the downloaded APK and then unregisters itself.
    /// </summary>
    public class APKInstalledReceiver : BroadcastReceiver
    {
        private AlertDialog updatingDialog;
        Java.IO.File Downloadedfile;
        public APKInstalledReceiver(AlertDialog dialog,Java.IO.File file)
        {
            updatingDialog = dialog;
            Downloadedfile = file;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            updatingDialog.Dismiss();
            // From Android 7 a file URI may not be exposed to another app, so the APK is shared
            // through the FileProvider; older versions pass the file URI directly.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                Intent installtIntent = new Intent(Intent.ActionView);
                installtIntent.SetDataAndType(AndroidX.Core.Content.FileProvider.GetUriForFile(context, AppInfo.PackageName + ".fileprovider", Downloadedfile), "application/vnd.android.package-archive");

                // GrantReadUriPermission lets the installer read the content URI; NewTask is
                // needed because the installer is started from the application context.
                installtIntent.AddFlags(ActivityFlags.GrantReadUriPermission);
                installtIntent.AddFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(installtIntent);
            }
            else
            {
                Intent installtIntent = new Intent(Intent.ActionView);
                installtIntent.SetDataAndType(Uri.FromFile(Downloadedfile), "application/vnd.android.package-archive");
                installtIntent.AddFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(installtIntent);
            }
            // Unregistering keeps later download-complete broadcasts from starting another
            // install; the cast then requires the broadcast context to be an Activity.
            context.UnregisterReceiver(this);
            ((Activity)context).Finish();
        }
    }
}
