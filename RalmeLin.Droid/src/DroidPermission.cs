/*
 * Groups Android manifest permission names by AppPermission category. GetManifestList picks the
 * group for a category and gives an empty array for any category it does not list.
 * GetAllPermission returns the combined list used for the first-launch request.
 */
using System;
using Android;
namespace RalmeLin.Droid
{
    public static class DroidPermission
    {
        /// <summary>
        /// These public static arrays are returned as they are, not copied, so a caller that writes
        /// into one changes it for every later caller.
        /// </summary>
        public static String[] PERMISSIONS_STORAGE =
        {
            Manifest.Permission.WriteExternalStorage,
            Manifest.Permission.ReadExternalStorage
        };
        public static String[] PERMISSIONS_CAMERA =
        {
            Manifest.Permission.Camera
        };
        public static String[] PERMISSIONS_BLUETOOTH =
        {
            Manifest.Permission.Bluetooth,
            Manifest.Permission.BluetoothConnect,
            Manifest.Permission.BluetoothAdmin
        };
        public static String[] PERMISSIONS_LOCATION =
        {
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessFineLocation
        };
        /// <summary>
        /// Repeats the entries of the four groups above but is kept separately, so a permission
        /// added to a group has to be added here too.
        /// </summary>
        public static String[] ALL_PERMISSIONS =
        {
            Manifest.Permission.AccessCoarseLocation,
            Manifest.Permission.AccessFineLocation,
            Manifest.Permission.Bluetooth,
            Manifest.Permission.BluetoothConnect,
            Manifest.Permission.BluetoothAdmin,
            Manifest.Permission.WriteExternalStorage,
            Manifest.Permission.ReadExternalStorage,
            Manifest.Permission.Camera
        };

        public static String[] GetManifestList(AppPermission type) 
        {
            switch (type) 
            {
                case AppPermission.Storage:
                    return PERMISSIONS_STORAGE;
                case AppPermission.Camera:
                    return PERMISSIONS_CAMERA;
                case AppPermission.Bluetooth:
                    return PERMISSIONS_BLUETOOTH;
                case AppPermission.Location:
                    return PERMISSIONS_LOCATION;
                default:
                    return new String[] { };
            }
        }

        public static String[] GetAllPermission() 
        {
            return ALL_PERMISSIONS;
        }

    }
}
