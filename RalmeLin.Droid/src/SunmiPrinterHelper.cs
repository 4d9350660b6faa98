/*
 * Drives a Bluetooth receipt printer that is bonded at one fixed address, and hands sale payments
 * to an external payment app through Android intents. ConnectInnerPrinter, or CheckIsSunmi as a
 * probe only, switches Bluetooth on and looks for the bonded device with that address.
 * ConnectInnerPrinter passes the device's name to PrintText, which reconnects by name over RFCOMM
 * and streams a logo, fixed-index lines of the text list, mode-setting byte sequences and a QR
 * image. CallSunmiPaymmentServiceSALE registers a SunmiPaymentReceiver and starts the payment
 * intent; the receiver turns the result broadcast into a "true_"/"false_" string, publishes it
 * through MessagingCenter and unregisters itself. Callers use the lazily created Instance, and
 * MainActivity.getInstance() must return a live activity for registering, starting and
 * unregistering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Java.Util;
using Websocket.Client;

using Xamarin.Forms;

using static RalmeLin.Droid.POSPrinterHelper;

namespace RalmeLin.Droid
{
    /// <summary>
    /// Stateless apart from the singleton and its byte-sequence fields, so one shared Instance
    /// serves both the printing path and the payment path.
    /// </summary>
    public class SunmiPrinterHelper
    {
        /// <summary>
        /// Registered by CallSunmiPaymmentServiceSALE for each sale. It handles one payment-result
        /// broadcast and then unregisters itself, so each registration yields at most one
        /// MessagingCenter callback.
        /// </summary>
        public class SunmiPaymentReceiver : BroadcastReceiver
        {
            /// <summary>
            /// Runs on the main thread when a broadcast matching the registered filter arrives. It
            /// reads the result extras, reduces them to one string and removes this receiver.
            /// </summary>
            public override void OnReceive(Context context, Intent intent)
            {
                var action = intent.Action;
              
                // These are the same two actions the intent filter registers. TextUtils.Equals is
                // null-safe, so a null action gives false and the broadcast is ignored without
                // unregistering.
                var isPayment = TextUtils.Equals(action, "com.pos.router.payment.ACTION_RESULT") || TextUtils.Equals(action, "sunmi.payment.L3.RESULT");
                if (isPayment)
                {
                    // Integer extras fall back to -1 when absent. A missing resultCode therefore
                    // never equals 0 and the broadcast is reported as a failure. Only resultCode,
                    // transactionPlatform and qrCodeTransactionState affect the outcome below.
                    var transType = intent.GetIntExtra("transType", -1);

                    var resultCode = intent.GetIntExtra("resultCode", -1);

                    var paymentType = intent.GetIntExtra("paymentType", -1);

                    var transactionType = intent.GetIntExtra("transactionType", -1);

                    var transactionPlatform = intent.GetIntExtra("transactionPlatform", -1);

                    var qrCodeScanModel = intent.GetIntExtra("qrCodeScanModel", -1);

                    var qrCodeTransactionState = intent.GetIntExtra("qrCodeTransactionState", -1);

                    // String extras come back null when absent. Only answerCode, referenceNo and
                    // accountType are used in the result below.
                    var packageName = intent.GetStringExtra("packageName");

                    var errorMsg = intent.GetStringExtra("errorMsg");

                    var model = intent.GetStringExtra("model");

                    var version = intent.GetStringExtra("version");

                    var terminalId = intent.GetStringExtra("terminalId");

                    var merchantId = intent.GetStringExtra("merchantId");

                    var merchantName = intent.GetStringExtra("merchantName");

                    var transDate = intent.GetStringExtra("transDate");

                    var transTime = intent.GetStringExtra("transTime");

                    var operatorId = intent.GetStringExtra("operatorId");

                    var transId = intent.GetStringExtra("transId");

                    var batchNo = intent.GetStringExtra("batchNo");

                    var voucherNo = intent.GetStringExtra("voucherNo");

                    var referenceNo = intent.GetStringExtra("referenceNo");

                    var authNo = intent.GetStringExtra("authNo");

                    var qrOrderNo = intent.GetStringExtra("qrOrderNo");

                    var cardNo = intent.GetStringExtra("cardNo");

                    var cardType = intent.GetStringExtra("cardType");

                    var expDate = intent.GetStringExtra("expDate");

                    var cardHolderName = intent.GetStringExtra("cardHolderName");

                    var accountType = intent.GetStringExtra("accountType");

                    var issue = intent.GetStringExtra("issue");

                    var acquire = intent.GetStringExtra("acquire");

                    var answerCode = intent.GetStringExtra("answerCode");

                    // Read as a long that defaults to 0. It arrives in the same cents form
                    // CallSunmiPaymmentServiceSALE sends, but it is not part of the published
                    // result.
                    var amount = intent.GetLongExtra("amount", 0);

                   
                    // First success case: resultCode 0, answerCode exactly "00" and platform 0. A
                    // null answerCode fails TextUtils.Equals, so the broadcast falls through to
                    // the failure branch.
                    if (resultCode == 0 && TextUtils.Equals(answerCode, "00") && transactionPlatform == 0)
                    {
                        // Fields are joined with underscores, e.g. reference "123456", account
                        // "CREDIT", platform 0 gives "true_123456_CREDIT_0". A null string extra
                        // concatenates as empty, giving "true__CREDIT_0" when the reference is
                        // missing.
                        var result = "true_" + referenceNo + "_" + accountType + "_" + transactionPlatform.ToString();
                        // Uses the MessagingCenter.Send<string, string> overload: the sender is
                        // the string "FromAndroid" and the message is "OnReceiveCallback". A
                        // subscriber only receives this if it subscribes with the same two string
                        // types and that message name.
                        MessagingCenter.Send("FromAndroid", "OnReceiveCallback", result);
                    }
                    else if (resultCode == 0 && TextUtils.Equals(answerCode, "00") && transactionPlatform != 0 && qrCodeTransactionState == 1)
                    {
                        var result = "true_" + referenceNo + "_" + accountType + "_" + transactionPlatform.ToString();
                        MessagingCenter.Send("FromAndroid", "OnReceiveCallback", result);
                    }
                    else
                    {
                        // The failure string carries the same three fields, so a subscriber can
                        // split both outcomes the same way and still correlate them by reference
                        // number.
                        var result = "false_" + referenceNo + "_" + accountType + "_" + transactionPlatform.ToString();
                        MessagingCenter.Send("FromAndroid", "OnReceiveCallback", result);
                    }
                    // Unregisters from the same activity instance that
                    // CallSunmiPaymmentServiceSALE registered on. Android throws
                    // IllegalArgumentException if this receiver is not registered there, e.g. when
                    // a second broadcast reaches it after removal.
                    MainActivity.getInstance().UnregisterReceiver(this);
                }
            }
        }
        /// <summary>
        /// transType codes for the payment intent; CallSunmiPaymmentServiceSALE sends
        /// TRANS_TYPE_SALE, which is 0.
        /// </summary>
        private readonly int TRANS_TYPE_SALE = 0;
        private readonly int TRANS_TYPE_VOID = 1;
        private readonly int TRANS_TYPE_REFUND = 2;
        private readonly int TRANS_TYPE_PREAUTH = 3;
        private readonly int TRANS_TYPE_PREAUTH_VOID = 4;
        private readonly int TRANS_TYPE_PREAUTH_COMPLETE = 5;
        private readonly int TRANS_TYPE_PREAUTH_COMPLETE_VOID = 6;
        private readonly int TRANS_TYPE_SETTLEMENT = 7;

        /// <summary>
        /// paymentType codes. Card is paired with the ACTION_PAY intent and scan-all-QR with the L3
        /// intent in CallSunmiPaymmentServiceSALE.
        /// </summary>
        private readonly int PAYMENT_TYPE_MANUAL_SELECTION = -1;
        private readonly int PAYMENT_TYPE_CARD = 0;
        private readonly int PAYMENT_TYPE_SCAN_ALL_QR_CODE = 7;




        /// <summary>
        /// Leading zeros do not make octal literals in C#, so 07 is seven. These codes start at 1,
        /// while the TRANS_TYPE values above start at 0.
        /// </summary>
        private readonly int TRANSACTION_TYPE_SALE = 01;
        private readonly int TRANSACTION_TYPE_VOID = 02;
        private readonly int TRANSACTION_TYPE_REFUND = 03;
        private readonly int TRANSACTION_TYPE_PREAUTH = 04;
        private readonly int TRANSACTION_TYPE_PREAUTH_VOID = 05;
        private readonly int TRANSACTION_TYPE_PREAUTH_COMPLETE = 06;
        private readonly int TRANSACTION_TYPE_PREAUTH_COMPLETE_VOID = 07;



        /// <summary>
        /// Named platform codes. OnReceive compares transactionPlatform only against 0, so any of
        /// these nonzero values is accepted only through the qrCodeTransactionState check.
        /// </summary>
        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_SHOPEE_PAY = 19;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_PRESTO_PAY = 164;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_ALI_PAY = 234;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_WECHAT_CNY_PAY = 305;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_BOOST_PAY = 320;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MCASH_PAY = 329;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_TOUCHNGO_PAY = 336;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_UNION_PAY = 338;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_WECHAT_MYR_PAY = 343;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MAYBANK_PAY = 354;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_GRAB_PAY = 379;

        private readonly int TRANSACTION_PLATFORM_MERCHANT_SCAN_MY_RAPID_TAP_PAY = 520;





        /// <summary>
        /// The single line-feed byte written after every printed line, and written again on its own
        /// to leave blank lines and feed paper.
        /// </summary>
        private byte[] LF = { 0x0A };

        /// <summary>
        /// Raw command sequences written to the socket ahead of the text they format. PrintText
        /// sends each one once, and the following lines are written without resending it.
        /// </summary>
        private byte[] SIZE_REGULAR_LARGE = { 0x1B, 0x21, 0x20 };

        private byte[] SIZE_REGULAR_MEDIUM = { 0x1B, 0x21, 0x00 };

        private byte[] SIZE_REGULAR_SMALL = { 0x1B, 0x21, 0x01 };

        private byte[] SIZE_BOLD_LARGE = { 0x1B, 0x21, 0x28 };

        private byte[] SIZE_BOLD_MEDIUM = { 0x1B, 0x21, 0x08 };

        private byte[] SIZE_BOLD_SMALL = { 0x1B, 0x21, 0x09 };

        /// <summary>
        /// Alignment sequences. PrintText switches to left alignment for a single line, then writes
        /// ESC_ALIGN_CENTER again before the centred block that follows.
        /// </summary>
        private byte[] ESC_ALIGN_LEFT = { 0x1b, 0x61, 0x00 };

        private byte[] ESC_ALIGN_RIGHT = { 0x1b, 0x61, 0x02 };

        private byte[] ESC_ALIGN_CENTER = { 0x1b, 0x61, 0x01 };

        private WebsocketClient wsc;

        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance.
        /// </summary>
        private static SunmiPrinterHelper _Instance;

        /// <summary>
        /// Creates the helper on first access and returns that same object on every later access.
        /// </summary>
        public static SunmiPrinterHelper Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SunmiPrinterHelper();
                }

                return _Instance;
            }
        }


        /// <summary>
        /// Reports whether a bonded device with the fixed address has a non-empty name. To check,
        /// it turns the adapter on and blocks the calling thread for one second so the bonded list
        /// can be read.
        /// </summary>
        public bool CheckIsSunmi()
        {           
            String value = "";
            // Enable() is requested before the null check and the one-second sleep. Without the
            // wait, IsEnabled can still be false right after the call, which makes the method
            // return false.
            var bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
            bluetoothManager.Adapter.Enable();
            System.Threading.Thread.Sleep(1000);
            if (BluetoothAdapter.DefaultAdapter != null)
            {
                if (BluetoothAdapter.DefaultAdapter.IsEnabled == true)
                {
                    // Scans every bonded device. The name of the last device whose address matches
                    // exactly, case-sensitively, is kept.
                    foreach (BluetoothDevice _device in BluetoothAdapter.DefaultAdapter.BondedDevices)
                    {

                        if (_device.Address == "00:11:22:33:44:55")
                        {
                            value = _device.Name;
                        }
                    }
                    // A matching device with an empty name is treated the same as no match.
                    if (!value.Equals(""))
                    {
                        // Bluetooth is switched off before each of the four returns, whatever its
                        // state was before the call.
                        bluetoothManager.Adapter.Disable();
                        return true;
                    }
                    else
                    {
                        bluetoothManager.Adapter.Disable();
                        return false;
                    }
                }
                else
                {
                    bluetoothManager.Adapter.Disable();
                    return false;
                }

            }
            else
            {
                bluetoothManager.Adapter.Disable();
                return false;
            }
        }


        /// <summary>
        /// Looks up the printer the same way CheckIsSunmi does, then prints through PrintText. It
        /// returns true only when PrintText finishes without throwing. Unlike CheckIsSunmi it
        /// leaves Bluetooth enabled, so PrintText finds the adapter on.
        /// </summary>
        public async Task<bool> ConnectInnerPrinter(int type, PrintFormat printFormat, String strLogo, string strQrEncrypted, List<string> text, List<int> textSetting)
        {
            String value = "";

            var bluetoothManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
            bluetoothManager.Adapter.Enable();
            // Thread.Sleep blocks the calling thread for one second before the first await, so
            // calling this from the UI thread freezes it for that time.
            System.Threading.Thread.Sleep(1000);
            if (BluetoothAdapter.DefaultAdapter != null)
            {
                if (BluetoothAdapter.DefaultAdapter.IsEnabled == true)
                {
                    foreach (BluetoothDevice _device in BluetoothAdapter.DefaultAdapter.BondedDevices)
                    {

                        if (_device.Address == "00:11:22:33:44:55")
                        {
                            value = _device.Name;
                        }
                    }
                    if (!value.Equals(""))
                    {
                        try
                        {
                            // Only the device name is passed on. PrintText searches the bonded
                            // devices again by that name, not by address.
                            await PrintText(type, printFormat, strLogo, strQrEncrypted, text, textSetting, value);
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Any exception from PrintText ends up here, including a connect
                            // failure or a text index beyond the list's end. It is logged to the
                            // console and reported as false, possibly after part of the receipt
                            // has already printed.
                            Console.WriteLine("Unable to print :" + e.Message);
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Writes one extra line feed, after a 100 ms pause, when value contains any OtherLetter
        /// character; callers place it between a line's text and its own LF. It returns the check
        /// result, which the PrintText calls ignore.
        /// </summary>
        public bool HasOtherLetter(BluetoothSocket _socket,String value)
        {
            var foreignChecker = Any(value, System.Globalization.UnicodeCategory.OtherLetter);
            if (foreignChecker)
            {
                System.Threading.Thread.Sleep(100);
                _socket.OutputStream.Write(LF, 0, LF.Length);
            }
           
            return foreignChecker;
        }
        /// <summary>
        /// Returns true if any character of value falls in the given Unicode category. A null,
        /// empty or whitespace-only string gives false without scanning.
        /// </summary>
        public static bool Any(string value, System.Globalization.UnicodeCategory category)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Categories are tested per UTF-16 char. With OtherLetter, "你好" gives true because
                // CJK ideographs are in that category, while "Café" gives false because 'é' is
                // LowercaseLetter.
                return value.Any(@char => char.GetUnicodeCategory(@char) == category);
            }

            return false;
        }

        /// <summary>
        /// Connects to the bonded device named printerName and writes one receipt. It throws when
        /// the adapter is missing or off, when no bonded device has that name, or when socket and
        /// write errors occur. Elements of text are read at fixed indices that depend on type and
        /// printFormat, so the list must be long enough for the chosen layout, or writing stops
        /// partway with an ArgumentOutOfRangeException.
        /// </summary>
        public async Task PrintText(int type, PrintFormat printFormat, String strLogo, string strQrEncrypted, List<string> text, List<int> textSetting, String printerName)
        {
            // The using disposes only the managed wrapper of the default adapter when printing
            // ends; Bluetooth itself is not switched off here.
            using (BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter)
            {
                if (bluetoothAdapter == null)
                {
                    throw new Exception("No default adapter");
                }

                if (!bluetoothAdapter.IsEnabled)
                {
                    throw new Exception("Bluetooth not enabled");
                }

                // Takes the first bonded device whose name equals printerName exactly.
                BluetoothDevice device = bluetoothAdapter.BondedDevices
                    .Where(bd => bd.Name == printerName)
                    .FirstOrDefault();
                if (device == null)
                {
                    throw new Exception($"{printerName} device not found.");
                
                }

                try
                {
                    // Opens an RFCOMM socket on the standard serial-port service UUID. The using
                    // closes it on every exit, including the early return and thrown exceptions.
                    using (BluetoothSocket _socket = device.CreateRfcommSocketToServiceRecord(UUID.FromString("00001101-0000-1000-8000-00805f9b34fb")))
                    {
                        // The connection must complete before any write, because OutputStream
                        // writes need a connected socket.
                        await _socket.ConnectAsync();

                        // The QR bitmap and the logo bytes are both produced before anything is
                        // written. A failure in either throws before the printer receives any
                        // data.
                        Bitmap qrBitmap = BlePrinterHelper.processQR(strQrEncrypted);
                        var byteQr = Utils.decodeBitmap(qrBitmap);

                       

                       
                        byte[] byteArrayLogo = POSPrinterHelper.Instance.GetBitmapByte(strLogo);

                        // Sets the regular size before the logo and header lines. Later lines keep
                        // whatever size and alignment were last written until another sequence is
                        // sent.
                        _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);

                     
                        
                        _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                        _socket.OutputStream.Write(byteArrayLogo, 0, byteArrayLogo.Length);
                        // text[1] and text[3] are printed in every layout, so even the shortest
                        // layout needs at least four entries.
                        _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[1]), 0, Encoding.UTF8.GetBytes(text[1]).Length);
                        HasOtherLetter(_socket, text[1]);
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                       

                        _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[3]), 0, Encoding.UTF8.GetBytes(text[3]).Length);
                        HasOtherLetter(_socket, text[3]);
                        _socket.OutputStream.Write(LF, 0, LF.Length);


                        // Layout choice: when type is 1, DEFAULT, DEFAULTA or any other format
                        // each have a branch. For any other type, only DEFAULT_USERNAME has its
                        // own branch; every other format, including DEFAULT and DEFAULTA, uses the
                        // final branch.
                        if (type == 1)
                        {
                            // Reads indices up to 22, so text needs at least 23 entries. Mostly
                            // odd positions are printed, and the entries skipped between them are
                            // never read.
                            if (printFormat == PrintFormat.DEFAULT)
                            {
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                       
                                // text[8] is printed bold, then the regular size is restored
                                // before the next block so only this line is emphasised.
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[8]), 0, Encoding.UTF8.GetBytes(text[8]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);


                                // Only text[11] is left-aligned. Centring is restored right after,
                                // so the addSpace lines that follow print centred.
                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[11]), 0, Encoding.UTF8.GetBytes(text[11]).Length);
                                HasOtherLetter(_socket, text[11]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);



                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                                // The line printed is BlePrinterHelper.addSpace(text[13]), but
                                // HasOtherLetter tests the raw text[13].
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);


                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[20]), 0, Encoding.UTF8.GetBytes(text[20]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // The small size set here is still active when the QR bytes are
                                // written after the branch.
                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[22]), 0, Encoding.UTF8.GetBytes(text[22]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                            else if (printFormat == PrintFormat.DEFAULTA)
                            {
                                // text[5] gets no HasOtherLetter check, so it never receives the
                                // extra line feed that text[7] can get.
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, Encoding.UTF8.GetBytes(text[5]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, Encoding.UTF8.GetBytes(text[7]).Length);
                                HasOtherLetter(_socket, text[7]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, Encoding.UTF8.GetBytes(text[10]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);


                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[13]), 0, Encoding.UTF8.GetBytes(text[13]).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[19])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[19])).Length);
                                HasOtherLetter(_socket, text[19]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[22])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[22])).Length);
                                HasOtherLetter(_socket, text[22]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[24])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[24])).Length);
                                HasOtherLetter(_socket, text[24]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                // Only text[26] is bold; the size goes back to regular two writes
                                // later.
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[26])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[26])).Length);
                                HasOtherLetter(_socket, text[26]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);


                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[29])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[29])).Length);
                                HasOtherLetter(_socket, text[29]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);



                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[32]), 0, Encoding.UTF8.GetBytes(text[32]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[34]), 0, Encoding.UTF8.GetBytes(text[34]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                            else
                            {
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, Encoding.UTF8.GetBytes(text[5]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, Encoding.UTF8.GetBytes(text[7]).Length);
                                HasOtherLetter(_socket, text[7]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, Encoding.UTF8.GetBytes(text[10]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);


                                _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[13]), 0, Encoding.UTF8.GetBytes(text[13]).Length);
                                HasOtherLetter(_socket, text[13]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])).Length);
                                HasOtherLetter(_socket, text[15]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[17])).Length);
                                HasOtherLetter(_socket, text[17]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[19])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[19])).Length);
                                HasOtherLetter(_socket, text[19]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[21])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[21])).Length);
                                HasOtherLetter(_socket, text[21]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[24])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[24])).Length);
                                HasOtherLetter(_socket, text[24]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[26])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[26])).Length);
                                HasOtherLetter(_socket, text[26]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);

                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[28])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[28])).Length);
                                HasOtherLetter(_socket, text[28]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                                _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);


                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[31])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[31])).Length);
                                HasOtherLetter(_socket, text[31]);
                                _socket.OutputStream.Write(LF, 0, LF.Length);



                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[34]), 0, Encoding.UTF8.GetBytes(text[34]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                                _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[36]), 0, Encoding.UTF8.GetBytes(text[36]).Length);
                                _socket.OutputStream.Write(LF, 0, LF.Length);

                                _socket.OutputStream.Write(LF, 0, LF.Length);
                            }
                        }
                        else if (printFormat == PrintFormat.DEFAULT_USERNAME)
                        {
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[8]), 0, Encoding.UTF8.GetBytes(text[8]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                             _socket.OutputStream.Write(LF, 0, LF.Length);



                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[11])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[11])).Length);
                            HasOtherLetter(_socket, text[11]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])).Length);
                            HasOtherLetter(_socket, text[13]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            // text[16] is the single left-aligned line in this layout; centring is
                            // restored right after it.
                            _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[16]), 0, Encoding.UTF8.GetBytes(text[16]).Length);
                            HasOtherLetter(_socket, text[16]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);


                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[18])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[18])).Length);
                            HasOtherLetter(_socket, text[18]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[21]), 0, Encoding.UTF8.GetBytes(text[21]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[23]), 0, Encoding.UTF8.GetBytes(text[23]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(LF, 0, LF.Length);
                        }
                        else
                        {



                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[5]), 0, Encoding.UTF8.GetBytes(text[5]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[7]), 0, Encoding.UTF8.GetBytes(text[7]).Length);
                            HasOtherLetter(_socket, text[7]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[10]), 0, Encoding.UTF8.GetBytes(text[10]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[13])).Length);
                            HasOtherLetter(_socket, text[13]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[15])).Length);
                            HasOtherLetter(_socket, text[15]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(ESC_ALIGN_LEFT, 0, ESC_ALIGN_LEFT.Length);

                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[18]), 0, Encoding.UTF8.GetBytes(text[18]).Length);
                            HasOtherLetter(_socket, text[18]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);

                            _socket.OutputStream.Write(SIZE_BOLD_MEDIUM, 0, SIZE_BOLD_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[20])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[20])).Length);
                            HasOtherLetter(_socket, text[20]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);


                            _socket.OutputStream.Write(SIZE_REGULAR_MEDIUM, 0, SIZE_REGULAR_MEDIUM.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[23])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[23])).Length);
                            HasOtherLetter(_socket, text[23]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[25])), 0, Encoding.UTF8.GetBytes(BlePrinterHelper.addSpace(text[25])).Length);
                            HasOtherLetter(_socket, text[25]);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(ESC_ALIGN_CENTER, 0, ESC_ALIGN_CENTER.Length);


                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[28]), 0, Encoding.UTF8.GetBytes(text[28]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(SIZE_REGULAR_SMALL, 0, SIZE_REGULAR_SMALL.Length);
                            _socket.OutputStream.Write(Encoding.UTF8.GetBytes(text[30]), 0, Encoding.UTF8.GetBytes(text[30]).Length);
                            _socket.OutputStream.Write(LF, 0, LF.Length);

                            _socket.OutputStream.Write(LF, 0, LF.Length);
                        }

                        // Blocks for 500 ms between the text and the QR image, then writes the
                        // prepared QR bytes in one call.
                        System.Threading.Thread.Sleep(500);
                        _socket.OutputStream.Write(byteQr, 0, byteQr.Length);
                        // Three trailing line feeds advance the paper after the QR image.
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        _socket.OutputStream.Write(LF, 0, LF.Length);
                        _socket.OutputStream.Write(LF, 0, LF.Length);


                        // Returning inside the using closes the socket once all bytes have been
                        // handed to the output stream.
                        return;
                    }
                }
                catch (Exception e)
                {
                    // Rethrows every exception so ConnectInnerPrinter can log it and return false.
                    throw e;
                }
            }
        }



        /// <summary>
        /// Pads a "title:value" string to 32 characters by inserting spaces right after the first
        /// colon, which pushes the value toward the right end. Strings of 32 or more characters are
        /// returned unchanged; textSetting does not affect the result.
        /// </summary>
        private String TitleDescLeftRightAlign(String givenText, int textSetting)
        {
            String givenText2 = givenText;
            int word_count = givenText2.Length;
            // IndexOf returns -1 when there is no colon. The inserts then go at position 0, so the
            // string is padded with leading spaces instead.
            int index = givenText2.IndexOf(":");
            if (word_count < 32)
            {
                // Each pass inserts one space at the same position. For example, "Total:5.00" (10
                // characters) gets 22 spaces after the colon and becomes 32 characters long.
                while (givenText2.Length < 32)
                {
                    givenText2 = givenText2.Insert(index + 1, " ");                    
                }
            }

            return givenText2;
        }


        /// <summary>
        /// Starts a sale on the external payment app and returns without waiting for the outcome.
        /// The outcome arrives later through SunmiPaymentReceiver as a MessagingCenter
        /// "OnReceiveCallback" message.
        /// </summary>
        public void CallSunmiPaymmentServiceSALE(bool IsSunmiCardPayment, double payAmount)
        {
            var intentFilter = new IntentFilter();
            intentFilter.AddAction("com.pos.router.payment.ACTION_RESULT");
            intentFilter.AddAction("sunmi.payment.L3.RESULT");
            // The receiver is registered before the activity starts, so the result broadcast
            // cannot arrive before anything is listening. A new receiver is registered on every
            // call.
            MainActivity.getInstance().RegisterReceiver(new SunmiPaymentReceiver(), intentFilter);
            Intent intent;
            if (IsSunmiCardPayment)
            {
                // A card payment uses the router ACTION_PAY intent with the card paymentType.
                intent = new Intent("com.pos.router.payment.ACTION_PAY");

                intent.PutExtra("paymentType", PAYMENT_TYPE_CARD);
            }
            else
            {
                // Any other payment uses the L3 intent with the scan-all-QR paymentType.
                intent = new Intent("sunmi.payment.L3");

                intent.PutExtra("paymentType", PAYMENT_TYPE_SCAN_ALL_QR_CODE);
            }


            intent.PutExtra("appID", CommonService.systemInfo.GetAppID());

            // InvariantCulture guarantees '.' as the decimal separator, so the Replace below
            // always finds it. With a comma-decimal culture, "12,50" would reach long.Parse and
            // throw FormatException.
            string strAmt = payAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
            // Dropping the point after two-decimal formatting gives the amount in cents. For
            // example, 12.5 becomes "12.50" and then "1250", and 3 becomes "3.00" and then "300".
            strAmt = strAmt.Replace(".", "");

            // Parsed with the current culture; a negative amount such as -1.5 becomes -150.
            var amount = long.Parse(strAmt);
            intent.PutExtra("amount", amount);

            intent.PutExtra("transType", TRANS_TYPE_SALE);

            // Started from MainActivity, the same activity the receiver was registered on and that
            // the receiver later unregisters from.
            MainActivity.getInstance().StartActivity(intent);

            return;



        }



        /// <summary>
        /// Fills a RequestBean with fixed values and the app ID, then passes it to
        /// AssemblyPackHelper.assemblyData. It contains no await, so it runs synchronously until
        /// that call returns.
        /// </summary>
        private async void ClientLaunchAsync()
        {




            // 构建交易请求数据对象
            RequestBean requestBean = new RequestBean();
            //设置交易请求参数
            requestBean.appId = CommonService.systemInfo.GetAppID();//appid 请联系开发人员获取
            // appType and transType are fixed strings and are not taken from the TRANS_TYPE fields
            // above.
            requestBean.appType = "00";
            requestBean.transType = "00";
            requestBean.orderId = "k";//订单单号

            // 金额乘以100  如2.12元，则为212请求
            try
            {
                String strAmt = "1";

                // Java's Long.parseLong turns "1" into 1, so the request always carries an amount
                // of 1.
                long num2 = Java.Lang.Long.ParseLong(strAmt);
                requestBean.amount = num2;
            }
            catch (Java.Lang.Exception e)
            {
                // A Java parse failure is only printed. Execution continues, and the request is
                // still assembled without amount being set by this method.
                e.PrintStackTrace();
            }




            // 组包数据并发起支付请求，系统会自动拉起服务客户端应用，具体处理再客户端APP中处理
            new AssemblyPackHelper().assemblyData(requestBean);
        }


    }
}
