/*
 * Holds three bindable flags for a scanning view, raising change notifications through SetProperty
 * only when a value actually changes.
 */
using Prism.Mvvm;

namespace RalmeLin.Pages
{
    public class ZXingModel : BindableBase
    {
        bool _IsVisible;
        public bool _IsAnalyzing;
        /// <summary>
        /// Scanning starts on, while the other two flags default to false.
        /// </summary>
        bool _IsScanning = true;
        public bool IsVisible { get => _IsVisible; set => SetProperty(ref _IsVisible, value); }
        public bool IsScanning { get => _IsScanning; set => SetProperty(ref _IsScanning, value); }

        public bool IsAnalyzing { get => _IsAnalyzing; set => SetProperty(ref _IsAnalyzing, value); }
    }
}
