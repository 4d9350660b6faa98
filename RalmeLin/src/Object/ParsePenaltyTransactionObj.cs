// Body of POST urlPostPenaltyTransaction.

namespace RalmeLin.Object
{
    public class ParsePenaltyTransactionObj
    {
        public int id { get; set; }
        /// <summary>
        /// isOfflinePayment is an int, not a bool, so a serialized body carries a number; unset
        /// ints, including paymentStatus, go out as 0.
        /// </summary>
        public int isOfflinePayment { get; set; }
        public int paymentMethod { get; set; }
        public int offlinePaymentMode { get; set; }
        public string paymentReference { get; set; }
        public string timezone { get; set; }
        public int paymentStatus { get; set; }
    }
}
