// The HTTP client of the API routes in Constant/TTHttpURL.cs, of raw files and of the S3 bucket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RalmeLin.Utils;

namespace RalmeLin.General
{
    public class TTHttp
    {
        private static TTHttp _instance;
        /// <summary>
        /// Created lazily on first access, with no locking.
        /// </summary>
        public static TTHttp Instance => _instance ?? (_instance = new TTHttp());

        const string LIVE_URL = "https://api.officer-cloud.example";
        const string TEST_URL = "https://api-test.officer-cloud.example";

        /// <summary>
        /// Stays null until UpdateServiceURL runs; Send appends its relative routes to it.
        /// </summary>
        static string SERVICE_URL;
        public static string PAYMENT_URL;
        public static string VERSION_CONTROL;
        public static readonly string S3_URL = Environment.GetEnvironmentVariable("RALMELIN_S3_URL");
        /// <summary>
        /// Falls back to a fixed regional endpoint when RALMELIN_S3_URL is unset.
        /// </summary>
        public static readonly string DOMAIN_S3 = S3_URL ?? "https://s3.ap-southeast-1.amazonaws.com";
        public static readonly string BUCKET_NAME = "ralmelin-officer";
        public static readonly string S3_PENALTY_FOLDER = "penalty/";

        public string AccessToken;
        /// <summary>
        /// A single HttpClient serves every request from this instance.
        /// </summary>
        readonly HttpClient client = new HttpClient();

        public static void UpdateServiceURL()
        {
            // RALMELIN_SERVICE_URL overrides the live or test choice. A trailing slash is trimmed
            // so routes that start with '/' join cleanly, for example "base/" with "/login" gives
            // "base/login". The payment and version URLs derive from the result.
            SERVICE_URL = (Environment.GetEnvironmentVariable("RALMELIN_SERVICE_URL") ?? (SettingInfo.isLive ? LIVE_URL : TEST_URL)).TrimEnd('/');
            PAYMENT_URL = SERVICE_URL + "/payment/gateway";
            VERSION_CONTROL = SERVICE_URL + "/version-control.json";
        }

        public Task<HttpResponseObj> GET(string url, bool withAuth) => Send(HttpMethod.Get, url, withAuth, null);

        /// <summary>
        /// The body goes out as UTF-8 application/json; a null body is sent as empty.
        /// </summary>
        public Task<HttpResponseObj> POST(string url, bool withAuth, string jsonBody) => Send(HttpMethod.Post, url, withAuth, Json(jsonBody));

        /// <summary>
        /// The form overload; a null dictionary posts an empty form.
        /// </summary>
        public Task<HttpResponseObj> POST(string url, Dictionary<string, string> form, bool withAuth) => Send(HttpMethod.Post, url, withAuth, new FormUrlEncodedContent(form ?? new Dictionary<string, string>()));

        public Task<HttpResponseObj> PUT(string url, bool withAuth, string jsonBody) => Send(HttpMethod.Put, url, withAuth, Json(jsonBody));

        /// <summary>
        /// Takes an absolute url, unlike Send. Returns the body text, or null on a non-2xx status
        /// or any exception.
        /// </summary>
        public async Task<string> GETRAW(string url, bool withAuth)
        {
            try
            {
                var response = await client.SendAsync(Request(HttpMethod.Get, url, withAuth, null)).ConfigureAwait(false);
                return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"GETRAW {url} failed: {ex.Message}");
                return null;
            }
        }

        public async Task<byte[]> DownloadAWS(string s3Key)
        {
            // Reads the object from BUCKET_NAME with AWSUtils' client and buffers the whole body;
            // failures propagate to the caller.
            using (var response = await AWSUtils.S3Client.GetObjectAsync(BUCKET_NAME, s3Key).ConfigureAwait(false))
            using (var memory = new MemoryStream())
            {
                await response.ResponseStream.CopyToAsync(memory).ConfigureAwait(false);
                return memory.ToArray();
            }
        }

        static HttpContent Json(string jsonBody) => new StringContent(jsonBody ?? "", Encoding.UTF8, "application/json");

        HttpRequestMessage Request(HttpMethod method, string url, bool withAuth, HttpContent content)
        {
            var request = new HttpRequestMessage(method, url) { Content = content };
            if (withAuth)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", AccessToken);
            return request;
        }

        async Task<HttpResponseObj> Send(HttpMethod method, string url, bool withAuth, HttpContent content)
        {
            var result = new HttpResponseObj();
            try
            {
                // url is relative to SERVICE_URL.
                var response = await client.SendAsync(Request(method, SERVICE_URL + url, withAuth, content)).ConfigureAwait(false);
                result.IsSuccess = response.IsSuccessStatusCode;
                if (!result.IsSuccess)
                {
                    // For a non-2xx reply, Code holds the HTTP status and JsonData stays null.
                    result.Code = (int)response.StatusCode;
                    return result;
                }
                // A 2xx body must be a JSON object with an integer "code". A non-JSON body or a
                // missing code throws into the catch below, which leaves IsSuccess true but Code
                // at -1.
                var body = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                result.Code = (int)body["code"];
                result.JsonData = body["data"];
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; when sending itself fails, callers see
                // IsSuccess false and Code -1.
                Console.WriteLine($"{method} {url} failed: {ex.Message}");
            }
            return result;
        }
    }
}
