/*
 * The constructors that build the definition classes from their native structs, and the copy back
 * into a native exchange definition that CopyToNative uses.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public partial class ProductDefinition
    {
        /// <summary>
        /// Chaining to the parameterless constructor first leaves the exchange definition
        /// dictionary empty but not null, since nothing here fills it; the other fields are then
        /// overwritten from the native struct, with the ID taken from the separate nxProductID.
        /// </summary>
        internal unsafe ProductDefinition(nxProductDefinition* other, nxProductID* productID) : this()
        {
            _productID = nxCAPI.StdStringToString(productID->name);
            _active = other->active != 0;
            _primaryExchange = nxCAPI.StdStringToString(other->primaryExchange);
            _deletionDate = new DateTimeWrapper(other->deletionDate);
            _productType = (ProductTypeEnum)other->productType;
            _isin = nxCAPI.StdStringToString(other->isin);
        }
    }

    public partial class DerivativeDefinition
    {
        protected DerivativeDefinition() { }

        /// <summary>
        /// The base constructor gets the same pointers cast to their leading outright parts, which
        /// works because nxDerivativeDefinition and nxDerivativeID start with those structs; this
        /// constructor then reads the derivative-only fields.
        /// </summary>
        internal unsafe DerivativeDefinition(nxDerivativeDefinition* other, nxDerivativeID* productID)
            : base((nxOutrightDefinition*)other, (nxOutrightID*)productID)
        {
            _underlyingProductID = nxCAPI.StdStringToString(other->underlyingProductID);
            _contractSize = new UInt32Wrapper(other->contractSize);
            _expiryTime = new DateTimeWrapper(other->expiryTime);
            _settlementType = (SettlementTypeEnum)other->settlementType;
            // The series comes from the ID struct, not from the definition.
            _series = nxCAPI.StdStringToString(productID->series);
            _yearNumber = new UInt32Wrapper(other->yearNumber);
        }

        /// <summary>
        /// The base copy constructor copies the shared fields and the exchange definitions; when
        /// other is null it sets the base defaults, and the derivative fields keep their default
        /// values.
        /// </summary>
        public DerivativeDefinition(DerivativeDefinition other) : base(other)
        {
            if (other != null)
            {
                _underlyingProductID = other._underlyingProductID;
                _contractSize = other._contractSize;
                _expiryTime = other._expiryTime;
                _settlementType = other._settlementType;
                _series = other._series;
                _yearNumber = other._yearNumber;
            }
        }
    }

    public partial class ProductExchangeDefinition
    {
        /// <summary>
        /// Reads every field of the native exchange definition; the extended definition shown by
        /// GetDisplayString is not set in this constructor.
        /// </summary>
        internal unsafe ProductExchangeDefinition(nxProductExchangeDefinition* other) : this()
        {
            _exchange = nxCAPI.StdStringToString(other->exchange);
            _exchangeProductName = nxCAPI.StdStringToString(other->exchangeProductName);
            _exchangeDescription = nxCAPI.StdStringToString(other->exchangeDescription);
            _exchangeProductID1 = nxCAPI.StdStringToString(other->exchangeProductID1);
            _exchangeProductID2 = nxCAPI.StdStringToString(other->exchangeProductID2);
            // Money is given the address of the embedded point value rather than a copy of it.
            _pointValue = new Money(&other->pointValue);
            _pointIncrementSize = new DecimalWrapper(other->pointIncrementSize);
            _state = (ProductStateBitMask)other->state.value;
            _tradeable = other->tradeable != 0;
            _priceFormat = (PriceFormatEnum)other->priceFormat;
            _originalExchangeProductName = nxCAPI.StdStringToString(other->originalExchangeProductName);
        }

        /// <summary>
        /// Writes each field into a target the caller has already allocated, for instance with an
        /// nxNew helper, and writes the same fields the constructor above reads. The point value is
        /// split into its currency code and decimal value, the flag becomes 1 or 0, and enums
        /// become their int values.
        /// </summary>
        internal unsafe void _CopyToProductExchangeDefinition(nxProductExchangeDefinition* target)
        {
            target->exchange = std.basic_string.FromString(_exchange);
            target->exchangeProductName = std.basic_string.FromString(_exchangeProductName);
            target->exchangeDescription = std.basic_string.FromString(_exchangeDescription);
            target->exchangeProductID1 = std.basic_string.FromString(_exchangeProductID1);
            target->exchangeProductID2 = std.basic_string.FromString(_exchangeProductID2);
            target->pointValue.Currency.value = (int)_pointValue.GetCurrency();
            target->pointValue.Value = nxValues.FromWrapper(_pointValue.GetDecimalValue());
            target->pointIncrementSize = nxValues.FromWrapper(_pointIncrementSize);
            target->state.value = (uint)_state;
            target->tradeable = (byte)(_tradeable ? 1 : 0);
            target->priceFormat = (int)_priceFormat;
            target->originalExchangeProductName = std.basic_string.FromString(_originalExchangeProductName);
        }

        public virtual string GetDisplayString()
        {
            string result = "Exchange: " + _exchange;
            result += ", Product name: " + _exchangeProductName;
            result += ", Description: " + _exchangeDescription;
            result += ", Point value: " + _pointValue.GetDisplayString();
            result += ", Point increment: " + _pointIncrementSize.GetAsString();
            result += ", Tradeable: " + _tradeable;
            // The extended definition is appended only when one is attached, so its text follows
            // the base fields.
            if (_extendedProductExchangeDefinition != null)
                result += ", " + _extendedProductExchangeDefinition.GetDisplayString();
            return result;
        }
    }

    public partial class ExtendedProductExchangeDefinition
    {
        /// <summary>
        /// The point value as given, unless the product is priced by a calculation method that
        /// derives it from the price: the Brazilian DI method discounts it over the trading days
        /// until expiry at the given rate (in percent), 100000 / (1 + rate/100)^(days/252).
        /// </summary>
        public DecimalWrapper GetComputedPointValue(DecimalWrapper pointValue, ProductTypeEnum productType, DecimalWrapper calcPrice)
        {
            // Any other calculation method, or a missing price or day count, returns the given
            // point value unchanged.
            if (_pointValueCalculationMethod != PointValueCalculationMethodEnum.NX_POINT_VALUE_CALCULATION_METHOD_BRAZILIAN_DI
                || !calcPrice.IsValid() || !_tradingDaysUntilExpiry.IsValid())
                return pointValue;
            // The price is a percentage, so 10 becomes 0.10. With 252 trading days left the
            // exponent is 1 and the result is 100000 / 1.10 = 90909.09; with 126 days it is 100000
            // / 1.10^0.5, about 95346.26.
            double rate = (double)calcPrice.GetValue() / 100.0;
            double value = 100000.0 / Math.Pow(1.0 + rate, _tradingDaysUntilExpiry.GetValue() / 252.0);
            // The double result is converted back to decimal, so it carries double precision
            // rather than exact decimal arithmetic.
            return new DecimalWrapper((decimal)value);
        }
    }

    public partial class OptionExchangeDefinition
    {
        /// <summary>
        /// Each exchange definition subtype copies through its base copy constructor and adds no
        /// fields of its own here.
        /// </summary>
        public OptionExchangeDefinition(OptionExchangeDefinition other) : base(other) { }
    }

    public partial class FutureExchangeDefinition
    {
        public FutureExchangeDefinition(FutureExchangeDefinition other) : base(other) { }
    }

    public partial class BondExchangeDefinition
    {
        public BondExchangeDefinition(BondExchangeDefinition other) : base(other) { }
    }

    public partial class CurrencyExchangeDefinition
    {
        public CurrencyExchangeDefinition(CurrencyExchangeDefinition other) : base(other) { }
    }

    public partial class EquityExchangeDefinition
    {
        public EquityExchangeDefinition(EquityExchangeDefinition other) : base(other) { }
    }
}
