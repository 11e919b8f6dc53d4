/*
 * Holds optional extended exchange settings for a product: bond yield data, the point value
 * calculation method, implied pricing settings, the matching algorithm and the trading days until
 * expiry. ProductExchangeDefinition keeps one of these in its extended field and deep-copies it
 * through the copy constructor. Getters and setters read and write the fields directly and do no
 * validation. GetDisplayString turns the current field values into a single comma-separated line.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public partial class ExtendedProductExchangeDefinition
    {
        /// <summary>
        /// Optional: null means no bond yield data, which HasBondYieldInformation reports as false
        /// and GetDisplayString shows as "false".
        /// </summary>
        protected ProductBondYieldInformation _bondYield;
        protected PointValueCalculationMethodEnum _pointValueCalculationMethod;
        protected bool _enableClientImpliedPriceCalculations;
        protected ImpliedPricingMethodEnum _exchangeImpliedPricingMethod;
        protected MatchingAlgorithmEnum _matchingAlgorithm;
        protected UInt32Wrapper _tradingDaysUntilExpiry;

        /// <summary>
        /// A null source leaves every field at its language default: null bond yield, zero enum
        /// values and false.
        /// </summary>
        public ExtendedProductExchangeDefinition(ExtendedProductExchangeDefinition other)
        {
            if (other != null)
            {
                // The bond yield is rebuilt through its own copy constructor, so the copy does not
                // share that object with the source; a null source yield stays null.
                if (other._bondYield != null) {
                    _bondYield = new ProductBondYieldInformation(other._bondYield);
                }
                _pointValueCalculationMethod = other._pointValueCalculationMethod;
                _enableClientImpliedPriceCalculations = other._enableClientImpliedPriceCalculations;
                _exchangeImpliedPricingMethod = other._exchangeImpliedPricingMethod;
                _matchingAlgorithm = other._matchingAlgorithm;
                // Enum and bool fields are plain values; the wrapper is assigned as-is.
                _tradingDaysUntilExpiry = other._tradingDaysUntilExpiry;
            }
        }

        /// <summary>
        /// The U1 marshal attribute makes the bool cross to native code as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasBondYieldInformation()
        {
            return (_bondYield != null);
        }

        public ProductBondYieldInformation GetBondYieldInformation()
        {
            return _bondYield;
        }

        public PointValueCalculationMethodEnum GetPointValueCalculationMethod()
        {
            return _pointValueCalculationMethod;
        }

        public UInt32Wrapper GetTradingDaysUntilExpiry()
        {
            return _tradingDaysUntilExpiry;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetEnableClientImpliedPriceCalculations()
        {
            return _enableClientImpliedPriceCalculations;
        }

        public ImpliedPricingMethodEnum GetExchangeImpliedPricingMethod()
        {
            return _exchangeImpliedPricingMethod;
        }

        public MatchingAlgorithmEnum GetMatchingAlgorithm()
        {
            return _matchingAlgorithm;
        }

        public string GetDisplayString()
        {
            string value = "Extended product exchange definiition, ";

            // A null bond yield is reported as "False" rather than printing the yield's contents.
            value += "Has bond yield information: " + (_bondYield != null) + ", ";

            value += "Point value calculation method: " + _pointValueCalculationMethod.ToString() + ", ";

            value += "Enable client implied  price calculations: " + (_enableClientImpliedPriceCalculations) + ", ";

            value += "Implied pricing method: " + _exchangeImpliedPricingMethod.ToString() + ", ";

            value += "Matching algorithm: " + _matchingAlgorithm.ToString() + ", ";

            // Every segment, including this last one, ends with ", ", so the string always ends in
            // a trailing separator.
            value += "Trading days until expiry: " + _tradingDaysUntilExpiry.GetAsString() + ", ";

            // Keeps this instance reachable until all fields have been read.
            GC.KeepAlive(this);

            return value;
        }

        /// <summary>
        /// The reference is stored as passed, with no copy; null clears the bond yield and makes
        /// HasBondYieldInformation return false.
        /// </summary>
        public void SetBondYieldInformation(ProductBondYieldInformation bondYield)
        {
            _bondYield = bondYield;
        }

        public void SetPointValueCalculationMethod(PointValueCalculationMethodEnum method)
        {
            _pointValueCalculationMethod = method;
        }

        public void SetMatchingAlgorithm(MatchingAlgorithmEnum matchingAlgorithm)
        {
            _matchingAlgorithm = matchingAlgorithm;
        }

        public void SetTradingDaysUntilExpiry(UInt32Wrapper tradingDaysUntilExpiry)
        {
            _tradingDaysUntilExpiry = tradingDaysUntilExpiry;
        }

        public void SetEnableClientImpliedPriceCalculations([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            _enableClientImpliedPriceCalculations = enable;
        }

        public void SetExchangeImpliedPricingMethod(ImpliedPricingMethodEnum method)
        {
            _exchangeImpliedPricingMethod = method;
        }
    }
}
