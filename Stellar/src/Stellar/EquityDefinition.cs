using System;

namespace Stellar
{
    /// <summary>
    /// class EquityDefinition: public OutrightDefinition
    ///
    /// Provides access to Equity product information.
    ///
    /// An EquityDefinition object provides the product definition information for equity products.
    ///
    /// OutrightDefinition objects may be received by the trader on productRetrieval callback methods for
    /// equities. They are a type of product definition. Use GetProdcutType() to determine that an objecct represents
    /// a equity to an application.
    ///
    /// THIS CLASSES METHODS ARE BEING RENAMED IN V5.0!! THE CPP, C# AND JAVA VERSIONS OF FIELD NAMES MAY NOT MATCH
    /// FOR SOME FIELDS. I.E. SEE THE JAVA API FOR EQUITYDEFINITION
    /// </summary>
    public class EquityDefinition : OutrightDefinition
    {
        protected string _sector;
        protected string _segment;

        /// <summary>
        /// Get the sector code of the equity.
        /// @returns the text equivalent of the sector code of the equity.
        /// </summary>
        public string GetSector()
        {
            return _sector;
        }

        /// <summary>
        /// Get the segment code of the equity
        /// @returns the text equivalent of the segment code of the equity.
        /// </summary>
        public string GetSegment()
        {
            return _segment;
        }

                /// <summary>
        /// Set the sector code of the equity.
        /// @param sector the text equivalent of the sector code of the equity.
        /// </summary>
        public void SetSector(string sector)
        {
            _sector = sector;
        }

        /// <summary>
        /// Set the segment code of the equity.
        /// @param segment the text equivalent of the segment code of the equity.
        /// </summary>
        public void SetSegment(string segment)
        {
            _segment = segment;
        }


        /// <summary>
        /// Returns a string containing information about the EquityDefinition.
        /// @returns a string with information about the EquityDefinition.
        /// </summary>
        public override string GetDisplayString()
        {
            string result = base.GetDisplayString();
            result = result + ", Sector: " + _sector;
            result = result + ", Segment: " + _segment;

            GC.KeepAlive(this);
            return result;
        }
    }
}
