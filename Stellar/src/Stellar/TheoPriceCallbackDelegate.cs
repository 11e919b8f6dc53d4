/*
 * Pairs a managed TheoPriceCallback with an UpdateDelegate whose signature takes a native
 * broadcast message header, a pointer to nxTheoPrice updates and a tag pointer. The public
 * constructor binds the delegate to OnTheoPriceUpdate and keeps both in fields for the instance's
 * lifetime. The private constructor leaves both fields null, and Dispose releases nothing.
 */
using System;

namespace Stellar
{
    internal partial class TheoPriceCallbackDelegate : IDisposable
    {
        #region Unmanaged-to-managed delegations

        private unsafe delegate void UpdateDelegate(nxLightBroadcastMessageHeader *header, nxTheoPrice *theoPriceUpdates, IntPtr tagData);

        #endregion

        #region Implementation variables

        private UpdateDelegate _updateDelegate;

        private TheoPriceCallback _managedCallback;

        #endregion

        #region Constructors and initializers

        private TheoPriceCallbackDelegate()
        {
            _updateDelegate = null;
            _managedCallback = null;
        }

        public unsafe TheoPriceCallbackDelegate(TheoPriceCallback managedCallback)
        {
            _updateDelegate = OnTheoPriceUpdate;
            _managedCallback = managedCallback;
        }

        #endregion

        #region Protected methods

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        #endregion

        #region Public methods

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
