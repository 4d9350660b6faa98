// Stand-in for the company's backend data and rules: officers, devices, companies, valet lots with rates and
// holiday lists, penalty lots and rules, valet entries, penalties, invoices, payments, transactions and S3 objects.
// Seeded from seed.json, kept in memory; every route in Program.cs works on this state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RalmeLin.Stubs.Server
{
    public class Company { public int id; public string name, timezone, currencySymbol, sstId; public double taxPercentage; }
    public class Officer { public int userId, companyId, maxSize, userStatus; public string username, password, name, language; }
    public class Tariff { public double perEntry, firstHour, nextHour, dailyMax; public int graceMinutes; }
    public class Rate { public int id, taxType; public bool isChargeByPerEntry; public Tariff normal, holiday; }
    public class Bay { public int id; public string name; }
    public class ValetLot { public int parkingLotId, companyId, parkingRateId; public int? holidayListId; public string parkingLotName, buildingName, logoKey; public List<Bay> bays = new(); }
    public class HolidayDate { public string date, observedOn; }
    public class HolidayList { public int holidayListId; public List<HolidayDate> holiday = new(); }
    public class PenaltyLot { public int id, companyId; public string name, buildingName, logoKey; }
    public class PenaltyRule { public int id, companyId, status, isDefault; public string name; public double amount; }
    public class ValetEntry
    {
        public int parkingEntriesId, parkingLotId, parkingRateId, parkingBayId, companyID, status, isOfflinePayment, offlinePaymentMode;
        public int? paymentMethod;
        public double? total, discount;
        public string vehicleNo, customerName, timeIn, timeOut, paymentReference;
    }
    public class Penalty
    {
        public int id, parkingLotId, penaltyRuleId, companyId, status, isOfflinePayment, offlinePaymentMode, paymentMethod;
        public double total;
        public string vehicleNo, reportDateTime, paymentDateTime, paymentReference;
        public List<string> photoKeys = new();
    }
    public class Invoice { public int id, companyId; public List<int> penaltyIds = new(); public string status; public double amount; }
    public class Payment { public string reference, kind, status; public int recordId; public double amount; }
    public class Transaction { public int paymentMethod, isOfflinePayment, offlinePaymentMode, txnStatus; public string paymentReference, createdAt; public double amount; }
    public class SeedObject { public string bucket, key, contentType, base64; }
    public class Seed
    {
        public List<Company> companies = new(); public List<Officer> officers = new(); public List<string> devices = new();
        public List<Rate> rates = new(); public List<ValetLot> valetLots = new(); public List<HolidayList> holidayLists = new();
        public List<PenaltyLot> penaltyLots = new(); public List<PenaltyRule> penaltyRules = new();
        public List<ValetEntry> valetEntries = new(); public List<Penalty> penalties = new(); public List<Invoice> invoices = new();
        public List<Payment> payments = new(); public List<Transaction> transactions = new();
        public List<string> buckets = new(); public List<SeedObject> objects = new(); public JsonObject versionControl;
        public Dictionary<string, JsonArray> languages = new();
    }

    /// <summary>Result of a store operation: code 0 = success, else the app's HttpResultCode.</summary>
    public record Answer(int code, string message, object data = null);

    public class Store
    {
        public const string Fmt = "yyyy-MM-dd HH:mm:ss";
        public const int PageSize = 50;
        public const int Generic = 99;
        public readonly object Gate = new();
        public readonly Seed D;
        public readonly Dictionary<string, int> Tokens = new();
        public readonly Dictionary<string, (byte[] data, string type, DateTime modified)> Objects = new();
        public readonly HashSet<string> Buckets = new();
        public const string Bucket = "ralmelin-officer";
        int paySeq;

        static readonly JsonSerializerOptions SeedOpts = new() { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

        public Store(string dataFile)
        {
            D = JsonSerializer.Deserialize<Seed>(File.ReadAllText(dataFile), SeedOpts);
            var kl = D.companies.First();
            foreach (var e in D.valetEntries) { e.timeIn = Rel(e.timeIn, kl); e.timeOut = Rel(e.timeOut, kl); }
            foreach (var p in D.penalties) { p.reportDateTime = Rel(p.reportDateTime, kl); p.paymentDateTime = Rel(p.paymentDateTime, kl); }
            foreach (var b in D.buckets) Buckets.Add(b);
            foreach (var o in D.objects) { Buckets.Add(o.bucket); Objects[o.bucket + "/" + o.key] = (Convert.FromBase64String(o.base64), o.contentType, DateTime.UtcNow); }
            paySeq = D.payments.Count;
        }

        // Seed times may be relative to now in the company timezone: "-90m", "-3h", "-2d", or "-2d+09:30" (day offset, fixed time).
        string Rel(string s, Company c)
        {
            if (string.IsNullOrEmpty(s) || !s.StartsWith("-")) return s;
            var parts = s.Split('+');
            var n = int.Parse(parts[0][1..^1]);
            var now = Now(c);
            var t = parts[0][^1] switch { 'm' => now.AddMinutes(-n), 'h' => now.AddHours(-n), _ => now.AddDays(-n) };
            if (parts.Length > 1) t = t.Date + TimeSpan.Parse(parts[1], CultureInfo.InvariantCulture);
            return t.ToString(Fmt, CultureInfo.InvariantCulture);
        }

        public Company CompanyOf(Officer o) => D.companies.First(c => c.id == o.companyId);
        public static DateTime Now(Company c, string tz = null) =>
            TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById(string.IsNullOrEmpty(tz) ? c.timezone : tz));
        public static string NowStr(Company c) => Now(c).ToString(Fmt, CultureInfo.InvariantCulture);
        static bool TryDate(string s, out DateTime d) => DateTime.TryParseExact(s, Fmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        static double R2(double v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);

        // ---- officers and devices ----
        public Answer RegisterDevice(string mobileId)
        {
            if (!D.devices.Contains(mobileId)) return new(1, "device not registered");
            return new(0, "device registered", new { mobileId });
        }

        public Answer Login(string username, string password, string mobileId)
        {
            var o = D.officers.FirstOrDefault(x => string.Equals(x.username, username?.Trim(), StringComparison.OrdinalIgnoreCase) && x.password == password);
            if (o == null || string.IsNullOrEmpty(mobileId) || !D.devices.Contains(mobileId)) return new(5, "invalid username, password or device");
            if (o.userStatus == 0) return new(4, "account deactivated", new { userStatus = 0 });
            var token = Guid.NewGuid().ToString("N");
            Tokens[token] = o.userId;
            var c = CompanyOf(o);
            return new(0, "success", new { token, userId = o.userId, companyId = c.id, name = o.name, timezone = c.timezone, currencySymbol = c.currencySymbol, language = o.language, maxSize = o.maxSize, userStatus = o.userStatus });
        }

        public Officer ByToken(string token) => token != null && Tokens.TryGetValue(token, out var id) ? D.officers.FirstOrDefault(o => o.userId == id && o.userStatus == 1) : null;

        // ---- valet ----
        public object ValetLots(Officer o) => new
        {
            parkingLot = D.valetLots.Where(l => l.companyId == o.companyId).Select(l => new { l.parkingLotId, l.parkingLotName, l.parkingRateId, l.holidayListId })
        };

        public object ValetView(ValetEntry e, string baseUrl)
        {
            var lot = D.valetLots.First(l => l.parkingLotId == e.parkingLotId);
            var rate = D.rates.First(r => r.id == e.parkingRateId);
            var c = D.companies.First(x => x.id == e.companyID);
            return new
            {
                e.parkingEntriesId, e.parkingLotId, e.parkingRateId, e.parkingBayId, e.companyID, e.status,
                lot.parkingLotName, parkingBayName = lot.bays.FirstOrDefault(b => b.id == e.parkingBayId)?.name, lot.buildingName,
                parkingLogoUrl = Url(baseUrl, lot.logoKey), e.vehicleNo, e.customerName, e.timeIn, e.timeOut,
                e.discount, e.total, e.paymentMethod, e.paymentReference, e.isOfflinePayment, e.offlinePaymentMode,
                companySstId = c.sstId, qrCodeEncryptedData = QrCrypto.Encrypt($"V_{e.parkingEntriesId}_{e.parkingLotId}"),
                rate.isChargeByPerEntry
            };
        }

        public static string Url(string baseUrl, string key) => string.IsNullOrEmpty(key) ? "" : $"{baseUrl}/{Bucket}/{key}";

        static Answer Page<T>(IEnumerable<T> rows, int offset, Func<T, object> view) => new(0, "success", rows.Skip(Math.Max(0, offset)).Take(PageSize).Select(view).ToList());
        static Answer Found<T>(T x, Func<T, object> view) where T : class => x == null ? new(1, "no record found") : new(0, "success", view(x));

        static bool InRange(string t, string start, string end)
        {
            if (string.IsNullOrEmpty(start) && string.IsNullOrEmpty(end)) return true;
            if (!TryDate(t, out var d)) return false;
            if (TryDate(start, out var s) && d < s) return false;
            if (TryDate(end, out var en) && d > en) return false;
            return true;
        }

        public Answer ValetList(Officer o, string start, string end, int offset, int lotId, bool complete, string baseUrl)
        {
            var rows = D.valetEntries.Where(e => e.companyID == o.companyId && (lotId == 0 || e.parkingLotId == lotId)
                    && (complete ? e.status == 2 : e.status != 2) && InRange(e.timeIn, start, end))
                .OrderByDescending(e => e.timeIn, StringComparer.Ordinal).ThenByDescending(e => e.parkingEntriesId);
            return Page(rows, offset, e => ValetView(e, baseUrl));
        }

        ValetEntry Entry(Officer o, int id) => D.valetEntries.FirstOrDefault(e => e.parkingEntriesId == id && e.companyID == o.companyId);

        public Answer ValetDetails(Officer o, int id, string baseUrl) => Found(Entry(o, id), e => ValetView(e, baseUrl));

        public Answer CreateEntry(Officer o, int lotId, int bayId, string vehicleNo, string customerName, string timeIn)
        {
            var lot = D.valetLots.FirstOrDefault(l => l.parkingLotId == lotId && l.companyId == o.companyId);
            if (lot == null) return new(1, "parking lot not found");
            var c = CompanyOf(o);
            var e = new ValetEntry
            {
                parkingEntriesId = D.valetEntries.Select(x => x.parkingEntriesId).DefaultIfEmpty(100).Max() + 1,
                parkingLotId = lot.parkingLotId, parkingRateId = lot.parkingRateId,
                parkingBayId = lot.bays.Any(b => b.id == bayId) ? bayId : 0, companyID = c.id, status = 0,
                vehicleNo = (vehicleNo ?? "").Trim(), customerName = customerName ?? "",
                timeIn = TryDate(timeIn, out _) ? timeIn : NowStr(c)
            };
            D.valetEntries.Add(e);
            return new(0, "record added", new { e.parkingEntriesId });
        }

        bool IsHoliday(int holidayListId, DateTime day)
        {
            var list = D.holidayLists.FirstOrDefault(h => h.holidayListId == holidayListId);
            if (list == null) return false;
            var s = day.Date.ToString(Fmt, CultureInfo.InvariantCulture);
            return list.holiday.Any(h => string.IsNullOrEmpty(h.observedOn) ? h.date == s : h.observedOn == s);
        }

        static double HourlyFee(Tariff t, int minutes)
        {
            if (minutes <= t.graceMinutes) return 0;
            double Day(int m) { var hours = (int)Math.Ceiling(m / 60.0); var f = hours == 0 ? 0 : t.firstHour + (hours - 1) * t.nextHour; return t.dailyMax > 0 ? Math.Min(f, t.dailyMax) : f; }
            return minutes / 1440 * Day(1440) + Day(minutes % 1440);
        }

        public Answer Calculate(Officer o, int rateId, string entryTime, string timeZone, int holidayListId)
        {
            var rate = D.rates.FirstOrDefault(r => r.id == rateId);
            if (rate == null) return new(1, "parking rate not found");
            if (!TryDate(entryTime, out var tin)) return new(Generic, "invalid entry time");
            var c = CompanyOf(o);
            var now = Now(c, timeZone);
            var minutes = Math.Max(0, (int)(now - tin).TotalMinutes);
            var tariff = holidayListId != 0 && IsHoliday(holidayListId, tin) && rate.holiday != null ? rate.holiday : rate.normal;
            var gross = R2(rate.isChargeByPerEntry ? tariff.perEntry : HourlyFee(tariff, minutes));
            double before = gross, tax = 0, totalPay = gross;
            if (rate.taxType == 2) { tax = R2(gross * c.taxPercentage / 100); totalPay = R2(gross + tax); }
            else if (rate.taxType == 1) { tax = R2(gross * c.taxPercentage / (100 + c.taxPercentage)); before = R2(gross - tax); }
            return new(0, "success", new
            {
                totalPayBeforeTax = before, taxAmount = tax, taxType = rate.taxType, promoDeduction = 0.0,
                netPay = totalPay, totalPay, parkingDurationMinutes = minutes,
                outTime = now.ToString(Fmt, CultureInfo.InvariantCulture)
            });
        }

        // A gateway payment of the record, pending until paid; the content the app hands to the gateway names it.
        Answer PaymentData(string kind, int recordId, double amount)
        {
            var p = new Payment { reference = $"PG{DateTime.UtcNow:yyMMdd}{++paySeq:D5}", kind = kind, recordId = recordId, amount = R2(amount), status = "pending" };
            D.payments.Add(p);
            return new(0, "success", new { content = QrCrypto.Encrypt(JsonSerializer.Serialize(new { p.reference })) });
        }

        // A transaction as posted: an offline one carries its method and reference; an online one takes the reference of
        // the record's last gateway payment and succeeds (txnStatus 0) only if that payment is paid.
        Transaction Tx(JsonNode b, string kind, int recordId, double amount, Company c)
        {
            var tx = new Transaction { isOfflinePayment = Req.I(b, "isOfflinePayment") == 1 ? 1 : 0, createdAt = NowStr(c), amount = amount };
            if (tx.isOfflinePayment == 1) { tx.paymentMethod = Req.I(b, "paymentMethod"); tx.offlinePaymentMode = Req.I(b, "offlinePaymentMode"); tx.paymentReference = Req.S(b, "paymentReference") ?? ""; }
            else
            {
                var p = D.payments.LastOrDefault(x => x.kind == kind && x.recordId == recordId);
                tx.paymentReference = p?.reference ?? "";
                tx.txnStatus = p?.status == "paid" ? 0 : 1;
            }
            D.transactions.Add(tx);
            return tx;
        }

        public Answer ValetPaymentData(Officer o, int id, double total)
        {
            var e = Entry(o, id);
            if (e == null) return new(1, "no record found");
            if (e.paymentMethod != null) return new(13, "payment completed");
            return PaymentData("V", id, total);
        }

        public Answer ValetTransaction(Officer o, JsonNode b)
        {
            var e = Entry(o, Req.I(b, "id"));
            if (e == null) return new(1, "no record found");
            if (e.paymentMethod != null) return new(13, "payment completed");
            var tx = Tx(b, "V", e.parkingEntriesId, Req.D(b, "total"), CompanyOf(o));
            if (tx.txnStatus == 0)
            {
                e.paymentMethod = tx.paymentMethod; e.paymentReference = tx.paymentReference; e.isOfflinePayment = tx.isOfflinePayment;
                e.offlinePaymentMode = tx.offlinePaymentMode; e.total = tx.amount; e.discount = Req.D(b, "discount"); e.status = 1;
            }
            return new(0, tx.txnStatus == 0 ? "success" : "payment pending", new { tx.txnStatus, tx.paymentMethod, tx.paymentReference });
        }

        public Answer Exit(Officer o, int id)
        {
            var e = Entry(o, id);
            if (e == null) return new(1, "no record found");
            if (e.status == 2) return new(Generic, "already checked out");
            if (e.paymentMethod == null) return new(Generic, "entry not paid");
            e.status = 2;
            e.timeOut = NowStr(CompanyOf(o));
            return new(0, "checked out");
        }

        // ---- penalties ----
        public object PenaltyLots(Officer o) => D.penaltyLots.Where(l => l.companyId == o.companyId).Select(l => new { key = l.id, value = l.name }).ToList();
        public object PenaltyRules(Officer o) => D.penaltyRules.Where(r => r.companyId == o.companyId).Select(r => new { r.id, r.name, r.status, r.isDefault }).ToList();

        public object PenaltyView(Penalty p, string baseUrl)
        {
            var lot = D.penaltyLots.First(l => l.id == p.parkingLotId);
            var rule = D.penaltyRules.First(r => r.id == p.penaltyRuleId);
            var c = D.companies.First(x => x.id == p.companyId);
            return new
            {
                p.id, p.status, p.penaltyRuleId, p.vehicleNo, parkingLotName = lot.name, lot.buildingName,
                parkingLogoUrl = Url(baseUrl, lot.logoKey), p.reportDateTime, p.paymentDateTime, penaltyName = rule.name, p.total,
                penaltyPhoto = p.photoKeys.Select(k => Url(baseUrl, k)).ToList(),
                qrCodeEncryptedData = QrCrypto.Encrypt($"P_{p.id}_{p.parkingLotId}"), companySstId = c.sstId,
                c.currencySymbol, c.taxPercentage, p.isOfflinePayment, p.offlinePaymentMode, p.paymentMethod, p.paymentReference
            };
        }

        public Answer PenaltyList(Officer o, string start, string end, int offset, int lotId, bool complete, string baseUrl)
        {
            var rows = D.penalties.Where(p => p.companyId == o.companyId && (lotId == 0 || p.parkingLotId == lotId)
                    && (complete ? p.status == 1 : p.status != 1) && InRange(complete ? p.paymentDateTime : p.reportDateTime, start, end))
                .OrderByDescending(p => complete ? p.paymentDateTime : p.reportDateTime, StringComparer.Ordinal).ThenByDescending(p => p.id);
            return Page(rows, offset, p => PenaltyView(p, baseUrl));
        }

        Penalty FindPenalty(Officer o, int id) => D.penalties.FirstOrDefault(p => p.id == id && p.companyId == o.companyId);

        public Answer PenaltyDetails(Officer o, int id, string baseUrl) => Found(FindPenalty(o, id), p => PenaltyView(p, baseUrl));

        public Answer CreatePenalty(Officer o, string vehicleNo, int lotId, int ruleId, List<string> photos)
        {
            var lot = D.penaltyLots.FirstOrDefault(l => l.id == lotId && l.companyId == o.companyId);
            var rule = D.penaltyRules.FirstOrDefault(r => r.id == ruleId && r.companyId == o.companyId && r.status == 1);
            if (lot == null || rule == null) return new(1, "parking lot or penalty rule not found");
            var c = CompanyOf(o);
            var p = new Penalty
            {
                id = D.penalties.Select(x => x.id).DefaultIfEmpty(200).Max() + 1, parkingLotId = lot.id, penaltyRuleId = rule.id,
                companyId = c.id, status = 0, total = rule.amount, vehicleNo = vehicleNo.Trim(),
                reportDateTime = NowStr(c), photoKeys = photos.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => "penalty/" + n).ToList()
            };
            D.penalties.Add(p);
            return new(0, "record added", new { penaltyId = p.id });
        }

        Answer Payable(IEnumerable<Penalty> ps)
        {
            if (ps.Any(p => p == null)) return new(1, "no record found");
            if (ps.Any(p => p.status == 1)) return new(13, "payment completed");
            if (ps.Any(p => p.status == 2)) return new(10, "out of availability");
            return null;
        }

        public Answer CreateInvoice(Officer o, JsonNode b)
        {
            var ids = (b?["penaltyIds"] as JsonArray)?.Select(x => Req.I(x)).ToList() ?? new List<int>();
            var ps = ids.Select(id => FindPenalty(o, id)).ToList();
            // A bill for any penalty found; whether it may still be paid is answered by get-payment-data and transaction (codes 10/13).
            if (ps.Count == 0 || ps.Any(p => p == null)) return new(1, "no record found");
            var inv = new Invoice { id = D.invoices.Select(x => x.id).DefaultIfEmpty(5000).Max() + 1, companyId = o.companyId, penaltyIds = ids, amount = R2(ps.Sum(p => p.total)), status = "open" };
            D.invoices.Add(inv);
            return new(0, "invoice created", new { inv.id });
        }

        Invoice FindInvoice(Officer o, int id) => D.invoices.FirstOrDefault(i => i.id == id && i.companyId == o.companyId);

        public Answer PenaltyPaymentData(Officer o, int invoiceId)
        {
            var inv = FindInvoice(o, invoiceId);
            if (inv == null) return new(1, "no record found");
            var bad = Payable(inv.penaltyIds.Select(id => FindPenalty(o, id)));
            if (bad != null) return bad;
            return PaymentData("P", inv.id, inv.amount);
        }

        public Answer PenaltyTransaction(Officer o, JsonNode b)
        {
            var inv = FindInvoice(o, Req.I(b, "id"));
            if (inv == null) return new(1, "no record found");
            if (Req.I(b, "paymentStatus") == 1)
            {
                var failed = new Transaction { txnStatus = 1, paymentMethod = Req.I(b, "paymentMethod"), offlinePaymentMode = Req.I(b, "offlinePaymentMode"), isOfflinePayment = Req.I(b, "isOfflinePayment") == 1 ? 1 : 0 };
                D.transactions.Add(failed);
                if (inv.status == "open") inv.status = "failed";
                return new(0, "payment failure recorded", new { failed.txnStatus, failed.paymentMethod, paymentReference = "" });
            }
            var bad = Payable(inv.penaltyIds.Select(id => FindPenalty(o, id)));
            if (bad != null) return bad;
            var tx = Tx(b, "P", inv.id, inv.amount, CompanyOf(o));
            if (tx.txnStatus == 0)
            {
                inv.status = "paid";
                foreach (var p in inv.penaltyIds.Select(id => FindPenalty(o, id)))
                {
                    p.status = 1; p.paymentDateTime = tx.createdAt; p.paymentMethod = tx.paymentMethod; p.paymentReference = tx.paymentReference;
                    p.isOfflinePayment = tx.isOfflinePayment; p.offlinePaymentMode = tx.offlinePaymentMode;
                }
            }
            return new(0, tx.txnStatus == 0 ? "success" : "payment pending", new { tx.txnStatus, tx.paymentMethod, tx.paymentReference });
        }

        // ---- payment gateway (billing service stand-in) ----
        public Payment FindPayment(string reference) => D.payments.FirstOrDefault(p => p.reference == reference);
    }

    /// <summary>Tolerant readers: values may come as JSON strings (dictionary bodies) or typed values.</summary>
    public static class Req
    {
        public static string S(JsonNode b, string k) => S(b?[k]);
        public static string S(JsonNode n) => n == null ? null : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
        public static int I(JsonNode b, string k) => I(b?[k]);
        public static int I(JsonNode n) => (int)D(n);
        public static double D(JsonNode b, string k) => D(b?[k]);
        public static double D(JsonNode n)
        {
            var s = S(n);
            if (string.IsNullOrWhiteSpace(s) || s == "null") return 0;
            if (!s.Contains('.') && s.Count(ch => ch == ',') == 1) s = s.Replace(',', '.');
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
        }
        public static bool B(JsonNode b, string k) { var s = S(b?[k]); return s == "true" || s == "True" || s == "1"; }
    }
}
