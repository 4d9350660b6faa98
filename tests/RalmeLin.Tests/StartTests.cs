using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using RalmeLin.General;
using RalmeLin.Host;
using RalmeLin.Stubs.Server;
using Rg.Plugins.Popup.Services;
using SkiaSharp;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace RalmeLin.Tests
{
    public class StartTests
    {
        // The device registers itself, the welcome page leads to login, and login reaches the home page.
        [Fact]
        public void RegistersDeviceAndLogsInToHome()
        {
            using var run = new AppRun();
            Assert.Contains("txtMobileID: 1977456682", run.Shown);
            Assert.Contains("== WelcomePage", run.Shown);
            run.Do("tap BtnLogin", "type EntryUsernameStack officer1", "type EntryPasswordStack Pass@123", "tap BtnLogin");
            Assert.Contains("== HomePage", run.Shown);
        }

        // A device the server doesn't hold stays on MobileIDPage, retrying every 10 s; once registered there, it goes on.
        [Fact]
        public void UnregisteredDeviceWaitsOnMobileIdPage()
        {
            using var run = new AppRun(deviceProperties: "android_id=5550001234\n");
            var id = System.Text.RegularExpressions.Regex.Match(run.Shown, "txtMobileID: (\\d+)").Groups[1].Value;
            Assert.DoesNotContain("== WelcomePage", run.Shown);
            Assert.DoesNotContain(id, run.Server.Store.D.devices);
            lock (run.Server.Store.Gate) run.Server.Store.D.devices.Add(id);
            Assert.Contains("== WelcomePage", run.Do("wait 6"));
        }

        // After login the texts of the officer's language come from the downloaded language file (officer2: Malay).
        [Fact]
        public void LoginLoadsOfficersLanguage()
        {
            using var run = new AppRun();
            run.Do("tap BtnLogin", "type EntryUsernameStack officer2", "type EntryPasswordStack Pass@456", "tap BtnLogin");
            run.Until(() => run.Shown.Contains("lblPageTitle: Utama"));
            Assert.Contains("lblPageTitle: Letak Kereta Valet", run.Do("tap StackValet"));
            // Logged in again the same day, the texts already downloaded stay in use: none is fetched, so a CDN that is down loses none.
            run.Do("back", "tap BtnLogout", "tap Yes");
            lock (run.Server.Store.Gate) run.Server.Store.D.languages.Clear();
            run.Do("tap BtnLogin", "tap BtnLogin", "wait 1");
            Assert.Contains("lblPageTitle: Letak Kereta Valet", run.Do("tap StackValet"));
        }

        // The program started again on the same device (data folder), as a new process: the app's per-process flags reset.
        static string Restart()
        {
            RalmeLin.App.IsFirstLaunch = true;
            CommonService.appVC = null;
            var screen = Screen.Start();
            return screen.Passed + screen.Render();
        }

        // A QR image of the text, as printed on a ticket or summons.
        static string QrFile(AppRun run, string text)
        {
            var m = new QRCodeWriter().encode(text, BarcodeFormat.QR_CODE, 300, 300);
            using var bmp = new SKBitmap(m.Width, m.Height);
            for (int x = 0; x < m.Width; x++)
                for (int y = 0; y < m.Height; y++)
                    bmp.SetPixel(x, y, m[x, y] ? SKColors.Black : SKColors.White);
            var file = Path.Combine(run.DataDir, "qr-" + Guid.NewGuid().ToString("N") + ".png");
            using (var s = File.Create(file)) bmp.Encode(s, SKEncodedImageFormat.Png, 100);
            return file;
        }

        // The saved settings in the device's data folder.
        static JsonNode Saved(AppRun run) => JsonNode.Parse(File.ReadAllText(Path.Combine(run.DataDir, "properties.json")));

        static string Qr(object view) => JsonSerializer.SerializeToNode(view)["qrCodeEncryptedData"].GetValue<string>();

        // A saved login logs in again by itself at the next start.
        [Fact]
        public void SavedLoginLogsInAtNextStart()
        {
            using var run = new AppRun(logIn: true);
            var shown = Restart();
            Assert.Contains("== HomePage", shown);
            Assert.DoesNotContain("== WelcomePage", shown);
            Assert.Equal(2, run.Server.Store.Tokens.Values.Count(id => id == 1));
        }

        // A saved login the server now refuses ends on the welcome page with the reason.
        [Fact]
        public void SavedLoginRefusedAtNextStartShowsWelcomeAndReason()
        {
            using var run = new AppRun(logIn: true);
            var officer = run.Server.Store.D.officers.First(o => o.username == "officer1");
            officer.userStatus = 0;
            var shown = Restart();
            Assert.Contains("== WelcomePage", shown);
            Assert.Contains("This account has been deactivated.", shown);
            run.Do("tap CloseButton");
            officer.userStatus = 1;
            officer.password = "Changed@1";
            shown = Restart();
            Assert.Contains("== WelcomePage", shown);
            Assert.Contains("Invalid username or password.", shown);
            run.Do("tap CloseButton");
        }

        // The login button stays disabled (a tap does nothing) until both username and password are filled.
        [Fact]
        public void LoginButtonDisabledUntilUsernameAndPasswordFilled()
        {
            using var run = new AppRun();
            Assert.Contains("button BtnLogin \"Login\" (disabled)", run.Do("tap BtnLogin"));
            Assert.Contains("(disabled)", run.Do("type EntryUsernameStack officer1"));
            Assert.Contains("(disabled)", run.Do("type EntryUsernameStack", "type EntryPasswordStack Pass@123"));
            Assert.DoesNotContain("(disabled)", run.Do("type EntryUsernameStack officer1"));
        }

        // A refused login stays on the login page and says why; nothing is saved.
        [Fact]
        public void RefusedLoginShowsReason()
        {
            using var run = new AppRun();
            run.Do("tap BtnLogin", "type EntryUsernameStack officer1", "type EntryPasswordStack wrong", "tap BtnLogin");
            Assert.Contains("== LoginPage", run.Shown);
            Assert.Contains("lblAlertContent: Invalid username or password.", run.Shown);
            run.Do("tap CloseButton", "type EntryUsernameStack retired1", "type EntryPasswordStack Pass@789", "tap BtnLogin");
            Assert.Contains("lblAlertContent: This account has been deactivated.", run.Shown);
            run.Do("tap CloseButton");
            Assert.Contains("== LoginPage", run.Shown);
            Assert.Empty(run.Server.Store.Tokens);
        }

        // On the saved account's login page, "remove password" asks for the password only (login enabled once it is typed); "remove account" forgets the user.
        [Fact]
        public void RemovePasswordThenAccountFromDevice()
        {
            using var run = new AppRun();
            run.Server.Store.D.officers[0].name = "A"; // a one-letter name is the whole alias
            run.LogIn();
            run.Do("tap BtnLogout", "tap Yes", "tap BtnLogin");
            Assert.Contains("lblUserPhoneNum: officer1", run.Shown);
            Assert.Contains("lblAlias: A", run.Shown);
            run.Do("tap BtnOption", "row 0");
            Assert.Contains("entry EntryPasswordStack", run.Shown);
            Assert.DoesNotContain("entry EntryUsernameStack", run.Shown);
            Assert.Contains("(disabled)", run.Shown);
            Assert.DoesNotContain("(disabled)", run.Do("type EntryPasswordStack Pass@123"));
            Assert.Null(Saved(run)["SettingInfo.Password"]);
            Assert.Equal("officer1", (string)Saved(run)["SettingInfo.UserName"]);
            run.Do("tap BtnOption");
            Assert.Contains("list PopupListView: 1 rows", run.Shown);
            run.Do("row 0");
            Assert.Contains("entry EntryUsernameStack", run.Shown);
            Assert.Null(Saved(run)["SettingInfo.UserName"]);
        }

        // Log out ends on the welcome page and drops the server's token; the saved credentials stay unless the box is ticked.
        [Fact]
        public void LogOutWithAndWithoutRemovingSavedCredentials()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap BtnLogout", "tap Yes");
            Assert.Contains("== WelcomePage", run.Shown);
            Assert.Empty(run.Server.Store.Tokens);
            Assert.Equal("officer1", (string)Saved(run)["SettingInfo.UserName"]);
            Assert.Equal("False", (string)Saved(run)["SettingInfo.IsLoggedIn"]);
            run.Do("tap BtnLogin", "tap BtnLogin", "tap BtnLogout", "tap StackAlertCheckBox", "tap Yes");
            Assert.Contains("== WelcomePage", run.Shown);
            Assert.Empty(run.Server.Store.Tokens);
            Assert.Null(Saved(run)["SettingInfo.UserName"]);
        }

        // The app's own version shows nothing; a version file that puts the app's code below the minimum or in the
        // obsolete list forces the update dialog (no close, back ignored), whose button downloads the new APK.
        [Fact]
        public void ObsoleteVersionForcesUpdate()
        {
            using var run = new AppRun();
            var vc = run.Server.Store.D.versionControl;
            Assert.DoesNotContain("== popup", Restart());
            try
            {
                vc["android_min_code"] = "2";
                var shown = Restart();
                Assert.Contains("lblAlertHeader: New Version Available", shown);
                Assert.DoesNotContain("CloseButton", shown);
                Assert.Contains("New Version Available", run.Do("back"));
                run.Do("tap Update Now");
                Assert.Contains("DOWNLOAD " + run.Server.BaseUrl + "/apk/officer.apk", run.Screen.Log());
                run.Until(() => run.Screen.Activity.IsFinishing);
                Assert.Matches("INTENT \\{action=android.intent.action.VIEW data=content://.*/Officer.apk type=application/vnd.android.package-archive", run.DeviceLog());
                UiThread.Invoke(() => PopupNavigation.Instance.PopAllAsync());
                vc["android_min_code"] = "1";
                vc["android_obsolete_code"] = new JsonArray("1");
                Assert.Contains("lblAlertHeader: New Version Available", Restart());
                // Before Android N the installer is handed the downloaded file itself.
                File.WriteAllText(Path.Combine(run.DataDir, "device.properties"), "sdk=23\ninstall_non_market_apps=1\n");
                run.Do("tap Update Now");
                run.Until(() => run.DeviceLog().Contains("data=file://"));
                Assert.Matches("INTENT \\{action=android.intent.action.VIEW data=file://.*/Officer.apk type=application/vnd.android.package-archive", run.DeviceLog());
            }
            finally
            {
                UiThread.Invoke(() => PopupNavigation.Instance.PopAllAsync());
            }
        }

        // A max code above the app's offers the update once; after "Later" it isn't offered again for that code.
        [Fact]
        public void NewerVersionOffersUpdateOnce()
        {
            using var run = new AppRun();
            run.Server.Store.D.versionControl["android_max_code"] = "2";
            Assert.Contains("lblAlertHeader: Updates Available", Restart());
            run.Do("tap Later");
            run.Until(() => (string)Saved(run)["baseVersion"] == "2");
            Assert.DoesNotContain("== popup", Restart());
        }

        // Scanning a ticket or summons QR opens its record: parked car, checked-out car, active and settled penalty.
        [Fact]
        public void ScanQrOpensRecord()
        {
            using var run = new AppRun(logIn: true);
            var st = run.Server.Store;
            void Open(object record, string page, string vehicleNo)
            {
                run.Do("tap RightHeaderIconGrid");
                Assert.Contains("== ScanValetQRPage", run.Shown);
                var shown = run.Do("scan " + QrFile(run, Qr(record)));
                Assert.Contains("== " + page + "\n", shown);
                Assert.Contains(": " + vehicleNo + "\n", shown);
                run.Do("back");
            }
            Open(st.ValetView(st.D.valetEntries.First(e => e.parkingEntriesId == 101), run.Server.BaseUrl), "ParkingDetailPage", "WXY1234");
            Open(st.ValetView(st.D.valetEntries.First(e => e.parkingEntriesId == 90), run.Server.BaseUrl), "ValetParkingHistoryDetailPage", "PJK9988");
            Open(st.PenaltyView(st.D.penalties.First(p => p.id == 201), run.Server.BaseUrl), "PenaltyDetailPage", "WQE1122");
            Open(st.PenaltyView(st.D.penalties.First(p => p.id == 204), run.Server.BaseUrl), "PenaltyHistoryDetailPage", "NGS7788");
        }

        // A QR that is not one of the app's codes (not decryptable, or an unknown kind) shows the invalid-QR dialog on the home page.
        [Fact]
        public void ScanInvalidQrShowsDialog()
        {
            using var run = new AppRun(logIn: true);
            foreach (var text in new[] { "hello", QrCrypto.Encrypt("X_101_1") })
            {
                run.Do("tap RightHeaderIconGrid", "scan " + QrFile(run, text));
                Assert.Contains("== HomePage", run.Shown);
                Assert.Contains("lblAlertHeader: Invalid QR Code", run.Shown);
                run.Do("tap CloseButton");
            }
        }
    }
}
