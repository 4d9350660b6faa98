// Answer of POST urlCreateValetParkingEntry.

namespace RalmeLin.Object
{
    public class ValetParkingNewRecordReturnObj
    {
        public int parkingEntriesId { get; set; }
    }
}
