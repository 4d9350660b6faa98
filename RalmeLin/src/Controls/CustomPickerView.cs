/*
 * EventItem carries the index chosen in the popup. The title label follows the bindable
 * PickerTitle, and the value label follows SelectedItem's name. ItemSelectedAction keeps the
 * control's state and its event in step: it updates SelectedItem, and with it the shown name,
 * before raising OnItemSelected with the same index.
 */
using System;
using System.Collections.Generic;
using RalmeLin.UI.Popup;
using Xamarin.Forms;

namespace RalmeLin
{
    public class EventItem : EventArgs
    {
        public int Index { get; set; }
    }

    // Shows the title and the chosen item's name; a tap opens ItemPickerPopup, whose choice comes back through ItemSelectedAction.
    public class CustomPickerView : ContentView
    {
        public static readonly BindableProperty PickerTitleProperty = BindableProperty.Create(nameof(PickerTitle), typeof(string), typeof(CustomPickerView), null,
            propertyChanged: (b, o, n) => ((CustomPickerView)b).lblTitle.Text = (string)n);

        readonly Label lblTitle = new Label();
        readonly Label lblValue = new Label();
        Item selectedItem;

        public event EventHandler<EventItem> OnItemSelected;

        public string PickerTitle
        {
            get => (string)GetValue(PickerTitleProperty);
            set => SetValue(PickerTitleProperty, value);
        }

        public List<Item> ItemSource { get; set; }

        public Item SelectedItem
        {
            get => selectedItem;
            set
            {
                selectedItem = value;
                // A null item clears the shown value.
                lblValue.Text = value?.name;
            }
        }

        public CustomPickerView()
        {
            var tap = new TapGestureRecognizer();
            // A new popup is built on each tap with the current title, list and selection, so a
            // replaced ItemSource is used on the next tap.
            tap.Tapped += (s, e) => new ItemPickerPopup(PickerTitle, ItemSource, SelectedItem) { ItemSelectedAction = ItemSelectedAction }.Show();
            GestureRecognizers.Add(tap);
            Content = new StackLayout { Spacing = 0, Children = { lblTitle, lblValue } };
        }

        public void ItemSelectedAction(int index)
        {
            // index must be valid for ItemSource; an out-of-range index throws before the event
            // fires.
            SelectedItem = ItemSource[index];
            OnItemSelected?.Invoke(this, new EventItem { Index = index });
        }
    }
}
