/*
 * Renders a page header with a bound title and up to three icon buttons: one on the left and two
 * on the right. Each button's type decides whether it is visible and which image it shows, and
 * these are written into headerModel. Taps on the buttons and on the title are re-raised as public
 * events. A button of type SearchIcon also gets ShowSearchBar attached to its event, which swaps
 * the bar for a search entry. Tapping the search grid swaps them back and raises
 * OnSearchBarDismiss.
 */
using System;
using System.Threading.Tasks;
using RalmeLin.Constant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderBarView : GradientColorStack
    {
        Color _textColor = ColorExt.white;
        /// <summary>
        /// The default title is null and the binding is one-way. SetupControl binds the label text
        /// to this property by the path "Title".
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(HeaderBarView), null, defaultBindingMode: BindingMode.OneWay);

        public object Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// The backing field feeds only the getter. Each set also copies the colour straight onto
        /// the title label.
        /// </summary>
        public Color TextColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                lblPageTitle.TextColor = value;
            }
        }

        #region LeftButtonType
        HeaderButtonEnum _LeftButtonType;
        public HeaderButtonEnum LeftButtonType
        {
            get => _LeftButtonType;
            set
            {
                _LeftButtonType = value;
                // The setup is re-run on every assignment, so the icon's visibility, its image and
                // the search handler follow the new type at once.
                SetupLeftIcon();
            }
        }

        #endregion

        #region RightButtonType
        HeaderButtonEnum _RightButtonType;
        public HeaderButtonEnum RightButtonType
        {
            get => _RightButtonType;
            set
            {
                _RightButtonType = value;
                SetupRightIcon();
            }
        }
        #endregion

        #region RightButton2Type
        HeaderButtonEnum _RightButton2Type;
        public HeaderButtonEnum RightButton2Type
        {
            get => _RightButton2Type;
            set
            {
                _RightButton2Type = value;
                SetupRightIcon2();
            }
        }
        #endregion
        public HeaderBarView()
        {
            InitializeComponent();
            // SetupUI runs while all three type fields still hold the enum's default value. Later
            // assignments to the type properties repeat the matching setup.
            SetupUI();
            SetupControl();
        }

        void SetupControl()
        {
            // The label's binding context is set to the view itself, so the "Title" path resolves
            // against TitleProperty here and not against any inherited context.
            lblPageTitle.BindingContext = this;
            lblPageTitle.SetBinding(Label.TextProperty, "Title");
        }

        void SetupUI()
        {
            SetupLeftIcon();
            SetupRightIcon();
            SetupRightIcon2();
        }

        void SetupLeftIcon()
        {
            // When the type is None only the visibility flag changes. LeftIcon is left holding
            // whatever image it had before.
            headerModel.LeftIconVisible = LeftButtonType != HeaderButtonEnum.None;

            if (headerModel.LeftIconVisible)
            {
                headerModel.LeftIcon = GetImageSrc(LeftButtonType);
            }

            if (LeftButtonType == HeaderButtonEnum.SearchIcon)
            {
                OnLeftBtnTapped += ShowSearchBar;
            }
            else
            {
                // Removing a delegate that was never added has no effect, so this line is a no-op
                // for a button that was not a search button.
                OnLeftBtnTapped -= ShowSearchBar;
            }
        }

        void SetupRightIcon()
        {
            headerModel.RightIconVisible = RightButtonType != HeaderButtonEnum.None;

            if (headerModel.RightIconVisible)
            {
                headerModel.RightIcon = GetImageSrc(RightButtonType);
            }

            if (RightButtonType == HeaderButtonEnum.SearchIcon)
            {
                OnRightBtnTapped += ShowSearchBar;
            }
            else
            {
                OnRightBtnTapped -= ShowSearchBar;
            }
        }

        void SetupRightIcon2()
        {
            headerModel.RightIconVisible2 = RightButton2Type != HeaderButtonEnum.None;
            if (headerModel.RightIconVisible2)
            {
                headerModel.RightIcon2 = GetImageSrc(RightButton2Type);
            }

            if (RightButton2Type == HeaderButtonEnum.SearchIcon)
            {
                OnRightBtn2Tapped += ShowSearchBar;
            }
            else
            {
                OnRightBtn2Tapped -= ShowSearchBar;
            }
        }

        /// <summary>
        /// This returns the image name for a button type. None, and any value not listed below,
        /// gives null.
        /// </summary>
        string GetImageSrc(HeaderButtonEnum ButtonEnum)
        {
            switch (ButtonEnum)
            {
                case HeaderButtonEnum.None:
                    return null;
                case HeaderButtonEnum.MenuIcon:
                    return ImageExt.Icon_Header_Menu;
                case HeaderButtonEnum.CloseIcon:
                    return ImageExt.Icon_Header_Close;
                case HeaderButtonEnum.BackIcon:
                    return ImageExt.Icon_Header_Back;
                case HeaderButtonEnum.TickIcon:
                    return ImageExt.Icon_Header_Tick;
                case HeaderButtonEnum.SearchIcon:
                    return ImageExt.Icon_Header_Search;
                case HeaderButtonEnum.PostIcon:
                    return ImageExt.Icon_Header_Post;
                case HeaderButtonEnum.AddIcon:
                    return ImageExt.Icon_Header_Add;
                case HeaderButtonEnum.FilterIcon:
                    return ImageExt.Icon_Header_Filter;
                case HeaderButtonEnum.ScanIcon:
                    return ImageExt.Icon_Header_Scan;
            }
            return null;
        }

        public event EventHandler OnLeftBtnTapped;
        public event EventHandler OnRightBtnTapped;
        public event EventHandler OnRightBtn2Tapped;
        public event EventHandler OnTitleTapped;
        public event EventHandler OnSearchBarDismiss;
        void LeftBtn_Tapped(object s, EventArgs e)
        {
            // Each handler forwards a gesture from the markup. It passes this view as the sender
            // and empty event arguments.
            OnLeftBtnTapped?.Invoke(this, EventArgs.Empty);
        }
        void RightBtn_Tapped(object s, EventArgs e)
        {
            OnRightBtnTapped?.Invoke(this, EventArgs.Empty);
        }
        void RightBtn2_Tapped(object s, EventArgs e)
        {
            OnRightBtn2Tapped?.Invoke(this, EventArgs.Empty);
        }
        void LabelTitle_Tapped(object sender, EventArgs e)
        {
            OnTitleTapped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The method acts only while the search grid is hidden. It hides the normal bar, shows the
        /// grid, then waits 100 ms before focusing the entry. Because it is async void, the tap
        /// event returns before the focus happens.
        /// </summary>
        async void ShowSearchBar(object sender, EventArgs e)
        {
            if (!GridSearchBar.IsVisible)
            {
                ViewBar.IsVisible = false;
                GridSearchBar.IsVisible = true;
                await Task.Delay(100);
                EntrySearch.Focus();
            }
        }

        void GridSearchBar_Tapped(object sender, EventArgs e)
        {
            // This undoes ShowSearchBar: it clears the text, drops focus and restores the normal
            // bar. When the grid is already hidden, nothing happens and no event is raised.
            if (GridSearchBar.IsVisible)
            {
                EntrySearch.Text = "";
                EntrySearch.Unfocus();
                GridSearchBar.IsVisible = false;
                ViewBar.IsVisible = true;

                // Unlike the other events, this one passes the tapped element as the sender, not
                // this view.
                OnSearchBarDismiss?.Invoke(sender, EventArgs.Empty);
            }
        }
    }
}
