// Answer of POST urlCalculateValetParkingFee.

namespace RalmeLin.Object
{
    public class ValetParkingCalculateReturnObj
    {
        /// <summary>
        /// Amounts are non-nullable doubles, so an omitted one reads as 0; duration is whole
        /// minutes and outTime a string kept as sent.
        /// </summary>
        public double totalPayBeforeTax { get; set; }
        public double taxAmount { get; set; }
        public int taxType { get; set; }
        public double promoDeduction { get; set; }
        public double netPay { get; set; }
        public double totalPay { get; set; }
        public int parkingDurationMinutes { get; set; }
        public string outTime { get; set; }
    }
}
