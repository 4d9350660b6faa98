/*
 * Builds a Grid that lays a loading indicator and an optional round notification button over its
 * own content. The constructor binds the grid's InputTransparent to LoadModel.ShowLoading, so the
 * grid ignores input while loading is shown. ShowLoading(bool) is how callers flip that flag.
 * InitLoader must be called after HasNotificationButton and the row and column definitions are
 * set, because it reads them once to build the button, stretch LoadingView and the button across
 * the grid, and raise them above the content.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

using RalmeLin.Model;
using RalmeLin.Constant;

namespace RalmeLin
{
    public partial class CustomGridMain2 : Grid
    {
        CustomImageButton BtnNotification;

        /// <summary>
        /// Guard for the click handler: it is false while a tap is being held off, so repeated taps
        /// within one second are ignored.
        /// </summary>
        bool isBtnNotEnable = true;

        public NotificationButtonEnum HasNotificationButton { get; set; } = NotificationButtonEnum.None;

        public CustomGridMain2()
        {
            InitializeComponent();

            // The default mode for InputTransparent is one-way, so the grid follows ShowLoading
            // but never writes back to LoadModel.
            var lockInputBinding = new Binding
            {
                Mode = BindingMode.Default,
                Path = "ShowLoading",
                Source = LoadModel
            };
            this.SetBinding(VisualElement.InputTransparentProperty, lockInputBinding);
        }

        public void InitLoader()
        {
            // With None, no button is created and BtnNotification stays null.
            if (HasNotificationButton != NotificationButtonEnum.None)
            {
                SetupNotificationBtn(HasNotificationButton);
            }

            //use Grid.SetRowSpan to make the ActivityIndicatorComponent fill a whole row, in case the contents have Header, Body and Footer
            if (this.RowDefinitions.Count > 0)
            {
                Grid.SetRowSpan(LoadingView, this.RowDefinitions.Count);
            }

            //use Grid.SetColumnSpan to make the ActivityIndicatorComponent fill a whole column
            if (this.ColumnDefinitions.Count > 0)
            {
                Grid.SetColumnSpan(LoadingView, this.ColumnDefinitions.Count);
            }

            this.RaiseChild(LoadingView);
        }

        void SetupNotificationBtn(NotificationButtonEnum notificationButtonEnum)
        {
            // A size of 50 by 50 with a corner radius of 25 makes a circle, placed top-right with
            // a 20-unit margin.
            BtnNotification = new CustomImageButton()
            {
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                CornerRadius = 25,
                Margin = new Thickness(20)
            };

            BtnNotification.Clicked += BtnNotification_Clicked;
            BtnNotification.Effects.Add(new ISafeAreaTopEffect());

            // The two bindings below resolve against the shared NotificationModel.Instance, so
            // every grid that has a button follows the same visibility and image values.
            BtnNotification.BindingContext = NotificationModel.Instance;

            BtnNotification.SetBinding(VisualElement.IsVisibleProperty, "IsBtnVisible");

            // Any value other than Normal gets the inverted image. None never reaches this point
            // because InitLoader filters it out.
            if (notificationButtonEnum == NotificationButtonEnum.Normal)
            {
                BtnNotification.SetBinding(ImageButton.SourceProperty, "NormalBtnImage");
            }
            else
            {
                BtnNotification.SetBinding(ImageButton.SourceProperty, "InvertBtnImage");
            }

            // Spanning all rows and columns lets the End and Start options place the button at the
            // grid's top-right corner rather than inside cell 0,0.
            if (this.RowDefinitions.Count > 0)
            {
                Grid.SetRowSpan(BtnNotification, this.RowDefinitions.Count);
            }

            if (this.ColumnDefinitions.Count > 0)
            {
                Grid.SetColumnSpan(BtnNotification, this.ColumnDefinitions.Count);
            }

            this.Children.Add(BtnNotification);
            // The button is raised above the content here, and InitLoader then raises LoadingView
            // above the button.
            this.RaiseChild(BtnNotification);
        }

        private async void BtnNotification_Clicked(object sender, EventArgs e)
        {
            if (isBtnNotEnable)
            {
                isBtnNotEnable = false;

                Console.WriteLine("tapped on notification button");

                // ConfigureAwait(false) lets the flag reset after 1000 ms on whatever thread
                // resumes the task.
                await Task.Delay(1000).ConfigureAwait(false);

                isBtnNotEnable = true;
            }
        }

        public void ShowLoading(bool isShow)
        {
            // The constructor binding makes this also switch the grid's input lock.
            LoadModel.ShowLoading = isShow;
        }
    }
}
