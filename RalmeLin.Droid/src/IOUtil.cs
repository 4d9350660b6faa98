/*
 * Helpers for uris: a check for a real file-system path, and a full read of a uri's stream into
 * memory.
 */
using System.IO;
using Android.Content;

namespace RalmeLin.Droid
{
    public static class IOUtil
    {
        // The uri's file-system path when a file is there, else null.
        public static string getPath(Context context, Android.Net.Uri uri) => File.Exists(uri.Path) ? uri.Path : null;

        public static byte[] readFile(Context context, Android.Net.Uri uri)
        {
            // The whole stream is copied into one array, so a large file is held in memory at
            // once.
            using (var input = context.ContentResolver.OpenInputStream(uri))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
