// Stands in for Rg.Plugins.Popup's Popup (the head's Init and back-key hook); the activity and bundle are not needed here.
using System;
using System.Linq;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(object context, object bundle) { }

        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var navigation = PopupNavigation.Instance;
            if (navigation.PopupStack.Count > 0)
            {
                if (!navigation.PopupStack.Last().SendBackButtonPressed())
                    _ = navigation.PopAsync();
                return true;
            }
            backPressedHandler?.Invoke();
            return false;
        }
    }
}
