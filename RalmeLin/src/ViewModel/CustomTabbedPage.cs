// The tabbed main page that CommonService tests for (RalmeLin.ViewModel, which CommonService imports).
using Xamarin.Forms;

namespace RalmeLin.ViewModel
{
    public class CustomTabbedPage : TabbedPage
    {
    }
}
