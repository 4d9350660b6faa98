/*
 * Tax treatment codes 1 to 3; the default value 0 matches none.
 */
using System;

namespace RalmeLin.Object
{
    public enum TaxType
    {
        Inclusive = 1,

        Exclusive = 2,

        None = 3
    }
}
