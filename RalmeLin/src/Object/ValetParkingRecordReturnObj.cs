// A valet record (list row and details); strParkSince, strTotal and isPayNow are set by the app.

namespace RalmeLin.Object
{
    public class ValetParkingRecordReturnObj
    {
        public int parkingEntriesId { get; set; }
        public int parkingLotId { get; set; }
        public int parkingRateId { get; set; }
        public int parkingBayId { get; set; }
        public int companyID { get; set; }
        public int status { get; set; }
        public string vehicleNo { get; set; }
        public string customerName { get; set; }
        public string parkingLotName { get; set; }
        public string parkingBayName { get; set; }
        public string buildingName { get; set; }
        public string parkingLogoUrl { get; set; }
        public string companySstId { get; set; }
        public string paymentReference { get; set; }
        public string qrCodeEncryptedData { get; set; }
        /// <summary>
        /// timeIn and timeOut are kept as strings; timeOut stays null when absent.
        /// </summary>
        public string timeIn { get; set; }
        public string timeOut { get; set; }
        /// <summary>
        /// total, discount and paymentMethod are nullable: a missing or null JSON value stays null,
        /// distinct from 0, so readers must check HasValue before using them.
        /// </summary>
        public double? total { get; set; }
        public double? discount { get; set; }
        public int? paymentMethod { get; set; }
        /// <summary>
        /// isOfflinePayment is an int flag while isChargeByPerEntry is a bool; both default to
        /// their zero value when omitted.
        /// </summary>
        public int isOfflinePayment { get; set; }
        public int offlinePaymentMode { get; set; }
        public bool isChargeByPerEntry { get; set; }
        public bool isPayNow { get; set; }
        public string strParkSince { get; set; }
        public string strTotal { get; set; }
    }
}
