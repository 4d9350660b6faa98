// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity, ButtonRenderer and
// ExportRendererAttribute: the activity hosts the Forms Application and forwards its lifecycle.
using System;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Application application;
        bool resumed;
        Page shown;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        // Makes the app the current one; its MainPage is what the host shows.
        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.SetCurrentApplication(application);
            application.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) ShowPage(); };
            application.DescendantAdded += (s, e) => UiThread.Post(ShowPage);
            application.DescendantRemoved += (s, e) => UiThread.Post(ShowPage);
        }

        // As the page renderers do when a page is attached to or leaves the screen: the page on top
        // (main page, then the navigation stack's current page) gets Appearing, the one it replaces Disappearing.
        void ShowPage()
        {
            var page = resumed ? application?.MainPage : null;
            while (page is IPageContainer<Page> container && container.CurrentPage != null) page = container.CurrentPage;
            if (page == shown) return;
            shown?.SendDisappearing();
            shown = page;
            shown?.SendAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            resumed = true;
            ShowPage();
        }

        protected override void OnStart()
        {
            base.OnStart();
            application?.SendStart();
        }

        public override void OnBackPressed()
        {
            // As the platform does: the top modal page (else the main page) gets the back key.
            var top = application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? application?.MainPage;
            if (top?.SendBackButtonPressed() == true) return;
            base.OnBackPressed();
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element { }

    // The host shows the Forms pages itself and attaches no renderer, so Element and Control stay null.
    public abstract class ViewRenderer<TView, TNativeView> : global::Android.Views.ViewGroup
        where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(global::Android.Content.Context context) : base(context) { }
        public TView Element { get; }
        public TNativeView Control { get; }
        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(global::Android.Content.Context context) : base(context) { }
    }
}
