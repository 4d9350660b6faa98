/*
 * Builds the Android intent for choosing a file. For the camera option it also adds a capture
 * intent, and that intent writes into a fixed temp file exposed through the app's FileProvider.
 */
using Android.Content;
using Android.OS;
using Android.Provider;

namespace RalmeLin.Droid
{
    public static class DroidFilePicker
    {
        // The file the camera writes its picture to.
        public static Java.IO.File GetTempFile(Context context) =>
            new Java.IO.File(System.IO.Path.Combine(context.GetExternalFilesDir(Environment.DirectoryPictures).AbsolutePath, "camera_temp.jpg"));

        public static Intent GetPickImageIntent(Context context, EnumFileSelection type)
        {
            // Mix accepts any MIME type; every other selection narrows the chooser to images.
            var pick = new Intent(Intent.ActionGetContent).SetType(type == EnumFileSelection.Mix ? "*/*" : "image/*");
            var chooser = Intent.CreateChooser(pick, "Select File");
            // Only ImagewithCamera adds the camera entry; other types get the plain chooser.
            if (type != EnumFileSelection.ImagewithCamera) return chooser;
            // The uri comes from the '<package>.fileprovider' authority, and GetTempFile yields
            // the same path on each call, so the picture can be found there after capture.
            var camera = new Intent(MediaStore.ActionImageCapture)
                .PutExtra(MediaStore.ExtraOutput, AndroidX.Core.Content.FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", GetTempFile(context)));
            return chooser.PutExtra(Intent.ExtraInitialIntents, new IParcelable[] { camera });
        }
    }
}
