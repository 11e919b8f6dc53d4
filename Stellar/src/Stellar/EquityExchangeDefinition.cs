/*
 * Equity flavour of the outright exchange definition: CopyToNative creates a native equity object,
 * fills the common fields through the base helper, and hands it back as the base pointer.
 */
namespace Stellar
{
    public partial class EquityExchangeDefinition : OutrightExchangeDefinition
    {
        internal override unsafe Stellar.nxProductExchangeDefinition* CopyToNative()
        {
            Stellar.nxEquityExchangeDefinition* result = Stellar.nxEquityExchangeDefinition.nxNew();
            _CopyToProductExchangeDefinition((Stellar.nxProductExchangeDefinition*)result);

            return (Stellar.nxProductExchangeDefinition*)result;
        }

        public override ProductExchangeDefinition Copy()
        {
            // Copy uses the copy constructor, so the duplicate stays an equity definition.
            return new EquityExchangeDefinition(this);
        }
    }
}
