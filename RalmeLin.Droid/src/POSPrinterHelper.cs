/*
 * Prints receipts on a POS terminal through a PrinterManager. A lazily created single instance
 * opens the printer once, and UrovoPrint checks its status, sets up a 384-wide page, draws a logo,
 * text lines and a barcode, then prints and feeds paper. The logo is downloaded from a URL or,
 * when none is given, taken from a bundled drawable turned grayscale; either way it is downscaled
 * and flattened onto white. Text lines are laid out by a parallel list of integer codes, and a
 * running vertical offset is threaded from the logo through the text to the barcode. GetBitmapByte
 * runs the same logo steps but returns bytes instead of drawing, and the final print status is
 * shown as a toast on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Android.App;
using Android.Content;
using Android.Device;
using Android.Graphics;
using Android.Widget;

namespace RalmeLin.Droid
{
    public class POSPrinterHelper
    {
		private static string FONT_NAME = "font-name";
		private static string FONT_SIZE = "font-size";
		private static string FONT_STYLE = "font-style";

		private static int FONT_STYLE_NULL = 0;
		private static int FONT_STYLE_BOLD = 1;
		private static int FONT_STYLE_ITALIC = 2;
		private static int FONT_STYLE_UNDERLINE = 4;
		private static int FONT_STYLE_REVERSE = 8;
		private static int FONT_STYLE_STRIKEOUT = 16;

		/// <summary>
		/// Status codes compared against the values returned by Prn_getStatus and PrintPage; zero
		/// is the only value that lets printing start.
		/// </summary>
		private static int PRNSTS_OK = 0;
		private static int PRNSTS_OUT_OF_PAPER = -1;
		private static int PRNSTS_OVER_HEAT = -2;
		private static int PRNSTS_UNDER_VOLTAGE = -3;
		private static int PRNSTS_BUSY = -4;
		private static int PRNSTS_ERR = -256;
		private static int PRNSTS_ERR_DRIVER = -257;

		private int mFontStyle = FONT_STYLE_NULL;

		private string mFontName = "simsun";
		private int mFontSize = 24;
		private PrinterManager printerManager;
		private bool isPOSDevice;
		public bool IsPOSDevice { get { return isPOSDevice; } }
		private static POSPrinterHelper _Instance;
		/// <summary>
		/// Created on first access, so the printer is opened only when the helper is first used,
		/// and that instance is reused afterwards.
		/// </summary>
		public static POSPrinterHelper Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new POSPrinterHelper();
				}
				return _Instance;
			}
		}

		/// <summary>
		/// If constructing or opening the PrinterManager throws, isPOSDevice stays false and
		/// UrovoPrint returns at once, so the app can run on devices without this printer.
		/// </summary>
		private POSPrinterHelper()
		{
			try
			{
				printerManager = new PrinterManager();
				printerManager.Open();
				isPOSDevice = true;
            }
			catch (Exception e)
			{
				Console.WriteLine("Unable to init Printer :" + e.Message);
			}
		}

		/// <summary>
		/// Landscape images get width 384 and portrait or square ones get height 200, each keeping
		/// the aspect ratio; smaller images are scaled up. For example, 768x400 gives ratio 2 and
		/// 384x200.
		/// </summary>
		private Bitmap downscaleToMaxAllowedDimension(Bitmap bitmap)
		{
			int width, height;
			double originalWidth = bitmap.Width;
			double originalHeight = bitmap.Height;

			if (originalWidth > originalHeight)
			{
				width = 384;
				double ratio = originalWidth / width;
				height = (int)(originalHeight / ratio);
			}
			else
			{
				height = 200;
				double ratio = originalHeight / height;
				width = (int)(originalWidth / ratio);
			}
			Bitmap scaledBitmap = Bitmap.CreateScaledBitmap(bitmap, width, height, false);
			return scaledBitmap;
		}

		/// <summary>
		/// Same as downscaleToMaxAllowedDimension, except that a landscape result taller than 255
		/// is shrunk again to height 255. For example, 500x400 gives ratio 1.302, height 307, then
		/// ratio2 0.83, width 318 and height 255.
		/// </summary>
		private Bitmap downscaleToMaxAllowedDimensionBLE(Bitmap bitmap)
		{
			int width, height;
			double originalWidth = bitmap.Width;
			double originalHeight = bitmap.Height;

			if (originalWidth > originalHeight)
			{
				width = 384;
				double ratio = originalWidth / width;
				height = (int)(originalHeight / ratio);
				if(height > 255)
                {
					var origheight = (double)height;
					var ratio2 = (double)255 / origheight;
					width = (int)(width * (ratio2));
					height = 255;
                }
			}
			else
			{
				height = 200;
				double ratio = originalHeight / height;
				width = (int)(originalWidth / ratio);
			}
			Bitmap scaledBitmap = Bitmap.CreateScaledBitmap(bitmap, width, height, false);
			return scaledBitmap;
		}

		private Bitmap GetImageBitmapFromUrl(string url)
		{
			Bitmap bitmap = null;
			using (var webClient = new WebClient())
			{
				// DownloadData blocks; a logo that cannot be downloaded gives null, as one that
				// cannot be decoded does.
				try
				{
					var imageBytes = webClient.DownloadData(url);
					if (imageBytes != null && imageBytes.Length > 0)
					{
						bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("Unable to load logo :" + e.Message);
				}
			}
			return bitmap;
		}

		/// <summary>
		/// The result has the size and config of bitmap, with overlay drawn centred over it; when
		/// both are the same size the offsets are 0.
		/// </summary>
		public Bitmap mergeBitmaps(Bitmap overlay, Bitmap bitmap)
		{
			int height = bitmap.Height;
			int width = bitmap.Width;

			Bitmap combined = Bitmap.CreateBitmap(width, height, bitmap.GetConfig());
			Canvas canvas = new Canvas(combined);
			int canvasWidth = canvas.Width;
			int canvasHeight = canvas.Height;
			canvas.DrawBitmap(bitmap, new Matrix(), null);
			int centreX = (canvasWidth - overlay.Width) / 2;
			int centreY = (canvasHeight - overlay.Height) / 2;
			canvas.DrawBitmap(overlay, centreX, centreY, null);
			return combined;
		}

		/// <summary>
		/// A colour matrix with saturation 0 removes colour while drawing the original onto a new
		/// Argb8888 bitmap of the same size.
		/// </summary>
		public Bitmap toGrayscale(Bitmap bmpOriginal)
		{        
			int width, height;
			height = bmpOriginal.Height;
			width = bmpOriginal.Width;

			Bitmap bmpGrayscale = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
			Canvas c = new Canvas(bmpGrayscale);
			Paint paint = new Paint();
			ColorMatrix cm = new ColorMatrix();
			cm.SetSaturation(0);
			ColorMatrixColorFilter f = new ColorMatrixColorFilter(cm);
			paint.SetColorFilter(f);
			c.DrawBitmap(bmpOriginal, 0, 0, paint);
			
			return bmpGrayscale;
		}

		/// <summary>
		/// Builds the logo through the same pipeline as UrovoPrint and returns it as printer bytes.
		/// An empty strLogo uses the bundled grayscale drawable. A logo that cannot be loaded gives
		/// no bytes, so the print goes on without it.
		/// </summary>
		public byte[] GetBitmapByte(string strLogo)
        {
			Bitmap bitmap;
			if (string.IsNullOrEmpty(strLogo))
			{
				bitmap = BitmapFactory.DecodeResource(MainActivity.getInstance().Resources, Resource.Drawable.empty_page);
				bitmap.HasAlpha = true;
				bitmap = toGrayscale(bitmap);
				// Set again because toGrayscale returns a new bitmap.
				bitmap.HasAlpha = true;
				bitmap = downscaleToMaxAllowedDimensionBLE(bitmap);
				// The logo is drawn over an opaque white canvas of the same size, so transparent
				// areas come out white rather than empty.
				Bitmap bmOverlay = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
				bmOverlay.EraseColor(Android.Graphics.Color.White);
				bitmap = mergeBitmaps(bitmap, bmOverlay);
			}
			else
			{
				bitmap = GetImageBitmapFromUrl(strLogo);
				if (bitmap == null)
				{
					return new byte[0];
				}
				bitmap = downscaleToMaxAllowedDimensionBLE(bitmap);
				Bitmap bmOverlay = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
				bmOverlay.EraseColor(Android.Graphics.Color.White);
				bitmap = mergeBitmaps(bitmap, bmOverlay);
			}
			return Utils.decodeBitmap(bitmap);
		}

		/// <summary>
		/// text and textSetting are read by the same index, so textSetting needs at least as many
		/// entries as text. Nothing is printed unless the status is OK; otherwise that status is
		/// what gets reported.
		/// </summary>
		public void UrovoPrint(string strLogo,string strQrEncrypted, List<string> text, List<int> textSetting)
		{	
			if (!isPOSDevice)
				return;
			int ret = printerManager.Prn_getStatus();
			if (ret == PRNSTS_OK)
			{      
				printerManager.Prn_setupPage(384, -1);
				int height = 0;
				Bitmap bitmap;
				if (string.IsNullOrEmpty(strLogo))
				{
					bitmap = BitmapFactory.DecodeResource(MainActivity.getInstance().Resources, Resource.Drawable.empty_page);
					bitmap.HasAlpha = true;
					bitmap = toGrayscale(bitmap);
					bitmap.HasAlpha = true;
					bitmap = downscaleToMaxAllowedDimensionBLE(bitmap);
					Bitmap bmOverlay = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
					bmOverlay.EraseColor(Android.Graphics.Color.White);
					bitmap = mergeBitmaps(bitmap, bmOverlay);
				}
				else
				{
					bitmap = GetImageBitmapFromUrl(strLogo);
					if (bitmap != null)
					{
						bitmap = downscaleToMaxAllowedDimensionBLE(bitmap);
						Bitmap bmOverlay = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
						bmOverlay.EraseColor(Android.Graphics.Color.White);
						bitmap = mergeBitmaps(bitmap, bmOverlay);
					}
				}
				// A logo URL that fails to load leaves bitmap null, so the text starts at height
				// 0.
				if (bitmap != null)
				{
					// Drawn 30 to the right; its height becomes the starting offset for the text
					// below it.
					printerManager.DrawBitmap(bitmap, 30, 0);
					height = bitmap.Height;
				}
				PrintTextOnly(height, strQrEncrypted, text, textSetting);
				ret = printerManager.PrintPage(0);
				printerManager.PaperFeed(16);
			}

			// Toasts need the main thread, so the status is posted there; OK and unknown codes
			// show nothing.
			Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
			{
				updatePrintStatus(ret);
			});
		}

		/// <summary>
		/// height is passed by value and grows by each value DrawTextEx returns, so every line
		/// lands under the last one. Codes other than 0 to 5 skip their line.
		/// </summary>
		private void PrintTextOnly(int height, string strQrEncrypted, List<string> text, List<int> textSetting)
        {
			for (int i = 0; i < text.Count; i++)
			{
				string msg = text[i];
				// Code 0 draws the text as given at size 24.
				if (textSetting[i] == 0)
				{
					//print normal
					int fontSize = 24;
					int alignment = 0;

					string strFamilyName = "simsun";
					height += printerManager.DrawTextEx(msg, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
				}
				else if(textSetting[i] == 1 || textSetting[i] == 2 || textSetting[i] == 5)
				{
					//print center =1 , small center = 2
					int length = 32;
					int fontSize = 24;
					// Code 2 uses size 16 and a 48-character line; codes 1 and 5 keep size 24 and
					// a 32-character line.
					if(textSetting[i] == 2)
					{
						fontSize = 16;
						length = 48;
					}
						

					// Code 5 passes 1 in the argument slot that code 0 fills with alignment 0.
					int isShrink =0;
					if (textSetting[i] == 5)
						isShrink =1;
					
					string strFamilyName = "simsun";
					string add = "";
					// Centres by padding the front with half the free characters. For example,
					// "Total" (5 characters) at length 32 gets (32-5)/2 = 13 spaces; text longer
					// than the line gets none.
					int addSpaces = (length - msg.Length) / 2;
					for (int x = 0; x < addSpaces; x++)
					{
						add += " ";
					}
					msg = msg.Insert(0, add);
					height += printerManager.DrawTextEx(msg, 0, height, 384, -1, strFamilyName, fontSize, 0, isShrink, 0);

				}
				else if(textSetting[i] == 3 || textSetting[i] ==4)
                {
					//print table / big table
					string add = "";
					int stringLength = msg.Length;
					// Spaces go just after the first colon until the line is 32 characters,
					// pushing the value to the right edge. For example, "Qty:3" gets 27 spaces
					// after the colon. With no colon, IndexOf gives -1 and the spaces go at the
					// front.
					var index = msg.IndexOf(":");
					if (stringLength < 32)
					{
						while (msg.Length < 32)
						{
							msg = msg.Insert(index + 1, " ");
						}
					}
					int fontSize = 24;

					int isShrink=0;
					string strFamilyName = "simsun";
					if (textSetting[i] == 4)
						isShrink =1;
					
					height += printerManager.DrawTextEx(msg, 0, height, 384, -1, strFamilyName, fontSize, 0, isShrink, 0);
				}
			}
			// The barcode starts at the offset reached after the last text line.
			PrintQR(height, strQrEncrypted);
		}

		private void PrintQR(int height, string strQrEncrypted)
        {
			int imageSize = 58;
			// The barcode is drawn 85 from the left, and the height it returns is added so the
			// blank lines follow it.
			height += printerManager.DrawBarcode(strQrEncrypted, 85, height, imageSize, 4, 60, 0);
			//print empty line
			int fontSize = 24;
			int alignment = 0;
			string strFamilyName = "simsun";

			// A single line-feed byte decoded to a string; drawing it six times leaves blank space
			// after the barcode.
			var bytes = new byte[] { 0x0A };
			var str = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
			height += printerManager.DrawTextEx(str, 0, height, 384, -1, strFamilyName, fontSize, 0, alignment, 0);
		}

		/// <summary>
		/// Applies the same 32-character rules as codes 1 and 3 of PrintTextOnly, choosing by
		/// whether the text has a colon; a lone newline is returned unchanged.
		/// </summary>
		private string addSpace(string msg)
        {
			if (msg.Equals("\n"))
            {
				return msg;
            }

			if (!msg.Contains(":"))
			{
				string add = "";
				int addSpaces = (32 - msg.Length) / 2;
				for (int x = 0; x < addSpaces; x++)
				{
					add += " ";
				}
				msg = msg.Insert(0, add);
            }
			else
			{
				string add = "";
				int stringLength = msg.Length;
				var index = msg.IndexOf(":");
				if (stringLength < 32)
				{
					while (msg.Length < 32)
					{
						msg = msg.Insert(index + 1, " ");
					}
				}
			}
			return msg;
		}

		/// <summary>
		/// Maps each negative printer status to a short toast message.
		/// </summary>
		private void updatePrintStatus(int status)
		{
			if (status == PRNSTS_OUT_OF_PAPER)
			{
				Toast.MakeText(Application.Context, "OutOfPaper", ToastLength.Short).Show();
			}
			else if (status == PRNSTS_OVER_HEAT)
			{
				Toast.MakeText(Application.Context, "OverHeat", ToastLength.Short).Show();
			}
			else if (status == PRNSTS_UNDER_VOLTAGE)
			{
				Toast.MakeText(Application.Context, "UnderVoltage", ToastLength.Short).Show();
			}
			else if (status == PRNSTS_BUSY)
			{
				Toast.MakeText(Application.Context, "Busy", ToastLength.Short).Show();
			}
			else if (status == PRNSTS_ERR)
			{
				Toast.MakeText(Application.Context, "Error", ToastLength.Short).Show();
			}
			else if (status == PRNSTS_ERR_DRIVER)
			{
				Toast.MakeText(Application.Context, "Error Driver", ToastLength.Short).Show();
			}
		}
    }
}
