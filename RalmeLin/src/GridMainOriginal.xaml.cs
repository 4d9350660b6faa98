/*
 * Builds in code a Grid that lays a loading spinner and an optional round notification button over
 * its content. SetupUI, run from the constructor, creates a private GridMainModel. That model's
 * ShowLoading flag drives both the spinner's visibility and the grid's InputTransparent, so
 * showing the spinner also blocks taps on the grid, and ShowLoading(bool) is what sets the flag.
 * Callers set HasNotificationButton and the row and column definitions, then call InitLoader.
 * InitLoader builds the button if one was asked for, stretches the spinner and button over all
 * cells, and raises the spinner last so it sits on top.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

using RalmeLin.Model;
using RalmeLin.Constant;

namespace RalmeLin
{
    public class CustomGridMain : Grid
    {
        /// <summary>
        /// Each grid owns its own model. It is the binding source for both the spinner and the
        /// input lock, and within this class only ShowLoading changes it.
        /// </summary>
        GridMainModel LoadModel = new GridMainModel();

        ActivityIndicator LoadingView;
        CustomImageButton BtnNotification;

        bool isBtnNotEnable = true;

        public NotificationButtonEnum HasNotificationButton { get; set; } = NotificationButtonEnum.None;

        public CustomGridMain()
        {
            SetupUI();
        }

        private void SetupUI()
        {
            // The top margin is 40 on Android and 35 elsewhere. IsRunning stays true, so the
            // ShowLoading binding alone decides whether the spinner is seen.
            LoadingView = new ActivityIndicator
            {
                Margin = new Thickness(0, (CommonService.IsAndroid ? 40 : 35), 0, 0),
                BindingContext = LoadModel,
                IsRunning = true,
                Color = ColorExt.HeaderStartColor,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            LoadingView.SetBinding(ActivityIndicator.IsVisibleProperty, "ShowLoading");

            // The spinner is added first, so children added afterwards draw above it until
            // InitLoader raises it.
            this.Children.Add(LoadingView);

            this.RowSpacing = 0;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.VerticalOptions = LayoutOptions.FillAndExpand;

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
            if (HasNotificationButton != NotificationButtonEnum.None)
            {
                SetupNotificationBtn(HasNotificationButton);
            }

            //use Grid.SetRowSpan to make the ActivityIndicatorComponent fill a whole row, in case the contents have Header, Body and Footer
            if (this.RowDefinitions.Count > 0)
            {
                // For example, with three row definitions (header, body, footer), the spinner gets
                // a row span of 3 from row 0 and centers over the whole grid rather than only the
                // header.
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
            BtnNotification = new CustomImageButton()
            {
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                CornerRadius = 25,
                Margin = new Thickness(20)
            };

            // Anything other than Normal gets InvertBtnImage. None never arrives here because
            // InitLoader filters it out.
            if (notificationButtonEnum == NotificationButtonEnum.Normal)
            {
                BtnNotification.SetBinding(ImageButton.SourceProperty, "NormalBtnImage");
            }
            else
            {
                BtnNotification.SetBinding(ImageButton.SourceProperty, "InvertBtnImage");
            }

            // These bindings are set before the BindingContext below. They resolve once
            // NotificationModel.Instance becomes the context.
            BtnNotification.SetBinding(VisualElement.IsVisibleProperty, "IsBtnVisible");

            BtnNotification.Clicked += BtnNotification_Clicked;
            BtnNotification.Effects.Add(new ISafeAreaTopEffect());

            BtnNotification.BindingContext = NotificationModel.Instance;

            // Spanning every row and column lets the End and Start options pin the button to the
            // grid's top-right corner instead of cell 0,0.
            if (this.RowDefinitions.Count > 0)
            {
                Grid.SetRowSpan(BtnNotification, this.RowDefinitions.Count);
            }

            if (this.ColumnDefinitions.Count > 0)
            {
                Grid.SetColumnSpan(BtnNotification, this.ColumnDefinitions.Count);
            }

            this.Children.Add(BtnNotification);
            // Raised here above the content. InitLoader raises LoadingView afterwards, so a
            // visible spinner covers the button.
            this.RaiseChild(BtnNotification);
        }

        private async void BtnNotification_Clicked(object sender, EventArgs e)
        {
            // A tap clears the flag for 1000 ms. Taps in that window do nothing, and the next tap
            // after it is handled again.
            if (isBtnNotEnable)
            {
                isBtnNotEnable = false;

                Console.WriteLine("tapped on notification button");

                await Task.Delay(1000).ConfigureAwait(false);

                isBtnNotEnable = true;
            }
        }

        public void ShowLoading(bool isShow)
        {
            // Setting this one flag shows or hides the spinner and locks or unlocks input
            // together, through the two bindings made in SetupUI.
            LoadModel.ShowLoading = isShow;
        }
    }
}
