// Stands in for Mono.Android's Android.Graphics: bitmaps, canvas and paint drawn with SkiaSharp.
using System;
using System.Linq;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        internal readonly uint Argb;
        public Color(int argb) { Argb = (uint)argb; }
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static implicit operator int(Color c) => (int)c.Argb;
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal readonly SKBitmap Sk;
        internal Bitmap(SKBitmap sk) { Sk = sk; }

        public sealed class Config : Java.Lang.Object
        {
            public static Config Argb8888 { get; } = new Config();
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            internal readonly SKEncodedImageFormat Sk;
            CompressFormat(SKEncodedImageFormat format) { Sk = format; }
            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);
        }

        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream) => Sk.Encode(stream, format.Sk, quality);

        /// <summary>
        /// The config is ignored and SKBitmap's default color type is used, while Android allocates
        /// the bitmap in the requested config.
        /// </summary>
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(new SKBitmap(width, height));
        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            new Bitmap(src.Sk.Resize(new SKImageInfo(dstWidth, dstHeight), filter ? SKFilterQuality.Medium : SKFilterQuality.None));

        public int Width => Sk.Width;
        public int Height => Sk.Height;
        public bool HasAlpha { get; set; } = true;
        /// <summary>
        /// Always reports Argb8888, whatever the pixels hold, whereas Android returns the bitmap's
        /// actual config.
        /// </summary>
        public Config GetConfig() => Config.Argb8888;
        public void EraseColor(Color color) => Sk.Erase(new SKColor(color.Argb));
        public int GetPixel(int x, int y) => (int)(uint)Sk.GetPixel(x, y);

        public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (int r = 0; r < height; r++)
                for (int c = 0; c < width; c++)
                    Sk.SetPixel(x + c, y + r, new SKColor((uint)pixels[offset + r * stride + c]));
        }

        public override string ToString() => "Bitmap(" + Width + "x" + Height + ")";
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var sk = SKBitmap.Decode(data.AsSpan(offset, length).ToArray());
            return sk == null ? null : new Bitmap(sk);
        }

        // The app's Resource.Drawable id names Resources/drawable/<name>.png beside the app's assembly;
        // without that file the resource decodes as a blank white page.
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
        {
            foreach (var t in AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(a.GetName().Name + ".Resource+Drawable")).Where(t => t != null))
                foreach (var f in t.GetFields().Where(f => f.IsLiteral && Equals(f.GetRawConstantValue(), id)))
                {
                    var file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(t.Assembly.Location), "Resources", "drawable", f.Name + ".png");
                    if (System.IO.File.Exists(file)) return new Bitmap(SKBitmap.Decode(file));
                }
            var b = Bitmap.CreateBitmap(384, 96, Bitmap.Config.Argb8888);
            b.EraseColor(Color.White);
            return b;
        }
    }

    public class Canvas : Java.Lang.Object
    {
        readonly SKCanvas sk;
        readonly Bitmap bitmap;
        public Canvas(Bitmap bitmap) { this.bitmap = bitmap; sk = new SKCanvas(bitmap.Sk); }
        public int Width => bitmap.Width;
        public int Height => bitmap.Height;

        public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint)
        {
            sk.Save();
            sk.SetMatrix(matrix.Sk);
            sk.DrawBitmap(bitmap.Sk, 0, 0, paint?.Sk);
            sk.Restore();
            sk.Flush();
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
            sk.DrawBitmap(bitmap.Sk, left, top, paint?.Sk);
            sk.Flush();
        }
    }

    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Sk = SKMatrix.Identity;
    }

    public class Paint : Java.Lang.Object
    {
        internal readonly SKPaint Sk = new SKPaint();

        public ColorFilter SetColorFilter(ColorFilter filter)
        {
            Sk.ColorFilter = filter?.Sk;
            return filter;
        }
    }

    public class ColorFilter : Java.Lang.Object
    {
        internal SKColorFilter Sk;
    }

    public class ColorMatrix : Java.Lang.Object
    {
        internal readonly float[] Array = { 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0 };

        public void SetSaturation(float sat)
        {
            float inv = 1 - sat, r = 0.213f * inv, g = 0.715f * inv, b = 0.072f * inv;
            float[] m = { r + sat, g, b, 0, 0, r, g + sat, b, 0, 0, r, g, b + sat, 0, 0, 0, 0, 0, 1, 0 };
            m.CopyTo(Array, 0);
        }
    }

    public class ColorMatrixColorFilter : ColorFilter
    {
        public ColorMatrixColorFilter(ColorMatrix matrix) { Sk = SKColorFilter.CreateColorMatrix(matrix.Array); }
    }
}
