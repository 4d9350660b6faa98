// Answer of the get-payment-data routes (valet and penalty).

namespace RalmeLin.Object
{
    public class PaymentDataReturnObj
    {
        public string content { get; set; }
    }
}
