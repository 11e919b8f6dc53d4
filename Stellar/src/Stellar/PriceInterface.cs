namespace Stellar
{
    /// <summary>
    /// Provides access to market data
    /// </summary>
    public static class PriceInterface
    {
        /// <summary>
        /// Sets the callback to be used to provide notification of future changes in prices of subscribed for products.
        /// Replaces any existing callback set by a previous call to SetCallback. Also calls GetProdeuctCallback if
        /// called while the API is running (confusing!).
        /// @since V1.0 
        /// @ingroup REQUEST_PRODUCT
        /// </summary>
        /// <param name="callback">Callback for trader to receive notifications of future product price changes</param>
        public static void SetCallback(PriceWithDeltaCallback callback)
        {
            nxPriceInterface.SetCallback(callback);
        }

        /// <summary>
        /// Sets the callback to be used to provide notification of future changes in prices of subscribed for products.
        /// Replaces any existing callback set by a previous call to SetCallback. Also calls GetProdeuctCallback if
        /// called while the API is running (confusing!).
        /// @since V1.0 
        /// @ingroup REQUEST_PRODUCT
        /// </summary>
        /// <param name="callback">Callback for trader to receive notifications of future product price changes</param>
        public static void SetCallback(PriceCallback callback)
        {
            nxPriceInterface.SetCallback(callback);
        }
    }
}
