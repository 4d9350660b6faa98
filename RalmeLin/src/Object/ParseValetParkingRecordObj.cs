// Body of POST urlGetValetParkingRecord.

namespace RalmeLin.Object
{
    public class ParseValetParkingRecordObj
    {
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public int viewLimitOffset { get; set; }
        public int parkingLotId { get; set; }
        /// <summary>
        /// isComplete is a bool flag sent with the range; offset and lot id default to 0 when not
        /// set.
        /// </summary>
        public bool isComplete { get; set; }
    }
}
