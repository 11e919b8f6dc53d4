/*
 * Exchange-side definition for strategy products that adds an implied pricing method and a
 * spread-depth flag to ProductExchangeDefinition. The native constructor reads both from the
 * native strategy object after the base fields are filled; the other constructors copy them or set
 * them to undefined and false.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public class StrategyExchangeDefinition : ProductExchangeDefinition
    {
        protected ImpliedPricingMethodEnum _impliedPricingMethod;
        protected bool _calculateSpreadDepth;

        /// <summary>
        /// The base constructor reads the common fields first; then CalleLin supplies the two
        /// strategy fields, and the integer code is cast to the enum.
        /// </summary>
        internal unsafe StrategyExchangeDefinition(Stellar.nxStrategyExchangeDefinition* other)
            : base((Stellar.nxProductExchangeDefinition*)other)
        {
            _impliedPricingMethod = (ImpliedPricingMethodEnum)CalleLin.StrategyExchangeDefinitionGetImpliedPricingMethod(other);
            _calculateSpreadDepth = CalleLin.StrategyExchangeDefinitionGetCalculateSpreadDepth(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null source yields an undefined pricing method and spread depth turned off.
        /// </summary>
        public StrategyExchangeDefinition(StrategyExchangeDefinition other)
            : base(other)
        {
            if (other != null)
            {
                _impliedPricingMethod = other._impliedPricingMethod;
                _calculateSpreadDepth = other._calculateSpreadDepth;
            }
            else
            {
                _impliedPricingMethod = ImpliedPricingMethodEnum.NX_UNDEFINED;
                _calculateSpreadDepth = false;
            }
        }

        public StrategyExchangeDefinition()
            : base()
        {
            _impliedPricingMethod = ImpliedPricingMethodEnum.NX_UNDEFINED;
            _calculateSpreadDepth = false;
        }

        public ImpliedPricingMethodEnum GetImpliedPricingMethod()
        {
            return _impliedPricingMethod;
        }

        /// <summary>
        /// The bool is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetCalculateSpreadDepth()
        {
            return _calculateSpreadDepth;
        }

        public void SetImpliedPricingMethod(ImpliedPricingMethodEnum impliedPricingMethod)
        {
            _impliedPricingMethod = impliedPricingMethod;
        }

        public void SetCalculateSpreadDepth([MarshalAs(UnmanagedType.U1)] bool calculateSpreadDepth)
        {
            _calculateSpreadDepth = calculateSpreadDepth;
        }

        /// <summary>
        /// The copy constructor keeps the strategy type and duplicates both strategy fields.
        /// </summary>
        public override ProductExchangeDefinition Copy()
        {
            return new StrategyExchangeDefinition(this);
        }
    }
}
