/*
 * Sets platform-specific text sizes and control heights once, in a static constructor that runs
 * before the first use of any field. The values live in public static fields that are not
 * readonly, so other code can overwrite them later.
 */
using Xamarin.Forms;

namespace RalmeLin.Constant
{
    public class RuntimeConstant
    {
        public static double MicroTextSize;
        public static double SmallTextSize;
        public static double MediumSmallTextSize;

        public static double MediumTextSize;

        public static double LargeTextSize;
        public static double LargerTextSize;

        public static double HeaderTextSize;

        public static double btnHeight;
        public static double entryHeight;
        public static double rowHeight;

        static RuntimeConstant()
        {
            // Only iOS and Android have cases; on any other platform no branch runs, and every
            // field keeps its default of 0.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    MicroTextSize = 12;
                    SmallTextSize = 14;
                    MediumSmallTextSize = 15;
                    MediumTextSize = 16;
                    LargeTextSize = 18;
                    LargerTextSize = 21;
                    HeaderTextSize = 23;
                    btnHeight = 35;
                    entryHeight = 40;
                    rowHeight = 44;
                    break;
                case Device.Android:
                    // Each Android text size is one smaller than its iOS value, while the Android
                    // button and entry heights are ten larger.
                    MicroTextSize = 11;
                    SmallTextSize = 13;
                    MediumSmallTextSize = 14;
                    MediumTextSize = 15;
                    LargeTextSize = 17;
                    LargerTextSize = 20;
                    HeaderTextSize = 22;
                    btnHeight = 45;
                    entryHeight = 50;
                    rowHeight = 44.6;
                    break;
            }
        }
    }
}
