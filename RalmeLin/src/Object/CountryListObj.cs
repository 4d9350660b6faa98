// The type of CommonService.countryData (no member is read).

namespace RalmeLin.Object
{
    public class CountryListObj
    {
    }
}
