// One tile of the penalty photo grid (AddNewPenaltyPage binds it).
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RalmeLin.Object
{
    /// <summary>
    /// Serves as the BindingContext of one photo slot; an empty fileName makes cvImg_Tapped add a
    /// photo instead of removing one.
    /// </summary>
    public class PenaltyImgObj : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        string _fileName;
        public string fileName { get => _fileName; set => Set(ref _fileName, value); }

        string _AbsoluteLocalPath;
        public string AbsoluteLocalPath { get => _AbsoluteLocalPath; set => Set(ref _AbsoluteLocalPath, value); }

        bool _IsVisible;
        public bool IsVisible { get => _IsVisible; set => Set(ref _IsVisible, value); }

        /// <summary>
        /// Unlike BindableBase.SetProperty, this assigns and raises PropertyChanged even when the
        /// value is unchanged, so every write in UpdateImgGrid refreshes the bound slot;
        /// CallerMemberName supplies the property name, e.g. "IsVisible".
        /// </summary>
        void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
