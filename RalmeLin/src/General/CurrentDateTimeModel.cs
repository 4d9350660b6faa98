// A clock whose Now text MobileIDPage binds, ticking every second.
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace RalmeLin.General
{
    public class CurrentDateTimeModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        bool isRunning = true;

        /// <summary>
        /// Computed on each read with invariant culture and upper-cased, so the 'tt' part reads AM
        /// or PM.
        /// </summary>
        public string Now => DateTime.Now.ToString(TTDateTime.getDateFormat() + " " + TTDateTime.getTimeFormat(), TTDateTime.ci).ToUpper();

        public CurrentDateTimeModel()
        {
            // StartTimer repeats while the callback returns true, so each tick makes bindings
            // re-read Now; after dispose the timer stops at the next tick.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Now)));
                return isRunning;
            });
        }

        public void dispose()
        {
            isRunning = false;
        }
    }
}
