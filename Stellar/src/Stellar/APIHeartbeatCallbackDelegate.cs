using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    internal class APIHeartbeatCallbackDelegate: IDisposable
    {
        private delegate void UpdateDelegate(UInt32 heartbeatNumber);

        private UpdateDelegate _updateDelegate;
        private APIHeartbeatCallback _managedCallback;
        private APIHeartbeatCallbackDelegate()
        {
            _updateDelegate = null;
            _managedCallback = null;
        }

        public APIHeartbeatCallbackDelegate(APIHeartbeatCallback managedCallback)
        {
            _updateDelegate = new UpdateDelegate(OnHeartbeatNumberUpdated);
            _managedCallback = managedCallback;
        }

        /// <summary>
        /// Gets called when num heartbeats missed since last time updated changes. Notify the user via the callback object.
        /// </summary>
        /// <param name="heartbeatNumber">The amount of heartbeats missed since we were last updated.</param>
        private void OnHeartbeatNumberUpdated(UInt32 heartbeatNumber)
        {
            var managedCallback = _managedCallback;
            if (managedCallback != null)
            {
                managedCallback.OnHeartbeatNumberUpdated(new UInt32Wrapper(heartbeatNumber));
                GC.KeepAlive(this);
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
