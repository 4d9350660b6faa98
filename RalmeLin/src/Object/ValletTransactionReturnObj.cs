// Answer of the transaction routes (valet and penalty).

namespace RalmeLin.Object
{
    public class ValletTransactionReturnObj
    {
        public int txnStatus { get; set; }
        public int paymentMethod { get; set; }
        public string paymentReference { get; set; }
    }
}
