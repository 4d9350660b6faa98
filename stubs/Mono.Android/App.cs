// Stands in for Mono.Android's Android.App and Android.Content: the activity, the app context, intents
// (logged and handed to the outside apps the host plays), broadcasts, dialogs and system services of the
// device (downloads are fetched).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; } = new Application();

        // The UI ("main") thread's context; set by the Forms platform stand-in's dispatcher.
        public static SynchronizationContext SynchronizationContext { get; set; }

        internal static void Post(Action action) => SynchronizationContext.Post(_ => action(), null);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Activity : Context
    {
        public Application Application => (Application)Android.App.Application.Context;
        /// <summary>
        /// Always null in this stub, unlike Android, which returns the view that has focus.
        /// </summary>
        public Android.Views.View CurrentFocus => null;
        public Android.Views.Window Window { get; } = new Android.Views.Window();
        public bool IsFinishing { get; private set; }

        // Lifecycle entry points for the host (Android's own performCreate & co.).
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
        public void PerformStart() => OnStart();
        public void PerformResume() => OnResume();
        public void PerformActivityResult(int requestCode, Result resultCode, Intent data) { PendingRequestCode = null; OnActivityResult(requestCode, resultCode, data); }

        // The request code of the activity last started for a result and not yet answered (the host answers it).
        public int? PendingRequestCode { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) => DeviceHost.Log("ACTIVITY " + GetType().Name + " created");
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnDestroy() => DeviceHost.Log("ACTIVITY " + GetType().Name + " destroyed");
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        /// <summary>
        /// Only sets IsFinishing and logs here; OnDestroy is never called, whereas Android goes on
        /// to destroy the activity.
        /// </summary>
        public void Finish()
        {
            IsFinishing = true;
            DeviceHost.Log("ACTIVITY " + GetType().Name + " finish");
        }

        public void RunOnUiThread(Action action) => Android.App.Application.Post(action);

        // Every permission is granted; the answer arrives on the UI thread as on a device.
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            DeviceHost.Log("PERMISSIONS request " + requestCode + " [" + string.Join(", ", permissions) + "]");
            var results = permissions.Select(CheckSelfPermission).ToArray();
            Android.App.Application.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>
        /// Always false in this stub, while Android returns true after the user has denied the
        /// permission once.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        /// <summary>
        /// Only records the request code and logs; no activity is launched and the intent is not
        /// handed to OutsideApps, unlike StartActivity.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode) { PendingRequestCode = requestCode; DeviceHost.Log("INTENT for result " + requestCode + " " + intent); }
    }

    public class Dialog : Java.Lang.Object
    {
        internal string title, message;
        internal readonly List<string> buttons = new List<string>();
        public void Show() { DeviceHost.Log("DIALOG " + title + ": " + message + (buttons.Count > 0 ? " [" + string.Join("] [", buttons) + "]" : "")); }
        public void Dismiss() { DeviceHost.Log("DIALOG dismissed " + title); }
        /// <summary>
        /// Ignored in this stub; Android stores whether a touch outside the dialog cancels it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
    }

    public class AlertDialog : Dialog
    {
        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();
            public Builder(Context context) { }
            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            /// <summary>
            /// The view is dropped, unlike Android, which shows it as the dialog's content.
            /// </summary>
            public Builder SetView(Android.Views.View view) => this;
            /// <summary>
            /// The click handler is never kept or called in this stub, so no button click reaches
            /// the app.
            /// </summary>
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons.Add(text); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons.Add(text); return this; }
            public AlertDialog Create() => dialog;
        }
    }

    public class ActivityManager : Java.Lang.Object
    {
        public class MemoryInfo : Java.Lang.Object { }

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public string ProcessName;
        }

        /// <summary>
        /// Leaves outInfo empty, unlike Android, which fills in the device's memory figures.
        /// </summary>
        public void GetMemoryInfo(MemoryInfo outInfo) { }
        public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = Android.App.Application.Context.PackageName } };
    }

    [Flags] public enum DownloadNetwork { Mobile = 1, Wifi = 2 }
    public enum DownloadVisibility { Visible = 0, VisibleNotifyCompleted = 1 }

    public class DownloadManager : Java.Lang.Object
    {
        public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";
        static long lastId;

        public class Request : Java.Lang.Object
        {
            internal readonly List<string> parts = new List<string>();
            internal string destination;
            public Request(Android.Net.Uri uri) { parts.Add(uri.ToString()); }
            Request Add(string part) { parts.Add(part); return this; }
            public Request SetAllowedNetworkTypes(DownloadNetwork flags) => this;
            public Request SetDescription(string description) => Add("description=" + description);
            public Request SetTitle(string title) => Add("title=" + title);
            public Request SetDestinationInExternalPublicDir(string dirType, string subPath)
            {
                destination = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(dirType).AbsolutePath, subPath);
                return Add("to=" + dirType + "/" + subPath);
            }
            public Request SetDestinationUri(Android.Net.Uri uri) { destination = new System.Uri(uri.ToString()).LocalPath; return Add("to=" + uri); }
            public Request SetMimeType(string mimeType) => Add("type=" + mimeType);
            public Request SetNotificationVisibility(DownloadVisibility visibility) => this;
        }

        // As Android's download service: fetches the URL into the request's file in the background, then broadcasts
        // ActionDownloadComplete (also when the download failed) to the receivers registered for it.
        public long Enqueue(Request request)
        {
            DeviceHost.Log("DOWNLOAD " + string.Join(" ", request.parts));
            var id = Interlocked.Increment(ref lastId);
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    using (var http = new System.Net.Http.HttpClient())
                        System.IO.File.WriteAllBytes(request.destination, await http.GetByteArrayAsync(request.parts[0]));
                }
                catch (Exception e) { DeviceHost.Log("DOWNLOAD failed " + request.parts[0] + ": " + e.Message); }
                Android.App.Application.Context.SendBroadcast(new Intent(ActionDownloadComplete));
            });
            return id;
        }
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity", BluetoothService = "bluetooth", DownloadService = "download",
            InputMethodService = "input_method", LocationService = "location";

        static readonly List<(BroadcastReceiver receiver, IntentFilter filter, Context context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();

        public Context ApplicationContext => Android.App.Application.Context;
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public PackageManager PackageManager { get; } = new PackageManager();
        public string PackageName => DeviceHost.Prop("package", "com.ralmelin.officer");
        public Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();

        /// <summary>
        /// Always Granted, unlike Android, which checks whether the app holds the permission.
        /// </summary>
        public Permission CheckSelfPermission(string permission) => Permission.Granted;

        public Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = System.IO.Path.Combine(DeviceHost.DataDir, "storage", "Android", "data", PackageName, "files") + "/" + (type ?? "").Trim('/');
            System.IO.Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ActivityService: return new Android.App.ActivityManager();
                case BluetoothService: return new Android.Bluetooth.BluetoothManager();
                case DownloadService: return new Android.App.DownloadManager();
                case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
                case LocationService: return new Android.Locations.LocationManager();
                default: return null;
            }
        }

        // The outside apps the host plays (e.g. the payment app): each started intent is handed to them.
        public static Action<Intent> OutsideApps;

        public void StartActivity(Intent intent) { DeviceHost.Log("INTENT " + intent); OutsideApps?.Invoke(intent); }

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers) receivers.Add((receiver, filter, this));
            // Always returns null; Android returns the current sticky broadcast when one matches
            // the filter.
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers) receivers.RemoveAll(r => r.receiver == receiver);
        }

        // A host or test plays an outside app's answer (e.g. a payment result) through this.
        public void SendBroadcast(Intent intent)
        {
            DeviceHost.Log("BROADCAST " + intent);
            List<(BroadcastReceiver receiver, IntentFilter filter, Context context)> hits;
            lock (receivers) hits = receivers.Where(r => r.filter.actions.Contains(intent.Action)).ToList();
            foreach (var r in hits)
                Android.App.Application.Post(() => r.receiver.OnReceive(r.context, intent));
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> actions = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { actions.Add(action); }
        public void AddAction(string action) => actions.Add(action);
    }

    [Flags]
    public enum ActivityFlags { GrantReadUriPermission = 1, NewDocument = 0x80000, NewTask = 0x10000000 }

    public class DialogClickEventArgs : EventArgs
    {
        public int Which { get; }
    }

    public sealed class ComponentName : Java.Lang.Object { }

    public class Intent : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionSend = "android.intent.action.SEND", ActionView = "android.intent.action.VIEW",
            ActionGetContent = "android.intent.action.GET_CONTENT", ExtraText = "android.intent.extra.TEXT", ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();
        ActivityFlags flags;
        string type;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }

        /// <summary>
        /// The target is stored as its ToString text, not as an Intent, unlike Android's chooser
        /// extra.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => new Intent("android.intent.action.CHOOSER").PutExtra("android.intent.extra.INTENT", target.ToString());
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { this.type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; this.type = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { this.flags |= flags; return this; }
        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, long value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { extras[name] = value; return this; }
        /// <summary>
        /// The array is stored as one bracketed string, so it cannot be read back as parcelables.
        /// </summary>
        public Intent PutExtra(string name, Android.OS.IParcelable[] value) { extras[name] = "[" + string.Join(", ", value.Select(v => v.ToString())) + "]"; return this; }
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => extras.TryGetValue(name, out var v) && (v is long || v is int) ? Convert.ToInt64(v) : defaultValue;
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;

        public override string ToString() => "{action=" + Action + (Data != null ? " data=" + Data : "") + (type != null ? " type=" + type : "")
            + (flags != 0 ? " flags=" + flags : "") + string.Concat(extras.Select(e => " " + e.Key + "=" + DeviceHost.Describe(e.Value))) + "}";
    }

    // file:// and FileProvider content:// uris both carry the file's path.
    public class ContentResolver : Java.Lang.Object
    {
        public Android.OS.ParcelFileDescriptor OpenFileDescriptor(Android.Net.Uri uri, string mode) => new Android.OS.ParcelFileDescriptor(new System.IO.FileInfo(uri.Path).Length);
        public System.IO.Stream OpenInputStream(Android.Net.Uri uri) => System.IO.File.OpenRead(uri.Path);

        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            System.IO.File.Exists(uri.Path) ? new Android.Database.Cursor(System.IO.Path.GetFileName(uri.Path)) : null;
    }
}

namespace Android.Content.PM
{
    [Flags] public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }
    public enum ScreenOrientation { Portrait = 1 }
    public enum Permission { Denied = -1, Granted = 0 }
    [Flags] public enum PackageInfoFlags { }

    public class PackageInfo : Java.Lang.Object
    {
        public int VersionCode;
        public string VersionName;
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// packageName is ignored and no NameNotFoundException is thrown, unlike Android, which
        /// looks up that package.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo
        {
            VersionCode = int.Parse(DeviceHost.Prop("version_code", "1")),
            VersionName = DeviceHost.Prop("version_name", "1.0.0")
        };

        /// <summary>
        /// Always true here; Android answers by the user's "install unknown apps" setting.
        /// </summary>
        public bool CanRequestPackageInstalls() => true;
    }

}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
        void Close();
        string GetString(int columnIndex);
        bool MoveToFirst();
    }

    sealed class Cursor : Java.Lang.Object, ICursor
    {
        readonly string name;
        public Cursor(string displayName) { name = displayName; }
        public void Close() { }
        /// <summary>
        /// Returns the display name for every column index, unlike a real cursor, which returns the
        /// value of that column.
        /// </summary>
        public string GetString(int columnIndex) => name;
        /// <summary>
        /// Always true, even for a query that a real provider would answer with no rows.
        /// </summary>
        public bool MoveToFirst() => true;
    }
}
