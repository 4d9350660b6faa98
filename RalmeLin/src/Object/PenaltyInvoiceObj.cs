// Body of POST urlCreatePenaltyInvoice.
using System.Collections.Generic;

namespace RalmeLin.Object
{
    public class PenaltyInvoiceObj
    {
        /// <summary>
        /// penaltyIds is a list, so one body can carry several penalties; taxPercentage is a
        /// double, unlike the int type fields.
        /// </summary>
        public List<int> penaltyIds { get; set; }
        public string currencySymbol { get; set; }
        public string taxId { get; set; }
        public double taxPercentage { get; set; }
        public int penaltyInvoiceType { get; set; }
        public int recordChannel { get; set; }
    }
}
