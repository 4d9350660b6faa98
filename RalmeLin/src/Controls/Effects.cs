/*
 * RoutingEffect markers whose constructors pass the ids that platform effects resolve.
 * RoundCornersEffect also offers an attached int CornerRadius, default 0, through its static Get
 * and Set pair.
 */
using Xamarin.Forms;

namespace RalmeLin
{
    // Platform halves (ExportEffect under these ids) would draw them; without one they do nothing.
    public class RoundCornersEffect : RoutingEffect
    {
        /// <summary>
        /// Attached, so the value is set on the view the effect decorates, not on the effect.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.CreateAttached("CornerRadius", typeof(int), typeof(RoundCornersEffect), 0);

        public static int GetCornerRadius(BindableObject view) => (int)view.GetValue(CornerRadiusProperty);

        public static void SetCornerRadius(BindableObject view, int value) => view.SetValue(CornerRadiusProperty, value);

        public RoundCornersEffect() : base("RalmeLin.RoundCornersEffect")
        {
        }
    }

    public class ISafeAreaTopEffect : RoutingEffect
    {
        public ISafeAreaTopEffect() : base("RalmeLin.ISafeAreaTopEffect")
        {
        }
    }

    public class EntryAllCapitalEffect : RoutingEffect
    {
        public EntryAllCapitalEffect() : base("RalmeLin.EntryAllCapitalEffect")
        {
        }
    }
}
