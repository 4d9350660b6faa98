// Stands in for AndroidX.Core (Xamarin.AndroidX.Core): FileProvider hands out content:// uris that
// carry the file's path; AndroidX.Core.App is named by a using only.
namespace AndroidX.Core.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + file.AbsolutePath);
    }
}

namespace AndroidX.Core.App
{
    public class ActivityCompat : Java.Lang.Object { }
}
