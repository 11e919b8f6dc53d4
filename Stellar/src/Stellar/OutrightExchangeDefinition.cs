/*
 * Shared base for outright product exchange definitions such as bond, currency and equity. It only
 * forwards its constructors to ProductExchangeDefinition.
 */
namespace Stellar
{
    public class OutrightExchangeDefinition : ProductExchangeDefinition
    {
        /// <summary>
        /// Protected, so from outside the class is created only through a subclass or through the
        /// copy or native constructors.
        /// </summary>
        protected OutrightExchangeDefinition()
            : base()
        {
        }

        /// <summary>
        /// The native outright pointer is cast to the product base pointer for the base
        /// constructor.
        /// </summary>
        internal unsafe OutrightExchangeDefinition(Stellar.nxOutrightExchangeDefinition* other) : base((Stellar.nxProductExchangeDefinition*)other) { }

        public OutrightExchangeDefinition(OutrightExchangeDefinition other)
            : base(other)
        {
        }
    }
}
