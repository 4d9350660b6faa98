// An item of GET urlGetPenaltyRules.

namespace RalmeLin.Object
{
    public class PenaltyRuleObj
    {
        public int id { get; set; }
        public string name { get; set; }
        public int status { get; set; }
        public int isDefault { get; set; }
    }
}
