// A parking lot of ValetAPIObj.

namespace RalmeLin.Object
{
    public class ValetParkingLotObj
    {
        public int parkingLotId { get; set; }
        public string parkingLotName { get; set; }
        /// <summary>
        /// Nullable, so a lot with no holiday list keeps null instead of 0; it matches
        /// HolidayListObj.holidayListId.
        /// </summary>
        public int? holidayListId { get; set; }
        public int parkingRateId { get; set; }
    }
}
