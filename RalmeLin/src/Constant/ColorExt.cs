/*
 * Holds the app's fixed colour palette as static read-only Xamarin.Forms Color fields. They are
 * built once, when the class is first used, and read by name from elsewhere. Most values come from
 * Color.FromHex, which reads six-digit strings as RGB and eight-digit strings with the alpha byte
 * first; a few use named colours or the Color constructor. Several fields hold the same value
 * under different names, so each must be edited on its own.
 */
using Xamarin.Forms;

namespace RalmeLin.Constant
{
    public static class ColorExt
    {
        public static readonly Color CellWhiteBG = Color.FromHex("#f9f9f9");
        public static readonly Color LoginBlueBG = Color.AliceBlue;
        /// <summary>
        /// EntryBorder_Gray and EntryBackground_Gray hold the same hex value but are separate
        /// fields, so changing one leaves the other as it is.
        /// </summary>
        public static readonly Color EntryBorder_Gray = Color.FromHex("#969696");
        public static readonly Color EntryBackground_Gray = Color.FromHex("#969696");

        /// <summary>
        /// The orange #F77603 recurs in EditorFocusedColor, AlertButton_Orange, sideMenu_Color,
        /// ButtonColor and HeaderStartColor, and #999999 recurs in several grey fields, so changing
        /// a palette colour means editing each of those fields.
        /// </summary>
        public static readonly Color EditorFocusedColor = Color.FromHex("#F77603");
        public static readonly Color EditorDefaultColor = Color.FromHex("#999999");

        public static readonly Color ButtonBG_LightBlue = Color.FromHex("#3e97d3");
        public static readonly Color ButtonBG_Blue = Color.Blue;
        public static readonly Color ButtonBG_White = Color.FromHex("#f3f3f3");
        public static readonly Color ButtonText_White = Color.White;
        public static readonly Color ButtonText_Black = Color.FromHex("#666666");

        public static readonly Color AlertButton_Orange = Color.FromHex("#F77603");
        public static readonly Color AlertButton_Gray = Color.FromHex("#999999");

        public static readonly Color titleTextColor = Color.FromHex("#333333");

        public static readonly Color textDescColor = Color.FromHex("#333333");

        public static readonly Color normalTextColor = Color.FromHex("#999999");
        public static readonly Color SelectedTextColor = Color.FromHex("#333333");

        public static readonly Color textTitleColor = Color.FromHex("#999999");

        public static readonly Color textColor66 = Color.FromHex("#666666");

        public static readonly Color SideMenuSelectedColor = Color.FromHex("#0077ba");
        /// <summary>
        /// Eight digits put alpha first, so the leading 00 makes this white fully transparent.
        /// </summary>
        public static readonly Color lvSideMenuColor = Color.FromHex("#00ffffff");
        public static readonly Color lvDeselectedColor = Color.FromHex("#ffffff");
        public static readonly Color lvDefaultColor = Color.FromHex("#ececec");

        public static readonly Color sideMenu_Color = Color.FromHex("#F77603");

        public static readonly Color ButtonColor = Color.FromHex("#F77603");

        public static readonly Color white = Color.FromHex("#ffffff");
        public static readonly Color whiteF8 = Color.FromHex("#f8f8f8");
        public static readonly Color whiteF2 = Color.FromHex("#f2f2f2");
        /// <summary>
        /// FromHex also accepts a string without a leading '#', so this parses the same as
        /// "#333333"; AppSuspendedColor below is written the same way.
        /// </summary>
        public static readonly Color black33 = Color.FromHex("333333");

        public static readonly Color AlertRed = Color.FromHex("#ff0000");

        /// <summary>
        /// The alpha byte 0x66 is 102 of 255, so this grey is drawn at about 40% opacity over
        /// whatever lies beneath; transparent_white uses 0x33, which is 51 of 255, about 20%.
        /// </summary>
        public static readonly Color AlertBackground = Color.FromHex("#66696969");
        public static readonly Color transparent_white = Color.FromHex("#33ffffff");

        public static readonly Color setting_appUpdate_orange = Color.FromHex("#F7971E");

        public static readonly Color QRScanner_Gray = Color.FromHex("#444444");

        public static readonly Color HeaderStartColor = Color.FromHex("#F77603");
        /// <summary>
        /// HeaderEndColor holds the same value as TabbarSelectedColor, while HeaderStartColor holds
        /// the deeper orange also used by ButtonColor.
        /// </summary>
        public static readonly Color HeaderEndColor = Color.FromHex("#FF9333");

        public static readonly Color sliderMinimumColor = Color.FromHex("#3ec4f5");
        public static readonly Color sliderMaximumColor = Color.FromHex("#e5e5e5");

        public static readonly Color filterRowColor = Color.FromHex("#E6E5E5");

        public static readonly Color dividerColor = Color.FromHex("#c8c8c8");
        public static readonly Color footerDividerColor = Color.FromHex("#E6E5E5");

        public static readonly Color TabbarUnSelectedColor = Color.FromHex("#999999");
        public static readonly Color TabbarTextColor = Color.FromHex("#666666");
        public static readonly Color TabbarSelectedColor = Color.FromHex("#FF9333");
        public static readonly Color TabbarBackGroundColor = Color.FromHex("#ffffff");

        /// <summary>
        /// The Color constructor takes red, green, blue and alpha as doubles from 0 to 1, so this
        /// is black at half opacity.
        /// </summary>
        public static readonly Color ScannerBackgroundColor = new Color(0, 0, 0, 0.5);

        public static readonly Color AppApprovedColor = Color.FromHex("#5ac342");
        public static readonly Color AppRejectedColor = Color.FromHex("#ed5353");
        public static readonly Color AppPendingColor = Color.FromHex("#fec427");
        public static readonly Color AppSuspendedColor = Color.FromHex("cbcbcb");


        public static readonly Color ImgBorderColor = Color.FromHex("#BFBFBF");
        public static readonly Color ImgBackgroundColor = Color.FromHex("#F2F2F2");


    }

}
