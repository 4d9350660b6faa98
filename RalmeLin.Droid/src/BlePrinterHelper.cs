/*
 * Prints a receipt on a paired Bluetooth printer by writing ESC/POS-style command bytes and UTF-8
 * text to an RFCOMM socket. PrintViaBluetooth is the entry point: it finds a bonded device by
 * name, connects, sends a logo byte block and two header lines, then one of five fixed layouts
 * chosen from a payment type and a print format, and ends with a QR code. The layouts read
 * caller-supplied strings at fixed indices. They pad label lines with addSpace, and HasOtherLetter
 * adds an extra line feed after lines containing uncased letters. processQR renders the QR image
 * with ZXing before any body text is written. The byte arrays on the class supply the size,
 * alignment and line-feed commands that every layout shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using static RalmeLin.CommonService;
using RalmeLin.General;

namespace RalmeLin.Droid
{
    /// <summary>
    /// The command byte sequences are instance fields, so PrintViaBluetooth and HasOtherLetter need
    /// an instance, while processQR, addSpace and Any are static and work without one.
    /// </summary>
    public class BlePrinterHelper
    {

        static BlePrinterHelper _instance;
        /// <summary>
        /// Hands out a shared object built on the first read; the public constructor below still
        /// lets callers create their own instances.
        /// </summary>
        public static BlePrinterHelper Instance
        {
            get
            {
                // Later reads skip this branch and return the object stored here.
                if (_instance == null)
                {
                    _instance = new BlePrinterHelper();
                }
                return _instance;
            }
        }


        static BluetoothSocket btsocket;
        static Java.IO.OutputStream outputStream;
        static BluetoothAdapter mBluetoothAdapter;

        ErrBLEPrinter errorType;
        int PaymentType;
        string strLogo;
        Action<bool, ErrBLEPrinter> CompletionHandler;

        public BlePrinterHelper()
        {
           
        }

        List<string> printText = new List<string>();
        List<int> textSetting = new List<int>();

        /// <summary>
        /// Line feed byte, written after each printed line and, through HasOtherLetter, as an extra
        /// feed.
        /// </summary>
        byte[] LF = { 0x0A };
        /// <summary>
        /// 27 is the same ESC byte as 0x1B below, and 33 is '!', so each SIZE_ array is a
        /// three-byte ESC '!' command with the mode byte last; each BOLD variant differs from its
        /// REGULAR counterpart only by the 0x08 bit (0x00 to 0x08, 0x20 to 0x28, 0x01 to 0x09).
        /// </summary>
        byte[] SIZE_REGULAR_LARGE = { 27, 33, 0x20 };
        byte[] SIZE_REGULAR_MEDIUM = { 27, 33, 0x00 };
        byte[] SIZE_REGULAR_SMALL = { 27, 33, 0x01 };
        byte[] SIZE_BOLD_LARGE = { 27, 33, 0x28 };
        byte[] SIZE_BOLD_MEDIUM = { 27, 33, 0x08 };
        byte[] SIZE_BOLD_SMALL = { 27, 33, 0x09 };
        /// <summary>
        /// ESC 'a' (0x61) followed by 0, 2 or 1 for left, right or center, as the names give; the
        /// setting stays in force for later lines until another is sent, which is why the layouts
        /// re-send alignment before each change.
        /// </summary>
        byte[] ESC_ALIGN_LEFT = { 0x1B, 0x61, 0x00 };
        byte[] ESC_ALIGN_RIGHT = { 0x1B, 0x61, 0x02 };
        byte[] ESC_ALIGN_CENTER = { 0x1b, 0x61, 0x01 };

        /// <summary>
        /// Encodes content as a QR matrix with ZXing and turns each module into an opaque black or
        /// white ARGB pixel; any exception is written to the console, and null is returned instead
        /// of throwing.
        /// </summary>
        public static Bitmap processQR(string content)
        {
            try
            {
                // 255 is passed as the requested width and height; the loops below take the real
                // size from the matrix rather than assuming 255.
                var bitMatrix = new ZXing.MultiFormatWriter().encode(content, ZXing.BarcodeFormat.QR_CODE, 255, 255);

                int width = bitMatrix.Width;
                int height = bitMatrix.Height;
                // Pixels are stored row by row, so pixel (x, y) sits at y * width + x; in a
                // 255-wide image, (3, 2) lands at 2 * 255 + 3 = 513.
                int[] pixels = new int[width * height];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (bitMatrix[x, y])
                        {
                            // The hex string parses to the long 4278190080, and the cast to int
                            // wraps it in the default unchecked context to -16777216, the packed
                            // ARGB value of opaque black.
                            pixels[y * width + x] = (int)Convert.ToInt64("FF000000", 16);
                        }
                        else
                        {
                            // Same conversion for unset modules: 4294967295 narrows to -1, which
                            // is opaque white.
                            pixels[y * width + x] = (int)Convert.ToInt64("FFFFFFFF", 16);
                        }
                    }
                }

                var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);

                // Offset 0 and stride width copy the whole array into the bitmap, starting at its
                // top-left corner.
                bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);

                return bitmap;
            }
            catch (Exception e)
            {
                Console.WriteLine($"Exception {e} ");
            }

            // Reached only after the catch has logged the exception, so callers receive null
            // rather than a bitmap.
            return null;
        }

        /// <summary>
        /// Inserts spaces right after the first colon to push the value part rightward. A line
        /// shorter than 27 characters gets 31 minus its length spaces, so the result is always 31
        /// long: "Total:5" has 7 characters, the loop adds 21 spaces to the initial 3, and 24 are
        /// inserted. A line of 27 or more characters gets only the initial 3.
        /// </summary>
        public static string addSpace(string msg)
        {
            string leftSpace = "   ";
            var txtLenght = msg.Length;
            if (txtLenght < 27)
            {
                // The loop includes 0, so it adds 28 minus the length spaces, one more than the
                // gap to 27.
                for (int i = 27 - txtLenght; i >= 0; i--)
                {
                    leftSpace += " ";
                }
            }
            // With no colon, IndexOf gives -1, so the spaces go in at position 0 and pad the front
            // of the text; a null msg has already thrown at the Length read above.
            var index = msg.IndexOf(":");
            msg = msg.Insert(index + 1, leftSpace);
            return msg;
        }

        /// <summary>
        /// Tests the unpadded value for OtherLetter characters. When one is found, it blocks the
        /// calling thread for 100 ms and writes one extra line feed straight to the socket; the
        /// caller then writes its own, so such a line is followed by two. Every caller in this
        /// class ignores the returned flag.
        /// </summary>
        public bool HasOtherLetter(BluetoothSocket _socket, string value)
        {
            var res = Any(value, System.Globalization.UnicodeCategory.OtherLetter);
            if(res)
            {
                System.Threading.Thread.Sleep(100);
                _socket.OutputStream.Write(LF, 0, LF.Length);
            }
            return res;
        }
        /// <summary>
        /// Returns false for null, empty or whitespace-only input; otherwise returns true as soon
        /// as one char has the requested category. Chars are tested one at a time, so a character
        /// outside the Basic Multilingual Plane appears as two Surrogate chars and never matches
        /// OtherLetter.
        /// </summary>
        public static bool Any(string value, System.Globalization.UnicodeCategory category)
        {
            if (!string.IsNullOrWhiteSpace(value))
                return value.Any(@char => char.GetUnicodeCategory(@char) == category);

            return false;
        }

       

        /// <summary>
        /// Connects to the bonded device, then prints the logo, the header, a layout chosen by
        /// PaymentType and printFormat, and finally the QR. The PaymentType parameter, not the
        /// field, picks the layout. response is cleared only when an exception is caught, so
        /// every other return gives true, including when no device is found.
        /// </summary>
        public async Task<bool> PrintViaBluetooth(int PaymentType,PrintFormat printFormat, string deviceName, byte[] byteLogo, string strQrEncrypted, string serialUUID, List<string> text, List<int> textSetting)
        {
            bool response = true;
            // The adapter wrapper is disposed when this block ends, including on the early return
            // for a missing device.
            using (BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter)
            {
                BluetoothDevice device = null;

                // BondedDevices is converted to an array again on every comparison; the first
                // device whose name matches is taken.
                for (int i = 0; i < bluetoothAdapter.BondedDevices.Count; i++)
                {
                    // The last character of deviceName is dropped before comparing, so a
                    // deviceName of "ABC1" matches a bonded device named "ABC". An empty
                    // deviceName makes Substring throw here, before the try below, so the
                    // exception reaches the caller instead of becoming false.
                    if (bluetoothAdapter.BondedDevices.ToArray()[i].Name.Equals(deviceName.Substring(0,deviceName.Length-1)))
                    {
                        device = bluetoothAdapter.BondedDevices.ToArray()[i];
                        break;
                    }
                }

                if (device == null)
                {
                    // The toast is raised from a new thread that immediately posts back to the UI
                    // thread, so this method does not wait for it.
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        MainActivity.getInstance().RunOnUiThread(() =>
                        {
                            Toast.MakeText(MainActivity.getInstance(), "Please pair the Bluetooth Device with your phone.", Android.Widget.ToastLength.Long).Show();
                        });
                    })).Start();
                    // Opens the system Bluetooth settings screen right after the pairing toast is
                    // queued; nothing is printed on this path.
                    var downloadIntent = new Intent();
                    downloadIntent.SetAction(Android.Provider.Settings.ActionBluetoothSettings);
                    MainActivity.getInstance().StartActivity(downloadIntent);

                    return response;
                }

                BluetoothSocket _socket = null;

                try
                {
                    // Opens an RFCOMM socket to the service record named by serialUUID; a
                    // malformed UUID string throws into the catch and yields false. The using
                    // block disposes the socket even if a write fails partway through.
                    using (_socket = device.CreateRfcommSocketToServiceRecord(Java.Util.UUID.FromString(serialUUID)))
                    {
                        // Everything after this await, including the blocking writes and the
                        // Thread.Sleep calls, runs synchronously on whichever thread the
                        // continuation resumes on.
                        await _socket.ConnectAsync();
                        /***1. convert your logo image and qr code into corresponding bitmaps.***/
                        var bitmapLogo = systemInfo.GetBitmapByte(strLogo);
                        // The QR bitmap and its bytes are prepared before the first write but are
                        // sent only after the layout, at the end of the receipt.
                        var bitmapQR = processQR(strQrEncrypted);
                        /***2. convert bitmaps into byte arrays.***/
                        var byteQR = Utils.decodeBitmap(bitmapQR);      // qr code   

                        // Regular medium size and center alignment are set once here; the logo and
                        // both header lines print under them.
                        _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                        _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                        // byteLogo is sent unchanged, unlike the QR, which is converted above, so
                        // the caller supplies it already as printer bytes; a null array throws and
                        // ends in the catch.
                        _socket.OutputStream.Write(byteLogo, 0, byteLogo.Length);
                        _socket.OutputStream.Write(LF, 0, LF.Length);


                        // Each line is encoded to UTF-8 twice, once for the buffer and once for
                        // its length, and both give the same array. Text is read only at the fixed
                        // indices used in each branch, and entries such as 0, 2 and 4 are never
                        // printed here.
                        _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[1]), 0, (Encoding.UTF8.GetBytes(text[1])).Length);
                        HasOtherLetter(_socket, text[1]);
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[3]), 0, (Encoding.UTF8.GetBytes(text[3])).Length);
                        HasOtherLetter(_socket, text[3]);
                        _socket.OutputStream.Write(LF, 0, LF.Length);


                        // Five layouts are possible. With PaymentType 1, the format picks 80mm,
                        // 58mm, or the third layout for any other format, including
                        // PrintFormat80mmCash. With any other PaymentType, PrintFormat80mmCash
                        // picks the cash layout, and every other format, 80mm and 58mm included,
                        // falls to the last one.
                        if (PaymentType == 1)
                        {
                            // Needs at least 23 entries in text, since index 22 is the highest
                            // read; a shorter list throws ArgumentOutOfRangeException partway
                            // through, after the logo and header have printed, and the method
                            // returns false.
                            if (printFormat == PrintFormat.PrintFormat80mm)
                            {
                                // Prints the bold heading text[8] between blank lines, then a
                                // left-aligned text[11] without padding.
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[8]), 0, (Encoding.UTF8.GetBytes(text[8])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[11]), 0, (Encoding.UTF8.GetBytes(text[11])).Length);
                                HasOtherLetter(_socket, text[11]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // text[13], text[15] and text[17] are centered and padded by
                                // addSpace; HasOtherLetter checks the unpadded text.
                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[13])), 0, (Encoding.UTF8.GetBytes(addSpace(text[13]))).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[15])), 0, (Encoding.UTF8.GetBytes(addSpace(text[15]))).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[17])), 0, (Encoding.UTF8.GetBytes(addSpace(text[17]))).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // Closing pair: text[20] at regular size, then text[22] in the
                                // small mode, which is still set when the QR is sent.
                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[20]), 0, (Encoding.UTF8.GetBytes(text[20])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[22]), 0, (Encoding.UTF8.GetBytes(text[22])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                            else if (printFormat == PrintFormat.PrintFormat58mm)
                            {
                               
                                // The 58mm layout reads up to text[34], so text needs 35 entries;
                                // text[5] and text[7] print under the header's centered regular
                                // setting, before the bold text[10].
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, (Encoding.UTF8.GetBytes(text[5])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, (Encoding.UTF8.GetBytes(text[7])).Length);
                                HasOtherLetter(_socket, text[7]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, (Encoding.UTF8.GetBytes(text[10])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);

                                // One left-aligned unpadded line, then three padded centered
                                // lines, a blank line and two more padded lines.
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[13]), 0, (Encoding.UTF8.GetBytes(text[13])).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[15])), 0, (Encoding.UTF8.GetBytes(addSpace(text[15]))).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[17])), 0, (Encoding.UTF8.GetBytes(addSpace(text[17]))).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[19])), 0, (Encoding.UTF8.GetBytes(addSpace(text[19]))).Length);
                                HasOtherLetter(_socket, text[19]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[22])), 0, (Encoding.UTF8.GetBytes(addSpace(text[22]))).Length);
                                HasOtherLetter(_socket, text[22]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[24])), 0, (Encoding.UTF8.GetBytes(addSpace(text[24]))).Length);
                                HasOtherLetter(_socket, text[24]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                // text[26] in bold and text[29] at regular size are both padded,
                                // and each is followed by a blank line.
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[26])), 0, (Encoding.UTF8.GetBytes(addSpace(text[26]))).Length);
                                HasOtherLetter(_socket, text[26]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[29])), 0, (Encoding.UTF8.GetBytes(addSpace(text[29]))).Length);
                                HasOtherLetter(_socket, text[29]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // Centered footer text[32], then text[34] in the small mode.
                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[32]), 0, (Encoding.UTF8.GetBytes(text[32])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[34]), 0, (Encoding.UTF8.GetBytes(text[34])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                            else
                            {
                                // Same sequence as the 58mm layout plus a fourth padded line,
                                // text[21], after text[19], so every later index is two higher and
                                // text needs 37 entries.
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, (Encoding.UTF8.GetBytes(text[5])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, (Encoding.UTF8.GetBytes(text[7])).Length);
                                HasOtherLetter(_socket, text[7]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, (Encoding.UTF8.GetBytes(text[10])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[13]), 0, (Encoding.UTF8.GetBytes(text[13])).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[15])), 0, (Encoding.UTF8.GetBytes(addSpace(text[15]))).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[17])), 0, (Encoding.UTF8.GetBytes(addSpace(text[17]))).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[19])), 0, (Encoding.UTF8.GetBytes(addSpace(text[19]))).Length);
                                HasOtherLetter(_socket, text[19]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[21])), 0, (Encoding.UTF8.GetBytes(addSpace(text[21]))).Length);
                                HasOtherLetter(_socket, text[21]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[24])), 0, (Encoding.UTF8.GetBytes(addSpace(text[24]))).Length);
                                HasOtherLetter(_socket, text[24]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[26])), 0, (Encoding.UTF8.GetBytes(addSpace(text[26]))).Length);
                                HasOtherLetter(_socket, text[26]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // Bold padded text[28] and regular padded text[31]; the footer
                                // follows at text[34] and text[36].
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[28])), 0, (Encoding.UTF8.GetBytes(addSpace(text[28]))).Length);
                                HasOtherLetter(_socket, text[28]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[31])), 0, (Encoding.UTF8.GetBytes(addSpace(text[31]))).Length);
                                HasOtherLetter(_socket, text[31]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[34]), 0, (Encoding.UTF8.GetBytes(text[34])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[36]), 0, (Encoding.UTF8.GetBytes(text[36])).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                        }
                        else if (printFormat == PrintFormat.PrintFormat80mmCash)
                        {

                            // The cash layout needs 24 entries: bold text[8], then text[11] and
                            // text[13] padded at regular size, still centered from the header.
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[8]), 0, (Encoding.UTF8.GetBytes(text[8])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[11])), 0, (Encoding.UTF8.GetBytes(addSpace(text[11]))).Length);
                            HasOtherLetter(_socket, text[11]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[13])), 0, (Encoding.UTF8.GetBytes(addSpace(text[13]))).Length);
                            HasOtherLetter(_socket, text[13]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            // text[16] prints left-aligned and unpadded; alignment then returns to
                            // center, with bold for the padded text[18].
                            _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[16]), 0, (Encoding.UTF8.GetBytes(text[16])).Length);
                            HasOtherLetter(_socket, text[16]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);

                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[18])), 0, (Encoding.UTF8.GetBytes(addSpace(text[18]))).Length);
                            HasOtherLetter(_socket, text[18]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            // Both size and alignment are re-sent because the previous line was
                            // bold; text[21] prints at regular size, text[23] in the small mode.
                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[21]), 0, (Encoding.UTF8.GetBytes(text[21])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[23]), 0, (Encoding.UTF8.GetBytes(text[23])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                        }
                        else
                        {
                            // Default layout, used whenever PaymentType is not 1 and the format is
                            // not PrintFormat80mmCash; it reads up to text[30], so text needs 31
                            // entries.
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, (Encoding.UTF8.GetBytes(text[5])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, (Encoding.UTF8.GetBytes(text[7])).Length);
                            HasOtherLetter(_socket, text[7]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, (Encoding.UTF8.GetBytes(text[10])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                            // Padded text[13] and text[15] stay centered from the header, since
                            // alignment has not changed.
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[13])), 0, (Encoding.UTF8.GetBytes(addSpace(text[13]))).Length);
                            HasOtherLetter(_socket, text[13]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[15])), 0, (Encoding.UTF8.GetBytes(addSpace(text[15]))).Length);
                            HasOtherLetter(_socket, text[15]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            // A single left-aligned unpadded line, then center and bold for the
                            // padded text[20].
                            _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[18]), 0, (Encoding.UTF8.GetBytes(text[18])).Length);
                            HasOtherLetter(_socket, text[18]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);

                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[20])), 0, (Encoding.UTF8.GetBytes(addSpace(text[20]))).Length);
                            HasOtherLetter(_socket, text[20]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                            // text[23] and text[25] are padded at regular size while alignment is
                            // still center.
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[23])), 0, (Encoding.UTF8.GetBytes(addSpace(text[23]))).Length);
                            HasOtherLetter(_socket, text[23]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(addSpace(text[25])), 0, (Encoding.UTF8.GetBytes(addSpace(text[25]))).Length);
                            HasOtherLetter(_socket, text[25]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            // Footer: text[28] centered, then text[30] in the small mode.
                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[28]), 0, (Encoding.UTF8.GetBytes(text[28])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[30]), 0, (Encoding.UTF8.GetBytes(text[30])).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                        }
                        // Every layout ends with center alignment and the small mode set, so the
                        // QR bytes below go out under those settings, after this 500 ms blocking
                        // pause.
                        System.Threading.Thread.Sleep(500);
                        _socket.OutputStream.Write(byteQR, 0, byteQR.Length);
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        // Three line feeds advance the paper past the QR before the socket is
                        // closed; the using block then disposes it.
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        _socket.Close();
                    }
                }
                catch (Exception)
                {
                    // Any failure in connecting, encoding or writing after the device is found
                    // ends here and is reported to the caller as false.
                    response = false;
                    return response;
                }
            }
            // Reached only when the whole receipt was written, with response still true.
            return response;
        }

    }
}
