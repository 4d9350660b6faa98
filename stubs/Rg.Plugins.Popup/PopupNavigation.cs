// Stands in for Rg.Plugins.Popup's PopupNavigation: a real stack; push raises the page's Appearing, pop its Disappearing.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();
        readonly List<PopupPage> stack = new List<PopupPage>();
        public IReadOnlyList<PopupPage> PopupStack => stack;

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            stack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        // Like the plugin, the page leaves after the caller's current work (the plugin animates first).
        public async Task PopAsync(bool animate = true)
        {
            var page = stack[stack.Count - 1];
            await Task.Yield();
            stack.Remove(page);
            page.SendDisappearing();
        }

        public async Task PopAllAsync(bool animate = true)
        {
            while (stack.Count > 0)
                await PopAsync(animate);
        }
    }
}
