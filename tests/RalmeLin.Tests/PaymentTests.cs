using System.Linq;
using RalmeLin.SystemService;
using RalmeLin.Stubs.Server;
using Xunit;

namespace RalmeLin.Tests
{
    public class PaymentTests
    {
        static string T(string key) => ResourceLoader.Instance.GetString(key);

        // Seed entry 101 (WXY1234, per-entry RM 10.60) is the third row of the parked cars; its checkout leads to PaymentPage.
        static AppRun AtPaymentPageForCheckout()
        {
            var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "row 2", "tap BtnCheckOut", "tap BtnProceed");
            return run;
        }

        static ValetEntry Entry(AppRun run, int id) => run.Server.Store.D.valetEntries.Single(e => e.parkingEntriesId == id);

        static string LastPaymentReference(AppRun run) => run.Server.Store.D.payments.Last().reference;

        static void MarkPaid(AppRun run, string reference)
        {
            lock (run.Server.Store.Gate) run.Server.Store.FindPayment(reference).status = "paid";
        }

        // Checking out an unpaid car offers online and offline payment; offline lists the seven methods.
        [Fact]
        public void CheckoutOfUnpaidCarOffersOnlineAndOfflinePayment()
        {
            using var run = AtPaymentPageForCheckout();
            Assert.StartsWith("== PaymentPage", run.Shown);
            Assert.Contains("== popup PaymentWebView", run.Do("tap imgOnlinePayment"));
            run.Do("back", "tap BtnProceed", "tap imgOfflinePayment");
            Assert.StartsWith("== OfflinePaymentPage", run.Shown);
            foreach (var method in new[] { "TnG e-wallet", "Boost", "GrabPay", "Visa", "Mastercard", T("cash"), T("other") })
                Assert.Contains("label: " + method + "\n", run.Shown);
            // Thirty idle seconds after PaymentPage opened, it closes from under the offline page too.
            Assert.StartsWith("== ValetParkingCheckOutPage", run.Do("wait 31"));
        }

        // The gateway page, once the payment is paid, returns to success; the car is checked out and the receipt shows.
        [Fact]
        public void PaidOnlinePaymentChecksCarOutAndShowsReceipt()
        {
            using var run = AtPaymentPageForCheckout();
            run.Do("tap imgOnlinePayment", "web");
            Assert.Contains("UNPAID - payment pending", run.Shown);
            var reference = LastPaymentReference(run);
            MarkPaid(run, reference);
            run.Do("web done");
            Assert.DoesNotContain("== popup", run.Shown);
            Assert.Contains("lblPageTitle: " + T("payment_details"), run.Shown);
            Assert.Contains("descRow13: " + reference, run.Shown);
            var entry = Entry(run, 101);
            Assert.Equal(2, entry.status);
            Assert.Equal(reference, entry.paymentReference);
            Assert.Equal(0, entry.isOfflinePayment);
        }

        // Cancel on the gateway goes back without a dialog; leaving it unpaid returns to fail and shows payment_fail_msg.
        [Fact]
        public void GatewayCancelGoesBackQuietlyAndUnpaidFails()
        {
            using var run = AtPaymentPageForCheckout();
            run.Do("tap imgOnlinePayment", "web", "web cancel");
            Assert.StartsWith("== ValetParkingCheckOutPage", run.Shown);
            Assert.DoesNotContain("== popup", run.Shown);
            run.Do("tap BtnProceed", "tap imgOnlinePayment", "web", "web done");
            Assert.StartsWith("== ValetParkingCheckOutPage", run.Shown);
            Assert.Contains("lblAlertContent: " + T("payment_fail_msg"), run.Shown);
            Assert.Null(Entry(run, 101).paymentMethod);
            Assert.Equal(0, Entry(run, 101).status);
        }

        // Rule: the gateway's success is not enough; the server's transaction must answer txnStatus 0. Here the server
        // holds a newer, unpaid payment for the car (a second attempt), so it answers txnStatus 1 and the payment fails.
        [Fact]
        public void OnlineSuccessWithoutServerTxnStatusZeroFails()
        {
            using var run = AtPaymentPageForCheckout();
            run.Do("tap imgOnlinePayment", "web");
            MarkPaid(run, LastPaymentReference(run));
            var store = run.Server.Store;
            lock (store.Gate) store.ValetPaymentData(store.D.officers[0], 101, 10.6);
            run.Do("web done");
            Assert.Contains("lblAlertContent: " + T("payment_fail_msg"), run.Shown);
            Assert.Equal(1, store.D.transactions.Single().txnStatus);
            Assert.Equal(0, Entry(run, 101).status);
        }

        // Offline card payment: Confirm waits for a transaction id, the server holds card (0) / MasterCard (5), the car exits.
        [Fact]
        public void OfflineCardPaymentNeedsTransactionIdAndChecksCarOut()
        {
            using var run = AtPaymentPageForCheckout();
            run.Do("tap imgOfflinePayment", "tap Mastercard");
            Assert.Contains("button BtnConfirm \"" + T("confirm") + "\" (disabled)", run.Shown);
            run.Do("type EntryTransactionID MC-778", "tap BtnConfirm");
            Assert.Contains("descRow13: MC-778", run.Shown);
            var entry = Entry(run, 101);
            Assert.Equal((0, 5, 1, "MC-778", 2), (entry.paymentMethod.Value, entry.offlinePaymentMode, entry.isOfflinePayment, entry.paymentReference, entry.status));
        }

        // A car checked in moments ago on the grace-period lot owes nothing; Confirm needs no transaction id.
        [Fact]
        public void ZeroAmountCheckoutConfirmsWithoutTransactionId()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "tap RightHeaderIconGrid", "type EntVehicleRegNo ZERO1", "pick PickerParkingLot 2", "tap BtnSubmit", "tap LeftAlertButton");
            var id = run.Server.Store.D.valetEntries.Last().parkingEntriesId;
            run.Do("back", "row 0", "tap BtnCheckOut", "tap BtnProceed");
            Assert.StartsWith("== PaymentDetailPage", run.Shown);
            Assert.DoesNotContain("(disabled)", run.Shown);
            run.Do("tap BtnConfirm");
            var entry = Entry(run, id);
            Assert.Equal((1, 6, "", 2), (entry.paymentMethod.Value, entry.offlinePaymentMode, entry.paymentReference, entry.status));
        }

        // Rule: leaving an unfinished penalty payment posts a failure (paymentStatus 1) with each offline method's
        // paymentMethod/offlinePaymentMode: TnG/Boost/GrabPay 2 (1/2/3), Visa/MasterCard 0 (4/5), Cash 1 (6), Other 100 (100).
        [Fact]
        public void LeavingPenaltyPaymentReportsFailureWithMethodCodes()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackPenalty", "row 1", "tap BtnPayCompound", "tap imgOfflinePayment");
            foreach (var method in new[] { "TnG e-wallet", "Boost", "GrabPay", "Visa", "Mastercard", T("cash"), T("other") })
                run.Do("tap " + method, "back");
            Assert.StartsWith("== OfflinePaymentPage", run.Shown);
            var store = run.Server.Store;
            Assert.Equal(new[] { (2, 1), (2, 2), (2, 3), (0, 4), (0, 5), (1, 6), (100, 100) },
                store.D.transactions.Select(t => (t.paymentMethod, t.offlinePaymentMode)));
            Assert.All(store.D.transactions, t => Assert.Equal(1, t.txnStatus));
            Assert.All(store.D.invoices.Skip(1), i => Assert.Equal("failed", i.status));
            Assert.Equal(0, store.D.penalties.Single(p => p.id == 201).status);
        }

        // Pay now at check-in opens the payment choice; paid in cash, the receipt view prints a TICKET; the car stays parked, paid.
        [Fact]
        public void PayNowAtCheckInPrintsTicket()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "tap RightHeaderIconGrid", "type EntVehicleRegNo PAY1", "tap BtnSubmit", "tap LeftAlertButton", "tap BtnPayNow");
            Assert.StartsWith("== PaymentPage", run.Shown);
            run.Do("tap imgOfflinePayment", "tap " + T("cash"), "type EntryTransactionID C-1", "tap BtnConfirm");
            Assert.Contains("button BtnPrintReceipt \"" + T("print_ticket") + "\"", run.Shown);
            run.Do("tap BtnPrintReceipt");
            var log = run.Screen.Log();
            Assert.Contains("\"TICKET\"", log.Replace(" ", ""));
            Assert.Contains("TID: C-1", log);
            var entry = run.Server.Store.D.valetEntries.Last();
            Assert.Equal(("PAY1", 1, 6, 1), (entry.vehicleNo, entry.paymentMethod.Value, entry.offlinePaymentMode, entry.status));
        }

        // The checkout receipt prints In and Out lines under RECEIPT.
        [Fact]
        public void CheckoutReceiptPrintsInAndOut()
        {
            using var run = AtPaymentPageForCheckout();
            run.Do("tap imgOfflinePayment", "tap " + T("cash"), "type EntryTransactionID C-2", "tap BtnConfirm", "tap BtnPrintReceipt");
            var log = run.Screen.Log();
            Assert.Contains("RECEIPT", log);
            Assert.Contains("\"In:", log);
            Assert.Contains("\"Out:", log);
        }

        // Pay penalty 201 offline in cash: an invoice is billed and paid, the penalty is paid, the receipt prints.
        [Fact]
        public void PenaltyPaidInCashIsPaidOnServerAndPrintsReceipt()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackPenalty", "row 1", "tap BtnPayCompound", "tap imgOfflinePayment", "tap " + T("cash"), "type EntryTransactionID CASH-201", "tap BtnConfirm");
            Assert.Contains("descRow10: CASH-201", run.Shown);
            var store = run.Server.Store;
            var invoice = store.D.invoices.Last();
            Assert.Equal(new[] { 201 }, invoice.penaltyIds);
            Assert.Equal("paid", invoice.status);
            var penalty = store.D.penalties.Single(p => p.id == 201);
            Assert.Equal((1, 1, 6, "CASH-201"), (penalty.status, penalty.paymentMethod, penalty.offlinePaymentMode, penalty.paymentReference));
            run.Do("tap BtnPrintReceipt");
            Assert.Contains("RECEIPT", run.Screen.Log());
        }

        // Rule: a penalty that can't be paid: status 2 stops at PenaltyDetailPage; one voided (10) or paid (13) meanwhile is
        // refused by get-payment-data with its message. (The detail page starts get-payment-data before it is pushed, so
        // where the app lands after the message depends on timing: each case starts anew.)
        [Fact]
        public void UnpayablePenaltiesShowTheirMessages()
        {
            using (var run = new AppRun(logIn: true))
            {
                run.Do("tap StackPenalty", "row 2", "tap BtnPayCompound");
                Assert.Contains("lblAlertContent: " + T("msg_out_of_availability"), run.Shown);
            }
            foreach (var (status, message) in new[] { (2, "msg_out_of_availability"), (1, "msg_payment_completed") })
            {
                using var run = new AppRun(logIn: true);
                run.Do("tap StackPenalty", "row 1");
                run.Server.Store.D.penalties.Single(p => p.id == 201).status = status;
                run.Do("tap BtnPayCompound", "tap imgOnlinePayment");
                Assert.Contains("lblAlertContent: " + T(message), run.Shown);
            }
        }
    }
}
