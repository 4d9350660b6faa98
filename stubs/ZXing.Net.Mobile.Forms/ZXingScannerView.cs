// Stands in for ZXing.Net.Mobile.Forms' ZXingScannerView (package not served here); a host raises scans through RaiseScanResult.
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);
        public event ScanResultDelegate OnScanResult;

        public static readonly BindableProperty IsScanningProperty = BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);
        public static readonly BindableProperty IsAnalyzingProperty = BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

        public bool IsScanning { get => (bool)GetValue(IsScanningProperty); set => SetValue(IsScanningProperty, value); }
        public bool IsAnalyzing { get => (bool)GetValue(IsAnalyzingProperty); set => SetValue(IsAnalyzingProperty, value); }
        public MobileBarcodeScanningOptions Options { get; set; }

        /// <summary>
        /// Present only in this stub, where no camera decodes frames: scans reach OnScanResult only
        /// through this call.
        /// </summary>
        public void RaiseScanResult(Result result) => OnScanResult?.Invoke(result);
    }
}
