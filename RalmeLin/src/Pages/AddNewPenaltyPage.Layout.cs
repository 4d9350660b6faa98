/*
 * Builds the new-penalty screen in code: a four-row root grid holding the header, a form with the
 * registration entry and two pickers, a fixed 2x3 grid of six photo slots, and the submit button
 * in the star-sized last row. Each slot binds to a PenaltyImgObj that SetupControl assigns, and
 * both its tap and its remove button call cvImg_Tapped with that object.
 */
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Model;
using RalmeLin.SystemService;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.Pages
{
    public partial class AddNewPenaltyPage : ContentPage
    {
        /// <summary>
        /// The other partial calls InitLoader on it in the constructor and ShowLoading around each
        /// request.
        /// </summary>
        CustomGridMain GridMain;
        HeaderBarView HeaderBar;
        CustomEntryView EntVehicleRegNo;
        /// <summary>
        /// Filled by ProcessParkingLot and GetPenaltyRules; UploadAttch converts each selected
        /// itemKey to an int id.
        /// </summary>
        CustomPickerView PickerParkingLot, PickerFaultType;
        /// <summary>
        /// SetupControl binds these to PicObj1 to PicObj6, which UpdateImgGrid fills from
        /// imgCollection in order.
        /// </summary>
        Grid Pict1, Pict2, Pict3, Pict4, Pict5, Pict6;
        ButtonBorder BtnSubmit;

        /// <summary>
        /// Builds the page in code rather than from XAML. The converters are added to Resources
        /// first because CreatePictureGrid looks them up by key, so reordering would throw a
        /// missing-key error.
        /// </summary>
        private void InitializeComponent()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            Resources.Add("TrueIfNull", new TrueIfNullConverter());
            Resources.Add("FalseIfNull", new FalseIfNullConverter());
            Resources.Add("FilePathToImageSrc", new FilePathToImageSrcConverter());

            GridMain = new CustomGridMain
            {
                StyleId = "GridMain",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            GridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            GridMain.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Header
            HeaderBar = new HeaderBarView
            {
                StyleId = "HeaderBar",
                BackgroundColor = ColorExt.HeaderStartColor,
                LeftButtonType = HeaderButtonEnum.BackIcon,
                Padding = new Thickness(0)
            };
            HeaderBar.SetBinding(HeaderBarView.TitleProperty, new Binding("[new_penalty]", source: ResourceLoader.Instance));
            HeaderBar.OnLeftBtnTapped += HeaderBar_OnLeftBtnTapped;
            GridMain.Children.Add(HeaderBar);

            // Form fields
            var formLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(20)
            };
            Grid.SetRow(formLayout, 1);

            EntVehicleRegNo = new CustomEntryView
            {
                StyleId = "EntVehicleRegNo",
                AlwaysDisplayEntry = true,
                IsPassword = false
            };
            EntVehicleRegNo.SetBinding(CustomEntryView.LabelTextProperty, new Binding("[reg_no]", source: ResourceLoader.Instance));
            formLayout.Children.Add(EntVehicleRegNo);

            PickerParkingLot = new CustomPickerView { StyleId = "PickerParkingLot" };
            PickerParkingLot.SetBinding(CustomPickerView.PickerTitleProperty, new Binding("[parking_lot]", source: ResourceLoader.Instance));
            formLayout.Children.Add(PickerParkingLot);

            PickerFaultType = new CustomPickerView { StyleId = "PickerFaultType" };
            PickerFaultType.SetBinding(CustomPickerView.PickerTitleProperty, new Binding("[fault_type]", source: ResourceLoader.Instance));
            formLayout.Children.Add(PickerFaultType);

            GridMain.Children.Add(formLayout);

            // Pictures
            var pictureGrid = new Grid
            {
                WidthRequest = 278,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(0),
                RowSpacing = 10,
                ColumnSpacing = 10,
                BackgroundColor = Color.White
            };
            Grid.SetRow(pictureGrid, 2);
            pictureGrid.SetValue(RoundCornersEffect.CornerRadiusProperty, 5);
            pictureGrid.RowDefinitions.Add(new RowDefinition { Height = 86 });
            pictureGrid.RowDefinitions.Add(new RowDefinition { Height = 86 });
            pictureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 86 });
            pictureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 86 });
            pictureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 86 });

            Pict1 = CreatePictureGrid("Pict1", 0, 0, false);
            pictureGrid.Children.Add(Pict1);
            Pict2 = CreatePictureGrid("Pict2", 0, 1, true);
            pictureGrid.Children.Add(Pict2);
            Pict3 = CreatePictureGrid("Pict3", 0, 2, true);
            pictureGrid.Children.Add(Pict3);
            Pict4 = CreatePictureGrid("Pict4", 1, 0, true);
            pictureGrid.Children.Add(Pict4);
            Pict5 = CreatePictureGrid("Pict5", 1, 1, true);
            pictureGrid.Children.Add(Pict5);
            Pict6 = CreatePictureGrid("Pict6", 1, 2, true);
            pictureGrid.Children.Add(Pict6);

            GridMain.Children.Add(pictureGrid);

            // Submit
            var submitLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.End,
                Margin = new Thickness(20)
            };
            Grid.SetRow(submitLayout, 3);

            BtnSubmit = new ButtonBorder
            {
                StyleId = "BtnSubmit",
                HorizontalOptions = LayoutOptions.Center,
                InputTransparent = true,
                Opacity = 0.4,
                Margin = new Thickness(0, 0, 0, 20),
                Padding = new Thickness(20, 0, 20, 0),
                CornerRadius = 20,
                HeightRequest = 40,
                TextColor = Color.White,
                BackgroundColor = ColorExt.EditorFocusedColor
            };
            BtnSubmit.Clicked += BtnSubmit_Clicked;
            BtnSubmit.SetBinding(Button.TextProperty, new Binding("[submit]", source: ResourceLoader.Instance));
            submitLayout.Children.Add(BtnSubmit);

            GridMain.Children.Add(submitLayout);

            Content = GridMain;
        }

        /// <summary>
        /// Builds one 86x86 photo slot. Its bindings resolve against the slot's own BindingContext,
        /// which is expected to expose AbsoluteLocalPath and, for bound slots, IsVisible.
        /// </summary>
        private Grid CreatePictureGrid(string name, int row, int column, bool bindVisibility)
        {
            // Cast to double means the "iconHeight" app resource must hold a double, or this
            // throws.
            var iconHeight = (double)Application.Current.Resources["iconHeight"];

            // The 1-unit padding lets the divider-coloured background show as a frame around the
            // 84-unit white photo.
            var grid = new Grid
            {
                StyleId = name,
                HeightRequest = 86,
                WidthRequest = 86,
                Padding = new Thickness(1),
                BackgroundColor = ColorExt.dividerColor
            };
            // For example, Pict6 sits at row 1, column 2 of the parent grid.
            Grid.SetRow(grid, row);
            Grid.SetColumn(grid, column);
            // The first slot passes false here, so it always stays visible; the other five show
            // only when their item's IsVisible is true.
            if (bindVisibility)
            {
                // UpdateImgGrid sets IsVisible false past imgCollection.Count; with two entries
                // only Pict1 and Pict2 show.
                grid.SetBinding(IsVisibleProperty, "IsVisible");
            }
            grid.SetValue(RoundCornersEffect.CornerRadiusProperty, 5);
            // 84 leaves room for the 1-unit padding on each side of the 86 slot.
            grid.RowDefinitions.Add(new RowDefinition { Height = 84 });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 84 });

            // The "." path binds CommandParameter to the inherited BindingContext, the
            // PenaltyImgObj itself; cvImg_Tapped fetches it through GestureRecognizers[0], so this
            // must stay the first recognizer on the slot.
            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += cvImg_Tapped;
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            grid.GestureRecognizers.Add(tapGesture);

            var photo = new Xamarin.Forms.Image
            {
                BackgroundColor = Color.White,
                HeightRequest = 84,
                WidthRequest = 84,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            photo.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding("AbsoluteLocalPath", converter: (IValueConverter)Resources["FilePathToImageSrc"]));
            photo.SetValue(RoundCornersEffect.CornerRadiusProperty, 5);
            grid.Children.Add(photo);

            var addIcon = new Xamarin.Forms.Image
            {
                BackgroundColor = Color.Transparent,
                Source = "icn_add_gray.png",
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 15,
                WidthRequest = 15
            };
            // Add icon and remove button use opposite null converters, so exactly one shows,
            // depending on whether a photo path is set.
            addIcon.SetBinding(IsVisibleProperty, new Binding("AbsoluteLocalPath", converter: (IValueConverter)Resources["TrueIfNull"]));
            grid.Children.Add(addIcon);

            // cvImg_Tapped casts any sender that is not a Grid to CalendarButton, so this must
            // stay that type.
            var removeButton = new CalendarButton
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Red,
                Padding = new Thickness(0),
                Text = "X",
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.White,
                HeightRequest = iconHeight,
                WidthRequest = iconHeight,
                FontSize = RuntimeConstant.MicroTextSize
            };
            removeButton.SetBinding(IsVisibleProperty, new Binding("AbsoluteLocalPath", converter: (IValueConverter)Resources["FalseIfNull"]));
            // Both the tap and the remove button route to cvImg_Tapped with the slot item as
            // parameter.
            removeButton.Clicked += cvImg_Tapped;
            // Same "." binding as the tap; cvImg_Tapped then removes the photo whose fileName
            // matches.
            removeButton.SetBinding(Button.CommandParameterProperty, ".");
            grid.Children.Add(removeButton);

            return grid;
        }
    }
}
