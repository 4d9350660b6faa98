/*
 * AssemblyPackHelper serializes this request with Json.NET, using the property names as written
 * for JSON keys. Unset strings are written as null.
 */
using System;
namespace RalmeLin
{
    public class RequestBean
    {
        public String appId { get; set; }

        public String appType { get; set; }

        public String transType { get; set; }

        public long amount { get; set; }

        public String payCode { get; set; }

        public String orderId { get; set; }

        public String oriOrderId { get; set; }

        public RequestBean()
        {
        }
    }
}
