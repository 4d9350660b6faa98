// An item of GET urlGetPenaltyParkingLot.

namespace RalmeLin.Object
{
    public class PenaltyParkingLotObj
    {
        public int key { get; set; }
        public string value { get; set; }
    }
}
