/*
 * Presents a titled, centred list of Item objects in a popup and passes the tapped row's position
 * to ItemSelectedAction. The constructor builds the list view in code, places it in a container of
 * fixed height, and scrolls to a preselected item matched by itemKey. A tap on a clickable item
 * fires the action once and closes the popup without animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Services;
using RalmeLin.Constant;
using RalmeLin.General;
using RalmeLin.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RalmeLin.UI.Popup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemPickerPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        CustomListView lvPicker;
        public Action<int> ItemSelectedAction;

        public ItemPickerPopup(string title, List<Item> Items, Item selectedItem = null)
        {
            // Rows are 40 high, so the 160-high container set below shows four rows at once.
            lvPicker = new CustomListView
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowHeight = 40,
                Bounce = false,
                VerticalScrollBarVisibility = false,
                SeparatorVisibility = SeparatorVisibility.None,
                Footer = new BoxView { HeightRequest = 0 },
                ItemTemplate = TTViewCell.getTextTemplate(TextAlignment.Center, "name")
            };

            InitializeComponent();

            Animation = null;
            HasSystemPadding = true;
            StacklvPicker.HeightRequest = 160;
            StacklvPicker.Children.Add(lvPicker);
            lblTitle.Text = title;
            lvPicker.ItemsSource = Items;
            lvPicker.ItemTapped += lvPicker_ItemTapped;

            // Preselection needs a non-empty key. Matching is by itemKey equality, so a different
            // Item instance with the same key still selects the listed one, and ScrollTo centres
            // it without animation.
            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.itemKey))
            {
                lvPicker.SelectedItem = Items.FirstOrDefault(x => x.itemKey.Equals(selectedItem.itemKey));
                lvPicker.ScrollTo(lvPicker.SelectedItem, ScrollToPosition.Center, false);
            }
        }

        private async void lvPicker_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
                return;

            var item = e.Item as Item;
            // Taps on items marked not clickable are ignored and leave the popup open.
            if (!item.isItemClickable)
                return;

            // Cleared so the action fires at most once; a tap that arrives while the popup is
            // closing neither fires it nor pops again.
            if (ItemSelectedAction == null)
                return;
            ItemSelectedAction(e.ItemIndex);
            ItemSelectedAction = null;

            // Pops only when something is on the popup stack, so a tap never pops an empty stack.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAsync(false);
        }

        public void Show()
        {
            // The push is not awaited and has no stack check, so Show can run while another popup
            // is open.
            PopupNavigation.Instance.PushAsync(this, false);
        }
    }
}
