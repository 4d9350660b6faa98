// Stands in for Android's launcher and screen: starts the head's MainLauncher activity as Android does, then
// is the screen: renders the current page and popups as text and plays a person's taps, typing and keys;
// it also plays the Sunmi payment app, a billing service that answers unpaid.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Rg.Plugins.Popup.Services;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing;
using ZXing.Net.Mobile.Forms;
using Activity = Android.App.Activity;
using ActivityAttribute = Android.App.ActivityAttribute;

namespace RalmeLin.Host
{
    public class Screen
    {
        static readonly TimeSpan IdleTimeout = TimeSpan.FromSeconds(5);

        readonly Dictionary<Element, string> names = new Dictionary<Element, string>();
        readonly List<(Page page, string text)> trail = new List<(Page, string)>();
        readonly HashSet<object> appeared = new HashSet<object>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<WebView, (string url, string html)> webPages = new Dictionary<WebView, (string, string)>();
        static readonly HttpClient browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        long logMark;

        public Activity Activity { get; private set; }

        // The pages that came on screen and went again during the last start or command, as they showed on arrival.
        public string Passed { get; private set; } = "";

        // Android's part of the start: create the MainLauncher activity, then create, start and resume it.
        public static Screen Start()
        {
            Net.Watch();
            Android.Content.Context.OutsideApps = PaymentApp;
            var screen = new Screen { logMark = LogLength() };
            var type = Assembly.Load("RalmeLin.Droid").GetTypes().First(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            screen.Activity = UiThread.Run(() =>
            {
                var activity = (Activity)System.Activator.CreateInstance(type);
                activity.PerformCreate(null);
                Application.Current.PageAppearing += (s, page) => screen.trail.Add((page, screen.Render(page, false)));
                activity.PerformStart();
                activity.PerformResume();
                return activity;
            });
            screen.Settle();
            return screen;
        }

        bool Settle()
        {
            var deadline = DateTime.UtcNow + IdleTimeout;
            bool idle;
            while ((idle = UiThread.WaitIdle(IdleTimeout)) && !Net.Quiet && DateTime.UtcNow < deadline) System.Threading.Thread.Sleep(20);
            if (idle && UiThread.Run(RowsAppear)) idle = UiThread.WaitIdle(IdleTimeout);
            UiThread.Run(() =>
            {
                Passed = string.Concat(trail.Where(t => t.page != Page).Select(t => t.text));
                trail.Clear();
                names.Clear();
            });
            return idle;
        }

        // The rows now on screen that were not shown before come into view: their list raises ItemAppearing, as a renderer does.
        bool RowsAppear()
        {
            bool any = false;
            foreach (var lv in Roots().SelectMany(r => Views(r.page)).Select(v => v.view).OfType<ListView>().ToList())
            {
                var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
                // Each item raises ItemAppearing once per run, because appeared is never cleared,
                // and every row counts as visible at once. A real list raises it only for rows in
                // the viewport, and again whenever a row scrolls back into view.
                for (int i = 0; i < cells.Count; i++)
                    if (cells[i].BindingContext != null && appeared.Add(cells[i].BindingContext)) { lv.SendCellAppearing(cells[i]); any = true; }
            }
            return any;
        }

        // The top page: the last modal page, else the main page (a NavigationPage's current page).
        public Page Page => UiThread.Run(() => Roots().FirstOrDefault().page);

        // Runs one command line and returns what the screen shows after it (an error line first if it failed).
        public string Do(string line)
        {
            var parts = line.Trim().Split((char[])null, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return Render();
            string verb = parts[0].ToLowerInvariant(), arg = parts.Length > 1 ? parts[1] : null, rest = parts.Length > 2 ? parts[2] : null;
            if (verb == "log") return Log();
            logMark = LogLength();
            string error = null;
            try
            {
                switch (verb)
                {
                    case "tap": UiThread.Run(() => Tap(Find(line.Trim().Substring(3).Trim()))); break;
                    case "type": UiThread.Run(() => Type(Find(arg), rest ?? "")); break;
                    case "pick": Pick(arg, rest); break;
                    case "row": UiThread.Run(() => Row(rest == null ? null : arg, (int)Number(rest ?? arg))); break;
                    case "back": UiThread.Run(() => Activity.OnBackPressed()); break;
                    case "refresh": UiThread.Run(() => Refresh(arg)); break;
                    case "scan": Scan(line.Trim().Substring(4).Trim()); break;
                    case "photo": UiThread.Run(() => Photo(line.Trim().Substring(5).Trim())); break;
                    case "web": Web(arg); break;
                    case "wait": System.Threading.Thread.Sleep(TimeSpan.FromSeconds(Number(arg))); break;
                    default: throw new Miss("unknown command '" + verb + "' (tap, type, pick, row, back, refresh, scan, photo, web, wait, log, quit)");
                }
            }
            catch (Miss e)
            {
                error = "error: " + e.Message;
            }
            catch (Exception e)
            {
                Android.Runtime.DeviceHost.Log("CRASH in '" + line + "': " + e);
                error = "error: " + e.GetType().Name + ": " + e.Message;
            }
            bool idle = Settle();
            return (error != null ? error + "\n" : "") + Passed + (idle ? "" : "(still busy after " + IdleTimeout.TotalSeconds + " s)\n")
                + (Activity.IsFinishing ? "(app closed: " + Activity.GetType().Name + " finished)\n" : Render());
        }

        static double Number(string s) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : throw new Miss("'" + s + "' is not a number");

        // The device log lines added since the last command.
        public string Log()
        {
            var file = Android.Runtime.DeviceHost.DataFile("device.log");
            if (!File.Exists(file)) return "";
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = Math.Min(logMark, stream.Length);
                var text = new StreamReader(stream).ReadToEnd();
                logMark = stream.Length;
                return text;
            }
        }

        static long LogLength()
        {
            var file = Android.Runtime.DeviceHost.DataFile("device.log");
            return File.Exists(file) ? new FileInfo(file).Length : 0;
        }

        public string Render() => UiThread.Run(() => string.Concat(Roots().Select(r => Render(r.page, r.popup))));

        string Render(Page root, bool popup)
        {
            var sb = new StringBuilder(popup ? "== popup " : "== ").Append(root.GetType().Name);
            if (!string.IsNullOrEmpty(root.Title)) sb.Append(" \"").Append(root.Title).Append('"');
            sb.AppendLine();
            foreach (var (_, depth, text) in Views(root))
                if (text != null) sb.Append(' ', 2 * depth).AppendLine(text);
            return sb.ToString();
        }

        IEnumerable<(Page page, bool popup)> Roots()
        {
            var main = Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            if (page is NavigationPage nav) page = nav.CurrentPage;
            if (page != null) yield return (page, false);
            foreach (var popup in PopupNavigation.Instance.PopupStack) yield return (popup, true);
        }

        // The visible elements in tree order, each with its line (or null) and the count of described views holding it;
        // a list's rows and the project's composite controls are not entered.
        List<(Element view, int depth, string text)> Views(Element root)
        {
            var list = new List<(Element, int, string)>();
            void Walk(Element el, int depth)
            {
                if (el is VisualElement ve && !ve.IsVisible) return;
                AddNames(el);
                if (el != root)
                {
                    var text = Describe(el);
                    list.Add((el, depth, text));
                    if (el is ListView || el is CustomEntryView || el is CustomPickerView || el is DateView) return;
                    if (text != null) depth++;
                }
                foreach (var child in ((IElementController)el).LogicalChildren) Walk(child, depth);
            }
            Walk(root, 0);
            return list;
        }

        // x:Name: the field of the page (or the project's own view) that holds the element.
        void AddNames(Element owner)
        {
            if (owner.GetType().Assembly == typeof(Element).Assembly) return;
            for (var t = owner.GetType(); t != null && t.Assembly != typeof(Element).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(f.FieldType) && !f.Name.Contains("<") && f.GetValue(owner) is Element e && !names.ContainsKey(e))
                        names[e] = f.Name;
        }

        string Name(Element e) => names.TryGetValue(e, out var n) ? n : e.StyleId ?? e.AutomationId;

        static bool Tappable(Element e) => e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        string Describe(Element e)
        {
            string name = Name(e), n = name != null ? " " + name : "";
            string off = e is VisualElement ve && (!ve.IsEnabled || ve.InputTransparent) ? " (disabled)" : "";
            switch (e)
            {
                case Label l:
                    var text = l.FormattedText?.ToString() ?? l.Text;
                    return string.IsNullOrEmpty(text) ? null : "label" + n + ": " + text;
                case CustomEntryView c: return "entry" + n + " [" + c.LabelText + "] " + Quote(c.EntryText) + off;
                case InputView i: return (i is Editor ? "editor" : "entry") + n + " " + Quote(i) + off;
                case CustomPickerView p: return "picker" + n + " [" + p.PickerTitle + "]: " + p.SelectedItem?.name + off;
                case Picker p: return "picker" + n + " [" + p.Title + "]: " + (p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "") + off;
                case DateView d: return "date" + n + " [" + d.TitleText + "]: " + d.valueStr + off;
                case DatePicker d: return "date" + n + ": " + d.Date.ToString("yyyy-MM-dd") + off;
                case Button b: return "button" + n + " \"" + b.Text + "\"" + off;
                case ImageButton _: return "button" + n + off;
                case Switch s: return "switch" + n + ": " + (s.IsToggled ? "on" : "off") + off;
                case CheckBox c: return "checkbox" + n + ": " + (c.IsChecked ? "on" : "off") + off;
                case WebView w when webPages.TryGetValue(w, out var wp):
                    return "webview" + n + ": " + wp.url + "\n  " + WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Regex.Replace(wp.html, "<(script|style|title)[^>]*>.*?</\\1>", "", RegexOptions.Singleline), "<[^>]+>", " "), "\\s+", " ")).Trim()
                        + string.Concat(Regex.Matches(wp.html, "<(a|form)\\b[^>]*\\bid=\"([^\"]+)\"").Select(m => " [" + m.Groups[2].Value + "]"));
                case WebView w: return "webview" + n + ": " + (w.Source is UrlWebViewSource u ? u.Url : w.Source is HtmlWebViewSource h ? "html (" + h.Html?.Length + " chars)" : "");
                case ZXingScannerView z: return "scanner" + n + (z.IsScanning && z.IsAnalyzing ? " (scanning)" : "");
                case ListView lv: return Rows(lv, n);
                default: return Tappable(e) ? "tap" + (name != null ? n : " (no name)") + off : null;
            }
        }

        static string Quote(InputView i) => "\"" + (i is Entry en && en.IsPassword ? new string('*', (i.Text ?? "").Length) : i.Text) + "\""
            + (string.IsNullOrEmpty(i.Placeholder) ? "" : " (" + i.Placeholder + ")");

        // Each row's cell built from the ItemTemplate with its item as BindingContext, as a renderer does.
        string Rows(ListView lv, string n)
        {
            var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            var sb = new StringBuilder("list" + n + ": " + cells.Count + " rows");
            for (int i = 0; i < cells.Count; i++)
            {
                var cell = cells[i];
                var texts = cell is TextCell tc ? new[] { tc.Text, tc.Detail } : cell is ViewCell vc ? Views(vc).Select(v => (v.view as Label)?.Text) : new string[0];
                sb.Append("\n  row ").Append(i).Append(": ").Append(string.Join(" | ", texts.Where(t => !string.IsNullOrEmpty(t))));
            }
            return sb.ToString();
        }

        // The named view on the top popup (it covers the page) or else on the page; a button's text or a label's text also serves.
        Element Find(string name)
        {
            var (root, _) = Roots().Last();
            var views = Views(root).Select(v => v.view).ToList();
            return views.FirstOrDefault(v => Name(v) == name)
                ?? views.FirstOrDefault(v => (v as Button)?.Text == name || (v as Label)?.Text == name)
                ?? throw new Miss("no view named '" + name + "' on " + root.GetType().Name);
        }

        // A tap reaches the view, or the nearest tappable view holding it.
        void Tap(Element e)
        {
            // A view under a later tappable sibling covering its grid cell (drawn on top) gives the tap to that sibling.
            if (e is View ev && e.Parent is Grid cell)
                e = cell.Children.Skip(cell.Children.IndexOf(ev) + 1).LastOrDefault(c => c.IsVisible && Tappable(c)
                    && Grid.GetRow(c) <= Grid.GetRow(ev) && Grid.GetRow(ev) < Grid.GetRow(c) + Grid.GetRowSpan(c)
                    && Grid.GetColumn(c) <= Grid.GetColumn(ev) && Grid.GetColumn(ev) < Grid.GetColumn(c) + Grid.GetColumnSpan(c)) ?? e;
            for (var p = e; p != null && !(p is Page); p = p.Parent)
                if (p is VisualElement v && (!v.IsEnabled || v.InputTransparent)) throw new Miss((Name(e) ?? e.GetType().Name) + " is disabled");
            for (var t = e; t != null && !(t is Page); t = t.Parent)
                switch (t)
                {
                    case Button _: case ImageButton _: ((IButtonController)t).SendPressed(); ((IButtonController)t).SendClicked(); ((IButtonController)t).SendReleased(); return;
                    case Switch s: s.IsToggled = !s.IsToggled; return;
                    case CheckBox c: c.IsChecked = !c.IsChecked; return;
                    case View v when Tappable(v):
                        // Only single-tap recognizers fire, all of them in order, so a recognizer
                        // needing two taps can never be reached here, unlike on a device.
                        foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>().Where(g => g.NumberOfTapsRequired == 1)) g.SendTapped(v);
                        return;
                }
            throw new Miss((Name(e) ?? e.GetType().Name) + " does not take taps");
        }

        void Type(Element e, string text)
        {
            // The whole text is set in one assignment, so TextChanged fires once with the final
            // text and Completed is never raised. A keyboard instead changes the text per
            // keystroke.
            if (e is CustomEntryView c) c.Text = text;
            else if (e is InputView i) i.Text = text;
            else throw new Miss((Name(e) ?? e.GetType().Name) + " takes no text");
        }

        // Picker: its index; the project's picker: tap it, then the chosen row of its ItemPickerPopup; a date: yyyy-MM-dd.
        void Pick(string name, string value)
        {
            var e = UiThread.Run(() => Find(name));
            if (e is Picker p) UiThread.Run(() => p.SelectedIndex = (int)Number(value));
            else if (e is CustomPickerView)
            {
                UiThread.Run(() => Tap(e));
                UiThread.WaitIdle(IdleTimeout);
                UiThread.Run(() => Row(null, (int)Number(value)));
            }
            else if (e is DateView || e is DatePicker)
            {
                if (!DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)) throw new Miss("give the date as yyyy-MM-dd");
                UiThread.Run(() => ((e as DatePicker) ?? Views(e).Select(v => v.view).OfType<DatePicker>().First()).Date = date);
            }
            else throw new Miss(name + " is not a picker");
        }

        void Row(string name, int index)
        {
            var lv = (name != null ? Find(name) : Views(Roots().Last().page).Select(v => v.view).FirstOrDefault(v => v is ListView)) as ListView
                ?? throw new Miss(name != null ? name + " is not a list" : "no list on screen");
            var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            if (index < 0 || index >= cells.Count) throw new Miss("no row " + index + " (" + cells.Count + " rows)");
            lv.NotifyRowTapped(index, cells[index]);
        }

        void Refresh(string name)
        {
            var e = name != null ? Find(name) : Views(Roots().Last().page).Select(v => v.view).FirstOrDefault(v => v is PullToRefreshLayout || v is ListView l && l.IsPullToRefreshEnabled);
            if (e is PullToRefreshLayout r) r.BeginRefresh();
            else if (e is ListView l) l.BeginRefresh();
            else throw new Miss("nothing to refresh");
        }

        // The camera/gallery app's answer to the pending pick: the image FILE handed back as the result's data uri.
        void Photo(string file)
        {
            if (!File.Exists(file)) throw new Miss("no file " + file);
            var code = Activity.PendingRequestCode ?? throw new Miss("no pick is pending");
            Activity.PerformActivityResult(code, Android.App.Result.Ok, new Android.Content.Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(file))));
        }

        // The Sunmi payment app's answer to a payment intent: its result broadcast, not paid (resultCode -1).
        static void PaymentApp(Android.Content.Intent intent)
        {
            var result = intent.Action == "com.pos.router.payment.ACTION_PAY" ? "com.pos.router.payment.ACTION_RESULT" : intent.Action == "sunmi.payment.L3" ? "sunmi.payment.L3.RESULT" : null;
            if (result != null) Android.App.Application.Context.SendBroadcast(new Android.Content.Intent(result).PutExtra("resultCode", -1));
        }

        // The top web view as a browser runs it: "web" loads its page (an HTML source submits its form on load), "web ID"
        // follows the page's link or submits its form of that id; every navigation, redirects too, passes Navigating first.
        void Web(string id)
        {
            var (w, page) = UiThread.Run(() =>
            {
                var v = Views(Roots().Last().page).Select(x => x.view).OfType<WebView>().FirstOrDefault() ?? throw new Miss("no web view on screen");
                return (v, webPages.TryGetValue(v, out var p) ? p : (url: v.Source is UrlWebViewSource u ? u.Url : "about:blank", html: (v.Source as HtmlWebViewSource)?.Html ?? ""));
            });
            var form = Regex.Matches(page.html, "<form\\b([^>]*)>(.*?)</form>", RegexOptions.Singleline).FirstOrDefault(m => id == null || Attr(m.Groups[1].Value, "id") == id);
            var link = id == null ? null : Regex.Matches(page.html, "<a\\b([^>]*)>(.*?)</a>", RegexOptions.Singleline)
                .FirstOrDefault(m => Attr(m.Groups[1].Value, "id") == id || m.Groups[2].Value.Trim() == id);
            HttpContent body = null;
            string target;
            if (link != null) target = Attr(link.Groups[1].Value, "href");
            else if (form != null)
            {
                target = Attr(form.Groups[1].Value, "action") ?? page.url;
                if ((Attr(form.Groups[1].Value, "method") ?? "get").ToLowerInvariant() == "post")
                    body = new FormUrlEncodedContent(Regex.Matches(form.Groups[2].Value, "<input\\b([^>]*)>").Select(m => new KeyValuePair<string, string>(Attr(m.Groups[1].Value, "name") ?? "", Attr(m.Groups[1].Value, "value") ?? "")));
            }
            else if (id == null) target = page.url;
            else throw new Miss("no link or form '" + id + "' on the web page");
            var url = Uri.TryCreate(page.url, UriKind.Absolute, out var at) ? new Uri(at, target) : new Uri(target);
            // After ten redirects the loop stops with no page stored and no error shown, unlike a
            // browser, which shows an error page.
            for (int hops = 0; hops < 10; hops++)
            {
                var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url.ToString() }, url.ToString());
                // Only Navigating is raised; Xamarin's WebView also raises Navigated after each
                // load, which never happens here.
                UiThread.Run(() => ((IWebViewController)w).SendNavigating(args));
                if (args.Cancel) return;
                // The answer is fetched synchronously and its scripts never run, so a fetched page
                // that submits itself on load waits for another "web" command.
                var answer = browser.Send(new HttpRequestMessage(body == null ? HttpMethod.Get : HttpMethod.Post, url) { Content = body });
                if (answer.Headers.Location == null)
                {
                    var html = answer.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    UiThread.Run(() => webPages[w] = (url.ToString(), html));
                    return;
                }
                // Every redirect turns into a body-less GET, whereas browsers repeat the POST for
                // 307 and 308 answers.
                url = new Uri(url, answer.Headers.Location);
                body = null;
            }
        }

        static string Attr(string tag, string name)
        {
            var m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        // The QR image decoded as the camera's analyser would, handed to the page's scanner view.
        void Scan(string file)
        {
            using (var bitmap = SKBitmap.Decode(file) ?? throw new Miss("cannot read image " + file))
            {
                var gray = bitmap.Pixels.Select(c => (byte)((c.Red * 299 + c.Green * 587 + c.Blue * 114) / 1000)).ToArray();
                var source = new RGBLuminanceSource(gray, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8);
                // As the camera reads frame after frame: a clean image (e.g. one made by a test) that the finder misses is read as a pure code.
                var result = new BarcodeReaderGeneric { Options = { TryHarder = true } }.Decode(source)
                    ?? new BarcodeReaderGeneric { Options = { PureBarcode = true } }.Decode(source) ?? throw new Miss("no QR code in " + file);
                UiThread.Run(() =>
                {
                    var scanner = Views(Roots().Last().page).Select(v => v.view).OfType<ZXingScannerView>().FirstOrDefault(z => z.IsScanning && z.IsAnalyzing)
                        ?? throw new Miss("no scanner is scanning on screen");
                    // The result is raised on the UI thread, whereas ZXing.Net.Mobile raises
                    // OnScanResult from its analysing thread.
                    scanner.RaiseScanResult(result);
                });
            }
        }
    }

    // The program's HTTP requests, from HttpClient's diagnostic events: a page's work after an answer may go on off the UI
    // thread (ConfigureAwait(false)), so the screen waits until no request is out and the last answer is 100 ms old.
    sealed class Net : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        static int open, watching;
        static long last;

        public static void Watch() { if (Interlocked.Exchange(ref watching, 1) == 0) System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new Net()); }
        public static bool Quiet => Volatile.Read(ref open) == 0 && System.Diagnostics.Stopwatch.GetElapsedTime(Interlocked.Read(ref last)).TotalMilliseconds > 100;

        public void OnNext(System.Diagnostics.DiagnosticListener l)
        {
            if (l.Name == "HttpHandlerDiagnosticListener") l.Subscribe(this, e => e == "System.Net.Http.Request" || e == "System.Net.Http.Response");
        }

        public void OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request") Interlocked.Increment(ref open);
            else { Interlocked.Exchange(ref last, System.Diagnostics.Stopwatch.GetTimestamp()); Interlocked.Decrement(ref open); }
        }

        public void OnError(Exception e) { }
        public void OnCompleted() { }
    }

    // A command that names what is not on screen or cannot take the action.
    sealed class Miss : Exception
    {
        public Miss(string message) : base(message) { }
    }

    static class Program
    {
        static void Main()
        {
            var screen = Screen.Start();
            Console.Write(screen.Passed + screen.Render());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Console.WriteLine("> " + line);
                if (line == "quit") break;
                Console.Write(screen.Do(line));
                if (screen.Activity.IsFinishing) break;
            }
        }
    }
}
