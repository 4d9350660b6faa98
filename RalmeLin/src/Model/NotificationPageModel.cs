/*
 * Bindable flags for a notification page: content visibility, empty placeholder visibility,
 * context menu visibility and pull-to-refresh availability. Each setter uses SetProperty, so
 * PropertyChanged fires only on an actual change. The flags are independent of each other. Nothing
 * here keeps content and the empty grid mutually exclusive, so callers set both.
 */
using RalmeLin.General;
using Xamarin.Essentials;

namespace RalmeLin.Model
{
    public class NotificationPageModel: Prism.Mvvm.BindableBase
    {

        private bool _IsContentVisible;

        private bool _IsEmptyGridVisible;

        private bool _IsContextMenuVisible;

        /// <summary>
        /// Pull-to-refresh starts enabled, while every other flag here defaults to false.
        /// </summary>
        private bool _IsPullToRefreshEnable = true;

        public bool IsContentVisible
        {
            get
            {
                return _IsContentVisible;
            }
            set
            {
                SetProperty(ref _IsContentVisible, value);
            }
        }

        public bool IsEmptyGridVisible
        {
            get
            {
                return _IsEmptyGridVisible;
            }
            set
            {
                SetProperty(ref _IsEmptyGridVisible, value);
            }

        }

        public bool IsContextMenuVisible
        {
            get
            {
                return _IsContextMenuVisible;
            }
            set
            {
                SetProperty(ref _IsContextMenuVisible, value);
            }
        }

        public bool IsPullToRefreshEnable
        {
            get
            {
                return _IsPullToRefreshEnable;
            }
            set
            {
                SetProperty(ref _IsPullToRefreshEnable, value);
            }
        }

    }
}
