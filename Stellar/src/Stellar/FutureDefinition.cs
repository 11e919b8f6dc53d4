/*
 * Future product definition that adds no fields of its own; every constructor forwards to
 * DerivativeDefinition.
 */
namespace Stellar
{
    public class FutureDefinition : DerivativeDefinition
    {
        /// <summary>
        /// The native definition and ID pointers are cast to their derivative base types for the
        /// base constructor.
        /// </summary>
        internal unsafe FutureDefinition(Stellar.nxFutureDefinition* other, Stellar.nxFutureID* productID)
            : base((Stellar.nxDerivativeDefinition*)other, (Stellar.nxDerivativeID*)productID)
        {
        }

        public FutureDefinition(FutureDefinition other)
            : base(other)
        {
        }

        public FutureDefinition()
            : base() { }
    }
}
