// Answer of POST urlCreatePenaltyEntry.

namespace RalmeLin.Object
{
    public class PenaltyNewRecordReturnObj
    {
        public int penaltyId { get; set; }
    }
}
