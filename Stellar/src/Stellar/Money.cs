using System.Runtime.InteropServices;

namespace Stellar
{
    /// <summary>
    /// Generic encapsulation of monetary values. This comprises a currency and a value in that currency.
    /// </summary>
    public struct Money
    {
        private DecimalWrapper _value;
        private CurrencyEnum _currency;

        internal unsafe Money(nxMoney* money)
        {
            _currency = (CurrencyEnum)nxEnumConversion.ToInt(money->Currency);
            _value = new DecimalWrapper(money->Value);
        }

        /// <summary>
        /// Construct a Money struct struct with a value and currency. The value may be NULL or NO_CHANGE.
        /// </summary>
        /// <param name="value">Value of the money</param>
        /// <param name="currency">Currency of the money</param>
        public Money(DecimalWrapper value, CurrencyEnum currency)
        {
            _value = value;
            _currency = currency;
        }

        /// <summary>
        /// Get the value of the money as a decimal.
        /// @return The value of the money. This is may be NULL or NO_CHANGE
        /// </summary>
        public DecimalWrapper GetDecimalValue()
        {
            return _value;
        }

        /// <summary>
        /// Get the currency of the money.
        /// @return The currency of the money.
        /// </summary>
        public CurrencyEnum GetCurrency()
        {
            return _currency;
        }

        /// <summary>
        /// Returns true if the value of the Money is NULL(non-existent)
        /// @returns true if the value of the Money is NULL(non-existent)
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNull()
        {
            return _value.IsNull();
        }

        /// <summary>
        /// Returns true if the value of the money is NO_CHANGE
        /// @returns true if the value of the money is NO_CHANGE
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNoChange()
        {
            return _value.IsNoChange();
        }

        /// <summary>
        /// Sets the value of the money to NULL. (NULL represents a 0 value (no fields) value for an API type class that encapsulates a decimal value)
        /// </summary>
        public void SetNull()
        {
            _value.SetNull();
        }

        /// <summary>
        /// Sets the value of the money to NO_CHANGE
        /// </summary>
        public void SetNoChange()
        {
            _value.SetNoChange();
        }

        /// <summary>
        /// Returns true if the Money has a valid value (i.e. it is not neither NULL or NO_CHANGE), false otherwise
        /// @returns true if the Money has a valid value, false otherwise
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid()
        {
            bool result = !_value.IsNull() && !_value.IsNoChange();
            return result;
        }

        /// <summary>
        /// Set the value of the Money struct
        /// </summary>
        /// <param name="value">value of money (may be NULL or NO_CHANGE)</param>
        public void SetDecimalValue(DecimalWrapper value)
        {
            _value = value;
        }

        /// <summary>
        /// Set the currency of a Money struct
        /// </summary>
        /// <param name="currency">currency of money</param>
        public void SetCurrency(CurrencyEnum currency)
        {
            _currency = currency;
        }

        /// <summary>
        /// Returns a string representation of the *value* of this Money struct (in the default
        /// precision) and the short currency indicator for the currency of the struct.
        /// </summary>
        public string GetDisplayString()
        {
            return _value.GetAsString() + CurrencyEnumUtils.GetShortDescription(_currency);
        }
    }
}
