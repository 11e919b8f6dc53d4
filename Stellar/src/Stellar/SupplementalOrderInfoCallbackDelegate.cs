/*
 * Pairs a managed SupplementalOrderInfoCallback with an UpdateDelegate whose signature takes a
 * native nxSupplementalOrderInfo pointer and a tag pointer. The public constructor binds the
 * delegate to OnSupplementalOrderInfoUpdate and stores the callback. Both fields stay set for the
 * object's lifetime, so the delegate stays reachable for as long as the instance is.
 */
using System;

namespace Stellar
{
    internal unsafe partial class SupplementalOrderInfoCallbackDelegate : IDisposable
    {
        #region Unmanaged-to-managed delegations

        private unsafe delegate void UpdateDelegate(nxSupplementalOrderInfo *supplementalOrderInfoUpdates, IntPtr tagData);

        #endregion

        #region Implementation variables

        private UpdateDelegate _updateDelegate;

        private SupplementalOrderInfoCallback _managedCallback;

        #endregion

        #region Constructors and initializers

        private SupplementalOrderInfoCallbackDelegate()
        {
            _updateDelegate = null;
            _managedCallback = null;
        }

        public unsafe SupplementalOrderInfoCallbackDelegate(SupplementalOrderInfoCallback managedCallback)
        {
            _updateDelegate = OnSupplementalOrderInfoUpdate;
            _managedCallback = managedCallback;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Neither branch releases anything; Dispose() runs it with true and then calls
        /// GC.SuppressFinalize, as in the standard pattern.
        /// </summary>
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
