// Stands in for Xamarin.Essentials (its netstandard build only throws): the members 001 and 002 call, answered from this machine.
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Internet }

    public static class Connectivity
    {
        /// <summary>
        /// Always Internet in this stub; Xamarin.Essentials reports the device's actual network
        /// state.
        /// </summary>
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density) { Width = width; Height = height; Density = density; }
        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// A fixed 720×1280 display at density 2, unlike Xamarin.Essentials, which reads the real
        /// screen.
        /// </summary>
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(720, 1280, 2);
    }

    public static class DeviceInfo
    {
        // As on Android: Build.MANUFACTURER, here the Android stand-in's device facts.
        public static string Manufacturer => Type.GetType("Android.OS.Build, Mono.Android")?.GetProperty("Manufacturer")?.GetValue(null) as string ?? "unknown";
    }

    public static class AppInfo
    {
        public static string PackageName => Platform.activity?.GetType().GetProperty("PackageName")?.GetValue(Platform.activity) as string;
    }

    public static class Platform
    {
        internal static object activity;
        public static void Init(object activity, object bundle) => Platform.activity = activity;
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Array grantResults) { }
    }
}
