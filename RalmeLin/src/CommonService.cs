/*
 * Shared static helpers for the app: connectivity checks that also update App.IsOfflineMode,
 * platform detection, MD5 hex hashing, permission requests and camera resolution choice, with
 * platform calls going through the ISystemInfo service resolved when the type loads. UpdateAppVC
 * fetches the version-control JSON into the shared appVC field, and CheckForUpdate reads that
 * field to show a forced or an optional update dialog. The optional dialog records the offered max
 * code in the persisted baseVersion property. The file also holds plain data classes for language
 * text and list items, and TTLoadingView, which shows a loader either as a popup on the Rg popup
 * stack or as an ActivityIndicator laid over a Grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Object;
using RalmeLin.SystemService;
using RalmeLin.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;

namespace RalmeLin
{
    public static class CommonService
    {
        public static CountryListObj countryData;
        /// <summary>
        /// Filled by UpdateAppVC and read by CheckForUpdate; it stays null until a download and
        /// parse succeed.
        /// </summary>
        public static AppVersionControl appVC;

        /// <summary>
        /// Captured from the culture current when the class is first used, so later culture changes
        /// do not affect checkMobileType's case-insensitive matching.
        /// </summary>
        public static readonly CompareInfo _ci = CultureInfo.CurrentCulture.CompareInfo;
        public static bool IsOnline
        {
            
            // Each read also writes App.IsOfflineMode, so even a simple check changes global
            // offline state; CheckConnectivity does the same.
            get
            {
                bool isOnline = Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;
                App.IsOfflineMode = !isOnline;
                return isOnline;
            }
        }
        public static bool internetDialogIsShow = false;

        /// <summary>
        /// Resolved once during static initialisation, so the platform implementation must be
        /// registered with DependencyService before any member of this class is first touched.
        /// </summary>
        public static ISystemInfo systemInfo = Xamarin.Forms.DependencyService.Get<ISystemInfo>();

        public static JsonSerializer JsonCoder = new JsonSerializer();

        public static bool IsWhiteStatusBar = false;
        public static bool isRequestingPermission = false;

        public static bool isCancelPopupBack = false;
        public static bool isIgnoreBack = false;

        /// <summary>
        /// Returns null for null or empty input; otherwise it hashes the UTF-8 bytes and writes
        /// each of the 16 hash bytes as two lowercase hex digits, giving a 32-character string.
        /// </summary>
        public static string MD5Hash(string input)
        {
            if (string.IsNullOrEmpty(input))
                return null;

            var md5 = new MD5CryptoServiceProvider();
            var sb = new StringBuilder();
            var utf8 = new UTF8Encoding();
            var hash = md5.ComputeHash(utf8.GetBytes(input));

            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 1 = iOS
        /// 2 = android
        /// 0 = unknown
        /// </summary>
        /// <returns></returns>
        public static string checkMobileType()
        {
            var os = systemInfo.GetPlatForm();
            var androidStr = "android";
            var iosStr = "ios";
            // iOS is tested first, so a platform string containing both words yields "1"; the
            // match is a case-insensitive substring search, so "iOS 15" also gives "1".
            if (CommonService._ci.IndexOf(os, iosStr, CompareOptions.IgnoreCase) >= 0)
                return "1";
            else if (CommonService._ci.IndexOf(os, androidStr, CompareOptions.IgnoreCase) >= 0)
                return "2";
            else
                return "0";
        }

        public static string SerializeDict (object values)
        {
            return JsonConvert.SerializeObject(values);
        }

        public static string GetDeviceTimeZone()
        {
           // Appends the local UTC offset written by the zzzz specifier, for example "UTC+08:00".
           return ("UTC" + DateTime.Now.ToString("zzzz"));
        }

        public static async Task<string> DownloadPenaltyImage(string filename)
        {

            string saveFolder = systemInfo.GetDownloadPath(TTHttp.S3_PENALTY_FOLDER, false);
            // Keeps only the text after the last slash, so "penalty/2/a.jpg" is saved as "a.jpg"
            // and files with the same name overwrite each other.
            string localFilename = filename.Split('/').Last();
            string filePath = Path.Combine(saveFolder, localFilename);

            // The download runs outside the try block, so its exceptions reach the caller; only
            // failures while writing, including null bytes, return null.
            byte[] bytes = await TTHttp.Instance.DownloadAWS(filename);
            try
            {
                File.WriteAllBytes(filePath, bytes);
                return filePath;
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed Download Penalty photo : " + e.Message);
                return null;
            }
        }

        // Looks for network connectivity
        public static bool CheckConnectivity()
        {
            bool isOnline = Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet;
            App.IsOfflineMode = !isOnline;
            return isOnline;
        }

        public static bool IsIOS => Xamarin.Forms.Device.RuntimePlatform == "iOS";
        public static bool IsAndroid => Xamarin.Forms.Device.RuntimePlatform == "Android";

        #region APP Status and Permission
        public static sPermissionStatus GetAppPermission(AppPermission type)
        {
            return systemInfo.permissionStatus(type);
        }

        public static void RequestAppPermission(AppPermission type, Action<bool> CompletionHandler)
        {
            // On Android, isRequestingPermission stays true from the request until the callback,
            // and the handler runs before the flag is cleared. The iOS path leaves the flag alone,
            // and on any other platform the handler is never called.
            if (IsAndroid)
            {
                isRequestingPermission = true;
                systemInfo.requestPermission(type, (isAllow) =>
                {
                    CompletionHandler?.Invoke(isAllow);
                    isRequestingPermission = false;
                });
            }
            else if (IsIOS)
            {
                systemInfo.requestPermission(type, CompletionHandler);
            }
        }

        public static void RequestPermission_FirstLaunch()
        {
            systemInfo.RequestAppPermission_FirstLaunch();
        }
        public static CameraResolution GetScannerResolution(List<CameraResolution> availableResolutions)
        {
            // An empty list throws here before any platform check runs.
            CameraResolution resultResolution = availableResolutions[0];

            // On iOS the last entry in the list is returned without any ratio matching.
            if(IsIOS)
                return availableResolutions.Last();

            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var androidPadding = systemInfo.GetSafeInset();
            var width = mainDisplayInfo.Width / mainDisplayInfo.Density;
            var height = ((mainDisplayInfo.Height / mainDisplayInfo.Density) - 131);
            var screenAspectRatio = height / width;

            double distance = double.MaxValue;

            foreach (CameraResolution res in availableResolutions)
            {
                double currentRatio = (double)res.Width / res.Height;

                double ratioDistance = Math.Abs(currentRatio - screenAspectRatio);

                if (ratioDistance < distance && res.Height > 700)
                {
                    distance = ratioDistance;
                    resultResolution = res;
                }
            }


            // The returned value is the first resolution at least 720 high whose width-to-height
            // ratio exceeds 1.5, or null when none qualifies; for example 1280x720 (ratio about
            // 1.78) qualifies, while 960x720 (1.33) does not.
            resultResolution = availableResolutions.Where(x => x.Height >= 720 && (((double)x.Width / x.Height) > 1.5)).FirstOrDefault();

            return resultResolution;
        }

        public static double GetScreenWidth() => systemInfo.GetAppWidth();
        public static double GetScreenHeight() => systemInfo.GetAppHeight();

        public static void ChangeStatusItemColor(bool isWhite = true)
        {
            // The flag is recorded on every platform, but only Android forwards the colour change
            // to the native status bar.
            IsWhiteStatusBar = isWhite;
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
            {
                systemInfo.UpdateStatusItemColor(isWhite);
            }
        }

        /// <summary>
        /// Get and update the AppVersionControl to current AppVC 
        /// </summary>
        /// <returns></returns>
        public static async Task UpdateAppVC()
        {
            // Skips the request when offline, so appVC keeps its previous value.
            if (!IsOnline) return;

            // The current time in the query string makes each request URL different.
            string url = TTHttp.VERSION_CONTROL + "?t=" + DateTime.Now.ToString();
            // ConfigureAwait(false) lets the rest of this method, and the code after its await in
            // CheckForUpdate, run off the UI thread, which is why the dialogs below marshal to the
            // main thread.
            var response = await TTHttp.Instance.GETRAW(url, false).ConfigureAwait(false);

            if (response != null)
            {
                try
                {
                    appVC = JsonConvert.DeserializeObject<AppVersionControl>(response);
                    SettingInfo.languageVersion = appVC.language;
                }
                catch
                {
                    // A parse failure is swallowed and appVC keeps whatever it held before.
                    Console.WriteLine("Err, Failed to get App version control file");
                }
            }
        }

        /// <summary>
        /// async void: callers cannot await it, and exceptions such as a failed Int32.Parse on a
        /// non-numeric version code are not returned to them.
        /// </summary>
        public static async void CheckForUpdate()
        {
            if (appVC == null)
                await UpdateAppVC();

            if (appVC == null)
                return;

            // Seeds baseVersion with "1" on first run, so any max code above 1 and above the
            // installed code can trigger the optional prompt.
            if (!Application.Current.Properties.ContainsKey("baseVersion"))
                updateBaseVersion("1");

            var currentApkVersionCode = systemInfo.VersionCode;

            // Forced when the installed code is below the minimum or is listed as obsolete; for
            // example min 9 with installed 8 forces an update even if max is also 8.
            if (Int32.Parse(appVC.android_min_code) > Int32.Parse(currentApkVersionCode) || appVC.android_obsolete_code.Contains(currentApkVersionCode))
            {
                //Force Update
                ShowForceUpdateAlert();
            }
            else
            {
                int baseVersion = int.Parse(Application.Current.Properties["baseVersion"]?.ToString());
                // Optional update is offered only when a newer max code exists and the stored
                // baseVersion is below that max code. Example: installed 10, max 12, baseVersion
                // 1 shows the prompt; after it closes baseVersion becomes 12 and the prompt stops
                // for that max code.
                if (Int32.Parse(appVC.android_max_code) > Int32.Parse(currentApkVersionCode) && baseVersion < Int32.Parse(appVC.android_max_code))
                {
                    //Optional Update
                    ShowOptionalUpdateAlert(appVC);
                }
            }
        }

        private static void ShowForceUpdateAlert()
        {
            var forceUpdateAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("new_version_available"), ResourceLoader.Instance.GetString("new_officerversion_msg"), isDisplayIcon: true);
            // With no close icon, back-button closing off and a button that only starts the
            // update, this dialog has no way to dismiss itself.
            forceUpdateAlert.IsShowCloseIcon = false;
            forceUpdateAlert.IsCloseOnBackBtnTap = false;
            forceUpdateAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("update_now"), TTAlertButtonType.Default, () =>
            {
                systemInfo.UpdateApp();
            }));

            Device.BeginInvokeOnMainThread(() =>
            {
                forceUpdateAlert.Show(fromCompletelyDismiss:false);
            });
        }

        private static void ShowOptionalUpdateAlert(AppVersionControl appVC)
        {
            var optionalUpdateAlert = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("updates_available"), ResourceLoader.Instance.GetString("officer_update_available_msg"), isDisplayIcon: true);

            optionalUpdateAlert.AddButton(new TTAlertButton(ResourceLoader.Instance.GetString("update_now"), TTAlertButtonType.Default, () =>
            {
                optionalUpdateAlert.Dismiss();
                systemInfo.UpdateApp();
            }));

            optionalUpdateAlert.AddButton(new TTAlertButton("Later", TTAlertButtonType.Default, () =>
            {
                optionalUpdateAlert.Dismiss();
            }));

            // Runs however the dialog closes, via either button or any other dismissal, so a
            // single showing suppresses the prompt until a higher max code appears.
            optionalUpdateAlert.Disappearing += (s, e) =>
            {
                updateBaseVersion(appVC.android_max_code);
            };

            Device.BeginInvokeOnMainThread(() =>
            {
                optionalUpdateAlert.Show(fromCompletelyDismiss: false);
            });
        }



        /// <summary>
        /// The value must be an integer string because CheckForUpdate reads it back with int.Parse.
        /// Saving runs as a fire-and-forget task, so the in-memory property is updated at once but
        /// the save is not awaited.
        /// </summary>
        public static void updateBaseVersion(string version)
        {
            Application.Current.Properties["baseVersion"] = version;
            Task.Run(async () =>
            {
                await Application.Current.SavePropertiesAsync();
            });
        }
        #endregion
    }

    /// <summary>
    /// One language's text entries with their version and the time they were last updated.
    /// </summary>
    public class LangObj
    {
        public string languageCode { get; set; }
        public string version { get; set; }
        public List<LangJson> data { get; set; }
        public DateTime lastUpdate { get; set; }

        public LangObj(string langCode, string ver, List<LangJson> langData, DateTime lastUpdated)
        {
            languageCode = langCode;
            version = ver;
            data = langData;
            lastUpdate = lastUpdated;
        }
    }

    /// <summary>
    /// A key and its display text; the empty constructor allows creation without arguments, for
    /// example during deserialization.
    /// </summary>
    public class LangJson
    {
        public string textkey { set; get; }
        public string description { set; get; }

        public LangJson()
        {

        }
    }

    public class Item
    {
        public string imageSource { get; set; }
        public string name { get; set; }

        public Color bgColor { get; set; }
        public bool isItemClickable { get; set; }

        public string itemKey { get; set; }

        public Item(string item)
        {
            name = item;
            isItemClickable = true;
        }

        /// <summary>
        /// Passing a non-blank imageSource makes the item non-clickable with the default list
        /// colour; without one it is white and clickable.
        /// </summary>
        public Item(string itemKey, string item, string imageSource = null)
        {
            this.imageSource = imageSource;
            this.itemKey = itemKey;
            this.name = item;

            if (string.IsNullOrWhiteSpace(imageSource))
            {
                bgColor = Color.White;
                isItemClickable = true;
            }
            else
            {
                bgColor = ColorExt.lvDefaultColor;
                isItemClickable = false;
            }
            
            

            
        }

        /// <summary>
        /// Same colouring rule as above, but driven directly by the flag and without an image.
        /// </summary>
        public Item(string itemKey, string item, bool isClickable)
        {
            
            this.itemKey = itemKey;
            this.name = item;

            if (isClickable)
            {
                bgColor = Color.White;
                isItemClickable = true;
            }
            else
            {
                bgColor = ColorExt.lvDefaultColor;
                isItemClickable = false;
            }

           
        }
    }


    public static class TTLoadingView
    {
        /// <summary>
        /// A popup waiting to be shown; Dismiss pushes it after removing the loader and then clears
        /// it.
        /// </summary>
        public static Rg.Plugins.Popup.Pages.PopupPage popupQueue;
        public static bool IsLoadingPopup = false;
        static Xamarin.Forms.ActivityIndicator loader;
        /// <summary>
        /// A weak reference so the tracked container can still be collected. Only the most recent
        /// ShowInView container and loader are tracked.
        /// </summary>
        static WeakReference<Xamarin.Forms.Grid> containerRef;
        public static async Task ShowLoading()
        {
            IsLoadingPopup = true;
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new RalmeLin.Pages.Views.TTLoaderView());
        }

        /// <summary>
        /// Pops whatever popup is on top of the stack, not necessarily the loader, then shows any
        /// queued popup.
        /// </summary>
        public static async Task Dismiss()
        {
            IsLoadingPopup = false;

            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            }

            if (popupQueue != null)
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popupQueue);
                popupQueue = null;
            }
        }


        public static void ShowInView(Grid cont)
        {
            // Overwrites the shared loader, so a loader added by an earlier ShowInView call is no
            // longer reachable by DismissInView.
            loader = GetLoaderView(cont);
            // GetLoaderView above already reads cont's row and column definitions, so a null cont
            // throws before this null check is reached.
            containerRef = new WeakReference<Grid>(cont);
            
            if (cont != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    cont.Children.Add(loader);
                });
            }
        }

        /// <summary>
        /// Removes the loader only if the container is still alive. When no container was ever
        /// recorded, it just clears the loader reference.
        /// </summary>
        public static void DismissInView()
        {
            if (containerRef != null)
            {
                Grid cont;
                containerRef.TryGetTarget(out cont);

                if(cont != null)
                {
                    if (cont != null)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            cont.Children.Remove(loader);
                        });
                    }
                }
            }
            else
                loader = null;
        }

        private static Xamarin.Forms.ActivityIndicator GetLoaderView(Grid cont)
        {
            int rowCount = cont.RowDefinitions.Count;
            int colCount = cont.ColumnDefinitions.Count;


            var loadingView = new Xamarin.Forms.ActivityIndicator
            {
                Color = ColorExt.sideMenu_Color,
                IsRunning = true,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            // On a CustomTabbedPage the indicator is pushed down by 70 on iOS and 80 elsewhere.
            if (Application.Current.MainPage is CustomTabbedPage)
            {
                var topMargin = CommonService.IsIOS ? 70 : 80;
                loadingView.Margin = new Thickness(0, topMargin, 0, 0);
            }

            // Spanning every defined row and column centres the indicator over the whole grid; a
            // grid with no definitions keeps the default single cell.
            if (rowCount > 0)
                Grid.SetRowSpan(loadingView, rowCount);

            if (colCount > 0)
                Grid.SetColumnSpan(loadingView, colCount);

            return loadingView;
        }
    }

}
