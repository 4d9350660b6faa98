/*
 * A content view holding refresh settings: a color, a command and the IsRefreshing flag.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace RalmeLin
{
    public class PullToRefreshLayout : ContentView
    {
        public Color RefreshColor { get; set; }

        public ICommand RefreshCommand { get; set; }

        public bool IsRefreshing { get; set; }

        // What a pull does: show the spinner and run RefreshCommand.
        public void BeginRefresh()
        {
            // The flag is set even when the command is missing or cannot execute, and nothing here
            // sets it back to false.
            IsRefreshing = true;
            if (RefreshCommand != null && RefreshCommand.CanExecute(null))
                RefreshCommand.Execute(null);
        }
    }
}
