using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using RalmeLin.Host;
using RalmeLin.Stubs.Server;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Platform.Android;
using Xunit;

// The program, its UI thread and Application.Current are one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalmeLin.Tests
{
    // One run of the program as the host starts it: stubs/Server on a free loopback port, a fresh device
    // data folder, the settings pointed at the server, then MainActivity started and shown by the host's Screen.
    public sealed class AppRun : IDisposable
    {
        public RunningServer Server { get; }
        public Screen Screen { get; }
        public string DataDir { get; } = Path.Combine(Path.GetTempPath(), "ralmelin-test-" + Guid.NewGuid().ToString("N"));
        public string Shown { get; private set; }

        // The app reads its S3 endpoint and CDN once per process (TTHttp.S3_URL, the S3 client, LanguageHelper.CDNLink), so each run's server takes the first one's port.
        static int port;

        // deviceProperties: the device's facts (device.properties lines, e.g. "manufacturer=SUNMI"), written before the start.
        public AppRun(bool logIn = false, string deviceProperties = null)
        {
            Server = BackendServer.Start(port);
            port = new Uri(Server.BaseUrl).Port;
            Environment.SetEnvironmentVariable("RALMELIN_SERVICE_URL", Server.BaseUrl);
            Environment.SetEnvironmentVariable("RALMELIN_S3_URL", Server.BaseUrl);
            Environment.SetEnvironmentVariable("RALMELIN_CDN_URL", Server.BaseUrl);
            Environment.SetEnvironmentVariable("RALMELIN_DATA_DIR", DataDir);
            // A run is a fresh start of the app's process: no popup left up, the head's device helpers and the downloaded texts made anew.
            UiThread.Invoke(() => PopupNavigation.Instance.PopAllAsync(false));
            foreach (var t in Assembly.Load("RalmeLin.Droid").GetTypes())
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                    if (f.FieldType == t && !f.IsInitOnly) f.SetValue(null, null);
            if (Xamarin.Forms.Application.Current != null)
                RalmeLin.CommonService.systemInfo = (RalmeLin.SystemService.ISystemInfo)Activator.CreateInstance(RalmeLin.CommonService.systemInfo.GetType(), true);
            typeof(RalmeLin.General.LanguageHelper).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            if (deviceProperties != null)
            {
                Directory.CreateDirectory(DataDir);
                File.WriteAllText(Path.Combine(DataDir, "device.properties"), deviceProperties);
            }
            Screen = Screen.Start();
            Shown = Screen.Passed + Screen.Render();
            if (logIn)
                LogIn();
        }

        // Logs in as the seeded officer from the start's WelcomePage.
        public void LogIn() => Do("tap BtnLogin", "type EntryUsernameStack officer1", "type EntryPasswordStack Pass@123", "tap BtnLogin");

        // Runs the commands in turn; returns (and keeps in Shown) what the screen showed after the last one.
        public string Do(params string[] commands)
        {
            foreach (var command in commands)
            {
                Shown = Screen.Do(command);
                Assert.DoesNotContain("error:", Shown);
            }
            return Shown;
        }

        // Work off the UI thread (print tasks, HTTP after ConfigureAwait(false)) is not waited for by the screen: wait until it shows.
        public void Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Do("wait 0.1");
        }

        // Waits as above until TEXT shows, checks that it did and returns what shows.
        public string Until(string text)
        {
            Until(() => Shown.Contains(text));
            Assert.Contains(text, Shown);
            return Shown;
        }

        // What the device stand-ins logged (printer, Bluetooth, intents).
        public string DeviceLog() => File.ReadAllText(Path.Combine(DataDir, "device.log"));

        // The QR a print drew (drawBarcode in the device log), decrypted as the app's scan does.
        public static string Qr(string log) => QrCrypto.Decrypt(Regex.Match(log, "drawBarcode\\(\"([^\"]+)\"").Groups[1].Value);

        public void Dispose()
        {
            Server.Dispose();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
