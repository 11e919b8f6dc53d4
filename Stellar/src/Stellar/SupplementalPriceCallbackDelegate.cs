/*
 * Bridges native supplemental price updates to a managed SupplementalPriceCallback. The public
 * constructor binds UpdateDelegate to OnSupplementalPriceUpdate, which wraps each incoming
 * nxSupplementalPrice pointer in a new managed SupplementalPrice and passes it on.
 */
using System;

namespace Stellar
{
    internal partial class SupplementalPriceCallbackDelegate : IDisposable
    {
        #region Unmanaged-to-managed delegations

        private unsafe delegate void UpdateDelegate(nxSupplementalPrice *price);
    
        #endregion

        #region Implementation variables

        private UpdateDelegate _updateDelegate;

        private SupplementalPriceCallback _managedCallback;

        #endregion

        #region Constructors and initializers

        /// <summary>
        /// Leaves both fields null; because it is private, only this class can call it.
        /// </summary>
        private SupplementalPriceCallbackDelegate() 
        {
            _updateDelegate = null;
            _managedCallback = null;
        }

        public unsafe SupplementalPriceCallbackDelegate(SupplementalPriceCallback managedCallback)
        {
            _updateDelegate = OnSupplementalPriceUpdate;
            _managedCallback = managedCallback;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// With no managed callback the update is dropped. Otherwise a new SupplementalPrice is
        /// built for each call, so no two updates share a managed object.
        /// </summary>
        private unsafe void OnSupplementalPriceUpdate(nxSupplementalPrice *price)
        {
            if (_managedCallback != null)
            {
                SupplementalPrice priceManaged = new SupplementalPrice(price);
                _managedCallback.OnSupplementalPriceUpdate(priceManaged);
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Nothing is released in either branch.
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
