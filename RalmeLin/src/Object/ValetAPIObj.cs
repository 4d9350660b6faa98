// Answer of GET urlGetValetParkingLot.
using System.Collections.Generic;

namespace RalmeLin.Object
{
    public class ValetAPIObj
    {
        /// <summary>
        /// Lots link to entries of holiday through holidayListId; either list stays null if
        /// omitted.
        /// </summary>
        public List<ValetParkingLotObj> parkingLot { get; set; }
        public List<HolidayListObj> holiday { get; set; }
    }
}
