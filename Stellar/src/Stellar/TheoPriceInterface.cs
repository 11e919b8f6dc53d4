/*
 * Static entry points for theo prices. SetCallback adds a callback to the theo price manager
 * fetched from the native layer, and PublishTheoPrice rebuilds a TheoPrice as a native nxTheoPrice
 * and publishes it.
 */
using Stellar;

namespace Stellar
{
    public static class TheoPriceInterface
    {
        #region Static members

        public static unsafe void SetCallback(TheoPriceCallback callback)
        {
            NativeDorraToWrapper.__NX_AddTheoPriceCallback(NativeDorraToWrapper.__NX_GetTheoPriceManager(), callback);
        }

        /// <summary>Publishes the theo price; a price that is not valid leaves the one the platform holds.</summary>
        public static unsafe ErrorEnum PublishTheoPrice(TheoPrice theoPrice)
        {
            // The struct and both C strings come from the scope and are used only inside this
            // block, which is disposed after __NX_PublishTheoPrice returns.
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxTheoPrice* native = scope.Alloc<nxTheoPrice>();
                native->productID = (System.IntPtr)scope.CString(theoPrice.GetProductID());
                native->theoStreamID = (System.IntPtr)scope.CString(theoPrice.GetTheoStreamID());
                // Each price slot converts through nxValues.FromWrapper, mirroring how TheoPrice
                // builds its slots from the native struct.
                native->theoPrice1 = nxValues.FromWrapper(theoPrice.GetTheoPrice1());
                native->theoPrice2 = nxValues.FromWrapper(theoPrice.GetTheoPrice2());
                native->theoPrice3 = nxValues.FromWrapper(theoPrice.GetTheoPrice3());
                native->theoPrice4 = nxValues.FromWrapper(theoPrice.GetTheoPrice4());
                native->theoPrice5 = nxValues.FromWrapper(theoPrice.GetTheoPrice5());
                return NativeDorraToWrapper.__NX_PublishTheoPrice(native);
            }
        }

        #endregion
    }
}
