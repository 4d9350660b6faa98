// Written as the Android build would generate Resource.designer.cs: ids of the Resources/ files the code names.
namespace RalmeLin.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int empty_page = 0x7F020000;
        }

        public partial class Layout
        {
            public const int Tabbar = 0x7F030000;
            public const int Toolbar = 0x7F030001;
        }
    }
}
