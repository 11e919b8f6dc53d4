/*
 * Future flavour of the derivative exchange definition: it allocates a native future object, fills
 * the shared fields through the base helper, and returns it as the base pointer.
 */
namespace Stellar
{
    public partial class FutureExchangeDefinition : DerivativeExchangeDefinition
    {
        internal override unsafe Stellar.nxProductExchangeDefinition* CopyToNative()
        {
            Stellar.nxFutureExchangeDefinition* result = Stellar.nxFutureExchangeDefinition.nxNew();
            _CopyToProductExchangeDefinition((Stellar.nxProductExchangeDefinition*)result);

            return (Stellar.nxProductExchangeDefinition*)result;
        }

        public override ProductExchangeDefinition Copy()
        {
            // The copy constructor keeps the duplicate typed as a future definition.
            return new FutureExchangeDefinition(this);
        }
    }
}
