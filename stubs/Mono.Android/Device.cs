// Stands in for Mono.Android's device-facing namespaces (Android.OS, Provider, Net, Util, Text, Locations,
// Bluetooth, Manifest, Resource): device facts come from device.properties in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android
{
    public sealed class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION", AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION",
                Bluetooth = "android.permission.BLUETOOTH", BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN", BluetoothConnect = "android.permission.BLUETOOTH_CONNECT",
                Camera = "android.permission.CAMERA", ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE", WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    public sealed class Resource
    {
        public static class Color { public const int Black = 17170444, White = 17170443; }
        public static class Id { public const int Content = 16908290; }
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes { N = 24, O = 26, P = 28 }

    public static class Build
    {
        public static string Model => DeviceHost.Prop("model", "POS Terminal");
        public static string Manufacturer => DeviceHost.Prop("manufacturer", "Generic");
        public static string Serial => DeviceHost.Prop("serial", "RL0000000001");
        /// <summary>
        /// GetSerial returns the serial property without checking permissions, unlike Android,
        /// which throws SecurityException when the app lacks the phone-state permission.
        /// </summary>
        public static string GetSerial() => Serial;

        public static class VERSION
        {
            public static string Release => DeviceHost.Prop("release", "11");
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)int.Parse(DeviceHost.Prop("sdk", "30"));
        }
    }

    public sealed class Bundle : Java.Lang.Object { }

    public interface IBinder : IJavaObject { }
    public interface IInterface : IJavaObject { }
    public interface IParcelable : IJavaObject { }
    // A hidden interface of the terminal's OS that the SDK binding (003) refers to.
    public interface IInputActionListener : IInterface { }

    public sealed class ParcelFileDescriptor : Java.Lang.Object
    {
        public ParcelFileDescriptor(long statSize) { StatSize = statSize; }
        public long StatSize { get; }
    }

    public static class Environment
    {
        public static string DirectoryDownloads => "Download";
        public static string DirectoryPictures => "Pictures";

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var dir = Path.Combine(DeviceHost.DataDir, "storage");
                Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }

        /// <summary>
        /// The folder is created on every call, under the data folder's storage directory, whereas
        /// Android returns the path without creating it.
        /// </summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var dir = Path.Combine(ExternalStorageDirectory.AbsolutePath, type);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS",
            ActionBluetoothSettings = "android.settings.BLUETOOTH_SETTINGS", ActionManageUnknownAppSources = "android.settings.MANAGE_UNKNOWN_APP_SOURCES",
            ActionSecuritySettings = "android.settings.SECURITY_SETTINGS", ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id", InstallNonMarketApps = "install_non_market_apps";
            public static string GetString(Android.Content.ContentResolver resolver, string name) => DeviceHost.Prop(name, name == AndroidId ? "9774d56d682e549c" : null);
            /// <summary>
            /// A value that is not an integer throws FormatException here, while Android throws
            /// SettingNotFoundException both for a missing setting and for one that is not an
            /// integer.
            /// </summary>
            public static int GetInt(Android.Content.ContentResolver resolver, string name) => int.Parse(DeviceHost.Prop(name, null) ?? throw new SettingNotFoundException(name));
        }

        public class SettingNotFoundException : Java.Lang.Exception
        {
            public SettingNotFoundException(string name) : base(name) { }
        }
    }

    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ExtraOutput = "output";
    }

    public interface IOpenableColumns : IJavaObject
    {
        public const string DisplayName = "_display_name";
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;
        Uri(string s) { text = s; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public string Path
        {
            get
            {
                int i = text.IndexOf("://", StringComparison.Ordinal);
                if (i < 0) return null;
                int p = text.IndexOf('/', i + 3);
                // WebUtility.UrlDecode turns '+' into a space and leaves any '#fragment' in the
                // path, while Android's getPath keeps '+' and drops the fragment.
                return p < 0 ? "" : System.Net.WebUtility.UrlDecode(text.Substring(p).Split('?')[0]);
            }
        }

        public override string ToString() => text;
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density = float.Parse(DeviceHost.Prop("density", "2"), System.Globalization.CultureInfo.InvariantCulture);
        public int HeightPixels = int.Parse(DeviceHost.Prop("height_pixels", "1280"));
        public int WidthPixels = int.Parse(DeviceHost.Prop("width_pixels", "720"));
    }

    public static class Log
    {
        static int Write(char level, string tag, string msg) { DeviceHost.Log("LOG " + level + "/" + tag + ": " + msg); return 0; }
        public static int Error(string tag, string msg) => Write('E', tag, msg);
    }
}

namespace Android.Text
{
    public interface ISpanned : IJavaObject { }

    public interface IInputFilter : IJavaObject
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public static class TextUtils
    {
        public static bool Equals(string a, string b) => a == b;
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object { }

    public interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
    }

    // GPS is on unless device.properties says gps_enabled=false; updates are logged, no fix ever comes.
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public bool IsProviderEnabled(string provider) => DeviceHost.Prop(provider + "_enabled", "true") == "true";
        public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener) => DeviceHost.Log("LOCATION updates on " + provider);
        public void RemoveUpdates(ILocationListener listener) => DeviceHost.Log("LOCATION updates off");
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0 }

    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(Android.OS.IBinder token, HideSoftInputFlags flags) => true;
    }
}

namespace Android.Bluetooth
{
    public class BluetoothManager : Java.Lang.Object
    {
        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }

    // Paired devices come from device.properties: bluetooth=Name|Address;Name|Address
    public class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
        public bool IsEnabled { get; private set; } = DeviceHost.Prop("bluetooth_enabled", "true") == "true";

        /// <summary>
        /// The list comes from the properties even when IsEnabled is false, while Android returns
        /// an empty set unless Bluetooth is on.
        /// </summary>
        public ICollection<BluetoothDevice> BondedDevices =>
            DeviceHost.Prop("bluetooth", "").Split(';', StringSplitOptions.RemoveEmptyEntries)
                .Select(d => d.Split('|')).Select(p => new BluetoothDevice(p[0], p.Length > 1 ? p[1] : "")).ToList();

        /// <summary>
        /// The state changes at once and true is returned, while Android's enable and disable only
        /// start a change that completes later.
        /// </summary>
        public bool Enable() { IsEnabled = true; DeviceHost.Log("BT enable"); return true; }
        public bool Disable() { IsEnabled = false; DeviceHost.Log("BT disable"); return true; }
        protected override void Dispose(bool disposing) { }
    }

    public class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string name, string address) { Name = name; Address = address; }
        public string Name { get; }
        public string Address { get; }
        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this, uuid);
    }

    // What the socket is sent is appended to bluetooth.bin in the data folder.
    public class BluetoothSocket : Java.Lang.Object
    {
        readonly BluetoothDevice device;
        readonly Java.Util.UUID uuid;
        readonly SentStream stream = new SentStream();

        internal BluetoothSocket(BluetoothDevice device, Java.Util.UUID uuid) { this.device = device; this.uuid = uuid; }
        public Stream OutputStream => stream;

        /// <summary>
        /// Completes at once without connecting, whereas Android's connect blocks until a
        /// connection is made or throws IOException.
        /// </summary>
        public Task ConnectAsync()
        {
            DeviceHost.Log("BT connect " + device.Name + " (" + device.Address + ") " + uuid);
            return Task.CompletedTask;
        }

        public void Close() => Dispose();

        protected override void Dispose(bool disposing)
        {
            if (stream.Sent >= 0) DeviceHost.Log("BT closed " + device.Name + ": " + stream.Sent + " bytes sent to bluetooth.bin");
            stream.Sent = -1;
        }

        sealed class SentStream : Stream
        {
            public long Sent;
            public override void Write(byte[] buffer, int offset, int count)
            {
                using (var f = new FileStream(DeviceHost.DataFile("bluetooth.bin"), FileMode.Append)) f.Write(buffer, offset, count);
                Sent += count;
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => Sent;
            public override long Position { get => Sent; set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }
    }
}
