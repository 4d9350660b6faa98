/*
 * Bindable state for a header bar with one left icon slot and two right icon slots. Each slot
 * pairs an icon string with a visibility flag. Every setter goes through Prism's SetProperty,
 * which stores the value and raises PropertyChanged only when the value differs from the stored
 * one. All icons start null and all flags start false until assigned.
 */
using Prism.Mvvm;

namespace RalmeLin.Model
{
    public class HeaderBarModel : Prism.Mvvm.BindableBase
    {
        public HeaderBarModel()
        {
        }

        private string _LeftIcon;

        public string LeftIcon
        {
            get { return _LeftIcon; }
            set { SetProperty(ref _LeftIcon, value); }
        }

        private bool _LeftIconVisible;

        public bool LeftIconVisible
        {
            get { return _LeftIconVisible; }
            set { SetProperty(ref _LeftIconVisible, value); }
        }

        private string _RightIcon;

        public string RightIcon
        {
            get { return _RightIcon; }
            set { SetProperty(ref _RightIcon, value); }
        }

        private bool _RightIconVisible;

        public bool RightIconVisible
        {
            get { return _RightIconVisible; }
            set { SetProperty(ref _RightIconVisible, value); }
        }

        private string _RightIcon2;

        public string RightIcon2
        {
            get { return _RightIcon2; }
            set { SetProperty(ref _RightIcon2, value); }
        }

        /// <summary>
        /// The second right slot's flag puts the 2 after Visible, so bind it by this exact name.
        /// </summary>
        private bool _RightIconVisible2;

        public bool RightIconVisible2
        {
            get { return _RightIconVisible2; }
            set { SetProperty(ref _RightIconVisible2, value); }
        }


    }
}
