/*
 * Builds copies of an option exchange definition, either as a newly allocated native option record
 * or as a new managed instance made by the copy constructor.
 */
namespace Stellar
{
    public partial class OptionExchangeDefinition : DerivativeExchangeDefinition
    {
        internal override unsafe nxProductExchangeDefinition* CopyToNative()
        {
            Stellar.nxOptionExchangeDefinition* result = nxOptionExchangeDefinition.nxNew();
            // The option record is passed as its product-level view so the shared base helper can
            // fill the common fields.
            _CopyToProductExchangeDefinition((Stellar.nxProductExchangeDefinition*)result);

            return (Stellar.nxProductExchangeDefinition*)result;
        }

        public override ProductExchangeDefinition Copy()
        {
            return new OptionExchangeDefinition(this);
        }
     }
}
