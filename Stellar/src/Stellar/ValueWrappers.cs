/*
 * The value wrappers of the API: a value with its status, VALID, NULL or NO_CHANGE, as the native
 * values carry it. A wrapper that was never set reads as NULL.
 */
using System;
using System.Globalization;

namespace Stellar
{
    /// <summary>
    /// Being a struct, a wrapper is copied on assignment and when passed by value, so SetNull or
    /// SetNoChange on a copy leaves the original unchanged.
    /// </summary>
    public struct DecimalWrapper
    {
        private decimal _value;
        private ValueStatusEnum _status;

        /// <summary>
        /// Only the value constructors set VALID; nothing else in the wrapper turns a NULL or
        /// NO_CHANGE wrapper back into a valid one.
        /// </summary>
        public DecimalWrapper(decimal value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        /// <summary>
        /// Takes the native status as it is, so a NO_CHANGE sent by the platform stays NO_CHANGE
        /// rather than becoming VALID.
        /// </summary>
        internal DecimalWrapper(nxDecimal value)
        {
            _value = value.value;
            _status = value.status;
        }

        /// <summary>
        /// Returns the stored value whatever the status, so after SetNull the old number is still
        /// returned; check IsValid first.
        /// </summary>
        public decimal GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        /// <summary>
        /// Any status other than VALID and NO_CHANGE counts as null, so exactly one of the three
        /// checks is true for every wrapper.
        /// </summary>
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        /// <summary>
        /// Only the status changes; _value keeps its last contents.
        /// </summary>
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            // Invariant culture keeps the text the same on every locale, e.g. 1234.5m gives
            // "1234.5" with a dot and no thousands separator; a wrapper that is not valid gives
            // the status name instead.
            return IsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

    /// <summary>
    /// Same layout and status rules as DecimalWrapper, for unsigned 32-bit values; the native form
    /// read here is nxUInt32.
    /// </summary>
    public struct UInt32Wrapper
    {
        private UInt32 _value;
        private ValueStatusEnum _status;

        public UInt32Wrapper(UInt32 value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        internal UInt32Wrapper(nxUInt32 value)
        {
            _value = value.value;
            _status = value.status;
        }

        public UInt32 GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            // An unsigned value has no sign or fraction, so a valid one prints as plain digits,
            // e.g. 42 gives "42".
            return IsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

    /// <summary>
    /// Same layout and status rules as DecimalWrapper, for signed 32-bit values read from nxInt32.
    /// </summary>
    public struct Int32Wrapper
    {
        private Int32 _value;
        private ValueStatusEnum _status;

        public Int32Wrapper(Int32 value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        internal Int32Wrapper(nxInt32 value)
        {
            _value = value.value;
            _status = value.status;
        }

        public Int32 GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            return IsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

    /// <summary>
    /// Same layout and status rules as DecimalWrapper, for signed 64-bit values read from nxInt64.
    /// </summary>
    public struct Int64Wrapper
    {
        private Int64 _value;
        private ValueStatusEnum _status;

        public Int64Wrapper(Int64 value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        internal Int64Wrapper(nxInt64 value)
        {
            _value = value.value;
            _status = value.status;
        }

        public Int64 GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            // Negative values keep the invariant minus sign, e.g. -5 gives "-5".
            return IsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

    /// <summary>
    /// Same layout and status rules as DecimalWrapper, for unsigned 64-bit values read from
    /// nxUInt64.
    /// </summary>
    public struct UInt64Wrapper
    {
        private UInt64 _value;
        private ValueStatusEnum _status;

        public UInt64Wrapper(UInt64 value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        internal UInt64Wrapper(nxUInt64 value)
        {
            _value = value.value;
            _status = value.status;
        }

        public UInt64 GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            return IsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

    /// <summary>
    /// Same status rules as the other wrappers; only the text form differs.
    /// </summary>
    public struct DateTimeWrapper
    {
        private DateTime _value;
        private ValueStatusEnum _status;

        public DateTimeWrapper(DateTime value)
        {
            _value = value;
            _status = ValueStatusEnum.NX_VALUE_STATUS_VALID;
        }

        /// <summary>
        /// Copies the native DateTime and status unchanged; no time-zone conversion happens here.
        /// </summary>
        internal DateTimeWrapper(nxDateTime value)
        {
            _value = value.value;
            _status = value.status;
        }

        public DateTime GetValue() { return _value; }
        public bool IsValid() { return _status == ValueStatusEnum.NX_VALUE_STATUS_VALID; }
        public bool IsNull() { return !IsValid() && !IsNoChange(); }
        public bool IsNoChange() { return _status == ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }
        public void SetNull() { _status = ValueStatusEnum.NX_VALUE_STATUS_NULL; }
        public void SetNoChange() { _status = ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE; }

        public string GetAsString()
        {
            // Writes year-month-day and 24-hour time with three-digit milliseconds; the DateTime's
            // Kind is not part of the text, so local and UTC values with the same clock reading
            // print alike.
            return IsValid() ? GetValue().ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : IsNoChange() ? "NO_CHANGE" : "NULL";
        }
    }

}
