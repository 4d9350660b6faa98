// Stands in for Mono.Android's Android.Views and Android.Widget: views hold their settings and draw
// nothing (the host shows the Forms pages); a Toast is written to the device log.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    /// <summary>
    /// No bits beyond these members exist here, so any other flag value from Android is missing.
    /// </summary>
    [Flags] public enum SystemUiFlags { HideNavigation = 2, Fullscreen = 4, LayoutHideNavigation = 512, LayoutFullscreen = 1024, ImmersiveSticky = 4096 }
    [Flags] public enum GravityFlags { FillHorizontal = 7, CenterVertical = 16 }
    public enum TextAlignment { Center = 4, ViewStart = 5 }
    public enum LayoutInDisplayCutoutMode { ShortEdges = 1 }

    [Flags] public enum StatusBarVisibility { LightStatusBar = 8192 }

    public class KeyEvent : Java.Lang.Object { }

    public class View : Java.Lang.Object
    {
        View content;
        public View(Context context) { }

        public interface IOnApplyWindowInsetsListener : IJavaObject
        {
            WindowInsets OnApplyWindowInsets(View v, WindowInsets insets);
        }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        /// <summary>
        /// Zero insets always; Android gives null until the view is attached to a window.
        /// </summary>
        public WindowInsets RootWindowInsets { get; } = new WindowInsets(0, 0, 0, 0);
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
        public Android.OS.IBinder WindowToken => null;

        /// <summary>
        /// Any id returns one shared View, made on first call; Android returns null for an id that
        /// isn't found.
        /// </summary>
        public View FindViewById(int id) => content ??= new View(null);
        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
        public void SetBackgroundResource(int resid) { }
        public void SetOnApplyWindowInsetsListener(IOnApplyWindowInsetsListener listener) { }
        public void SetPadding(int left, int top, int right, int bottom) { }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        /// <summary>
        /// No parent is recorded, so adding the same child twice doesn't throw as it does on
        /// Android.
        /// </summary>
        public void AddView(View child) => children.Add(child);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { }
        }
    }

    public class ViewTreeObserver : Java.Lang.Object
    {
        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }

        /// <summary>
        /// The listener is dropped and never called, unlike Android.
        /// </summary>
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) { }
    }

    public class DisplayCutout : Java.Lang.Object
    {
        public int SafeInsetBottom => 0;
        public int SafeInsetLeft => 0;
        public int SafeInsetRight => 0;
        public int SafeInsetTop => 0;
    }

    public class WindowInsets : Java.Lang.Object
    {
        public WindowInsets(int left, int top, int right, int bottom) { StableInsetLeft = left; StableInsetTop = top; StableInsetRight = right; StableInsetBottom = bottom; }
        public DisplayCutout DisplayCutout => null;
        public int StableInsetBottom { get; }
        public int StableInsetLeft { get; }
        public int StableInsetRight { get; }
        public int StableInsetTop { get; }
        /// <summary>
        /// Same value as the stable top; on Android the two can differ.
        /// </summary>
        public int SystemWindowInsetTop => StableInsetTop;
        /// <summary>
        /// Results may go negative here; Android clamps each inset at zero.
        /// </summary>
        public WindowInsets Inset(int left, int top, int right, int bottom) => new WindowInsets(StableInsetLeft - left, StableInsetTop - top, StableInsetRight - right, StableInsetBottom - bottom);
        /// <summary>
        /// The stable insets are replaced too; Android replaces only the system window insets.
        /// </summary>
        public WindowInsets ReplaceSystemWindowInsets(int left, int top, int right, int bottom) => new WindowInsets(left, top, right, bottom);
    }

    public class WindowManagerLayoutParams : Java.Lang.Object
    {
        public LayoutInDisplayCutoutMode LayoutInDisplayCutoutMode { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        public View DecorView { get; } = new View(null);
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum LayoutRules { AlignParentLeft = 9, AlignParentRight = 11, CenterVertical = 15 }
    public enum ToastLength { Short = 0, Long = 1 }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { }
        public GravityFlags Gravity { get; set; }
        public string Text { get; set; }
        public float TextSize { get; set; }
        public void SetLines(int lines) { }
        public void SetSingleLine(bool singleLine) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public void AddRule(LayoutRules verb) { }
        }
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => DeviceHost.Log("TOAST " + text);
    }
}
