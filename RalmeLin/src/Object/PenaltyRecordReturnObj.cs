// A penalty record (list row and details); isNested and strDate are set by the app.
using System.Collections.Generic;

namespace RalmeLin.Object
{
    /// <summary>
    /// getPenaltyRecordDetails deserializes this with NullValueHandling.Ignore and hands it
    /// straight to PenaltyDetailPage.
    /// </summary>
    public class PenaltyRecordReturnObj
    {
        public int id { get; set; }
        public int status { get; set; }
        public int penaltyRuleId { get; set; }
        public bool isNested { get; set; }
        public string vehicleNo { get; set; }
        public string parkingLotName { get; set; }
        public string buildingName { get; set; }
        public string parkingLogoUrl { get; set; }
        public string reportDateTime { get; set; }
        public string paymentDateTime { get; set; }
        public string penaltyName { get; set; }
        /// <summary>
        /// total and taxPercentage are plain doubles, so a missing value reads as 0 rather than
        /// null.
        /// </summary>
        public double total { get; set; }
        /// <summary>
        /// penaltyPhoto stays null, not empty, when the response omits it.
        /// </summary>
        public List<string> penaltyPhoto { get; set; }
        public string qrCodeEncryptedData { get; set; }
        public string companySstId { get; set; }
        public string currencySymbol { get; set; }
        public double taxPercentage { get; set; }
        public int isOfflinePayment { get; set; }
        public int offlinePaymentMode { get; set; }
        /// <summary>
        /// Nullable, so a record without a payment method keeps null, distinct from method 0.
        /// </summary>
        public int? paymentMethod { get; set; }
        public string paymentReference { get; set; }
        public string strDate { get; set; }
    }
}
