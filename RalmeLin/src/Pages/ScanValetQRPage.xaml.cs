/*
 * Scans QR codes with a ZXing scanner view and passes the first decoded text to subscribers
 * through MessagingCenter under "ReceiveValidQR", then leaves the page. The scanner's scanning,
 * analyzing and visibility properties are bound to one shared ZXingModel, so the lifecycle and
 * scan handlers steer the scanner only by setting that model's properties. OnAppearing switches
 * the scanner on and OnDisappearing switches it off, each after a 100 ms delay. The hasResult flag
 * stops later scan callbacks from sending again, and closing the failure dialog clears it and
 * resumes analysis.
 */
using System;
using System.Collections.Generic;
using RalmeLin.Constant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using RalmeLin.SystemService;

namespace RalmeLin.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanValetQRPage : ContentPage
    {
        /// <summary>
        /// Set by the first scan result and cleared only by the failure dialog's close handler.
        /// </summary>
        bool hasResult = false;
        string resultTestStr;
        Action onBackBtnFired;
        ZXingModel zxingModel = new ZXingModel();

        public ScanValetQRPage()
        {
            InitializeComponent();
            GridMain.InitLoader();
            SetupScanner();
            // For square barcode scanner
            double squareSize = (CommonService.GetScreenWidth() / 5 * (CommonService.IsAndroid ? 3.5 : 3));
            // For a screen width of 400, the frame is 400 / 5 * 3.5 = 280 on Android and 400 / 5 *
            // 3 = 240 elsewhere.
            GridScannerFrame.HeightRequest = squareSize;
            ScannerFrameColumn.Width = squareSize;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page pops itself without
            // animation.
            Navigation.PopAsync(false);
            return true;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The model flags change only after this delay has passed and the base appearing logic
            // has run.
            await System.Threading.Tasks.Task.Delay(100).ConfigureAwait(false);
            zxingModel.IsScanning = true;
            zxingModel.IsAnalyzing = true;
            zxingModel.IsVisible = true;
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();
            await System.Threading.Tasks.Task.Delay(100).ConfigureAwait(false);
            zxingModel.IsScanning = false;
            zxingModel.IsAnalyzing = false;
            zxingModel.IsVisible = false;
        }

        private void SetupScanner()
        {
            // Only QR codes are decoded, with auto-rotation off and the camera resolution chosen
            // by CommonService.GetScannerResolution.
            ZXing.Mobile.MobileBarcodeScanningOptions _options = new ZXing.Mobile.MobileBarcodeScanningOptions
            {
                AutoRotate = false,
                InitialDelayBeforeAnalyzingFrames = 1,
                DelayBetweenContinuousScans = 2,
                DelayBetweenAnalyzingFrames = 2,
                PossibleFormats = new List<BarcodeFormat>() { BarcodeFormat.QR_CODE },
                CameraResolutionSelector = CommonService.GetScannerResolution                
            };

            ZXScanner.Options = _options;
            ZXScanner.OnScanResult += ZXScanner_OnScanResult;

            //============ Binding to model for control ============
            ZXScanner.BindingContext = zxingModel;
            ZXScanner.SetBinding(ZXingScannerView.IsScanningProperty, "IsScanning");
            ZXScanner.SetBinding(ZXingScannerView.IsAnalyzingProperty, "IsAnalyzing");
            ZXScanner.SetBinding(ZXingScannerView.IsVisibleProperty, "IsVisible");
        }

        private void startScanning()
        {
            zxingModel.IsAnalyzing = true;
        }

        private void stopScanning()
        {
            zxingModel.IsAnalyzing = false;
        }

        private void HeaderBar_OnLeftBtnTapped(object sender, EventArgs e)
        {
            Navigation.PopAsync(false);
        }

        private void ZXScanner_OnScanResult(Result result)
        {
            // Frames decoded before analysis stops can still arrive here, and this guard makes
            // sure only the first one sends.
            if (!hasResult)
            {
                hasResult = true;
                stopScanning();
                // Popping is queued to the main thread, while the message goes out at once, so
                // subscribers can receive the text before the page has left.
                Device.BeginInvokeOnMainThread(() => Navigation.PopAsync(false));
                MessagingCenter.Send<ScanValetQRPage, string>(this, "ReceiveValidQR", result.Text);
            }
        }

        private void ShowQRFailDialog()
        {
            string text = ResourceLoader.Instance.GetString("msg_parkinglot_access_denied");
            string title = ResourceLoader.Instance.GetString("alert");

            TTAlertBox_Dialog dialog = new TTAlertBox_Dialog(ResourceLoader.Instance.GetString("alert"), text, true, true, TTAlertType.Alert);
            // Clears the latch and turns analysis back on so the user can scan again.
            dialog.CloseHandler = () => {
                hasResult = false;
                startScanning();
            };
            Device.BeginInvokeOnMainThread(() => dialog.Show(true));
        }

    }
}
