using System;

namespace Stellar
{
    /// <summary>
    /// A generic Outright Product Definition - e.g. futures or options
    /// </summary>
    public partial class DerivativeDefinition : OutrightDefinition
    {
        protected string _underlyingProductID;
        protected UInt32Wrapper _contractSize;
        protected DateTimeWrapper _expiryTime;
        protected SettlementTypeEnum _settlementType;
        protected string _series;
        protected UInt32Wrapper _yearNumber;

        /// <summary>
        /// Get the underlying productID for the derivative (i.e. the corresponding underlying spot product).
        /// @returns the underlying productID for the derivative or NULL productId if the product has no
        /// underlying (e.g. a spot product).
        /// </summary>
        public string GetUnderlyingProductID()
        {
            return _underlyingProductID;
        }

        /// <summary>
        /// Get the contract size - i.e. the size of trades of this product which will be permitted.
        /// E.g. for futures product, the contract size is important for margining and payment calculations.
        /// @returns the contract size of a derivative or NULL if unknown
        /// </summary>
        public UInt32Wrapper GetContractSize()
        {
            return _contractSize;
        }

        /// <summary>
        /// Get the expiry (settlement/delivery) date for a derivative - i.e. the date whe the exchange delivers
        /// underlyings (or the product expires if it's traded as futures rather than derivatives).
        /// @returns the expiry time for a derivative or NULL if unavailable.
        /// </summary>
        public DateTimeWrapper GetExpiryTime()
        {
            return _expiryTime;
        }

        /// <summary>
        /// Get the expiry (settlement/delivery) types for a derivative - i.e. how the exchange handles settlements
        /// for this product (in the case of futures or OTC derivative type settlement at maturity or Marked
        /// to Market (MTM) or exercise/assignment in the case of options
        /// Only the first bit in the returned value is valid. Any subsequent bits are reserved. See
        /// BitMaskTestMacro for the method used to test the state of a bit mask for a specific enum value.
        /// @returns the settlement method permitted on this derivative as a bit masked value or NONE(0) if unavailable.
        /// </summary>
        public SettlementTypeEnum GetSettlementType()
        {
            return _settlementType;
        }

        /// <summary>
        /// Get the (traded) series of this derivative (i.e. 09 December). (See also MonthYear()).
        /// @returns the series of the derivative or NULL if unavailable.
        /// </summary>
        public string GetSeries()
        {
            return _series;
        }

        /// <summary>
        /// Set the underlying productID for the derivative (i.e. the corresponding underlying spot product).
        /// @param underlyingProductID the underlying productID for the derivative
        /// </summary>
        public void SetUnderlyingProductID(string underlyingProductID)
        {
            _underlyingProductID = underlyingProductID;
        }

        /// <summary>
        /// Set the contract size - i.e. the size of trades of this product which will be permitted.
        /// E.g. for futures product, the contract size is important for margining and payment calculations.
        /// @param contractSize the contract size of a derivative
        /// </summary>
        public void SetContractSize(UInt32Wrapper contractSize)
        {
            _contractSize = contractSize;
        }

        /// <summary>
        /// Set the expiry (settlement/delivery) date for a derivative - i.e. the date whe the exchange delivers
        /// underlyings (or the product expires if it's traded as futures rather than derivatives).
        /// @param expiryTime the expiry time for a derivative
        /// </summary>
        public void SetExpiryTime(DateTimeWrapper expiryTime)
        {
            _expiryTime = expiryTime;
        }

        /// <summary>
        /// Set the settlement type (the way in which the exchange will settle transactions payments) for a
        /// derivative. Only the first bit in the value is valid. Any subsequent bits are reserved. 
        /// See BitMaskTestMacro for the method used to test the state of a bit mask for a specific enum value.
        /// @param settlementType the settlement type(s) permitted on this derivative as a bit masked value of SettlementTypeEnum.
        /// </summary>
        public void SetSettlementType(SettlementTypeEnum settlementType)
        {
            _settlementType = settlementType;
        }

        /// <summary>
        /// Get the calendar year in which the expiry date lies.
        /// @since 3.8.51
        /// @return The calendar year of the contract
        /// </summary>
        public UInt32Wrapper GetYearNumber()
        {
            return _yearNumber;
        }

        /// <summary>
        /// Set the calendar year in which the expiry date lies.
        /// @since 3.8.51
        /// @param yearNumber the calendar year of the contract
        /// </summary>
        public void SetYearNumber(UInt32Wrapper yearNumber)
        {
            _yearNumber = yearNumber;
        }

        /// <summary>
        /// Provides a string containing information about the ProductDefinition object - i.e. what product
        /// does it describe, what are its characteristics and constituent products etc.
        /// Derived classes should override this - this bas class implementation returns a base set of information.
        /// @returns a string containing information about the ProductDefinition object - see type specific 
        /// GetDisplayString() methods for details of return format.
        /// </summary>
        public override string GetDisplayString()
        {
            string result = base.GetDisplayString();
            result = result + ", Underlying: " + _underlyingProductID;
            result = result + ", Contract Size: " + _contractSize.GetAsString();
            result = result + ", Expiry Time: " + _expiryTime.GetAsString();
            result = result + ", Settlement type: " + _settlementType;
            result = result + ", Series: " + _series;
            result = result + ", YearNumber: " + _yearNumber.GetAsString();
            GC.KeepAlive(this);
            return result;
        }
    }
}
