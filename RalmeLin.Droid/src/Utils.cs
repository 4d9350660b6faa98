using Android.Graphics;

namespace RalmeLin.Droid
{
    public static class Utils
    {
        // Bitmap -> ESC/POS raster image "GS v 0": xL xH (bytes per row), yL yH, then 1 bit per pixel, set where the pixel is not near-white.
        public static byte[] decodeBitmap(Bitmap bmp)
        {
            int width = bmp.Width, height = bmp.Height, rowBytes = (width + 7) / 8;
            var data = new byte[8 + rowBytes * height];
            new byte[] { 0x1D, 0x76, 0x30, 0x00, (byte)rowBytes, (byte)(rowBytes >> 8), (byte)height, (byte)(height >> 8) }.CopyTo(data, 0);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int c = bmp.GetPixel(x, y);
                    if (((c >> 16) & 0xFF) > 160 && ((c >> 8) & 0xFF) > 160 && (c & 0xFF) > 160) continue;
                    data[8 + y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            return data;
        }
    }
}
