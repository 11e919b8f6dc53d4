using System.Collections.Generic;

namespace Stellar
{
    /// <summary>
    /// Provides access to background trading status changes
    /// </summary>
    public static class TradeInterface
    {
        /// <summary>
        /// Sets the callback to be used to provide notification of background trading status changes. This will replace
        /// an existing callback if there is one.
        /// @since 2.36
        /// </summary>
        /// <param name="TradeCallback">The callback to use or NULL to clear any existing callback. If this method is called while the API is running, the 
        ///                                callback will only be called to provide notification of future connection status changes. An UpdateOrderCallback will NOT be
        ///                                initiated.</param>
        public static unsafe void SetTradeCallback(TradeCallback TradeCallback)
        {
            nxTradeInterface.SetTradeCallback(nxTradeInterface.GetInstance(), TradeCallback);
        }

        private static List<UInt32Wrapper> _subscribedAccounts = new List<UInt32Wrapper>();
    }
}
