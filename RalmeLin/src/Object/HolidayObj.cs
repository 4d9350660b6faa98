// A holiday of HolidayListObj (its name is not known); dates as ConvertToAPIStr writes them.

namespace RalmeLin.Object
{
    public class HolidayObj
    {
        public string date { get; set; }
        public string observedOn { get; set; }
    }
}
