/*
 * Shows a list of strings in a popup and reports the chosen row's position to the callback given
 * at construction. The constructor sizes the list from the item count and hooks selection. Show
 * pushes the page, and the first selection pops it and then runs the callback once.
 */
using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Services;
using RalmeLin.Constant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RalmeLin.General;
using RalmeLin.Model;
using Rg.Plugins.Popup;

namespace RalmeLin
{
    /// <summary>
    /// Holds a button label, its type and two optional callbacks, one taking no argument and one
    /// taking a string; both callbacks default to null.
    /// </summary>
    public class TTAlertButton
    {
        public string text = "";
        public TTAlertButtonType btnType;
        public Action action;
        public Action<string> actionWithString;

        public TTAlertButton(string text, TTAlertButtonType btnType = TTAlertButtonType.Default, Action handler = null, Action<string> handlerWithString = null)
        {
            this.text = text;
            this.btnType = btnType;
            this.action = handler;
            this.actionWithString = handlerWithString;
        }

    }
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListViewPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        Action<int> completionHandler;

        public ListViewPopup(List<string> data, Action<int> completion)
        {
            this.completionHandler = completion;
            InitializeComponent();
            this.Content.BackgroundColor = Color.Transparent;
            popupListViewFrame.IsClippedToBounds = true;
            // Each row counts as 40 up to five rows: 3 items give 120, while 6 or more items are
            // capped at 200 and the list scrolls.
            PopupListView.HeightRequest = data.Count > 5 ? 200 : data.Count*40; //screen height of PopupListView
            PopupListView.ItemsSource = data;

            PopupListView.ItemSelected += PopupListView_ItemSelected;
        }

        private async void PopupListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Cleared on the first selection, so a later selection event does nothing instead of
            // popping again or reporting a position twice.
            var handler = completionHandler;
            if (handler == null)
                return;
            completionHandler = null;
            // The pop is awaited first, so the callback runs only after the popup has closed.
            await PopupNavigation.Instance.PopAsync();
            handler(e.SelectedItemIndex);
        }

        public async void Show()
        {
            // Pushes only when no popup is open; if another popup is showing, this one is not
            // shown and its callback never fires.
            if (PopupNavigation.Instance.PopupStack.Count == 0)
            {
                await PopupNavigation.Instance.PushAsync(this);
            }
        }
    }
}
