/*
 * Currency flavour of the outright exchange definition: it allocates a native currency object,
 * lets the base helper fill the common fields, and returns it under the base pointer type.
 */
namespace Stellar
{
    public partial class CurrencyExchangeDefinition : OutrightExchangeDefinition
    {
        internal override unsafe Stellar.nxProductExchangeDefinition* CopyToNative()
        {
            Stellar.nxCurrencyExchangeDefinition* result = Stellar.nxCurrencyExchangeDefinition.nxNew();
            _CopyToProductExchangeDefinition((Stellar.nxProductExchangeDefinition*)result);

            return (Stellar.nxProductExchangeDefinition*)result;
        }

        public override ProductExchangeDefinition Copy()
        {
            // Building through the copy constructor keeps the runtime type as currency.
            return new CurrencyExchangeDefinition(this);
        }
    }
}
