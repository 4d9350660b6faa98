// Body of POST urlCreateValetParkingEntry.

namespace RalmeLin.Object
{
    public class ParseValetParkingNewRecordObj
    {
        /// <summary>
        /// Each int left unset defaults to 0 and, with default Json.NET settings, is still written,
        /// so an unused id such as seasonPassId goes out as 0 rather than being left out.
        /// </summary>
        public int id { get; set; }
        public string timeIn { get; set; }
        public string timeIn_Timezone { get; set; }
        public int entranceExitId { get; set; }
        /// <summary>
        /// dst is a real bool, while flags such as isNestedParking and recordType are ints.
        /// </summary>
        public bool dst { get; set; }
        public string vehicleNo { get; set; }
        public int prevParkingEntriesId { get; set; }
        public int companyId { get; set; }
        public int parkingLotId { get; set; }
        public int userGroupBuildingId { get; set; }
        public int parkingRateId { get; set; }
        public int parkingEntryStatus { get; set; }
        public int parkingGroupType { get; set; }
        public int recordType { get; set; }
        public int isNestedParking { get; set; }
        public int seasonPassId { get; set; }
        public string customerName { get; set; }
        public int parkingBayId { get; set; }
    }
}
