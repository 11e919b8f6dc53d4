/*
 * The job manager's fields, its shutdown and disposal, the report of a failed resubmit, and the
 * dispatch of order updates by their order status.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace StellarExcelPlugIn {
    public sealed partial class nxJobManager : nxManagedStellarCallbacks {
        private void FinalizeResources() {
        }
        /// <summary>
        /// Tells the job manager callback that the job stopped; the callback gets only the job ID,
        /// not the error value, so every error is reported the same way.
        /// </summary>
        public void OnReSubmitError(int jobID, nxJobErrorEnum error) {
            // A null callback here throws.
            _jobManagerCallback.OnJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID));
            // Keeps this manager reachable until the callback has returned, so a finalizer cannot
            // run while the call is in progress.
            GC.KeepAlive(this);
        }
        internal override unsafe void OnClientTradeTransactionUpdate(NativeBlock58* tradeTransactions, void* tagData) {
        }
        /// <summary>
        /// Static entry point: when no sole instance is set, a shutdown request does nothing.
        /// </summary>
        public static void OnApplicationShutdownRequest()
        {
            if (_soleInstance != null)
            {
                _soleInstance._OnApplicationShutdownRequest_StopAllJobs();
            }
        }
        private unsafe nxJobStatusUpdate _ProcessOrderTransactionUpdate_Submit(nxOrderTransaction* orderTransaction)
        {
            // True marks a confirmation of a submit; an order update with confirmed status passes
            // false instead.
            return this._ConfirmWorkingOrder(orderTransaction, true);
        }

        private unsafe nxJobStatusUpdate _ProcessOrderTransactionUpdate_OrderUpdate(nxOrderTransaction* orderTransaction)
        {
            // The status comes from the order inside the transaction; only confirmed, deleted and
            // filled orders lead to a status update.
            switch ((Stellar.OrderStatusEnum)Module1.GetValue(Module1.GetOrderStatus(Module1.GetOrder(orderTransaction))))
            {
                case Stellar.OrderStatusEnum.NX_ORDER_STATUS_CONFIRMED:
                    {
                        GC.KeepAlive(this);
                        return this._ConfirmWorkingOrder(orderTransaction, false);
                    }
                case Stellar.OrderStatusEnum.NX_ORDER_STATUS_DELETED:
                    {
                        GC.KeepAlive(this);
                        return this._ProcessOrderTransactionUpdate_Pull(orderTransaction);
                    }
                case Stellar.OrderStatusEnum.NX_ORDER_STATUS_FILLED:
                    {
                        GC.KeepAlive(this);
                        return this._ProcessOrderTransactionUpdate_Fill(orderTransaction);
                    }
            }
            GC.KeepAlive(this);
            // Any other status gives null, meaning there is no job status update to report.
            return null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool _IsJobManagerRunning()
        {
            return this._runningFlag;
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override sealed void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Destroy runs only on explicit disposal; the finally makes base.Dispose(true) run
            // even when Destroy throws.
            if (disposing)
            {
                try
                {
                    this.Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The empty try puts base.Dispose(false) in a finally block, where a thread abort
                // cannot interrupt it.
                try { }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        private unsafe nxMutex* _dataMutex;

        /// <summary>
        /// Read through _IsJobManagerRunning.
        /// </summary>
        private bool _runningFlag;

        private int _userID;

        private int _sessionID;

        private nxJobManagerCallback _jobManagerCallback;

        private unsafe JobCollection* _jobs;

        private unsafe RunningJobsByAccount* _runningJobsPerAccount;

        private unsafe NativeBlock24* _transactionIDs;

        private unsafe nxProfitAndLossAggregator* _aggregator;

        private unsafe nxTimerManager* _resubmitManager;

        private unsafe nxJobProductAccountMap* _jobProductAccountMap;

        /// <summary>
        /// Read by OnApplicationShutdownRequest to reach the manager from a static call.
        /// </summary>
        private static nxJobManager _soleInstance;

        private bool _destroyedAlready;
    }
}
