/*
 * Hosts the Xamarin.Forms app as the single launcher activity and supplies Android-only services
 * to it. OnCreate sets layouts, initializes the plugins, loads App and installs listeners that
 * keep the window full screen; getInstance hands the activity to shared code. Picked files come
 * back through OnActivityResult and are reported via the static FilePicked and FilePickCancelled
 * events. Permission requests go through AskPermission, which stores one pending category and
 * callback for OnRequestPermissionsResult and HandlePermissionResult to settle, showing dialogs
 * when permission is refused.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Net;
using Android.Provider;
using Android.Database;
using Android.Widget;
using Android.Content;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Rg.Plugins.Popup;
using FFImageLoading.Forms.Platform;
using AndroidX.Core.Content;
using Android.Views;
using Android.Locations;

using Xamarin.Essentials;
using System.Collections.Generic;
using AndroidX.Core.App;

namespace RalmeLin.Droid
{
    [Activity(Label = @"Parking Officer", Icon = "@mipmap/ic_launcher", Theme = "@style/MainTheme", MainLauncher = true,
    ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]

    public class MainActivity : FormsAppCompatActivity, Android.Views.View.IOnApplyWindowInsetsListener
    {
        /// <summary>
        /// OnActivityResult acts only on this request code. REQUEST_STORAGE_ATTACHMENT has the same
        /// value, but as a permission request code its result arrives through
        /// OnRequestPermissionsResult.
        /// </summary>
        public static readonly int ATTACHMENT_PICKED = 2;
        /// <summary>
        /// Assigned in OnCreate, so getInstance returns null before that, and a newer activity
        /// instance replaces it.
        /// </summary>
        static MainActivity mainActivity;
        /// <summary>
        /// Both events are static and raised with a null sender, so a subscription stays in place
        /// across picks until it is removed.
        /// </summary>
        public static event EventHandler<FilePickerEventArgs> FilePicked;
        public static event EventHandler<EventArgs> FilePickCancelled;

        /// <summary>
        /// The application context, not the activity, is used for the file provider, the content
        /// resolver and the temp-file lookup.
        /// </summary>
        public Android.Content.Context context;

        public static int screenheight;
        public static Android.Views.View decorview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Both layout resources have to be set before base.OnCreate so Forms inflates these
            // tab and toolbar layouts.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(savedInstanceState);

            context = Application.ApplicationContext;
            // Android 9 notch screen support
            if ((int)Android.OS.Build.VERSION.SdkInt >= 28)
            {
                // ShortEdges lets the window draw into a display cutout on the short screen edges;
                // the attribute exists from API 28.
                Window.Attributes.LayoutInDisplayCutoutMode = LayoutInDisplayCutoutMode.ShortEdges;
            }

            mainActivity = this;

            // Add Init here for plugin to function
            Rg.Plugins.Popup.Popup.Init(this, savedInstanceState);
            // Popup and Essentials are initialized before Forms.Init, and all three before
            // LoadApplication creates App.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);

            LoadApplication(new App());
            decorview = Window.DecorView;
            // Because the listener rewrites the system UI flags on every layout pass, the
            // full-screen flags return after anything else changes them. decorview must already be
            // set at this point.
            decorview.ViewTreeObserver.AddOnGlobalLayoutListener(new mOnGlobalLayoutListener());
            SetupUI();

            // In pan mode the window moves up to keep a focused entry visible above the keyboard,
            // instead of resizing the page.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.UseWindowSoftInputModeAdjust(Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>(), Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WindowSoftInputModeAdjust.Pan);

            CachedImageRenderer.Init(true);
        }

        //Avoid nav bar layout shifting
        public void ImmersiveMode()
        {
            // Adds Fullscreen, HideNavigation and ImmersiveSticky on top of the flags already set.
            // It acts on the activity behind Forms.Context.
            var uiOptions = (int)(Xamarin.Forms.Forms.Context as Activity).Window.DecorView.SystemUiVisibility;
            uiOptions |= (int)Android.Views.SystemUiFlags.Fullscreen;
            uiOptions |= (int)Android.Views.SystemUiFlags.HideNavigation;
            uiOptions |= (int)Android.Views.SystemUiFlags.ImmersiveSticky;
            (Xamarin.Forms.Forms.Context as Activity).Window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)uiOptions;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// The popup plugin handles the back press first, and the base back handling runs only when
        /// no popup takes it.
        /// </summary>
        public override void OnBackPressed()
        {
            Rg.Plugins.Popup.Popup.SendBackPressed(async () => { base.OnBackPressed(); });
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == ATTACHMENT_PICKED)
            {
                if (resultCode == Result.Canceled)
                {
                    FilePickCancelled?.Invoke(null, EventArgs.Empty);
                    return;
                }
                try
                {
                    // When the result carries no Intent, the content is taken from this temp file
                    // through a Uri built below.
                    Java.IO.File file = DroidFilePicker.GetTempFile(context);
                    Android.Net.Uri uri;

                    if (data == null)
                    {
                        if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
                        {
                            uri = AndroidX.Core.Content.FileProvider.GetUriForFile(context,
                            Xamarin.Essentials.AppInfo.PackageName + ".fileprovider",
                            file);
                        }
                        else
                        {
                            uri = Android.Net.Uri.FromFile(file);
                        }
                    }
                    else
                    {
                        uri = data.Data;
                    }

                    // The path only supplies the extension; when the Uri cannot be resolved to a
                    // path, the Uri's own path is used.
                    string realPath = IOUtil.getPath(context, uri);
                    if (string.IsNullOrEmpty(realPath))
                    {
                        realPath = uri.Path;
                    }

                    byte[] bytes = IOUtil.readFile(context, uri);
                    string name = GetFileName(context, uri);

                    // The extension is the text after the last dot, so ".../photo.jpg" gives
                    // "jpg". A path with no dot gives the whole path.
                    FilePicked?.Invoke(null, new FilePickerEventArgs(bytes, name, (realPath.Split('.')).Last()));

                }
                catch (Java.Lang.Exception em)
                {
                    // Java.Lang.Exception derives from System.Exception, so this handler has to
                    // stay ahead of the general one. Both handlers report a cancelled pick and
                    // show the message and stack trace in an alert.
                    FilePickCancelled?.Invoke(null, EventArgs.Empty);

                    Console.Write(em);
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle("File Pick Lang Exception");
                    builder.SetMessage(em.Message + " \n " + em.StackTrace);
                    Android.App.Dialog dialog = builder.Create();
                    dialog.Show();
                }
                catch (System.Exception ex)
                {
                    FilePickCancelled?.Invoke(null, EventArgs.Empty);

                    Console.Write(ex);
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetTitle("File Pick Exception");
                    builder.SetMessage(ex.Message + " \n " + ex.StackTrace);
                    Android.App.Dialog dialog = builder.Create();
                    dialog.Show();
                }
            }
        }

        /// <summary>
        /// Opens the Uri read-only just to read StatSize and convert it with FileData.fileSizeToMB.
        /// The using block closes the descriptor.
        /// </summary>
        private double GetFileSize(Context ctx, Android.Net.Uri uri)
        {
            using (ParcelFileDescriptor parcelFileDescriptor = ctx.ContentResolver.OpenFileDescriptor(uri, "r"))
            {
                return RalmeLin.SystemService.FileData.fileSizeToMB(parcelFileDescriptor.StatSize);
            }
        }

        private string GetFileName(Context ctx, Android.Net.Uri uri)
        {
            string[] projection = { IOpenableColumns.DisplayName };
            ContentResolver cr = ctx.ContentResolver;
            string name = "";
            ICursor metaCursor = cr.Query(uri, projection, null, null, null);
            if (metaCursor != null)
            {
                try
                {
                    if (metaCursor.MoveToFirst())
                    {
                        name = metaCursor.GetString(0);
                    }
                }
                finally
                {
                    metaCursor.Close();
                }
            }
            if (!string.IsNullOrWhiteSpace(name))
            {
                return name;
            }
            return Path.GetFileName(WebUtility.UrlDecode(uri.ToString()));
        }

        /// <summary>
        /// Passes null event arguments, while OnActivityResult passes EventArgs.Empty, so handlers
        /// meet both.
        /// </summary>
        private static void OnFilePickCancelled()
        {
            FilePickCancelled?.Invoke(null, null);
        }

        private static void OnFilePicked(FilePickerEventArgs e)
        {
            FilePicked?.Invoke(null, e);
        }

        /// <summary>
        /// Clears the status bar flags and routes window insets through OnApplyWindowInsets. The
        /// decor background is black and the content area white.
        /// </summary>
        private void SetupUI()
        {
            UpdateStatusItemColor(true);

            Window.DecorView.SetOnApplyWindowInsetsListener(this);
            Window.DecorView.SetBackgroundResource(Android.Resource.Color.Black);

            Android.Views.View viewById = Window.DecorView.FindViewById(Android.Resource.Id.Content);
            if (viewById != null)
            {
                viewById.SetBackgroundResource(Android.Resource.Color.White);
            }
        }
        public Android.Locations.LocationManager GetLocationManager()
        {
            return (Android.Locations.LocationManager)GetSystemService(Context.LocationService);
        }

        public static MainActivity getInstance() {
            return mainActivity;
        }

        #region Permission

        /// <summary>
        /// HavePermission passes these request codes to the system. OnRequestPermissionsResult acts
        /// only on the pending AskPermission code, so these results reach just the Essentials and
        /// base handlers.
        /// </summary>
        public static readonly int REQUEST_PERMISSION_FIRSTLAUNCH = 0;
        public static readonly int REQUEST_STORAGE_REPORT = 1; //for report saving
        public static readonly int REQUEST_STORAGE_ATTACHMENT = 2;
        public static readonly int REQUEST_CAMERA_ATTACHMENT = 3;

        public static string[] PERMISSIONS_STORAGE =
        {
            Android.Manifest.Permission.ReadExternalStorage,
            Android.Manifest.Permission.WriteExternalStorage
        };
        public static string[] PERMISSIONS_CAMERA =
        {
            Android.Manifest.Permission.Camera
        };

        /// <summary>
        /// Set when AskPermission sends a request and cleared in HandlePermissionResult, so results
        /// of other requests are not taken for the pending one.
        /// </summary>
        private bool isAskingPermission; 
        // Permissions AskPermission has requested: a denied one with no rationale to show counts as
        // never ask again only once asked, as Android shows no rationale before the first request either.
        private readonly HashSet<string> askedPermissions = new HashSet<string>();
        private bool isShowPermissionDialog = true;

        /// <summary>
        /// Only one request is tracked at a time: each AskPermission call replaces both the
        /// category and the callback. The category's int value doubles as the request code.
        /// </summary>
        AppPermission CurrentAppPermission;
        Action<bool> CurrentHandler;

        public override void OnRequestPermissionsResult(int requestCode,
            string[] permissions, 
            [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Essentials sees each result first so its own permission requests can complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            //Permission Normal Flow
            if (isAskingPermission && requestCode == (int)CurrentAppPermission)
            {
                HandlePermissionResult(grantResults);
            }
        }

        /// <summary>
        /// Case 0 needs WriteExternalStorage, and case 1 needs storage and camera. It returns true
        /// when those are granted or the OS is below API 23. Otherwise it starts a system request
        /// for what is missing and returns false at once, without waiting for the answer. Any other
        /// value returns true.
        /// </summary>
        public bool HavePermission(int permission)
        {
            switch (permission)
            {
                //Report Page
                case 0:
                    if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                    {
                        Android.Content.PM.Permission permissionType = CheckSelfPermission(
                        Android.Manifest.Permission.WriteExternalStorage);
                        if (permissionType != Android.Content.PM.Permission.Granted)
                        {
                            this.RequestPermissions(PERMISSIONS_STORAGE, REQUEST_STORAGE_REPORT);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                //Attachment Page
                case 1:
                    if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                    {
                        Android.Content.PM.Permission permissionTypeStorage = CheckSelfPermission(
                        Android.Manifest.Permission.ReadExternalStorage);

                        Android.Content.PM.Permission permissionTypeCamera = CheckSelfPermission(
                           Android.Manifest.Permission.Camera);
                        // With both missing, storage and camera go into one request under
                        // REQUEST_PERMISSION_FIRSTLAUNCH. With one missing, only that group is
                        // requested, under its own code.
                        if (permissionTypeStorage != Android.Content.PM.Permission.Granted && permissionTypeCamera != Android.Content.PM.Permission.Granted)
                        {
                            string[] permissionArray = new string[PERMISSIONS_STORAGE.Length + PERMISSIONS_CAMERA.Length];
                            PERMISSIONS_STORAGE.CopyTo(permissionArray, 0);
                            PERMISSIONS_CAMERA.CopyTo(permissionArray, PERMISSIONS_STORAGE.Length);
                            this.RequestPermissions(permissionArray, REQUEST_PERMISSION_FIRSTLAUNCH);
                            return false;
                        }
                        else if (permissionTypeStorage != Android.Content.PM.Permission.Granted)
                        {
                            this.RequestPermissions(PERMISSIONS_STORAGE, REQUEST_STORAGE_ATTACHMENT);
                            return false;
                        }
                        else if (permissionTypeCamera != Android.Content.PM.Permission.Granted)
                        {
                            this.RequestPermissions(PERMISSIONS_CAMERA, REQUEST_CAMERA_ATTACHMENT);
                            return false;
                        }
                        else
                        {
                            return true;
                        }

                    }
                    else
                    {
                        return true;
                    }

                default:
                    return true;

            }
        }

        private void HandlePermissionResult(Android.Content.PM.Permission[] grantResults) 
        {
            isAskingPermission = false;

            bool HavePermission = true;

            foreach (Android.Content.PM.Permission result in grantResults)
            {
                if (result == Android.Content.PM.Permission.Denied)
                {
                    HavePermission = false;
                    break;
                }
            }

            // When granted, the callback receives true once and is then cleared.
            if (HavePermission)
            {
                if (CurrentHandler != null)
                {
                    CurrentHandler(true);
                    CurrentHandler = null;
                }
            }
            else
            {
                if (isShowPermissionDialog)
                {
                    // Refused, but the system can still prompt: this dialog offers to ask again or
                    // to give up. In the NotAllowed case the other dialog gets no retry button
                    // here, and the callback gets false when that dialog disappears.
                    if (!HavePermission && GetPermissionStatus(CurrentAppPermission) != sPermissionStatus.PermissionStatus_NotAllowed)
                    {
                        //Not Allowed for first time
                        TTAlertBox_Dialog updateDialog = TTAlertBox_Dialog.GetPermissionDialog(CurrentAppPermission, true);
                        updateDialog.AddButton(new TTAlertButton(RalmeLin.SystemService.ResourceLoader.Instance.GetString("turnon"), TTAlertButtonType.Default,
                            () =>
                            {
                                // Reads CurrentAppPermission and CurrentHandler at tap time and
                                // asks again with them. The new request uses the default
                                // isShowDialog of true.
                                AskPermission(CurrentAppPermission, CurrentHandler);
                                updateDialog.Dismiss();
                            }, null));

                        updateDialog.AddButton(new TTAlertButton(RalmeLin.SystemService.ResourceLoader.Instance.GetString("later"), TTAlertButtonType.Default,
                        () =>
                        {
                            // Giving up reports false to the stored callback, and so does closing
                            // the dialog.
                            if(CurrentHandler != null)
                                CurrentHandler(false);
                            updateDialog.Dismiss();
                        }, null));
                        updateDialog.CloseHandler = () =>
                        {
                            if(CurrentHandler != null)
                                CurrentHandler(false);
                        };

                        updateDialog.Show(true);
                    }
                    else
                    {
                        //Not Allowed for the second times
                        TTAlertBox_Dialog updateDialog = TTAlertBox_Dialog.GetPermissionDialog(CurrentAppPermission, false);
                        updateDialog.Disappearing += (s, e) =>
                        {
                            if(CurrentHandler != null)
                            {
                                CurrentHandler(false);
                                CurrentHandler = null;
                            }
                                
                        };

                        updateDialog.Show(true);
                    }


                }
                else
                {
                    // With dialogs turned off, the callback receives false and is cleared.
                    if (CurrentHandler != null)
                    {
                        CurrentHandler(false);
                        CurrentHandler = null;
                    }
                }

            }

            isShowPermissionDialog = true;
        }

        /// <summary>
        /// Below API 23 the callback gets true at once. A category already NotAllowed gets false at
        /// once, plus the dialog if isShowDialog is set, and no system request is made. Otherwise
        /// the category and callback are stored and the category's permissions are requested; the
        /// answer arrives in OnRequestPermissionsResult.
        /// </summary>
        public void AskPermission(AppPermission permission, Action<bool> CompletionHandler, bool isShowDialog = true)
        {
            //Android 6.0
            if ((int)Android.OS.Build.VERSION.SdkInt < 23)
            {
                if(CompletionHandler != null)
                    CompletionHandler(true);

                return;
            }

            if(GetPermissionStatus(permission) == sPermissionStatus.PermissionStatus_NotAllowed)
            {
                if(CompletionHandler != null)
                    CompletionHandler(false);

                if (isShowDialog)
                {
                    var updateDialog = TTAlertBox_Dialog.GetPermissionDialog(permission, false);
                    updateDialog.Show(true);
                }

                return;
            }
            CurrentHandler = CompletionHandler;
            CurrentAppPermission = permission;
            isShowPermissionDialog = isShowDialog;
            var Permissions = DroidPermission.GetManifestList(permission);
            if (Permissions.Length > 0)
            {
                isAskingPermission = true;
                askedPermissions.UnionWith(Permissions);
                RequestPermissions(Permissions, (int)permission);
            }
        }

        /// <summary>
        /// Allowed when every permission is granted. NotAllowed when any permission already asked
        /// for is still denied with no rationale to show. Otherwise Unknown.
        /// </summary>
        public sPermissionStatus GetPermissionStatus(AppPermission type)
        {
            // Before API 23, permissions are granted at install, so they count as allowed.
            if ((int)Android.OS.Build.VERSION.SdkInt < 23)
            {
                return sPermissionStatus.PermissionStatus_Allowed;
            }
            string[] permissionList = DroidPermission.GetManifestList(type);

            if (isPermissionAllow(permissionList)) 
            {
                return sPermissionStatus.PermissionStatus_Allowed;
            }
            else if (isPermissionNeverAsk(permissionList)) { 
                return sPermissionStatus.PermissionStatus_NotAllowed; 
            }
            else {
                return sPermissionStatus.PermissionStatus_Unknown;
            }
        }

        /// <summary>
        /// Allowed only when no permission in the list is denied. An empty list counts as allowed,
        /// so a category without manifest permissions reports Allowed.
        /// </summary>
        private bool isPermissionAllow(string[] permissionList) 
        {
            bool result = true;
            foreach (var permission in permissionList) 
            {
                if (CheckSelfPermission(permission) == Android.Content.PM.Permission.Denied)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// True once one permission meets all three conditions: asked for before, denied now, and
        /// no rationale to show.
        /// </summary>
        private bool isPermissionNeverAsk(string[] permissionList)
        {
            bool result = false;
            foreach (var permission in permissionList)
            {
                if (askedPermissions.Contains(permission) && CheckSelfPermission(permission) == Android.Content.PM.Permission.Denied && !ShouldShowRequestPermissionRationale(permission))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Requests every permission in ALL_PERMISSIONS with request code 99, on API 23 and above.
        /// These are not added to askedPermissions, so isPermissionNeverAsk still treats them as
        /// never asked.
        /// </summary>
        public void RequestPermission_FirstLaunch() 
        {
            string[] PERMISSION_ALL = DroidPermission.GetAllPermission();
            
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                RequestPermissions(PERMISSION_ALL, 99);
            }
        }

        #endregion


        /// <summary>
        /// Converts pixels to density-independent units: 1080 pixels at density 2.625 give about
        /// 411.4. A density of zero or less leaves the pixel count; getScreenHeight works the same
        /// way.
        /// </summary>
        public float getScreenWidth()
        {
            if ((double)this.Resources.DisplayMetrics.Density > (double)0)
                return (float)this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density;
            else
                return (float)(this.Resources.DisplayMetrics.WidthPixels);
        }

        public float getScreenHeight()
        {
            if ((double)this.Resources.DisplayMetrics.Density > (double)0)
                return (float)(this.Resources.DisplayMetrics.HeightPixels) / this.Resources.DisplayMetrics.Density;
            else
                return (float)(this.Resources.DisplayMetrics.HeightPixels);
        }

        /// <summary>
        /// Returns the insets that content should keep clear of. From API 28 a display cutout's
        /// safe insets win. Without a cutout, isDisplayCutOut gives zero insets, and otherwise the
        /// stable system-bar insets are used. RootWindowInsets exists from API 23 and is null until
        /// the content view is attached.
        /// </summary>
        public Xamarin.Forms.Thickness getSafeInsets(bool isDisplayCutOut = false)
        {
            //For < Android 6.0
            if ((int)Android.OS.Build.VERSION.SdkInt < 23)
                return new Xamarin.Forms.Thickness(0, 0, 0, 0);

            double left = 0;
            double right = 0;
            double top = 0;
            double bottom = 0;

            Android.Views.WindowInsets rootWindowInsets = Window
                                                          .DecorView
                                                          .FindViewById(Android.Resource.Id.Content)
                                                          .RootWindowInsets;

            Xamarin.Forms.Thickness deviceInsets;
            // Each inset is divided by density, so a 63-pixel top inset at density 2.625 gives 24.
            // Without a positive density, the same choice is made in raw pixels.
            if ((double)this.Resources.DisplayMetrics.Density > (double)0)
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 28 && rootWindowInsets.DisplayCutout != null)
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = (rootWindowInsets.DisplayCutout.SafeInsetLeft / this.Resources.DisplayMetrics.Density),
                        Top = (rootWindowInsets.DisplayCutout.SafeInsetTop / this.Resources.DisplayMetrics.Density),
                        Right = (rootWindowInsets.DisplayCutout.SafeInsetRight / this.Resources.DisplayMetrics.Density),
                        Bottom = (rootWindowInsets.DisplayCutout.SafeInsetBottom / this.Resources.DisplayMetrics.Density)
                    };
                }
                else if (isDisplayCutOut)
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = 0,
                        Top = 0,
                        Right = 0,
                        Bottom = 0
                    };
                }
                else
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = (rootWindowInsets.StableInsetLeft / this.Resources.DisplayMetrics.Density),
                        Top = (rootWindowInsets.StableInsetTop / this.Resources.DisplayMetrics.Density),
                        Right = (rootWindowInsets.StableInsetRight / this.Resources.DisplayMetrics.Density),
                        Bottom = (rootWindowInsets.StableInsetBottom / this.Resources.DisplayMetrics.Density),
                    };
                }
            }
            else
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 28 && rootWindowInsets.DisplayCutout != null)
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = rootWindowInsets.DisplayCutout.SafeInsetLeft,
                        Top = rootWindowInsets.DisplayCutout.SafeInsetTop,
                        Right = rootWindowInsets.DisplayCutout.SafeInsetRight,
                        Bottom = rootWindowInsets.DisplayCutout.SafeInsetBottom
                    };
                }
                else if (isDisplayCutOut)
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = 0,
                        Top = 0,
                        Right = 0,
                        Bottom = 0
                    };
                }
                else
                {
                    deviceInsets = new Xamarin.Forms.Thickness()
                    {
                        Left = rootWindowInsets.StableInsetLeft,
                        Top = rootWindowInsets.StableInsetTop,
                        Right = rootWindowInsets.StableInsetRight,
                        Bottom = rootWindowInsets.StableInsetBottom
                    };
                }
            }

            return deviceInsets;
        }

        /// <summary>
        /// Opens this app's page in system settings via a package: Uri.
        /// </summary>
        internal void GoToAppSetting()
        {
            Intent intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
            intent.SetData(Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName));

            StartActivity(intent);
        }

        /// <summary>
        /// Both branches replace the whole flag set. True clears it, leaving light status bar
        /// icons, and false sets only LightStatusBar for dark icons. mOnGlobalLayoutListener
        /// overwrites the flags again on the next layout pass.
        /// </summary>
        internal void UpdateStatusItemColor(bool isWhite)
        {
            if (isWhite)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)0;
            }
            else 
            {
                Window.DecorView.SystemUiVisibility = StatusBarVisibility.LightStatusBar;
            }
        }

        /// <summary>
        /// SetupUI registers this on the decor view, which applies whatever is returned. From API
        /// 29 the insets are reduced by the stable left and right and the system top, and the
        /// bottom is left as it is. Below that, the system window insets become the stable left,
        /// right and bottom with a zero top.
        /// </summary>
        public Android.Views.WindowInsets OnApplyWindowInsets(Android.Views.View v,
                                                                Android.Views.WindowInsets insets)
        {
            //Top padding issue fixed for Infinity U phone
            //Navigation bar touch issue fixed for Android 10
            if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
            {
                return insets.Inset(insets.StableInsetLeft,
                                    insets.SystemWindowInsetTop,
                                    insets.StableInsetRight,
                                    0);
            }
            else
            {
                return insets.ReplaceSystemWindowInsets(insets.StableInsetLeft,
                                                        0,
                                                        insets.StableInsetRight,
                                                        insets.StableInsetBottom);

            }
        }
    }

    /// <summary>
    /// On each global layout pass this replaces all system UI flags with full screen, sticky
    /// immersive and the two layout flags. The status bar is hidden and content is laid out under
    /// the navigation bar, but that bar is not hidden, and LightStatusBar does not survive. It
    /// reads MainActivity.decorview, which OnCreate sets before adding this listener.
    /// </summary>
    public class mOnGlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        public void OnGlobalLayout()
        {
            Android.Views.SystemUiFlags uiOptions = Android.Views.SystemUiFlags.LayoutHideNavigation | Android.Views.SystemUiFlags.LayoutFullscreen | Android.Views.SystemUiFlags.Fullscreen | Android.Views.SystemUiFlags.ImmersiveSticky;
            MainActivity.decorview.SystemUiVisibility = (Android.Views.StatusBarVisibility)uiOptions;
        }
    }

}
