// Stands in for ZXing.Net.Mobile's scanning options and camera resolution types (package not served here).
using System.Collections.Generic;

namespace ZXing.Mobile
{
    public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

    public class CameraResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class MobileBarcodeScanningOptions
    {
        public bool? AutoRotate { get; set; }
        public int? InitialDelayBeforeAnalyzingFrames { get; set; }
        public int DelayBetweenContinuousScans { get; set; }
        public int? DelayBetweenAnalyzingFrames { get; set; }
        /// <summary>
        /// PossibleFormats starts null in this stub, whereas ZXing.Net.Mobile's constructor sets it
        /// to an empty list.
        /// </summary>
        public List<BarcodeFormat> PossibleFormats { get; set; }
        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }
    }
}
