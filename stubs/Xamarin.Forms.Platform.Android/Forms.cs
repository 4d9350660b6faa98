// Stands in for Xamarin.Forms.Platform.Android's Forms.Init and its platform services: timers and
// main-thread dispatch on UiThread, Application.Current.Properties saved to properties.json in the
// device's data folder, the system resources provider, and the [assembly: Dependency] registrations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static global::Android.Content.Context Context { get; private set; }

        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
#pragma warning disable CS0618
            Context = activity;
#pragma warning restore CS0618
            Device.PlatformServices = new PlatformServices(activity.GetType().Assembly);
            Device.Info = new ScreenInfo(activity.Resources.DisplayMetrics);
            // Always Phone here, whereas Xamarin.Forms picks Tablet or Phone from the screen's
            // smallest width.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, PropertiesDeserializer>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    sealed class PlatformServices : IPlatformServices
    {
        readonly Assembly[] assemblies;

        // The activity's assembly and those it references (the shared app) hold the [assembly: Dependency]s.
        public PlatformServices(Assembly app)
        {
            var list = new List<Assembly> { app };
            foreach (var name in app.GetReferencedAssemblies())
                try { list.Add(Assembly.Load(name)); } catch (Exception) { }
            assemblies = list.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct().ToArray();
        }

        public bool IsInvokeRequired => !UiThread.IsCurrent;
        /// <summary>
        /// Always Light in this stub; Xamarin.Forms follows the system's dark or light setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;
        public void BeginInvokeOnMainThread(Action action) => UiThread.Post(action);
        public Ticker CreateTicker() => new UiTicker();
        public Assembly[] GetAssemblies() => assemblies;
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        /// <summary>
        /// Every name gives Color.Default here, where Xamarin.Forms looks the name up among
        /// Android's colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorage();
        /// <summary>
        /// Only logs the URI; Xamarin.Forms starts an activity to open it.
        /// </summary>
        public void OpenUriAction(Uri uri) => DeviceHost.Log("OPEN URI " + uri);
        /// <summary>
        /// Only logs; Xamarin.Forms finishes the activity.
        /// </summary>
        public void QuitApplication() => DeviceHost.Log("QUIT application");
        /// <summary>
        /// No native view is measured: the size is the constraint capped at 100 by 40, unlike
        /// Xamarin.Forms, which measures the view's renderer.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));

        public void StartTimer(TimeSpan interval, Func<bool> callback) =>
            UiThread.PostDelayed(interval, () => { if (callback()) StartTimer(interval, callback); });

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                case NamedSize.Header: return 96;
                default: return 14;
            }
        }
    }

    sealed class UiTicker : Ticker
    {
        bool enabled;
        protected override void EnableTimer() { enabled = true; Tick(); }
        protected override void DisableTimer() => enabled = false;
        void Tick() => UiThread.PostDelayed(TimeSpan.FromMilliseconds(16), () => { if (enabled) { SendSignals(); Tick(); } });
    }

    sealed class ScreenInfo : DeviceInfo
    {
        readonly global::Android.Util.DisplayMetrics metrics;
        public ScreenInfo(global::Android.Util.DisplayMetrics metrics) { this.metrics = metrics; CurrentOrientation = DeviceOrientation.Portrait; }
        public override Size PixelScreenSize => new Size(metrics.WidthPixels, metrics.HeightPixels);
        public override Size ScaledScreenSize => new Size(metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);
        public override double ScalingFactor => metrics.Density;
    }

    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary, so the Device.Styles keys resolve to nothing, unlike Xamarin.Forms,
        /// which fills in the platform's text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // Application.Current.Properties <-> $RALMELIN_DATA_DIR/properties.json
    sealed class PropertiesDeserializer : IDeserializer
    {
        static string FilePath => DeviceHost.DataFile("properties.json");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = new Dictionary<string, object>();
            if (File.Exists(FilePath))
                foreach (var p in JsonDocument.Parse(File.ReadAllText(FilePath)).RootElement.EnumerateObject())
                    result[p.Name] = Value(p.Value);
            return Task.FromResult(result);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            var json = JsonSerializer.Serialize(properties.ToDictionary(p => p.Key, p => p.Value), new JsonSerializerOptions { WriteIndented = true });
            // Written whole and then moved into place, so that a start (or a test) reading the file never sees it half-written.
            lock (this)
            {
                File.WriteAllText(FilePath + ".tmp", json);
                File.Move(FilePath + ".tmp", FilePath, true);
            }
            return Task.CompletedTask;
        }

        static object Value(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Null: return null;
                case JsonValueKind.Number: return e.TryGetInt32(out var i) ? i : e.TryGetInt64(out var l) ? l : (object)e.GetDouble();
                default: return e.GetRawText();
            }
        }
    }

    // Forms' image cache store, under isolated/ in the data folder.
    sealed class IsolatedStorage : IIsolatedStorageFile
    {
        static string Full(string path) => Path.Combine(DeviceHost.DataFile("isolated"), path);
        public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(Full(path)); return Task.CompletedTask; }
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
