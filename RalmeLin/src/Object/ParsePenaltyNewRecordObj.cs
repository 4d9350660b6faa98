// Body of POST urlCreatePenaltyEntry.
using System.Collections.Generic;

namespace RalmeLin.Object
{
    public class ParsePenaltyNewRecordObj
    {
        public string vehicleNo { get; set; }
        public int parkingLotId { get; set; }
        public int penaltyRuleId { get; set; }
        /// <summary>
        /// createPenaltyRecord puts in only names of entries that have a local path, so the
        /// placeholder tile never appears here.
        /// </summary>
        public List<string> penaltyPhotoFileName { get; set; }
        public string timezone { get; set; }
    }
}
