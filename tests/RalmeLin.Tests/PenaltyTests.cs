using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using RalmeLin.Object;
using RalmeLin.Pages;
using RalmeLin.Stubs.Server;
using SkiaSharp;
using Xunit;

namespace RalmeLin.Tests
{
    public class PenaltyTests
    {
        static string Png(int width, int height)
        {
            var file = Path.Combine(Path.GetTempPath(), "ralmelin-photo-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new SKBitmap(width, height))
            using (var stream = File.Create(file))
            {
                bitmap.Erase(SKColors.Teal);
                bitmap.Encode(stream, SKEncodedImageFormat.Png, 100);
            }
            return file;
        }

        // The unpaid penalties, the lot filter and refresh, and a row opens its detail with the row's rule id.
        [Fact]
        public void ListsActivePenaltiesFiltersByLotAndOpensDetail()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackPenalty");
            Assert.Contains("list lvPenalty: 3 rows", shown);
            Assert.DoesNotContain("NGS7788", shown);
            shown = run.Do("pick PickerLocation 2", "refresh");
            Assert.Contains("list lvPenalty: 1 rows\n  row 0: BMW3344", shown);
            shown = run.Do("row 0");
            Assert.Contains("== PenaltyDetailPage", shown);
            Assert.Contains("descVehicleNo: BMW3344", shown);
            Assert.Contains("descFaultyType: Nested parking violation", shown);
            var record = (PenaltyRecordReturnObj)typeof(PenaltyDetailPage).GetField("penaltyRecordsReturnValue", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(run.Screen.Page);
            Assert.Equal(3, record.penaltyRuleId);
        }

        // Image resize: two photos (one larger than maxSize), submit, success, detail; the server holds the
        // penalty and both photos, the large one scaled to a longer side of maxSize (1024), the small one as it was.
        [Fact]
        public void IssuesPenaltyWithPhotosUploadedAndResized()
        {
            using var run = new AppRun(logIn: true);
            string big = Png(2000, 1000), small = Png(300, 200);
            try
            {
                run.Do("tap StackPenalty", "tap RightHeaderIconGrid", "pick PickerFaultType 1", "type EntVehicleRegNo WXA1234",
                    "tap Pict1", "photo " + big, "tap Pict2", "photo " + small, "tap BtnSubmit");
                run.Until("lblAlertContent: The record has been added.");
                var shown = run.Do("tap LeftAlertButton");
                Assert.Contains("== PenaltyDetailPage", shown);
                Assert.Contains("descVehicleNo: WXA1234", shown);
                Assert.Contains("tap attachment_2", shown);
            }
            finally { File.Delete(big); File.Delete(small); }

            var penalty = run.Server.Store.D.penalties.Single(p => p.vehicleNo == "WXA1234");
            Assert.Equal((11, 2, 0), (penalty.parkingLotId, penalty.penaltyRuleId, penalty.status));
            Assert.Equal(2, penalty.photoKeys.Count);
            var sizes = penalty.photoKeys.Select(k =>
            {
                Assert.Matches(@"^penalty/1--[0-9a-f]{32}\.png$", k);
                using var image = SKBitmap.Decode(run.Server.Store.Objects[Store.Bucket + "/" + k].data);
                return (image.Width, image.Height);
            }).ToList();
            Assert.Equal(new[] { (1024, 512), (300, 200) }, sizes);
        }

        // A photo opens in the zoom view and closes again; the summons prints with its lines and the record's QR.
        [Fact]
        public void ViewsPenaltyZoomsPhotoAndPrintsSummon()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackPenalty", "row 1", "tap attachment_1");
            Assert.Contains("== ZoomImageView", run.Shown);
            Assert.IsType<ZoomImageView>(run.Screen.Page);
            var shown = run.Do("back");
            Assert.Contains("== PenaltyDetailPage", shown);
            run.Do("tap BtnPrintSummon");
            var log = run.Screen.Log();
            Assert.Contains("\"             SUMMON\"", log);
            Assert.Contains("\"Vehicle Reg. No.:        WQE1122\"", log);
            Assert.Contains("\"Parking without valid ticket\"", log);
            Assert.Contains("\"Penalty:                RM 50.00\"", log);
            Assert.Contains("PrinterManager.printPage(0)", log);
            Assert.Equal("P_201_11", AppRun.Qr(log));
        }

        // Paid penalties, lot filter, detail with payment facts and the receipt printed.
        [Fact]
        public void PenaltyHistoryListsPaidOpensDetailAndPrintsReceipt()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackPenalty", "tap TxtHistory");
            Assert.Contains("== PenaltyHistoryPage", shown);
            Assert.Contains("list lvPenalty: 1 rows\n  row 0: NGS7788", shown);
            Assert.Contains("No Result Found", run.Do("pick PickerLocation 1"));
            Assert.Contains("row 0: NGS7788", run.Do("pick PickerLocation 2"));
            shown = run.Do("row 0");
            Assert.Contains("== PenaltyHistoryDetailPage", shown);
            Assert.Contains("descPaymentType: Cash", shown);
            Assert.Contains("descTransactionID: CASH-0204", shown);
            run.Do("tap BtnPrintReceipt");
            var log = run.Screen.Log();
            Assert.Contains("\"            RECEIPT\"", log);
            Assert.Contains("\"         TID: CASH-0204\"", log);
            Assert.Contains("\"Payment Type:               Cash\"", log);
            Assert.Contains("PrinterManager.printPage(0)", log);
        }

        // Paging: past the second page of 50 the unpaid and the paid lists go on loading as rows come into view.
        [Fact]
        public void PenaltyListsPageFiftyAtATime()
        {
            using var run = new AppRun(logIn: true);
            var now = Store.NowStr(run.Server.Store.D.companies[0]);
            lock (run.Server.Store.Gate)
                for (int i = 0; i < 110; i++)
                {
                    run.Server.Store.D.penalties.Add(new Penalty { id = 1000 + i, parkingLotId = 11, penaltyRuleId = 1, companyId = 1, total = 50, vehicleNo = "PA" + i, reportDateTime = now });
                    run.Server.Store.D.penalties.Add(new Penalty { id = 2000 + i, parkingLotId = 11, penaltyRuleId = 1, companyId = 1, status = 1, total = 50, vehicleNo = "PB" + i,
                        reportDateTime = now, paymentDateTime = now, isOfflinePayment = 1, offlinePaymentMode = 6, paymentMethod = 1, paymentReference = "CASH-" + i });
                }
            run.Do("tap StackPenalty");
            run.Until("list lvPenalty: 113 rows");
            run.Do("tap TxtHistory");
            run.Until("list lvPenalty: 111 rows");
        }

        // The fault picker offers only rules with status 1 and isDefault 0 (not the nested rule 3, not the withdrawn rule 4).
        [Fact]
        public void FaultPickerOffersOnlyActiveNonDefaultRules()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackPenalty", "tap RightHeaderIconGrid", "tap PickerFaultType");
            Assert.Contains("2 rows\n  row 0: Parking without valid ticket\n  row 1: Double parking", shown);
            Assert.DoesNotContain("Nested parking violation", shown);
            Assert.DoesNotContain("withdrawn", shown);
            Assert.Contains("picker PickerFaultType [Fault Type]: Double parking", run.Do("row 1"));
        }

        // Submit is enabled only with a lot, a fault type and a reg. no.; the reg. no. keeps at most 10 characters.
        [Fact]
        public void SubmitNeedsLotFaultTypeAndRegNo()
        {
            using var run = new AppRun(logIn: true);
            var shown = run.Do("tap StackPenalty", "tap RightHeaderIconGrid");
            Assert.Contains("button BtnSubmit \"Submit\" (disabled)", shown);
            Assert.DoesNotContain("(disabled)", run.Do("type EntVehicleRegNo ABC1234567"));
            Assert.Contains("entry EntVehicleRegNo [Vehicle Reg. No.] \"ABC1234567\"", run.Do("type EntVehicleRegNo ABC12345678"));
            Assert.Contains("button BtnSubmit \"Submit\" (disabled)", run.Do("type EntVehicleRegNo "));

            // No rule the picker may offer: no fault type, so a reg. no. alone does not enable submit.
            run.Server.Store.D.penaltyRules.ForEach(r => r.isDefault = 1);
            shown = run.Do("back", "tap RightHeaderIconGrid", "type EntVehicleRegNo ABC123");
            Assert.Contains("picker PickerFaultType [Fault Type]: \n", shown);
            Assert.Contains("button BtnSubmit \"Submit\" (disabled)", shown);
        }

        // The server refuses the create (the rule was withdrawn meanwhile): the update error shows and the form stays.
        [Fact]
        public void RefusedCreateShowsUpdateError()
        {
            using var run = new AppRun(logIn: true);
            run.Do("tap StackPenalty", "tap RightHeaderIconGrid", "type EntVehicleRegNo ABC123");
            run.Server.Store.D.penaltyRules.Single(r => r.id == 1).status = 0;
            run.Do("tap BtnSubmit");
            var shown = run.Until("lblAlertContent: Unable to save the record. Please try again.");
            Assert.DoesNotContain(run.Server.Store.D.penalties, p => p.vehicleNo == "ABC123");
            Assert.StartsWith("== AddNewPenaltyPage", run.Do("tap LeftAlertButton"));
        }

        // History dates: a start date alone asks nothing; a range runs from 00:00:00 of the start to 23:59:59 of
        // the end; an end before the start pulls the start back to it.
        [Fact]
        public void HistoryDateRangeFilter()
        {
            using var run = new AppRun(logIn: true);
            var penalty = run.Server.Store.D.penalties.Single(p => p.id == 204);
            var paid = DateTime.ParseExact(penalty.paymentDateTime, Store.Fmt, CultureInfo.InvariantCulture).Date;
            string Day(int days) => paid.AddDays(days).ToString("yyyy-MM-dd");
            run.Do("tap StackPenalty", "tap TxtHistory");
            penalty.status = 0;
            Assert.Contains("row 0: NGS7788", run.Do("pick PickerStartDate " + Day(-1)));
            penalty.status = 1;
            Assert.Contains("No Result Found", run.Do("pick PickerEndDate " + Day(-1)));
            Assert.Contains("row 0: NGS7788", run.Do("pick PickerEndDate " + Day(0)));
            var shown = run.Do("pick PickerEndDate " + Day(-2));
            Assert.Contains("date PickerStartDate [Start Date]: " + paid.AddDays(-2).ToString("dd/MM/yyyy"), shown);
            Assert.Contains("No Result Found", shown);
        }

        // The list shows reportDateTime "yyyy-MM-dd HH:mm:ss" as "dd MMM yyyy hh:mm tt" in capitals, null as "-";
        // any other shape fails the whole batch and nothing is listed.
        [Fact]
        public void ActiveListNeedsExactReportDateTimeFormat()
        {
            using var run = new AppRun(logIn: true);
            var penalties = run.Server.Store.D.penalties;
            penalties.Single(p => p.id == 201).reportDateTime = "2026-03-05 14:07:00";
            penalties.Single(p => p.id == 202).reportDateTime = null;
            var shown = run.Do("tap StackPenalty");
            Assert.Contains("WQE1122 | Reported On | 05 MAR 2026 02:07 PM", shown);
            Assert.Contains("BMW3344 | Reported On | -", shown);
            penalties.Single(p => p.id == 202).reportDateTime = "2026-03-05T14:07:00";
            shown = run.Do("refresh");
            Assert.DoesNotContain("WQE1122", shown);
            Assert.DoesNotContain("BMW3344", shown);
        }
    }
}
