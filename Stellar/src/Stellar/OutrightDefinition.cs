namespace Stellar
{
    /// <summary>
    /// class OutrightDefinition
    ///
    /// Provides access outright product information.
    ///
    /// Objects of this type contain the product definition information for outright products. An outright product
    /// is a terminal i.e. not a spreadOrStrip or composed of legs.
    ///
    /// Examples of outright products are futures and options. All products of type futures and option are of type OutrightDefinition. 
    /// </summary>

    public class OutrightDefinition : ProductDefinition
    {
        protected OutrightDefinition() {}

        internal unsafe OutrightDefinition(nxOutrightDefinition* other, nxOutrightID* productID)
            : base((nxProductDefinition*)other, (nxProductID*)productID)
        {}

        /// <summary>
        /// Copy constructor.
        /// @since V1.0
        /// </summary>
        public OutrightDefinition(OutrightDefinition other) : base(other) {}

    }
}
