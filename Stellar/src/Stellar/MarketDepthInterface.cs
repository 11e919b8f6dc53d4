namespace Stellar
{
    /// <summary>
    /// Provides access to market depth updates
    /// </summary>
    public static class MarketDepthInterface
    {
        /// <summary>
        /// Sets the callback to be used to provide notification of future changes in market depth of subscribed for products.
        /// Replaces any existing callback set by a previous call to SetMarketDepthCallback. If called while the API is running
        /// initiates a GetMarketDepthCallback
        /// @since V1.0 
        /// @ingroup REQUEST_PRODUCT
        /// </summary>
        /// <param name="callback">Callback for trader to receive notifications of market depth update</param>
        public static void SetMarketDepthCallback(MarketDepthCallback callback)
        {
            nxMarketDepthInterface.SetMarketDepthCallback(callback);
        }
    }
}
