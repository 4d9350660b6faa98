// Written as the resx tool would generate it for Resx/AppResources.resx (the English texts ResourceLoader falls back to).
using System.Resources;

namespace RalmeLin.Resx
{
    public class AppResources
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("RalmeLin.Resx.AppResources", typeof(AppResources).Assembly);
    }
}
