using System;
using System.Globalization;
using System.Linq;
using RalmeLin.Stubs.Server;
using Xunit;

namespace RalmeLin.Tests
{
    public class ValetTests
    {
        static DateTime Today(AppRun run) => Store.Now(run.Server.Store.D.companies[0]).Date;
        static string Day(AppRun run, int days) => Today(run).AddDays(days).ToString("yyyy-MM-dd");

        static void Park(AppRun run, int lotId, string vehicleNo)
        {
            lock (run.Server.Store.Gate)
                run.Server.Store.CreateEntry(run.Server.Store.D.officers[0], lotId, 0, vehicleNo, "", Store.NowStr(run.Server.Store.D.companies[0]));
        }

        // The parked (not checked out) cars, filtered by lot; pull-to-refresh shows a car parked meanwhile.
        [Fact]
        public void ListsParkedCarsByLotAndRefreshes()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackValet");
            Assert.Contains("list lvValetParking: 4 rows", shown);
            Assert.DoesNotContain("PJK9988", shown);
            shown = run.Do("pick PickerLocation 2");
            Assert.Contains("list lvValetParking: 1 rows", shown);
            Assert.Contains("BKA5678", shown);
            Park(run, 2, "WPL2222");
            shown = run.Do("refresh lvValetParking");
            Assert.Contains("list lvValetParking: 2 rows", shown);
            Assert.Contains("WPL2222", shown);
        }

        // Paging: when the last row comes into view the next 50 are fetched and added, past the second page;
        // a lot picked after paging pages again from its first 50.
        [Fact]
        public void PagesParkedAndHistoryCarsFiftyAtATime()
        {
            using var run = new AppRun(logIn: true);
            for (int i = 0; i < 105; i++) Park(run, 3, "PG" + i);
            var now = Store.NowStr(run.Server.Store.D.companies[0]);
            lock (run.Server.Store.Gate)
                for (int i = 0; i < 110; i++)
                    run.Server.Store.D.valetEntries.Add(new ValetEntry { parkingEntriesId = 1000 + i, parkingLotId = 1, parkingRateId = 1, parkingBayId = 3, companyID = 1, status = 2,
                        vehicleNo = "HS" + i, timeIn = now, timeOut = now, paymentMethod = 0, total = 10.60, discount = 0 });
            foreach (var (step, rows) in new[] { ("tap StackValet", 109), ("pick PickerLocation 3", 106), ("tap TxtHistory", 112) })
            {
                run.Do(step);
                run.Until($"list lvValetParking: {rows} rows");
            }
        }

        // A car checked in is held by the server with its lot, vehicle and time in (company timezone); details open as new.
        [Fact]
        public void ChecksCarInAndServerHoldsEntry()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "tap RightHeaderIconGrid", "type EntVehicleRegNo WMA1234", "type EntName Ali", "pick PickerParkingLot 1");
            Assert.Contains("label lblAlertContent: The record has been added.", run.Do("tap BtnSubmit"));
            var shown = run.Do("tap LeftAlertButton");
            Assert.Contains("== ParkingDetailPage", shown);
            Assert.Contains("label lblVehicleNo: WMA1234", shown);
            Assert.Contains("button BtnPrintTicket \"Print Ticket\"", shown);
            var entry = run.Server.Store.D.valetEntries.Last();
            Assert.Equal((2, "WMA1234", "Ali", 0), (entry.parkingLotId, entry.vehicleNo, entry.customerName, entry.status));
            var timeIn = DateTime.ParseExact(entry.timeIn, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.True(Math.Abs((Store.Now(run.Server.Store.D.companies[0]) - timeIn).TotalMinutes) < 2, entry.timeIn);
        }

        // From a list filtered to another lot: back from the check-in the list is under "All" and holds the new car.
        [Fact]
        public void CheckInFromFilteredListShowsNewCarUnderAll()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "pick PickerLocation 2", "tap RightHeaderIconGrid", "type EntVehicleRegNo WMA1234", "tap BtnSubmit", "tap LeftAlertButton");
            var shown = run.Do("back");
            Assert.Contains("picker PickerLocation [Parking Lot]: All", shown);
            Assert.Contains("list lvValetParking: 5 rows\n  row 0: WMA1234", shown);
        }

        // A parked car's record shows the per-entry fee; its ticket prints with the record's QR.
        [Fact]
        public void ViewsRecordFeeAndPrintsTicket()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "pick PickerLocation 1");
            var shown = run.Do("row 1");
            Assert.Contains("label lblVehicleNo: WXY1234", shown);
            Assert.Contains("label descParkingFare: RM 10.60", shown);
            run.Do("tap BtnPrintTicket2");
            var log = run.Screen.Log();
            Assert.Contains("\"             TICKET\"", log);
            Assert.Contains("Vehicle Reg. No.:        WXY1234", log);
            Assert.Contains("PrinterManager.printPage", log);
            Assert.Equal("V_101_1", AppRun.Qr(log));
            // A lot logo that fails to load leaves it out; the ticket still prints.
            run.Server.Store.D.valetLots.First(l => l.parkingLotId == 1).logoKey = "logos/moved.png";
            run.Do("back", "row 1", "tap BtnPrintTicket2");
            Assert.Contains("PrinterManager.printPage", run.Screen.Log());
        }

        // Rule: a zero fee skips the payment choice and goes straight to the (offline) payment details.
        [Fact]
        public void ZeroFeePayNowGoesToPaymentDetails()
        {
            using var run = new AppRun(logIn: true);
            var rate = run.Server.Store.D.rates.First(r => r.id == 1);
            rate.normal.perEntry = rate.holiday.perEntry = 0;
            run.Do("tap StackValet", "tap RightHeaderIconGrid", "type EntVehicleRegNo WZR1", "tap BtnSubmit", "tap LeftAlertButton");
            Assert.Contains("label descParkingFare: RM 0.00", run.Shown);
            Assert.Contains("== PaymentDetailPage", run.Do("tap BtnPayNow"));
        }

        // A car paid at check-in is checked out: the server marks it out (status 2), the out time shows, the receipt prints.
        [Fact]
        public void ChecksPaidCarOutAndPrintsReceipt()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "pick PickerLocation 1", "row 0");
            var shown = run.Do("tap BtnCheckOut");
            Assert.Contains("label descVehicleNo: VBN4321", shown);
            Assert.Contains("label descParkingFare: RM 10.60", shown);
            shown = run.Do("tap BtnProceed");
            var entry = run.Server.Store.D.valetEntries.First(e => e.parkingEntriesId == 103);
            Assert.Equal(2, entry.status);
            Assert.NotNull(entry.timeOut);
            Assert.DoesNotContain("label descOutDate: -", shown);
            Assert.Contains("button BtnPrintReceipt", shown);
            run.Do("tap BtnPrintReceipt");
            var log = run.Screen.Log();
            Assert.Contains("\"            RECEIPT\"", log);
            Assert.Contains("\"Out:", log);
            Assert.Contains("Payment Type:               Cash", log);
            Assert.Equal("V_103_1", AppRun.Qr(log));
        }

        // Fee rules: hourly lots show no fee until checkout; there the charge shows before tax for an inclusive (1) and
        // an untaxed (3) rate, the fee is the net pay; an unpaid car goes to payment on proceed.
        [Fact]
        public void CheckoutFeeByTaxTypeAndUnpaidGoesToPayment()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "pick PickerLocation 2");
            Assert.Contains("label descParkingFare: -", run.Do("row 0"));
            var shown = run.Do("tap BtnCheckOut");
            Assert.Contains("label descChargeRate: RM 10.38", shown);
            Assert.Contains("label descParkingFare: RM 11.00", shown);
            Assert.Contains("== PaymentPage", run.Do("tap BtnProceed"));
            run.Do("back", "back", "back", "pick PickerLocation 3", "row 0");
            shown = run.Do("tap BtnCheckOut");
            Assert.Contains("label descChargeRate: RM 4.00", shown);
            Assert.Contains("label descParkingFare: RM 4.00", shown);
        }

        // Rules: the registration number stops at 10 characters; without a lot the submit button stays disabled.
        [Fact]
        public void RegistrationLimitAndSubmitNeedsLot()
        {
            using var run = new AppRun(logIn: true);
            foreach (var lot in run.Server.Store.D.valetLots) lot.companyId = 99;
            run.Do("tap StackValet", "tap RightHeaderIconGrid", "type EntVehicleRegNo ABC1234567");
            var shown = run.Do("type EntVehicleRegNo ABC12345678");
            Assert.Contains("entry EntVehicleRegNo [Vehicle Reg. No.] \"ABC1234567\"", shown);
            Assert.Contains("button BtnSubmit \"Submit\" (disabled)", shown);
            Assert.Contains("error: BtnSubmit is disabled", run.Screen.Do("tap BtnSubmit"));
            Assert.Equal(6, run.Server.Store.D.valetEntries.Count);
        }

        // Completed entries listed; the detail shows total, discount and payment type; the receipt prints.
        [Fact]
        public void ShowsHistoryDetailAndPrintsReceipt()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackValet", "tap TxtHistory");
            Assert.Contains("list lvValetParking: 2 rows", shown);
            Assert.DoesNotContain("WXY1234", shown);
            shown = run.Do("row 0");
            Assert.Contains("== ValetParkingHistoryDetailPage", shown);
            Assert.Contains("label descParkingFare: RM 14.00", shown);
            Assert.Contains("label descDiscount: RM 0.00", shown);
            Assert.Contains("label descPaymentType: TnG e-wallet", shown);
            run.Do("tap BtnPrintReceipt");
            var log = run.Screen.Log();
            Assert.Contains("\"            RECEIPT\"", log);
            Assert.Contains("Vehicle Reg. No.:        PJK9988", log);
            Assert.Equal("V_90_2", AppRun.Qr(log));
        }

        // Filters: lot; a half-set date range is not applied; an inverted range is corrected; whole days are covered.
        [Fact]
        public void HistoryFiltersByLotAndDateRange()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackValet", "tap TxtHistory");
            Assert.Contains("list lvValetParking: 1 rows", run.Do("pick PickerLocation 1"));
            var shown = run.Do("pick PickerLocation 0", "pick PickerStartDate " + Day(run, -2));
            Assert.Contains("list lvValetParking: 2 rows", shown);
            shown = run.Do("pick PickerEndDate " + Day(run, -5));
            Assert.Contains("date PickerStartDate [Start Date]: " + Today(run).AddDays(-5).ToString("dd/MM/yyyy"), shown);
            Assert.Contains("No Result Found", shown);
            Assert.Contains("list lvValetParking: 2 rows", run.Do("pick PickerEndDate " + Day(run, -1)));
            shown = run.Do("pick PickerStartDate " + Day(run, -1));
            Assert.Contains("list lvValetParking: 1 rows", shown);
            Assert.Contains("PJK9988", shown);
        }
    }
}
