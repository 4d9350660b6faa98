// The data of POST urlLoginAuth (its name is not known).

namespace RalmeLin.Object
{
    public class LoginReturnObj
    {
        public string token { get; set; }
        public int userId { get; set; }
        public int companyId { get; set; }
        public string name { get; set; }
        public string timezone { get; set; }
        public string currencySymbol { get; set; }
        public string language { get; set; }
        public int maxSize { get; set; }
        public int userStatus { get; set; }
    }
}
