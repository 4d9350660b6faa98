// Body of PUT urlUpdateParkingEntryStatus.

namespace RalmeLin.Object
{
    public class ValletExitObj
    {
        public int id { get; set; }
        /// <summary>
        /// timeOut is sent as text beside timeOut_Timezone, with daylight saving given separately
        /// in dst.
        /// </summary>
        public string timeOut { get; set; }
        public string timeOut_Timezone { get; set; }
        public bool dst { get; set; }
        /// <summary>
        /// A whole count of seconds, e.g. one hour is 3600.
        /// </summary>
        public int seasonPassDurationSeconds { get; set; }
        public int companyId { get; set; }
        public int parkingLotId { get; set; }
        public int parkingRateId { get; set; }
        public int parkingEntryStatus { get; set; }
        public int parkingGroupType { get; set; }
        public int userId { get; set; }
        /// <summary>
        /// isNestedParking and isManualCheckout are int flags, not bools, so they serialize as
        /// numbers and default to 0.
        /// </summary>
        public int isNestedParking { get; set; }
        public int isManualCheckout { get; set; }
        public string customerName { get; set; }
        public int parkingBayId { get; set; }
        public string vehicleNo { get; set; }
    }
}
