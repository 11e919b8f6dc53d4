/*
 * Building a supplemental price: empty, or from the native one the platform sends, and the value
 * classes' constructors; and the native one the API publishes.
 */
using System;
using System.Collections.Generic;

namespace Stellar
{
    public partial class SupplementalPrice
    {
        /// <summary>
        /// Starts with empty group and product strings and no values; the sorted dictionary keeps
        /// entries in ascending type order, which is the order _ToNative writes them out.
        /// </summary>
        public SupplementalPrice()
        {
            _group = "";
            _productID = "";
            _values = new SortedDictionary<SupplementalPriceTypeEnum, SupplementalPriceValue>();
        }

        /// <summary>The native supplemental price of this one; 32-bit integers travel in the 64-bit fields.</summary>
        internal unsafe nxSupplementalPrice* _ToNative(nxNativeScope scope)
        {
            // Every block comes from the caller's scope, so the returned pointer and everything it
            // points to are freed when that scope is disposed; the caller must finish with it
            // before then.
            nxSupplementalPrice* native = scope.Alloc<nxSupplementalPrice>();
            native->group = scope.StdString(_group);
            native->productID = scope.StdString(_productID);
            native->count = _values.Count;
            // The scope allocates at least one zeroed element, so with no values the array is
            // still a valid block while count stays 0.
            native->values = scope.Alloc<nxSupplementalPriceValue>(_values.Count);
            int i = 0;
            foreach (KeyValuePair<SupplementalPriceTypeEnum, SupplementalPriceValue> value in _values)
            {
                nxSupplementalPriceValue* target = native->values + i++;
                target->type = (int)value.Key;
                target->valueType = (int)value.Value.Type();
                // Fresh wrappers are made for each entry, and the first GetValue overload that
                // returns true decides which native field is filled; if none does, every value
                // field stays as the zero-filled allocation left it.
                DecimalWrapper d = new DecimalWrapper(); Int32Wrapper i32 = new Int32Wrapper(); UInt32Wrapper u32 = new UInt32Wrapper();
                Int64Wrapper i64 = new Int64Wrapper(); UInt64Wrapper u64 = new UInt64Wrapper(); string s = null;
                // Only the field that matches the matched wrapper is written; valueType, set above
                // from Type(), is what tells a reader which of the value fields to use.
                if (value.Value.GetValue(ref d)) target->decimalValue = nxValues.FromWrapper(d);
                else if (value.Value.GetValue(ref i32)) target->int64Value = new nxInt64 { value = i32.GetValue(), status = nxValues.Status(i32.IsValid(), i32.IsNoChange()) };
                else if (value.Value.GetValue(ref u32)) target->uint64Value = new nxUInt64 { value = u32.GetValue(), status = nxValues.Status(u32.IsValid(), u32.IsNoChange()) };
                else if (value.Value.GetValue(ref i64)) target->int64Value = new nxInt64 { value = i64.GetValue(), status = nxValues.Status(i64.IsValid(), i64.IsNoChange()) };
                else if (value.Value.GetValue(ref u64)) target->uint64Value = new nxUInt64 { value = u64.GetValue(), status = nxValues.Status(u64.IsValid(), u64.IsNoChange()) };
                else if (value.Value.GetValue(ref s)) target->stringValue = scope.StdString(s);
            }
            return native;
        }
    }

    internal partial class SupplementalPriceDecimal { public SupplementalPriceDecimal(DecimalWrapper value) { _value = value; } }
    internal partial class SupplementalPriceUInt32 { public SupplementalPriceUInt32(UInt32Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceInt32 { public SupplementalPriceInt32(Int32Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceUInt64 { public SupplementalPriceUInt64(UInt64Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceInt64 { public SupplementalPriceInt64(Int64Wrapper value) { _value = value; } }
    internal partial class SupplementalPriceString { public SupplementalPriceString(string value) { _value = value; } }
}
