/*
 * A single shared GPS listener that checks and opens the location settings and starts or stops
 * updates. Each call reaches the LocationManager afresh through MainActivity's instance.
 */
using Android.Content;
using Android.Locations;
using Android.Provider;

namespace RalmeLin.Droid
{
    public class LocationServices : Java.Lang.Object, ILocationListener
    {
        static LocationServices _instance;
        public static LocationServices Instance => _instance ?? (_instance = new LocationServices());

        LocationManager Manager => MainActivity.getInstance().GetLocationManager();

        public bool IsLocationEnabled => Manager.IsProviderEnabled(LocationManager.GpsProvider);

        public void TurnOnGPS() => MainActivity.getInstance().StartActivity(new Intent(Settings.ActionLocationSourceSettings));

        /// <summary>
        /// Asks for GPS fixes at least 1000 ms apart with no minimum distance, delivered to this
        /// object as the listener.
        /// </summary>
        public void StartLocationUpdate() => Manager.RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, this);

        public void StopLocationUpdate() => Manager.RemoveUpdates(this);

        public void OnLocationChanged(Location location) { }
    }
}
