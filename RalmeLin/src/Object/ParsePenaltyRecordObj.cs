// Body of POST urlGetPenaltyParkingRecord.

namespace RalmeLin.Object
{
    public class ParsePenaltyRecordObj
    {
        /// <summary>
        /// Both date bounds are plain strings, so their format is whatever the caller writes;
        /// nothing here checks it.
        /// </summary>
        public string startDateTime { get; set; }
        public string endDateTime { get; set; }
        public int viewLimitOffset { get; set; }
        public int parkingLotId { get; set; }
        public bool isComplete { get; set; }
    }
}
