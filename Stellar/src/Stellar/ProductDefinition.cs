using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stellar
{
    /// <summary>
    /// Class ProductDefinition
    ///
    /// Provides access to product information.
    ///
    /// The API creates Product objects from the data it receives from broker T4 and provides them to the trader on
    /// a productDetails callback method registered by the trader. 
    /// A Product object may be of a generic product for which no additional detail can be provided (i.e. the only
    /// information that the trader will find in the Product object is the product name - e.g. 'GBP/USD').
    ///
    /// Subtypes, defined by the Product Type, further specialise the Product object by providing access to
    /// specific detail about a product. For example, derivative currency products provide the GetContractValueAmounts() method.
    ///
    /// Use GetProductType() to determine whether the object has further specialised methods.
    ///
    /// This product is the base class for all product object types.
    /// </summary>
    public partial class ProductDefinition
    {
        protected string                _productID;
        protected bool                  _active;
        protected string                _primaryExchange;
        protected DateTimeWrapper       _deletionDate;
        protected ProductTypeEnum       _productType;
        protected string                _isin;
        protected SortedDictionary<string,ProductExchangeDefinition> _exchangeDefinitions;

        protected ProductDefinition()
        {
            _active = true;
            _productID = "";
            _deletionDate.SetNull();
            _primaryExchange = "";
            _isin = "";
            _exchangeDefinitions = new SortedDictionary<string, ProductExchangeDefinition>();
        }

        /// <summary>
        /// Copy constructor.
        /// @since V4.0
        /// </summary>
        public ProductDefinition(ProductDefinition other)
        {
            if (other != null)
            {
                _active = other._active;
                _productID = other._productID;
                _deletionDate = other._deletionDate;
                _primaryExchange = other._primaryExchange;
                _isin = other._isin;
                _productType = other._productType;

                if (other._exchangeDefinitions != null)
                {
                    _exchangeDefinitions = new SortedDictionary<string, ProductExchangeDefinition>();
                    foreach (KeyValuePair<string, ProductExchangeDefinition> kvp in other._exchangeDefinitions)
                    {
                        ProductExchangeDefinition productExchangeDefinition = kvp.Value.Copy();
                        _exchangeDefinitions.Add(productExchangeDefinition.GetExchange(), productExchangeDefinition);
                    }
                }
                else
                {
                    _exchangeDefinitions = new SortedDictionary<string, ProductExchangeDefinition>();
                }

            }
            else
            {
                _active = true;
                _productID = "";
                _deletionDate.SetNull();
                _primaryExchange = "";
                _isin = "";
                _exchangeDefinitions = new SortedDictionary<string, ProductExchangeDefinition>();
            }
        }

        /// <summary>
        /// Get the ID of the product for which this OutrightDefinition contains information.
        /// @returns the productID of the product to which the OutrightDefinition relates.
        /// </summary>
        public string GetProductID()
        {
            return _productID;
        }

        /// <summary>
        /// Returns true if the product is active, false if not
        /// @returns true if the product is active, false if not
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetActive()
        {
            return _active;
        }

        /// <summary>
        /// Get the ID of the product's primary exchange.
        /// @returns the ID of the product's primary exchange.
        /// </summary>
        public string GetPrimaryExchange()
        {
            return _primaryExchange;
        }

        /// <summary>
        /// Get the deletion date of the product (when it expires).
        /// NOTE! This method will be supplying the "verbose" version of the deletion date. See GetDeletionDate().
        /// @since 2.38.0
        /// @param deletionDate The returned value for the deletion date
        /// </summary>
        public void GetDeletionDate(ref DateTimeWrapper deletionDate)
        {
            deletionDate = _deletionDate;
        }

        /// <summary>
        /// Get the deletion date of the product (when it expires).
        /// NOTE! This method will be supplying the "non verbose" version ("date")of the deletion date.
        /// This result will *only* be available if talking to a server with a SVN Revision greater than or equal to 202498
        /// @since 2.38.0
        /// </summary>
        public DateTimeWrapper GetDeletionDate()
        {
            return _deletionDate;
        }

        /// <summary>
        /// Get the type of the product - this indicates the data available from this product.
        /// @returns the product type  (see ProductTypeEnum) of the product.
        /// </summary>
        public ProductTypeEnum GetProductType()
        {
            return _productType;
        }

        /// <summary>
        /// Set the ID of the product for which this OutrightDefinition contains information.
        /// @param productID the productID of the product to which the OutrightDefinition relates.
        /// </summary>
        public void SetProductID(string productID)
        {
            _productID = productID;
        }

        /// <summary>
        /// Set whether the product is active.
        /// @param active True if the product is active, false if not
        /// </summary>
        public void SetActive([MarshalAs(UnmanagedType.U1)] bool active)
        {
            _active = active;
        }

        /// <summary>
        /// Set the ID of the product's primary exchange.
        /// @param primaryExchange The ID of the product's primary exchange.
        /// </summary>
        public void SetPrimaryExchange(string primaryExchange)
        {
            _primaryExchange = primaryExchange;
        }

        /// <summary>
        /// Set the type of the product.
        /// @since 4.0.0
        /// @param productType The type of the product.
        /// </summary>
        public void SetProductType(ProductTypeEnum productType)
        {
            _productType = productType;
        }
        
        /// <summary>
        /// Get a string containing information about the ProductDefinition object.
        /// The base class (ProductDefinition) provides a very generic string containing product ID and type.
        /// Derived classes (i.e. generic SpreadDefinition but more specific types as well such as
        /// OCStripDefinition) provide more detailed information.
        /// @returns a string containing information about the ProductDefinition object.
        /// </summary>
        public virtual string GetDisplayString()
        {
            string result = _productID;
            result = result + ", Active: " + _active;
            result = result + ", Primary exchange: " + _primaryExchange;
            result = result + ", Deletion Date: " + _deletionDate.GetAsString();
            result = result + ", Product Type: " + _productType;
            result = result + ", ISIN: " + _isin;

            if (_exchangeDefinitions != null)
            {
                uint count = 0;

                foreach (KeyValuePair<string, ProductExchangeDefinition> kvp in _exchangeDefinitions)
                {
                    ProductExchangeDefinition exchangeDefinition = kvp.Value;
                    result = result + ", Exchange defn #";
                    result = result + count;
                    result = result + ": ";
                    result = result + exchangeDefinition.GetDisplayString();
                    count++;
                }
            }

            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Get the International Securities Identification Number (ISIN) associated with this product.
        /// @since 4.6.5
        /// @returns the ISIN associated with this product.
        /// </summary>
        public string GetISIN()
        {
            return _isin;
        }

        internal virtual unsafe nxProductDefinition* CopyToNative()
        {
            // Products are created by the API - ToNative not needed, but caused problems in Marshalling
            // so implemented here (returns NULL as its never called).
            return null;
        }

        /// <summary>
        /// Provides access to the exchange definitions for the product (ID and tick definitions).
        /// Note that not all product providers provide this data. When not available an empty object
        /// is provided.
        /// @since v4.2
        /// </summary>
        public SortedDictionary<string, ProductExchangeDefinition> GetExchangeDefinitions()
        {
            return _exchangeDefinitions;
        }
    }
}
