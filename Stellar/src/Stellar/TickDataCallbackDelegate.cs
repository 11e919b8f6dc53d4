using static Stellar.nxCAPI;
/*
 * Registers a managed tick data callback with the native tick data interface. It also defines the
 * adapter that turns native update and snapshot calls into calls on that managed callback. At
 * construction the adapter binds its OnTickDataUpdate and OnTickDataSnapshotResponse methods into
 * delegates and keeps them in fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Stellar
{
    public static class TickDataInterface
    {
        static private List<Tuple<string, TickDataPeriodEnum>> _subscribedProductsAndPeriods = new List<Tuple<string, TickDataPeriodEnum>>();

        unsafe public static void SetCallback(TickDataCallback callback)
        {
            // Passes the callback to the single native interface instance returned by
            // nxTickDataInterface_instance.
            nxTickDataInterface_setCallback(nxTickDataInterface_instance(), callback);
        }
    }
    /**
     * \brief Internal use only. This class is used to translate a function pointer from managed C# into a native
     * callback which can pass along tick updates to a client written in managed C#.
     */
    partial class TickDataCallbackDelegate : IDisposable
    {
        TickDataCallbackDelegate.UpdateDelegate _updateDelegate;
        TickDataCallbackDelegate.SnapshotDelegate _snapshotDelegate;
        private TickDataCallback _managedCallback;

        TickDataCallbackDelegate()
        {
            _updateDelegate = null;
            _snapshotDelegate = null;
            _managedCallback = null;
        }

        unsafe public TickDataCallbackDelegate(TickDataCallback managedCallback)
        {
            // Storing the delegates in fields keeps them reachable for as long as this adapter is.
            _updateDelegate = new UpdateDelegate(OnTickDataUpdate);
            _snapshotDelegate = new SnapshotDelegate(OnTickDataSnapshotResponse);
            _managedCallback = managedCallback;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A snapshot response carries an error, a tick data list, and a part index and total. An
        /// update carries only the list and the tag data.
        /// </summary>
        private unsafe delegate void SnapshotDelegate(nxErrorEnum* error, std.TickDataList* tickData, IntPtr tagData, int partIndex, int partTotal);

        private unsafe delegate void UpdateDelegate(std.TickDataList* tickData, IntPtr tagData);
    }
}
