using System;
using System.IO;
using System.Threading.Tasks;
using Android.Graphics;
using RalmeLin.SystemService;

[assembly: Xamarin.Forms.Dependency(typeof(RalmeLin.Droid.ImageResizer))]
namespace RalmeLin.Droid
{
    public class ImageResizer : IImageResizer
    {
        // Scales the image so its longer side is at most maxSize and re-encodes it as JPEG; an image that fits comes back as given.
        public Task<byte[]> ResizeImage(string url, byte[] fileBytes, int maxSize)
        {
            var bytes = fileBytes ?? File.ReadAllBytes(url);
            var original = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            double scale = (double)maxSize / Math.Max(original.Width, original.Height);
            if (scale >= 1) return Task.FromResult(bytes);
            var resized = Bitmap.CreateScaledBitmap(original, (int)Math.Round(original.Width * scale), (int)Math.Round(original.Height * scale), true);
            using (var output = new MemoryStream())
            {
                resized.Compress(Bitmap.CompressFormat.Jpeg, 90, output);
                return Task.FromResult(output.ToArray());
            }
        }

        public void cancelDownload() { }
    }
}
