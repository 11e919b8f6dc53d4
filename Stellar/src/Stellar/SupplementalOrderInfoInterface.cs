/*
 * Registers a SupplementalOrderInfoCallback with the native layer: on every call, SetCallback
 * fetches the supplemental order info manager and passes it, with the callback, to the native
 * setter.
 */
using Stellar;
using System.Collections.Generic;

namespace Stellar
{
    public static class SupplementalOrderInfoInterface
    {
        #region Static members

        public static unsafe void SetCallback(SupplementalOrderInfoCallback callback)
        {
            NativeDorraToWrapper.__NX_SetSupplementalOrderInfoCallback(NativeDorraToWrapper.__NX_GetSupplementalOrderInfoManager(), callback);
        }

        private static List<UInt32Wrapper> _subscribedUsers = new List<UInt32Wrapper>();

        #endregion
    }
}
