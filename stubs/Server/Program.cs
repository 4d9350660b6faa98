// Stand-in for the company's backend server (the routes of TTHttpURL that the app reaches), its CDN (language
// files), its S3 storage (penalty photos, lot logos; path-style), the version-control file and the payment gateway
// page (a billing service: it only ever answers unpaid/pending; only a test marks a payment paid, through the
// in-process Store).
// Run: dotnet run --project stubs/Server -- --port 5080 [--data seed.json]; in-process: BackendServer.Start(0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace RalmeLin.Stubs.Server
{
    public sealed class RunningServer : IDisposable, IAsyncDisposable
    {
        public WebApplication App { get; init; }
        public Store Store { get; init; }
        public string BaseUrl { get; init; }
        public async ValueTask DisposeAsync() { await App.StopAsync(); await App.DisposeAsync(); }
        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
    }

    public static class BackendServer
    {
        static readonly JsonSerializerOptions Json = new() { PropertyNamingPolicy = null, IncludeFields = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static void Main(string[] args)
        {
            var app = Build(args);
            app.Start();
            Console.WriteLine("Server listening on " + string.Join(", ", app.Urls));
            app.WaitForShutdown();
        }

        /// <summary>Starts on 127.0.0.1:port (0 = a free port) with the given seed file (null = seed.json beside the assembly).</summary>
        public static RunningServer Start(int port = 0, string dataFile = null)
        {
            var args = new List<string> { "--port", port.ToString() };
            if (dataFile != null) args.AddRange(new[] { "--data", dataFile });
            var app = Build(args.ToArray());
            app.StartAsync().GetAwaiter().GetResult();
            var url = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return new RunningServer { App = app, Store = app.Services.GetRequiredService<Store>(), BaseUrl = url.TrimEnd('/') };
        }

        static string Arg(string[] args, string name, string def)
        {
            var i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : def;
        }

        public static WebApplication Build(string[] args)
        {
            var port = int.Parse(Arg(args, "--port", "5080"));
            var data = Arg(args, "--data", Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton(new Store(data));
            var app = builder.Build();
            var st = app.Services.GetRequiredService<Store>();

            // ---- officer: register device, login (no auth), logout ----
            app.MapPost("/api/officer/register-device", async (HttpContext c) =>
            {
                var b = await Body(c.Request);
                lock (st.Gate) return Env(st.RegisterDevice(Req.S(b, "mobileId")));
            });
            app.MapPost("/api/officer/login", async (HttpContext c) =>
            {
                var b = await Body(c.Request);
                lock (st.Gate) return Env(st.Login(Req.S(b, "username"), Req.S(b, "password"), Req.S(b, "mobileId")));
            });

            var api = app.MapGroup("/api").AddEndpointFilter(async (ctx, next) =>
            {
                var h = ctx.HttpContext.Request.Headers.Authorization.ToString();
                var token = h.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? h[7..].Trim() : null;
                Officer o;
                lock (st.Gate) o = st.ByToken(token);
                if (o == null) return Results.Json(new { code = 3, message = "invalid token", data = (object)null }, Json, statusCode: 401);
                ctx.HttpContext.Items["officer"] = o;
                return await next(ctx);
            });
            RequestDelegate Op(Func<Officer, JsonNode, HttpContext, Answer> f) => async c =>
            {
                var b = await Body(c.Request);
                IResult r;
                lock (st.Gate) r = Env(f((Officer)c.Items["officer"], b, c));
                await r.ExecuteAsync(c);
            };

            api.MapPost("/officer/logout", Op((o, b, c) =>
            {
                foreach (var t in st.Tokens.Where(t => t.Value == o.userId).Select(t => t.Key).ToList()) st.Tokens.Remove(t);
                return new(0, "logged out");
            }));

            // ---- valet parking ----
            api.MapGet("/valet-parking/parking-lot", Op((o, b, c) => new(0, "success", st.ValetLots(o))));
            api.MapPost("/v2/valet-parking/parking-record", Op((o, b, c) => st.ValetList(o, Req.S(b, "startDateTime"), Req.S(b, "endDateTime"),
                Req.I(b, "viewLimitOffset"), Req.I(b, "parkingLotId"), Req.B(b, "isComplete"), Base(c))));
            api.MapPost("/valet-parking/parking-record-details", Op((o, b, c) => st.ValetDetails(o, Req.I(b, "recordId"), Base(c))));
            api.MapPost("/valet-parking/entry", Op((o, b, c) => st.CreateEntry(o, Req.I(b, "parkingLotId"),
                Req.I(b, "parkingBayId"), Req.S(b, "vehicleNo"), Req.S(b, "customerName"), Req.S(b, "timeIn"))));
            api.MapPost("/valet-parking/calculate", Op((o, b, c) => st.Calculate(o, Req.I(b, "parkingRateID"), Req.S(b, "entryTime"),
                Req.S(b, "timeZone"), Req.I(b, "holidayListID"))));
            api.MapPost("/valet-parking/get-payment-data", Op((o, b, c) => st.ValetPaymentData(o, Req.I(b, "id"), Req.D(b, "total"))));
            api.MapPost("/valet-parking/transaction", Op((o, b, c) => st.ValetTransaction(o, b)));
            api.MapPut("/valet-parking/exit", Op((o, b, c) => st.Exit(o, Req.I(b, "id"))));

            // ---- penalty ----
            api.MapGet("/penalty/parking-lot", Op((o, b, c) => new(0, "success", st.PenaltyLots(o))));
            api.MapGet("/v2/penalty/penalty-rules", Op((o, b, c) => new(0, "success", st.PenaltyRules(o))));
            api.MapPost("/v2/penalty/penalty-record", Op((o, b, c) => st.PenaltyList(o, Req.S(b, "startDateTime"), Req.S(b, "endDateTime"),
                Req.I(b, "viewLimitOffset"), Req.I(b, "parkingLotId"), Req.B(b, "isComplete"), Base(c))));
            api.MapPost("/penalty/penalty-record-details", Op((o, b, c) => st.PenaltyDetails(o, Req.I(b, "recordId"), Base(c))));
            api.MapPost("/penalty/create", Op((o, b, c) => st.CreatePenalty(o, Req.S(b, "vehicleNo"), Req.I(b, "parkingLotId"), Req.I(b, "penaltyRuleId"),
                (b?["penaltyPhotoFileName"] as JsonArray)?.Select(Req.S).ToList() ?? new List<string>())));
            api.MapPost("/penalty/create-penalty-invoice", Op((o, b, c) => st.CreateInvoice(o, b)));
            api.MapPost("/penalty/get-payment-data/{penaltyId}", Op((o, b, c) => int.TryParse(
                c.Request.RouteValues["penaltyId"]?.ToString(), out var id) ? st.PenaltyPaymentData(o, id) : new(1, "no record found")));
            api.MapPost("/penalty/transaction", Op((o, b, c) => st.PenaltyTransaction(o, b)));

            // ---- version control file, payment gateway page, test hook ----
            app.MapGet("/version-control.json", (HttpContext c) =>
            {
                string text;
                lock (st.Gate) text = st.D.versionControl?.ToJsonString() ?? "{}";
                return Results.Text(text.Replace("{base}", Base(c)), "application/json");
            });
            // The version file's apk_link: a blank placeholder for the new APK.
            app.MapGet("/apk/{file}", () => Results.Bytes(Array.Empty<byte>(), "application/vnd.android.package-archive"));
            app.MapGet("/parking/language/{version}/lang-{code}.json", (string version, string code) =>
            {
                lock (st.Gate) return version == st.D.versionControl?["language"]?.ToString() && st.D.languages.TryGetValue(code, out var texts)
                    ? Results.Text(texts.ToJsonString(), "application/json") : Results.NotFound();
            });
            app.MapPost("/payment/gateway", async (HttpContext c) =>
            {
                var raw = await new StreamReader(c.Request.Body).ReadToEndAsync();
                var at = raw.IndexOf("encryptedData=", StringComparison.Ordinal);
                var enc = at < 0 ? "" : Uri.UnescapeDataString(raw[(at + 14)..].Split('&')[0]).Replace(' ', '+');
                string reference = null, body;
                try { reference = JsonNode.Parse(QrCrypto.Decrypt(enc))?["reference"]?.GetValue<string>(); } catch (Exception) { }
                lock (st.Gate)
                {
                    var p = reference == null ? null : st.FindPayment(reference);
                    if (p?.status == "paid") return Results.Redirect("/payment/return/success?reference=" + p.reference);
                    var r = WebUtility.UrlEncode(p?.reference);
                    body = p == null ? "<h1>Invalid payment request</h1>"
                        : $"<h1>Payment gateway</h1><p>Reference: <span id=\"reference\">{WebUtility.HtmlEncode(p.reference)}</span></p>"
                          + $"<p>Amount: {p.amount:0.00}</p><p>Status: <span id=\"status\">{(p.status == "paid" ? "PAID" : "UNPAID - payment pending")}</span></p>"
                          + $"<a id=\"done\" href=\"/payment/gateway/{r}/done\">Done</a> <a id=\"cancel\" href=\"/payment/return/cancel?reference={r}\">Cancel</a>";
                }
                return Results.Content($"<!DOCTYPE html><html><head><title>Payment</title></head><body>{body}</body></html>", "text/html", statusCode: 200);
            });
            // Done on the gateway page returns to the merchant as a gateway does: success once paid, else fail.
            app.MapGet("/payment/gateway/{reference}/done", (string reference) =>
            {
                lock (st.Gate) return Results.Redirect($"/payment/return/{(st.FindPayment(reference)?.status == "paid" ? "success" : "fail")}?reference={WebUtility.UrlEncode(reference)}");
            });

            // ---- S3 (path-style): buckets and objects ----
            app.MapMethods("/{bucket}", new[] { "GET", "HEAD" }, (string bucket, HttpContext c) =>
            {
                // Only a status is sent here; on S3 a GET of a bucket lists its objects as XML.
                lock (st.Gate) return st.Buckets.Contains(bucket) ? Results.Ok() : S3Error(c, 404, "NoSuchBucket", "/" + bucket);
            });
            app.MapMethods("/{bucket}/{**key}", new[] { "GET", "HEAD" }, (string bucket, string key, HttpContext c) =>
            {
                lock (st.Gate)
                {
                    if (!st.Buckets.Contains(bucket)) return S3Error(c, 404, "NoSuchBucket", $"/{bucket}/{key}");
                    if (!st.Objects.TryGetValue(bucket + "/" + key, out var obj)) return S3Error(c, 404, "NoSuchKey", $"/{bucket}/{key}");
                    c.Response.Headers.ETag = ETag(obj.data);
                    c.Response.Headers.LastModified = obj.modified.ToString("R");
                    c.Response.ContentType = obj.type;
                    c.Response.ContentLength = obj.data.Length;
                    return c.Request.Method == "HEAD" ? Results.Empty : Results.Bytes(obj.data, obj.type);
                }
            });
            app.MapPut("/{bucket}/{**key}", async (string bucket, string key, HttpContext c) =>
            {
                // No request signature or Content-MD5 is checked here; S3 rejects a bad one with
                // an error.
                var data = await ReadS3Body(c.Request);
                lock (st.Gate)
                {
                    if (!st.Buckets.Contains(bucket)) return S3Error(c, 404, "NoSuchBucket", $"/{bucket}/{key}");
                    // Only the body, content type and time are kept, so x-amz-meta and other
                    // object headers are dropped and not sent back on GET, unlike S3.
                    st.Objects[bucket + "/" + key] = (data, string.IsNullOrEmpty(c.Request.ContentType) ? "application/octet-stream" : c.Request.ContentType, DateTime.UtcNow);
                }
                c.Response.Headers.ETag = ETag(data);
                return Results.Ok();
            });
            return app;
        }

        static string Base(HttpContext c) => $"{c.Request.Scheme}://{c.Request.Host}";
        static IResult Env(Answer a) => Results.Json(new { a.code, a.message, a.data }, Json);

        static async Task<JsonNode> Body(HttpRequest r)
        {
            var text = await new StreamReader(r.Body).ReadToEndAsync();
            try { return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text); } catch (JsonException) { return null; }
        }

        static string ETag(byte[] data) => "\"" + Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant() + "\"";

        static IResult S3Error(HttpContext c, int status, string code, string resource)
        {
            if (c.Request.Method == "HEAD") return Results.StatusCode(status);
            // The RequestId is fixed, where S3 sends a distinct id for each request.
            return Results.Content($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><Error><Code>{code}</Code><Message>{code}</Message><Resource>{WebUtility.HtmlEncode(resource)}</Resource><RequestId>stub</RequestId></Error>",
                "application/xml", statusCode: status);
        }

        // The AWS SDK may send "aws-chunked" bodies (x-amz-content-sha256: STREAMING-..., x-amz-decoded-content-length):
        // "<hex size>[;chunk-signature=..]\r\n<data>\r\n" ... "0[;..]\r\n[trailers]\r\n". Strip the framing.
        static async Task<byte[]> ReadS3Body(HttpRequest r)
        {
            var ms = new MemoryStream();
            await r.Body.CopyToAsync(ms);
            var raw = ms.ToArray();
            var chunked = r.Headers["x-amz-content-sha256"].ToString().StartsWith("STREAMING-", StringComparison.Ordinal)
                || r.Headers.ContentEncoding.ToString().Contains("aws-chunked");
            if (!chunked) return raw;
            var outp = new MemoryStream();
            var i = 0;
            while (i < raw.Length)
            {
                var eol = i;
                while (eol + 1 < raw.Length && !(raw[eol] == '\r' && raw[eol + 1] == '\n')) eol++;
                // Chunk signatures and any trailing checksums are thrown away unchecked; S3
                // verifies them and refuses a mismatch.
                var size = Convert.ToInt32(Encoding.ASCII.GetString(raw, i, eol - i).Split(';')[0].Trim(), 16);
                i = eol + 2;
                if (size == 0) break;
                outp.Write(raw, i, size);
                i += size + 2;
            }
            return outp.ToArray();
        }
    }
}
