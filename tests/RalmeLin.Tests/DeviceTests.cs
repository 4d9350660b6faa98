using System;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Xunit;

namespace RalmeLin.Tests
{
    public class DeviceTests
    {
        // A Sunmi terminal: no android.device SDK, the inner printer paired over Bluetooth.
        const string Sunmi = "manufacturer=SUNMI\ndevice_sdk=false\nbluetooth=InnerPrinter|00:11:22:33:44:55\n";

        static string Sent(AppRun run)
        {
            var file = Path.Combine(run.DataDir, "bluetooth.bin");
            return File.Exists(file) ? Encoding.UTF8.GetString(File.ReadAllBytes(file)) : "";
        }

        // On a Sunmi terminal: the paid valet ticket goes as ESC/POS to the inner printer's Bluetooth socket.
        [Fact]
        public void SunmiPrintsValetTicketToInnerPrinter()
        {
            using var run = new AppRun(logIn: true, deviceProperties: Sunmi);
            run.Do("tap StackValet", "row 1", "tap BtnPrintTicket2");
            run.Until(() => run.DeviceLog().Contains("BT closed"));
            Assert.Contains("BT connect InnerPrinter (00:11:22:33:44:55) 00001101-0000-1000-8000-00805f9b34fb", run.DeviceLog());
            var sent = Sent(run);
            Assert.StartsWith("\x1b!\0\x1b" + "a\x01", sent);
            Assert.Contains("TID: CASH-0001", sent);
            Assert.Contains("TICKET", sent);
            Assert.Contains("VBN4321", sent);
        }

        // Without the inner printer paired the Sunmi print reports it and sends nothing.
        [Fact]
        public void SunmiPrintWithoutInnerPrinterAsksToPairIt()
        {
            using var run = new AppRun(logIn: true, deviceProperties: "manufacturer=SUNMI\ndevice_sdk=false\n");
            run.Do("tap StackValet", "row 1", "tap BtnPrintTicket2");
            run.Until(() => run.Shown.Contains("TTAlertBox_Dialog"));
            Assert.Contains("lblAlertContent: Unable to connect to the built-in printer.", run.Shown);
            Assert.Equal("", Sent(run));
        }

        // On a phone with a BLE printer: the scan finds the K219 printer and the ticket goes to its paired socket.
        [Fact]
        public void BlePrinterPrintsValetTicket()
        {
            using var run = new AppRun(logIn: true, deviceProperties: "device_sdk=false\nble=K219B\nbluetooth=K219|DC:0D:30:00:21:9B\n");
            run.Do("tap StackValet", "row 1", "tap BtnPrintTicket2");
            run.Until(() => run.DeviceLog().Contains("BT closed") && !run.Shown.Contains("== popup"));
            Assert.Contains("BT connect K219 (DC:0D:30:00:21:9B)", run.DeviceLog());
            Assert.Contains("TID: CASH-0001", Sent(run));
            Assert.DoesNotContain("== popup", run.Shown);
        }

        // The BLE printer is in range but not paired: the app opens Bluetooth settings to pair it and prints nothing.
        [Fact]
        public void BlePrinterNotPairedOpensBluetoothSettings()
        {
            using var run = new AppRun(logIn: true, deviceProperties: "device_sdk=false\nble=K219B\n");
            run.Do("tap StackValet", "row 1", "tap BtnPrintTicket2");
            run.Until(() => run.DeviceLog().Contains("BLUETOOTH_SETTINGS"));
            Assert.Contains("INTENT {action=android.settings.BLUETOOTH_SETTINGS}", run.DeviceLog());
            Assert.Equal("", Sent(run));
        }

        static void CheckOutBySunmi(AppRun run, int method) =>
            run.Do("tap StackValet", "row 2", "tap BtnCheckOut", "tap BtnProceed", "tap imgCardPayment", "row " + method);

        // The host's payment app, a billing service, answers the card payment unpaid: nothing posted, the failure shows.
        [Fact]
        public void SunmiCardPaymentAnsweredUnpaidFails()
        {
            using var run = new AppRun(logIn: true, deviceProperties: Sunmi);
            CheckOutBySunmi(run, 0);
            run.Until(() => run.Shown.Contains("TTAlertBox_Dialog"));
            Assert.Empty(run.Server.Store.D.transactions);
            Assert.Contains("lblAlertContent: The payment was not successful. Please try again.", run.Shown);
        }

        // The test plays the payment app's answer, a broadcast as the Sunmi payment service sends (its tests set the host's app aside first).
        static void Answer(AppRun run, Intent answer, string shows)
        {
            run.Screen.Activity.SendBroadcast(answer);
            run.Until(() => run.Shown.Contains(shows));
        }

        // A card payment on the Sunmi terminal; the payment app's paid answer (Visa) is posted as the transaction.
        [Fact]
        public void SunmiCardPaymentPostsDecodedTransactionAndShowsReceipt()
        {
            using var run = new AppRun(logIn: true, deviceProperties: Sunmi);
            Context.OutsideApps = null;
            CheckOutBySunmi(run, 0);
            Assert.Contains("INTENT {action=com.pos.router.payment.ACTION_PAY paymentType=0 appID=\"com.ralmelin.officer\" amount=1060 transType=0}", run.DeviceLog());
            Answer(run, new Intent("com.pos.router.payment.ACTION_RESULT").PutExtra("resultCode", 0).PutExtra("answerCode", "00")
                .PutExtra("transactionPlatform", 0).PutExtra("referenceNo", "RRN000123").PutExtra("accountType", "VC"), "BtnPrintReceipt");
            var tx = run.Server.Store.D.transactions.Single();
            Assert.Equal((1, 0, 4, "RRN000123"), (tx.isOfflinePayment, tx.paymentMethod, tx.offlinePaymentMode, tx.paymentReference));
            Assert.Equal(2, run.Server.Store.D.valetEntries.Single(e => e.parkingEntriesId == 101).status);
            Assert.Contains("BtnPrintReceipt", run.Shown);
        }

        // An e-wallet answer whose QR transaction is not confirmed is a failed payment: nothing posted, back to checkout.
        [Fact]
        public void SunmiWalletPaymentNotConfirmedFails()
        {
            using var run = new AppRun(logIn: true, deviceProperties: Sunmi);
            Context.OutsideApps = null;
            CheckOutBySunmi(run, 1);
            Assert.Contains("INTENT {action=sunmi.payment.L3 paymentType=7", run.DeviceLog());
            Answer(run, new Intent("sunmi.payment.L3.RESULT").PutExtra("resultCode", 0).PutExtra("answerCode", "00")
                .PutExtra("transactionPlatform", 336).PutExtra("qrCodeTransactionState", 0).PutExtra("referenceNo", "W1"), "TTAlertBox_Dialog");
            Assert.Empty(run.Server.Store.D.transactions);
            Assert.Contains("== ValetParkingCheckOutPage", run.Shown);
            Assert.Contains("lblAlertContent: The payment was not successful. Please try again.", run.Shown);
        }
    }
}
