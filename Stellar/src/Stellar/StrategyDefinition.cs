/*
 * Strategy product definition that extends ProductDefinition with an ordered list of legs,
 * volatility delta and underlying price, a synthetic price offset and calculation type, the
 * strategy type, the leg product type and a year number. The legs are kept as a read-only wrapper
 * that SetStrategyLegs builds from a list. The copy constructor copies the leg wrapper by
 * reference, so the copy and the source share one leg collection. GetDisplayString adds the valid
 * optional values, the enums, the year number and one bracketed entry per leg to the base text.
 */
using System;
using System.Collections.Generic;

namespace Stellar
{
    public class StrategyDefinition : ProductDefinition
    {
        /// <summary>
        /// Null means no legs; GetDisplayString then leaves out the leg section.
        /// </summary>
        protected System.Collections.ObjectModel.ReadOnlyCollection<StrategyLeg> _strategyLegs;

        protected DecimalWrapper _volDelta;

        protected DecimalWrapper _volUnderlyingPrice;

        protected DecimalWrapper _syntheticStrategyPriceOffset;

        protected SyntheticStrategyCalculationTypeEnum _syntheticStrategyCalculationType;

        protected StrategyTypeEnum _strategyType;

        protected ProductTypeEnum _strategyLegProductType;

        protected UInt32Wrapper _yearNumber;

        /// <summary>
        /// A null source falls back to the same defaults as the parameterless constructor.
        /// </summary>
        public StrategyDefinition(StrategyDefinition other)
            : base(other)
        {
            if (other != null)
            {
                // The ReadOnlyCollection reference is shared with the source, not cloned.
                _strategyLegs = other._strategyLegs;
                _volDelta = other._volDelta;
                _volUnderlyingPrice = other._volUnderlyingPrice;
                _syntheticStrategyPriceOffset = other._syntheticStrategyPriceOffset;
                _syntheticStrategyCalculationType = other._syntheticStrategyCalculationType;
                _strategyType = other._strategyType;
                _strategyLegProductType = other._strategyLegProductType;
                _yearNumber = other._yearNumber;
            }
            else
            {
                _strategyLegs = null;
                _volDelta.SetNull();
                _volUnderlyingPrice.SetNull();
                _syntheticStrategyPriceOffset.SetNull();
                _syntheticStrategyCalculationType = SyntheticStrategyCalculationTypeEnum.NX_UNDEFINED;
                _strategyType = StrategyTypeEnum.NX_UNDEFINED;
                _strategyLegProductType = ProductTypeEnum.NX_UNDEFINED;
                // The year number is marked "no change" rather than null, unlike the decimal
                // fields.
                _yearNumber.SetNoChange();
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The decimals start null, the enums undefined, the year number "no change" and the legs
        /// null.
        /// </summary>
        public StrategyDefinition()
            : base()
        {
            _strategyLegs = null;
            _volDelta.SetNull();
            _volUnderlyingPrice.SetNull();
            _syntheticStrategyPriceOffset.SetNull();
            _syntheticStrategyCalculationType = SyntheticStrategyCalculationTypeEnum.NX_UNDEFINED;
            _strategyType = StrategyTypeEnum.NX_UNDEFINED;
            _strategyLegProductType = ProductTypeEnum.NX_UNDEFINED;
            _yearNumber.SetNoChange();
            GC.KeepAlive(this);
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Stellar.StrategyLeg> GetStrategyLegs()
        {
            return _strategyLegs;
        }

        public DecimalWrapper GetVolDelta()
        {
            return _volDelta;
        }

        public DecimalWrapper GetVolUnderlyingPrice()
        {
            return _volUnderlyingPrice;
        }

        public DecimalWrapper GetSyntheticStrategyPriceOffset()
        {
            return _syntheticStrategyPriceOffset;
        }

        public SyntheticStrategyCalculationTypeEnum GetSyntheticStrategyCalculationType()
        {
            return _syntheticStrategyCalculationType;
        }

        public StrategyTypeEnum GetStrategyType()
        {
            return _strategyType;
        }

        public ProductTypeEnum GetStrategyLegProductType()
        {
            return _strategyLegProductType;
        }

        public void SetVolDelta(DecimalWrapper volDelta)
        {
            _volDelta = volDelta;
        }

        public void SetVolUnderlyingPrice(DecimalWrapper volUnderlyingPrice)
        {
            _volUnderlyingPrice = volUnderlyingPrice;
        }

        public void SetSyntheticStrategyPriceOffset(DecimalWrapper syntheticStrategyPriceOffset)
        {
            _syntheticStrategyPriceOffset = syntheticStrategyPriceOffset;
        }

        public void SetSyntheticStrategyCalculationType(SyntheticStrategyCalculationTypeEnum syntheticStrategyCalculationType)
        {
            _syntheticStrategyCalculationType = syntheticStrategyCalculationType;
        }

        /// <summary>
        /// ReadOnlyCollection wraps the given list without copying it, so later changes to that
        /// list show through the wrapper; a null list makes its constructor throw
        /// ArgumentNullException.
        /// </summary>
        public void SetStrategyLegs(List<StrategyLeg> strategyLegs)
        {
            _strategyLegs = new System.Collections.ObjectModel.ReadOnlyCollection<StrategyLeg>(strategyLegs);
        }

        /// <summary>
        /// Each part is appended with a leading ", " after the base text.
        /// </summary>
        public override string GetDisplayString()
        {
            string value = base.GetDisplayString();

            // The three decimal fields appear only when IsValid is true, so null values are left
            // out instead of printed.
            if (_volDelta.IsValid())
                value += ", Volatility Delta: " + _volDelta.GetAsString();

            // Underlying price and offset are concatenated through the wrapper's ToString, whereas
            // delta uses GetAsString.
            if (_volUnderlyingPrice.IsValid())
                value += ", Volatility underlying price: " + _volUnderlyingPrice;

            if (_syntheticStrategyPriceOffset.IsValid())
                value += ", Synthetic Strategy Price Offset: " + _syntheticStrategyPriceOffset;

            value += ", Synthetic Strategy Calculation Type: " + _syntheticStrategyCalculationType.ToString();

            value += ", Strategy Type: " + _strategyType.ToString();

            value += ", Strategy Leg product type: " + _strategyLegProductType.ToString();

            value += ", YearNumber: " + _yearNumber.GetAsString();

            // Legs are numbered from 1 in list order. For example, two legs give ", Leg 1 [
            // Product: …" and then ", Leg 2 [ Product: …".
            int i = 1;
            if (_strategyLegs != null)
            {
                foreach (StrategyLeg leg in _strategyLegs)
                {
                    // Each entry shows the product ID, buy/sell side, trade ratio and price ratio
                    // of that leg.
                    value += ", Leg " + i.ToString() + " [" + " Product: " + leg.GetProductID() + ", Side: " + leg.GetBuySell().ToString() + ", Trade ratio: " + leg.GetTradeRatio().GetAsString() + ", Price ratio: " + leg.GetPriceRatio().GetAsString() + " ]";
                    i++;
                }
            }

            // Keeps this instance reachable until all fields and legs have been read.
            GC.KeepAlive(this);

            return value;
        }

        public UInt32Wrapper GetYearNumber()
        {
            return _yearNumber;
        }

        public void SetYearNumber(UInt32Wrapper yearNumber)
        {
            _yearNumber = yearNumber;
        }
    }
}
