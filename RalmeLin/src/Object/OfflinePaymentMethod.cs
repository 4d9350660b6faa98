/*
 * Offline payment methods numbered 1 to 6, with Other at 100; 0 has no name.
 */
using System;

namespace RalmeLin.Object
{
    public enum OfflinePaymentMethod
    {
        TnGo = 1,

        Boost = 2,

        GrabPay = 3,

        Visa = 4,

        MasterCard = 5,

        Cash = 6,

        Other = 100
    }
}
