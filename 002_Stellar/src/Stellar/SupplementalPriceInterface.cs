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

        #endregion
    }
}
