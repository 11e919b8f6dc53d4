/*
 * Holds one product's supplemental price entries within a group, keyed by
 * SupplementalPriceTypeEnum, with each entry stored as a typed value object. The entries live in a
 * SortedDictionary, so iteration and display follow enum key order. Setters wrap a raw value in
 * the matching SupplementalPriceValue subclass. Getters look up the key and ask the stored object
 * to write into a ref argument of a given kind, which succeeds only when the kinds match. The copy
 * constructor duplicates each entry through CopyInstance, so the two dictionaries are independent.
 */
using System;
using System.Collections.Generic;

namespace Stellar
{
    public partial class SupplementalPrice
    {
        private string _group;
        private string _productID;
        /// <summary>
        /// Maps each price type to at most one value; setting a type again replaces the entry
        /// whatever its kind.
        /// </summary>
        private SortedDictionary<SupplementalPriceTypeEnum, SupplementalPriceValue> _values;
        /// <summary>
        /// Copies product and group and builds a new dictionary with a fresh value object per
        /// entry, so a later SetValue or RemoveValue on either instance does not touch the other. A
        /// null other throws NullReferenceException.
        /// </summary>
        public SupplementalPrice(SupplementalPrice other)
        {
            this._productID = other._productID;
            this._group = other._group;
            this._values = new SortedDictionary<SupplementalPriceTypeEnum, SupplementalPriceValue>();

            foreach (var value in other._values)
                this._values[value.Key] = value.Value.CopyInstance();
        }
        public string GetProductID() { return _productID; }
        public string GetGroup() { return _group; }
        /// <summary>
        /// A missing key is caught and mapped to NX_UNDEFINED; otherwise the stored object reports
        /// its own kind, so a type set through SetValue(type, "x") reports
        /// NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_STRING.
        /// </summary>
        public SupplementalPriceValueTypeEnum GetValueType(SupplementalPriceTypeEnum type)
        {
            SupplementalPriceValue ret;
            try { ret = _values[type]; } catch(KeyNotFoundException) { ret = null; }
            return ret != null ? ret.Type() : SupplementalPriceValueTypeEnum.NX_UNDEFINED;
        }
        public bool DoesValueExist(SupplementalPriceTypeEnum type) { return _values.ContainsKey(type); }
        /// <summary>
        /// Returns NX_ERR_INVALID_PARAMETER both when the key is absent and when the stored value
        /// is not a string, because the base GetValue overloads return false; in either case value
        /// is left as passed. For example, after SetValue(t, someInt32Wrapper) this overload fails
        /// for t.
        /// </summary>
        public ErrorEnum GetValue(SupplementalPriceTypeEnum type, ref string value)
        {
            SupplementalPriceValue foundValue;
            try { foundValue = _values[type]; } catch (KeyNotFoundException) { foundValue = null; }
            if (foundValue != null && foundValue.GetValue(ref value))
                return ErrorEnum.NX_OK;
            else
                return ErrorEnum.NX_ERR_INVALID_PARAMETER;
        }
        /// <summary>
        /// Uses the same lookup as the string overload and succeeds only for an entry stored as
        /// SupplementalPriceInt32.
        /// </summary>
        public ErrorEnum GetValue(SupplementalPriceTypeEnum type, ref Int32Wrapper value)
        {
            SupplementalPriceValue foundValue;
            try { foundValue = _values[type]; } catch (KeyNotFoundException) { foundValue = null; }
            if (foundValue != null && foundValue.GetValue(ref value))
                return ErrorEnum.NX_OK;
            else
                return ErrorEnum.NX_ERR_INVALID_PARAMETER;
        }
        /// <summary>
        /// Succeeds only for an entry stored as SupplementalPriceUInt32; an Int32 entry under the
        /// same key still fails.
        /// </summary>
        public ErrorEnum GetValue(SupplementalPriceTypeEnum type, ref UInt32Wrapper value)
        {
            SupplementalPriceValue foundValue;
            try { foundValue = _values[type]; } catch (KeyNotFoundException) { foundValue = null; }
            if (foundValue != null && foundValue.GetValue(ref value))
                return ErrorEnum.NX_OK;
            else
                return ErrorEnum.NX_ERR_INVALID_PARAMETER;
        }
        /// <summary>
        /// Succeeds only for an entry stored as SupplementalPriceDecimal.
        /// </summary>
        public ErrorEnum GetValue(SupplementalPriceTypeEnum type, ref DecimalWrapper value)
        {
            SupplementalPriceValue foundValue;
            try { foundValue = _values[type]; } catch (KeyNotFoundException) { foundValue = null; }
            if (foundValue != null && foundValue.GetValue(ref value))
                return ErrorEnum.NX_OK;
            else
                return ErrorEnum.NX_ERR_INVALID_PARAMETER;
        }
        /// <summary>
        /// Entries appear in sorted key order, each followed by ", ". One entry yields "Values:
        /// &lt;Key: &lt;Type: ..., Value: ...&gt;, &gt;", and an empty dictionary yields "Values:
        /// &lt;No values&gt;".
        /// </summary>
        public string GetDisplayString()
        {
            string ret = "Product ID: " + _productID + ", Group: " + _group + ", Values: <";
            if (_values.Count == 0)
                ret += "No values";
            else
                foreach (var value in _values)
                    ret += value.Key.ToString() + ": <" + value.Value.GetAsString() + ">, ";

            ret += ">";
            return ret;
        }

        public void SetProductID(string productID) { _productID = productID; }
        public void SetGroup(string group ) { _group = group; }

        /// <summary>
        /// Returns NX_OK unconditionally and overwrites any earlier entry for type, even one of
        /// another kind.
        /// </summary>
        public ErrorEnum SetValue(SupplementalPriceTypeEnum type, string value)
        {
            _values[type] = new SupplementalPriceString(value);
            return ErrorEnum.NX_OK;
        }
        /// <summary>
        /// Each SetValue overload picks the subclass from the argument's static type, and that
        /// choice later decides which GetValue overload can read the entry back.
        /// </summary>
        public ErrorEnum SetValue(SupplementalPriceTypeEnum type, Int32Wrapper value)
        {
            _values[type] = new SupplementalPriceInt32(value);
            return ErrorEnum.NX_OK;
        }
        public ErrorEnum SetValue(SupplementalPriceTypeEnum type, UInt32Wrapper value)
        {
            _values[type] = new SupplementalPriceUInt32(value);
            return ErrorEnum.NX_OK;
        }
        public ErrorEnum SetValue(SupplementalPriceTypeEnum type, DecimalWrapper value)
        {
            _values[type] = new SupplementalPriceDecimal(value);
            return ErrorEnum.NX_OK;
        }
        /// <summary>
        /// Returns NX_OK whether or not the key was present, because the result of Remove is
        /// ignored.
        /// </summary>
        public ErrorEnum RemoveValue(SupplementalPriceTypeEnum type)
        {
            _values.Remove(type);
            return ErrorEnum.NX_OK;
        }

    }

    /// <summary>
    /// Base of the typed entries. Every getter and setter here returns false, and each subclass
    /// overrides only the getter for its own kind plus one setter, so a mismatched call reports
    /// failure instead of converting the value.
    /// </summary>
    internal abstract class SupplementalPriceValue
    {
        public abstract SupplementalPriceValueTypeEnum Type();
        public abstract SupplementalPriceValue CopyInstance();
        public abstract string GetAsString();

        public virtual bool GetValue(ref string value) { return false; }
        public virtual bool GetValue(ref Int64Wrapper value) { return false; }
        public virtual bool GetValue(ref UInt64Wrapper value) { return false; }
        public virtual bool GetValue(ref Int32Wrapper value) { return false; }
        public virtual bool GetValue(ref UInt32Wrapper value) { return false; }
        public virtual bool GetValue(ref DecimalWrapper value) { return false; }

        public virtual bool SetValue(string value) { return false; }
        /// <summary>
        /// Takes a boxed value. The subclasses unbox it with a cast, so a box of any other type
        /// throws InvalidCastException rather than returning false.
        /// </summary>
        public virtual bool SetValue(ValueType value) { return false; }
    }

    internal partial class SupplementalPriceDecimal : SupplementalPriceValue
    {
        protected DecimalWrapper _value;
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_DECIMAL; }

        /// <summary>
        /// Builds a new object of the same subclass around the current value; SupplementalPrice's
        /// copy constructor relies on this to give each copy its own entry objects.
        /// </summary>
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceDecimal(_value); }
        public override bool GetValue(ref DecimalWrapper value) { value = _value; return true; }

        public override bool SetValue(ValueType value) { _value = (DecimalWrapper)value; return true; }
        public override string GetAsString()
        {
            // Produces "Type: <kind>, Value: <wrapper text>", which becomes the inner part of each
            // entry in SupplementalPrice.GetDisplayString.
            string ret = "Type: " + Type().ToString();
            ret += ", Value: " + _value.GetAsString();
            return ret;
        }
    }

    internal partial class SupplementalPriceUInt32 : SupplementalPriceValue
    {
        protected UInt32Wrapper _value;
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U32; }
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceUInt32(_value); }
        public override bool GetValue(ref UInt32Wrapper value) { value = _value; return true; }
        public override bool SetValue(ValueType value) { _value = (UInt32Wrapper)value; return true; }
        public override string GetAsString()
        {
            string ret = "Type: " + Type().ToString();
            ret += ", Value: " + _value.GetAsString();
            return ret;
        }
    }

    internal partial class SupplementalPriceInt32 : SupplementalPriceValue
    {
        protected Int32Wrapper _value;
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I32; }
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceInt32(_value); }
        public override bool GetValue(ref Int32Wrapper value) { value = _value; return true; }
        public override bool SetValue(ValueType value) { _value = (Int32Wrapper)value; return true; }
        public override string GetAsString()
        {
            string ret = "Type: " + Type().ToString();
            ret += ", Value: " + _value.GetAsString();
            return ret;
        }
    }

    internal partial class SupplementalPriceUInt64 : SupplementalPriceValue
    {
        protected UInt64Wrapper _value;
        /// <summary>
        /// The 64-bit kinds follow the same pattern, but SupplementalPrice's public SetValue
        /// overloads create only string, Int32, UInt32 and Decimal entries.
        /// </summary>
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U64; }
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceUInt64(_value); }
        public override bool GetValue(ref UInt64Wrapper value) { value = _value; return true; }
        public override bool SetValue(ValueType value) { _value = (UInt64Wrapper)value; return true; }
        public override string GetAsString()
        {
            string ret = "Type: " + Type().ToString();
            ret += ", Value: " + _value.GetAsString();
            return ret;
        }
    }

    internal partial class SupplementalPriceInt64 : SupplementalPriceValue
    {
        protected Int64Wrapper _value;
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I64; }
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceInt64(_value); }
        public override bool GetValue(ref Int64Wrapper value) { value = _value; return true; }
        public override bool SetValue(ValueType value) { _value = (Int64Wrapper)value; return true; }
        public override string GetAsString()
        {
            string ret = "Type: " + Type().ToString();
            ret += ", Value: " + _value.GetAsString();
            return ret;
        }
    }

    internal partial class SupplementalPriceString : SupplementalPriceValue
    {
        protected String _value;
        public override SupplementalPriceValueTypeEnum Type() { return SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_STRING; }
        public override SupplementalPriceValue CopyInstance() { return new SupplementalPriceString(_value); }
        public override bool GetValue(ref string value) { value = _value; return true; }
        public override bool SetValue(string value) { _value = value; return true; }
        public override string GetAsString()
        {
            string ret = "Type: " + Type().ToString();
            // A null string concatenates as empty text, so a null entry shows as "Value: ".
            ret += ", Value: " + _value;
            return ret;
        }
    }
}
