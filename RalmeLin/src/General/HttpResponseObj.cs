// The result of a TTHttp call (API envelope {code, message, data}).
using Newtonsoft.Json.Linq;

namespace RalmeLin.General
{
    public class HttpResponseObj
    {
        public bool IsSuccess { get; set; }
        public int Code { get; set; } = -1;
        public JToken JsonData { get; set; }
    }
}
