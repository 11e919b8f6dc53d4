/*
 * Base exchange-side description of a product: exchange name, product names and IDs, point value,
 * tick size, state bits, tradeable flag, price format and an optional extended definition.
 * Subclasses override CopyToNative and Copy to produce their own native and managed types; the
 * base versions of both return null. GetComputedPointValue combines the stored point value with
 * the extended definition when one is present. The copy constructor copies every field and
 * deep-copies only the extended definition.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public partial class ProductExchangeDefinition
    {
        /// <summary>
        /// The string fields default to empty strings, not null, in both the parameterless and the
        /// null-source constructors.
        /// </summary>
        protected string _exchange;

        protected string _exchangeProductName;

        protected string _exchangeDescription;

        protected string _exchangeProductID1;

        protected string _exchangeProductID2;

        /// <summary>
        /// Money value; the default constructors mark it null, and GetComputedPointValue uses both
        /// its decimal amount and its currency.
        /// </summary>
        protected Money _pointValue;

        protected DecimalWrapper _pointIncrementSize;

        /// <summary>
        /// State bit mask; 0 means no bits are set.
        /// </summary>
        protected ProductStateBitMask _state;

        protected bool _tradeable;

        protected PriceFormatEnum _priceFormat;

        protected string _originalExchangeProductName;

        /// <summary>
        /// Optional extended settings; null means GetComputedPointValue returns the plain point
        /// value.
        /// </summary>
        protected ExtendedProductExchangeDefinition _extendedProductExchangeDefinition;

        /// <summary>
        /// The defaults are tradeable = true, decimal price format, null point value and null
        /// increment size.
        /// </summary>
        protected ProductExchangeDefinition()
        {
            _exchange = "";
            _exchangeProductName = "";
            _exchangeDescription = "";
            _exchangeProductID1 = "";
            _exchangeProductID2 = "";
            _pointValue.SetNull();
            _pointIncrementSize.SetNull();
            _state = 0;
            _tradeable = true;
            _priceFormat = PriceFormatEnum.NX_PRICE_FORMAT_DECIMALS;
            _originalExchangeProductName = "";
            _extendedProductExchangeDefinition = null;
        }

        /// <summary>
        /// A null source produces the same defaults as the parameterless constructor.
        /// </summary>
        public ProductExchangeDefinition(ProductExchangeDefinition other)
        {
            if (other != null)
            {
                _exchange = other._exchange;
                _exchangeProductName = other._exchangeProductName;
                _exchangeDescription = other._exchangeDescription;
                _exchangeProductID1 = other._exchangeProductID1;
                _exchangeProductID2 = other._exchangeProductID2;
                // The point value and increment size are assigned directly, not rebuilt.
                _pointValue = other._pointValue;
                _pointIncrementSize = other._pointIncrementSize;
                _state = other._state;
                _tradeable = other._tradeable;
                _priceFormat = other._priceFormat;
                _originalExchangeProductName = other._originalExchangeProductName;
                // Only the extended definition is cloned through its copy constructor, so the copy
                // can change it without touching the source; if the source has none, the field
                // stays null.
                if (other._extendedProductExchangeDefinition != null)
                {
                    _extendedProductExchangeDefinition = new ExtendedProductExchangeDefinition(other._extendedProductExchangeDefinition);
                }
            }
            else
            {
                _exchange = "";
                _exchangeProductName = "";
                _exchangeDescription = "";
                _exchangeProductID1 = "";
                _exchangeProductID2 = "";
                _pointValue.SetNull();
                _pointIncrementSize.SetNull();
                _state = 0;
                _tradeable = true;
                _priceFormat = PriceFormatEnum.NX_PRICE_FORMAT_DECIMALS;
                _originalExchangeProductName = "";
                _extendedProductExchangeDefinition = null;
            }
        }

        /// <summary>
        /// The base returns null; each concrete subclass overrides it to allocate its own native
        /// type.
        /// </summary>
        internal virtual unsafe Stellar.nxProductExchangeDefinition* CopyToNative()
        {
            return null;
        }
        /// <summary>
        /// The base returns null; subclasses override it and return a copy of their own type.
        /// </summary>
        public virtual ProductExchangeDefinition Copy()
        {
            return null;
        }

        public string GetExchange()
        {
            return _exchange;
        }

        public string GetExchangeProductName()
        {
            return _exchangeProductName;
        }

        public string GetExchangeDescription()
        {
            return _exchangeDescription;
        }

        public string GetExchangeProductID1()
        {
            return _exchangeProductID1;
        }

        public string GetExchangeProductID2()
        {
            return _exchangeProductID2;
        }

        /// <summary>
        /// Returns the Product's Point Value without considering the Client Computed Price.
        /// </summary>
        public Money GetPointValue()
        {
            return _pointValue;
        }

        /// <summary>
        /// Returns the calculated Point Value taking into account the Client's local calculation of implied prices.
        /// </summary>
        public Money GetComputedPointValue(ProductTypeEnum productType, DecimalWrapper calcPrice)
        {
            // Starts from the stored amount; with no extended definition, this is the result.
            DecimalWrapper pointValue = _pointValue.GetDecimalValue();
            if (_extendedProductExchangeDefinition != null)
            {
                // The extended definition gets the base amount, the product type and the caller's
                // price, and returns the adjusted amount.
                pointValue = _extendedProductExchangeDefinition.GetComputedPointValue(pointValue, productType, calcPrice);
            }
            // The result always keeps the stored point value's currency; only the amount can
            // change. For example, a stored value of 10 with no extended definition returns 10 in
            // the same currency.
            Money value = new Money(pointValue, _pointValue.GetCurrency());
            // Keeps this instance reachable until the result is built.
            GC.KeepAlive(this);
            return value;
        }

        public DecimalWrapper GetPointIncrementSize()
        {
            return _pointIncrementSize;
        }

        public ProductStateBitMask GetState()
        {
            return _state;
        }

        /// <summary>
        /// The bool is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetTradeable()
        {
            return _tradeable;
        }

        public PriceFormatEnum GetPriceFormat()
        {
            return _priceFormat;
        }

        public string GetOriginalExchangeProductName()
        {
            return _originalExchangeProductName;
        }

        public ExtendedProductExchangeDefinition GetExtendedProductExchangeDefinition()
        {
            return _extendedProductExchangeDefinition;
        }

        public void SetExchange(string exchange)
        {
            _exchange = exchange;
        }

        public void SetExchangeProductName(string exchangeProductName)
        {
            _exchangeProductName = exchangeProductName;
        }

        public void SetExchangeDescription(string exchangeDescription)
        {
            _exchangeDescription = exchangeDescription;
        }

        public void SetExchangeProductID1(string exchangeProductID1)
        {
            _exchangeProductID1 = exchangeProductID1;
        }

        public void SetExchangeProductID2(string exchangeProductID2)
        {
            _exchangeProductID2 = exchangeProductID2;
        }

        public void SetPointValue(Money pointValue)
        {
            _pointValue = pointValue;
        }

        public void SetPointIncrementSize(DecimalWrapper pointIncrementSize)
        {
            _pointIncrementSize = pointIncrementSize;
        }

        public void SetState(ProductStateBitMask productState)
        {
            _state = productState;
        }

        public void SetTradeable([MarshalAs(UnmanagedType.U1)] bool tradeable)
        {
            _tradeable = tradeable;
        }

        public void SetPriceFormat(PriceFormatEnum priceFormat)
        {
            _priceFormat = priceFormat;
        }

        public void SetOriginalExchangeProductName(string originalExchangeProductName)
        {
            _originalExchangeProductName = originalExchangeProductName;
        }

        /// <summary>
        /// The reference is stored without a copy; null removes the extended settings.
        /// </summary>
        public void SetExtendedProductExchangeDefinition(ExtendedProductExchangeDefinition extendedDefinition)
        {
            _extendedProductExchangeDefinition = extendedDefinition;
        }
    }
}
