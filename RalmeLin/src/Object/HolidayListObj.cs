// A holiday list of ValetAPIObj (its name is not known).
using System.Collections.Generic;

namespace RalmeLin.Object
{
    public class HolidayListObj
    {
        public int holidayListId { get; set; }
        public List<HolidayObj> holiday { get; set; }
    }
}
