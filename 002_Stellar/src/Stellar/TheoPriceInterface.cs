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

        #endregion
    }
}
