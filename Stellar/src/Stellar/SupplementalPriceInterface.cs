/*
 * Static entry points for supplemental prices. SetCallback passes the managed callback straight to
 * the native setter. Publish and remove marshal their arguments inside an nxNativeScope; because a
 * return inside using is evaluated before Dispose runs, the scope is disposed only after the
 * native call has returned.
 */
using Stellar;

namespace Stellar
{
    public static class SupplementalPriceInterface
    {
        #region Static members

        public static void SetCallback(SupplementalPriceCallback callback)
        {
            NativeDorraToWrapper.__NX_SetSupplementalPriceCallback(callback);
        }

        /// <summary>Publishes the price's values; the platform keeps the product's other values in the group.</summary>
        public static unsafe ErrorEnum PublishSupplementalPrice(SupplementalPrice price)
        {
            using (nxNativeScope scope = new nxNativeScope())
                return NativeDorraToWrapper.__NX_PublishSupplementalPrice(price._ToNative(scope));
        }

        public static ErrorEnum RemoveSupplementalPrice(string group, string productID, SupplementalPriceTypeEnum type)
        {
            using (nxNativeScope scope = new nxNativeScope())
                return NativeDorraToWrapper.__NX_RemoveSupplementalPrice(scope.StdString(group), scope.StdString(productID), (int)type);
        }

        #endregion
    }
}
