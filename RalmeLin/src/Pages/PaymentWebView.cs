/*
 * Shows a payment gateway in a popup. The constructor turns postData into hidden inputs of an HTML
 * form that posts itself to url as soon as the page loads, and every later navigation of the web
 * view passes WebView_Navigating. A success or fail result is reported through onComplete, but the
 * popup is not closed here, so whoever receives it has to pop it. The close button, the back
 * button and a cancel URL all go through Cancel, which pops the popup before calling onCancelled.
 */
using System;
using System.Linq;
using System.Net;
using RalmeLin.Constant;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace RalmeLin.Pages
{
    // Posts postData (form fields "name=value&…") to url from a self-submitting form, then watches the gateway's
    // redirects: a last path segment starting "success" reports true, "fail" false, "cancel" closes as cancelled.
    public class PaymentWebView : PopupPage
    {
        readonly Action<bool> onComplete;
        readonly Action onCancelled;

        public PaymentWebView(string url, string postData, Action<bool> onComplete, Action onCancelled, bool flag)
        {
            this.onComplete = onComplete;
            this.onCancelled = onCancelled;
            CloseWhenBackgroundIsClicked = false;

            // Each field splits at its first '=' only, so a value may itself hold '='. For
            // example, "sig=a=b&amt=5" gives sig="a=b" and amt="5", a field with no '=' gets an
            // empty value, and an empty postData still yields one input with an empty name.
            var fields = string.Concat(postData.Split('&').Select(f => f.Split(new[] { '=' }, 2)).Select(f =>
                $"<input type=\"hidden\" name=\"{WebUtility.HtmlEncode(f[0])}\" value=\"{WebUtility.HtmlEncode(f.Length > 1 ? f[1] : "")}\" />"));
            var webView = new WebView
            {
                StyleId = "WebPayment",
                Source = new HtmlWebViewSource { Html = $"<html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"{WebUtility.HtmlEncode(url)}\">{fields}</form></body></html>" }
            };
            webView.Navigating += WebView_Navigating;

            var btnClose = new CustomImageButton { StyleId = "BtnClose", Source = ImageExt.Icon_Gray_Close, BackgroundColor = Color.Transparent, HeightRequest = 30, WidthRequest = 30, HorizontalOptions = LayoutOptions.End, Margin = 10 };
            btnClose.Clicked += (s, e) => Cancel();

            var grid = new Grid { BackgroundColor = Color.White, RowSpacing = 0 };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.Children.Add(btnClose, 0, 0);
            grid.Children.Add(webView, 0, 1);
            Content = grid;
        }

        void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // The query and fragment are cut off and trailing slashes trimmed before the last
            // segment is taken, so ".../ret/Success/?id=1" gives "success".
            var path = (e.Url ?? "").Split('?', '#')[0].TrimEnd('/');
            var last = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
            if (last.StartsWith("success") || last.StartsWith("fail"))
            {
                // Cancelling keeps the web view from loading the gateway's result page.
                e.Cancel = true;
                onComplete?.Invoke(last.StartsWith("success"));
            }
            else if (last.StartsWith("cancel"))
            {
                e.Cancel = true;
                Cancel();
            }
        }

        protected override bool OnBackButtonPressed()
        {
            Cancel();
            // Returning true suppresses the default back handling, so the popup leaves only
            // through Cancel.
            return true;
        }

        /// <summary>
        /// PopAsync removes whichever popup is on top, and onCancelled runs only after that pop has
        /// completed.
        /// </summary>
        async void Cancel()
        {
            await PopupNavigation.Instance.PopAsync();
            onCancelled?.Invoke();
        }
    }
}
