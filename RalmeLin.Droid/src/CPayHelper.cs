/*
 * Defines CpayHelper, an empty class whose only member is a parameterless constructor.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.IO;
using Xamarin.Forms;

namespace RalmeLin.Droid
{
    public class CpayHelper
    {
        public CpayHelper()
        {
        }
    }
}
