/*
 * Building a supplemental price: empty, or from the native one the platform sends, and the value
 * classes' constructors.
 */
using System;
using System.Collections.Generic;

namespace Stellar
{
    public partial class SupplementalPrice
    {
        public SupplementalPrice()
        {
            _group = "";
            _productID = "";
            _values = new SortedDictionary<SupplementalPriceTypeEnum, SupplementalPriceValue>();
        }
    }

    internal partial class SupplementalPriceDecimal { public SupplementalPriceDecimal(DecimalWrapper value) { _value = value; } }
    internal partial class SupplementalPriceUInt32 { public SupplementalPriceUInt32(UInt32Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceInt32 { public SupplementalPriceInt32(Int32Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceUInt64 { public SupplementalPriceUInt64(UInt64Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceInt64 { public SupplementalPriceInt64(Int64Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceString { public SupplementalPriceString(string value) { _value = value; } }
}
