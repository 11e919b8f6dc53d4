/*
 * Bond-specific hooks for exchange definitions: CopyToNative allocates a native bond exchange
 * definition, has the shared base fields filled in, and returns it typed as the base native
 * pointer.
 */
namespace Stellar
{
    public partial class BondExchangeDefinition : OutrightExchangeDefinition
    {
        internal override unsafe Stellar.nxProductExchangeDefinition* CopyToNative()
        {
            Stellar.nxBondExchangeDefinition* result = Stellar.nxBondExchangeDefinition.nxNew();
            _CopyToProductExchangeDefinition((Stellar.nxProductExchangeDefinition*)result);

            return (Stellar.nxProductExchangeDefinition*)result;
        }

        public override ProductExchangeDefinition Copy()
        {
            // Copy goes through the copy constructor, so the result keeps the bond type.
            return new BondExchangeDefinition(this);
        }
    }
}
