/*
 * The job manager's rules. A job is one order in one product for one account, keyed by its job ID
 * (the workbook row of its checkbox). SetJobStaticParams defines or redefines it; the first
 * SetJobDynamicParams submits its order, later ones amend it. It runs from the confirmation of its
 * order until the order is pulled, done, or a limit is breached. Limits are "Total" (the figure)
 * and "Local" (its change since the job was last reset; creation counts as a reset). Requests go
 * through Stellar's native layer with the job ID as tag data; answers and updates come back
 * through the nxManagedStellarCallbacks overrides. Every member takes the manager's mutex.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace StellarExcelPlugIn
{
    /// <summary>One trading job: its definition, its order, its limits and its counts.</summary>
    internal sealed class nxJob
    {
        /// <summary>
        /// The definition fields set by SetJobStaticParams. SameStaticParams compares every one of
        /// them except JobID and Initialized, and Initialized only becomes true once a definition
        /// has passed every check.
        /// </summary>
        internal int JobID, AccountID, Peak, Threshold, BracketProfitTicks, BracketStopTicks, AlgoID;
        internal string ProductID, SpreadSpec, SpreadMachineInstance, Side;
        internal bool TopUp, AntiCross, IsGhostOrder, Initialized;
        internal double ResubmitDelay;

        /// <summary>
        /// Volume and Price are stored by SetJobDynamicParams only after its checks pass. If the
        /// later send fails, they stay as stored.
        /// </summary>
        internal int Volume;
        internal double Price;
        /// <summary>
        /// An OrderID of 0 means the job has no working order. OrderVolume and OrderFilled are
        /// copied from the platform's order on each confirmation and fill.
        /// </summary>
        internal uint OrderID, OrderVolume, OrderFilled;
        /// <summary>
        /// Pending is set while a submit or amend is outstanding and blocks further
        /// SetJobDynamicParams calls. PendingSubmit marks that request as a new submit, so the
        /// response can record the new order ID.
        /// </summary>
        internal bool Running, Pending, PendingSubmit;

        /// <summary>
        /// Each submit, amend and pull adds one to Transactions. The AtReset fields hold the
        /// figures at the last reset, so a local figure is the current one minus its baseline: for
        /// example, 10 transactions against 7 at reset gives 3.
        /// </summary>
        internal long Transactions, TransactionsAtReset, ExecutedVolume, ExecutedVolumeAtReset, PositionAtReset;
        internal decimal AccountPAndLAtReset, ProductPAndLAtReset;
        /// <summary>
        /// False when the baselines were taken before the P&amp;L snapshot arrived. In that case,
        /// OnPandLSnapshotResponse resets the job again.
        /// </summary>
        internal bool ResetFromSnapshot;

        /// <summary>
        /// A limit counts as set when it has a value. HasPlatformLimit tests only the position and
        /// P&amp;L ones, not the transaction and volume ones.
        /// </summary>
        internal long? MaxLocalTransactions, MaxTotalTransactions, MaxLocalExecutedVolume, MaxTotalExecutedVolume;
        internal double? MaxLocalPosition, MaxTotalPosition, MinLocalAccountPAndL, MinTotalAccountPAndL, MinLocalProductPAndL, MinTotalProductPAndL;

        /// <summary>
        /// SetJobStaticParams trims and upper-cases Side, so " buy" also matches here.
        /// </summary>
        internal bool IsBuy { get { return Side == "BUY"; } }

        internal bool HasPlatformLimit
        {
            // These limits depend on platform figures, which is why SetJobDynamicParams refuses
            // such jobs until the P&L snapshot has arrived.
            get { return MaxLocalPosition.HasValue || MaxTotalPosition.HasValue || MinLocalAccountPAndL.HasValue || MinTotalAccountPAndL.HasValue || MinLocalProductPAndL.HasValue || MinTotalProductPAndL.HasValue; }
        }

        internal bool SameStaticParams(nxJob other)
        {
            // Used to refuse a new definition for a running job. ResubmitDelay is compared exactly
            // as a double.
            return AccountID == other.AccountID && ProductID == other.ProductID && SpreadSpec == other.SpreadSpec && SpreadMachineInstance == other.SpreadMachineInstance
                && TopUp == other.TopUp && AntiCross == other.AntiCross && ResubmitDelay == other.ResubmitDelay && Peak == other.Peak && Threshold == other.Threshold
                && BracketProfitTicks == other.BracketProfitTicks && BracketStopTicks == other.BracketStopTicks && Side == other.Side && AlgoID == other.AlgoID && IsGhostOrder == other.IsGhostOrder;
        }
    }

    public sealed unsafe partial class nxJobManager
    {
        public nxJobManager(nxJobManagerCallback jobManagerCallback)
        {
            // Every collection is created through nxRoot.New and kept only as a handle. The
            // private properties below resolve those handles, and Destroy deletes them.
            _jobManagerCallback = jobManagerCallback;
            _dataMutex = nxRoot.New<nxMutex>(new object());
            _jobs = nxRoot.New<JobCollection>(new SortedDictionary<int, nxJob>());
            _runningJobsPerAccount = nxRoot.New<RunningJobsByAccount>(new Dictionary<int, SortedSet<int>>());
            _transactionIDs = nxRoot.New<NativeBlock24>(new Dictionary<uint, int>());
            _aggregator = nxRoot.New<nxProfitAndLossAggregator>(new nxProfitAndLossFigures());
            _resubmitManager = nxRoot.New<nxTimerManager>(new nxResubmitTimers());
            _jobProductAccountMap = nxRoot.New<nxJobProductAccountMap>(new Dictionary<(int, string), SortedSet<int>>());
            _runningFlag = true;
            _soleInstance = this;
            // The callback block must exist before the snapshot request, because its address is
            // what the platform answers to.
            _stellarCallbacksUnmanagedToManaged = nxStellarCallbacksUnmanagedToManaged.Create(this);
            // The answer arrives in OnPandLSnapshotResponse, which sets SnapshotArrived and
            // rebaselines jobs created before it.
            Stellar.nxPlatformConnection.RequestProfitAndLossSnapshot(&_stellarCallbacksUnmanagedToManaged->callbacks, null);
            nxDorraTo.LogInfo("job manager started");
        }

        /// <summary>
        /// Each property resolves its constructor-made handle through nxRoot.Target on every access
        /// and casts it to its type.
        /// </summary>
        private object Mutex { get { return nxRoot.Target(_dataMutex); } }
        private SortedDictionary<int, nxJob> Jobs { get { return (SortedDictionary<int, nxJob>)nxRoot.Target(_jobs); } }
        private Dictionary<int, SortedSet<int>> RunningByAccount { get { return (Dictionary<int, SortedSet<int>>)nxRoot.Target(_runningJobsPerAccount); } }
        private Dictionary<uint, int> OrderJobs { get { return (Dictionary<uint, int>)nxRoot.Target(_transactionIDs); } }
        private nxProfitAndLossFigures Figures { get { return (nxProfitAndLossFigures)nxRoot.Target(_aggregator); } }
        private nxResubmitTimers Timers { get { return (nxResubmitTimers)nxRoot.Target(_resubmitManager); } }
        private Dictionary<(int, string), SortedSet<int>> JobsByProductAccount { get { return (Dictionary<(int, string), SortedSet<int>>)nxRoot.Target(_jobProductAccountMap); } }
        /// <summary>
        /// Passed with every platform request, so answers and updates come back to this object's
        /// overrides.
        /// </summary>
        private nxStellarCallbacks* Client { get { return &_stellarCallbacksUnmanagedToManaged->callbacks; } }

        private nxJob _FindJob(int jobID)
        {
            nxJob job;
            // Unknown IDs give null rather than throwing.
            return Jobs.TryGetValue(jobID, out job) ? job : null;
        }

        private void _Report(nxJobStatusUpdate update)
        {
            // A null update is skipped, so the processing helpers can return null when there is
            // nothing to report.
            if (update != null && _jobManagerCallback != null)
                _jobManagerCallback.OnJobStatusUpdate(update);
        }

        private void _SetRunning(nxJob job, bool running)
        {
            // Keeps the Running flag and the per-account running index in step. An account's set
            // is created on first use, even for a removal, and is left in place when it empties.
            job.Running = running;
            SortedSet<int> jobs;
            if (!RunningByAccount.TryGetValue(job.AccountID, out jobs))
                RunningByAccount[job.AccountID] = jobs = new SortedSet<int>();
            if (running)
                jobs.Add(job.JobID);
            else
                jobs.Remove(job.JobID);
        }

        public nxJobErrorEnum SetJobStaticParams(int jobID, int accountID, string productID, string spreadSpec, string spreadMachineInstance, bool topUp, bool antiCross, double resubmitDelay, int peak, int threshold, int bracketProfitTicks, int bracketStopTicks, string side, int algoID, bool isGhostOrder)
        {
            // A first definition creates and stores the job even if checks fail, leaving it
            // uninitialized. A later definition is copied into the existing object, so its order,
            // counts, limits and baselines survive.
            lock (Mutex)
            {
                if (!_IsJobManagerRunning())
                    return nxJobErrorEnum.E_SYSTEM_STOPPED;
                // Zero and negative IDs are refused before anything is stored.
                if (jobID <= 0)
                    return nxJobErrorEnum.E_INVALID_JOB_PARAMS;
                // A null product becomes "", which _CheckStaticParams rejects. The side is trimmed
                // and upper-cased, so " sell" becomes "SELL".
                nxJob defined = new nxJob
                {
                    JobID = jobID, AccountID = accountID, ProductID = productID ?? "", SpreadSpec = spreadSpec, SpreadMachineInstance = spreadMachineInstance,
                    TopUp = topUp, AntiCross = antiCross, ResubmitDelay = resubmitDelay, Peak = peak, Threshold = threshold, BracketProfitTicks = bracketProfitTicks,
                    BracketStopTicks = bracketStopTicks, Side = (side ?? "").Trim().ToUpperInvariant(), AlgoID = algoID, IsGhostOrder = isGhostOrder,
                };
                nxJob job = _FindJob(jobID);
                nxJobErrorEnum error = _CheckStaticParams(defined);
                // For example, a running job with Peak 10 redefined with Peak 20 gets
                // E_STATIC_PARAMS_CHANGED and nothing is copied. Identical values pass and
                // succeed.
                if (error == nxJobErrorEnum.OK && job != null && job.Running && !job.SameStaticParams(defined))
                    error = nxJobErrorEnum.E_STATIC_PARAMS_CHANGED;
                // The job is stored and baselined before the error is returned. A job whose first
                // definition failed therefore exists but yields E_JOB_NOT_INITIALIZED instead of
                // E_JOB_DOES_NOT_EXIST.
                if (job == null)
                {
                    job = defined;
                    Jobs[jobID] = job;
                    _ResetFigures(job);
                }
                if (error != nxJobErrorEnum.OK)
                    return error;
                if (job != defined)
                {
                    // The job must leave its old (account, product) set before AccountID or
                    // ProductID are overwritten. It is added again under the new key below.
                    _MapProductAccount(job, false);
                    job.AccountID = defined.AccountID; job.ProductID = defined.ProductID; job.SpreadSpec = defined.SpreadSpec; job.SpreadMachineInstance = defined.SpreadMachineInstance;
                    job.TopUp = defined.TopUp; job.AntiCross = defined.AntiCross; job.ResubmitDelay = defined.ResubmitDelay; job.Peak = defined.Peak; job.Threshold = defined.Threshold;
                    job.BracketProfitTicks = defined.BracketProfitTicks; job.BracketStopTicks = defined.BracketStopTicks; job.Side = defined.Side; job.AlgoID = defined.AlgoID;
                    job.IsGhostOrder = defined.IsGhostOrder;
                }
                job.Initialized = true;
                _MapProductAccount(job, true);
                return nxJobErrorEnum.OK;
            }
        }

        private static nxJobErrorEnum _CheckStaticParams(nxJob job)
        {
            // Checks run in order and return the first failure. The product and account checks
            // query the platform, so they come last.
            bool iceberg = job.Peak > 0, bracket = job.BracketProfitTicks > 0 || job.BracketStopTicks > 0;
            if (job.Side != "BUY" && job.Side != "SELL")
                return nxJobErrorEnum.E_INVALID_BUY_SELL;
            // Peak 0 means no iceberg. With Peak 10, Threshold 5 passes but 12 fails.
            if (job.Peak < 0 || job.Threshold < 0 || job.Threshold > job.Peak)
                return nxJobErrorEnum.E_INVALID_ICEBERG;
            // Profit and stop ticks must both be positive or both be zero: 4 and 0 fails, 4 and 6
            // passes.
            if (job.BracketProfitTicks < 0 || job.BracketStopTicks < 0 || (job.BracketProfitTicks > 0) != (job.BracketStopTicks > 0))
                return nxJobErrorEnum.E_INVALID_BRACKET;
            if (iceberg && bracket)
                return nxJobErrorEnum.E_BOTH_ICEBERG_AND_BRACKET;
            if (job.IsGhostOrder && bracket)
                return nxJobErrorEnum.E_BOTH_GHOST_AND_BRACKET;
            if (job.IsGhostOrder && iceberg)
                return nxJobErrorEnum.E_BOTH_GHOST_AND_ICEBERG;
            // NaN fails every comparison, so it is tested explicitly. A delay of 0 is accepted.
            if (double.IsNaN(job.ResubmitDelay) || double.IsInfinity(job.ResubmitDelay) || job.ResubmitDelay < 0)
                return nxJobErrorEnum.E_INVALID_RESUBMIT_DELAY;
            if (job.ProductID.Length == 0 || !Stellar.nxPlatformConnection.ProductExists(job.ProductID))
                return nxJobErrorEnum.E_INVALID_PRODUCT_ID;
            if (!Stellar.nxPlatformConnection.IsTradableAccount(job.AccountID))
                return nxJobErrorEnum.E_INVALID_ACCOUNT_PERMISSIONS;
            return nxJobErrorEnum.OK;
        }

        private void _MapProductAccount(nxJob job, bool add)
        {
            // The set for the key is created even when removing, so the lookup below never misses.
            SortedSet<int> jobs;
            if (!JobsByProductAccount.TryGetValue((job.AccountID, job.ProductID), out jobs))
                JobsByProductAccount[(job.AccountID, job.ProductID)] = jobs = new SortedSet<int>();
            if (add)
                jobs.Add(job.JobID);
            else
                jobs.Remove(job.JobID);
        }

        public nxJobErrorEnum SetJobDynamicParams(int jobID, int volume, double price)
        {
            // Checks run in a fixed order. Volume and price are stored only after all pass, and
            // then _SendOrder submits a new order or amends the working one.
            lock (Mutex)
            {
                if (!_IsJobManagerRunning())
                    return nxJobErrorEnum.E_SYSTEM_STOPPED;
                nxJob job = _FindJob(jobID);
                if (job == null)
                    return nxJobErrorEnum.E_JOB_DOES_NOT_EXIST;
                if (!job.Initialized)
                    return nxJobErrorEnum.E_JOB_NOT_INITIALIZED;
                if (volume <= 0)
                    return nxJobErrorEnum.E_INVALID_VOLUME;
                if (double.IsNaN(price) || double.IsInfinity(price) || price <= 0)
                    return nxJobErrorEnum.E_INVALID_PRICE;
                // Only one submit or amend per job can be outstanding.
                if (job.Pending)
                    return nxJobErrorEnum.E_JOB_HAS_PENDING_STATE;
                // Jobs with only transaction or volume limits do not wait for the snapshot.
                if (job.HasPlatformLimit && !Figures.SnapshotArrived)
                    return nxJobErrorEnum.E_JOB_IS_WAITING_FOR_P_AND_L;
                if (job.AntiCross)
                {
                    nxJobErrorEnum crossError = _CheckAntiCross(job, price);
                    if (crossError != nxJobErrorEnum.OK)
                        return crossError;
                }
                // These stay stored even if the send below fails.
                job.Volume = volume;
                job.Price = price;
                return _SendOrder(job);
            }
        }

        private static nxJobErrorEnum _CheckAntiCross(nxJob job, double price)
        {
            // A buy is tested against the best ask and a sell against the best bid. With no price
            // for the product, a default wrapper is tested.
            Stellar.Price market = Stellar.nxPlatformConnection.GetPrice(job.ProductID);
            Stellar.DecimalWrapper opposite = market == null ? new Stellar.DecimalWrapper() : job.IsBuy ? market.GetBestAskPrice() : market.GetBestBidPrice();
            if (!opposite.IsValid())
                return nxJobErrorEnum.E_PRICE_NOT_AVAILABLE;
            // Equal prices count as crossing. A buy at 100 against a best ask of 100 is refused,
            // while 99.5 passes.
            if (job.IsBuy ? (decimal)price >= opposite.GetValue() : (decimal)price <= opposite.GetValue())
                return nxJobErrorEnum.E_WOULD_CROSS_MARKET;
            return nxJobErrorEnum.OK;
        }

        /// <summary>
        /// Submits the job's order, or amends the working one, to its volume and price; a top-up
        /// keeps the filled part and restores the open volume.
        /// </summary>
        private nxJobErrorEnum _SendOrder(nxJob job, bool topUp = false)
        {
            // An amend checks only what would remain open, while a submit or top-up checks the
            // full volume. For example, with Volume 10 and 4 filled, an amend checks 6 and a
            // top-up checks 10.
            long open = job.OrderID != 0 && !topUp ? Math.Max(0, job.Volume - job.OrderFilled) : job.Volume;
            // The request counts as one transaction, and the position change is negative for a
            // sell.
            nxJobErrorEnum error = _CheckFigures(job, 1, open, job.IsBuy ? open : -open);
            if (error != nxJobErrorEnum.OK)
                return error;
            Stellar.ErrorEnum result;
            // The count rises before the call and is not taken back if it fails.
            job.Transactions++;
            // Set before the call. It is cleared below on failure, otherwise by the response or
            // the confirmation.
            job.Pending = true;
            if (job.OrderID != 0)
            {
                // A top-up adds the filled part back so the open part returns to Volume. With
                // Volume 10 and 4 filled, it amends to 14 and 10 stay open, while a plain amend
                // sends 10 and 6 stay open.
                uint volume = (uint)job.Volume + (topUp ? job.OrderFilled : 0);
                // The job ID travels as the tag pointer and is cast back in
                // OnOrderTransactionResponse.
                result = Stellar.nxPlatformConnection.AmendOrder(Client, job.OrderID, (decimal)job.Price, volume, (void*)job.JobID);
                error = result == Stellar.ErrorEnum.NX_OK ? nxJobErrorEnum.OK : nxJobErrorEnum.E_FAILED_TO_AMEND_ORDER;
            }
            else
            {
                nxOrder order = new nxOrder();
                order.accountID.value = job.AccountID;
                order.productID = std.basic_string.FromString(job.ProductID);
                order.buySell.value = (int)(job.IsBuy ? Stellar.BuySellEnum.NX_BUY : Stellar.BuySellEnum.NX_SELL);
                order.price.value = (decimal)job.Price;
                order.volume.value = (uint)job.Volume;
                order.peak = job.Peak; order.threshold = job.Threshold; order.algoID = job.AlgoID;
                order.bracketProfitTicks = job.BracketProfitTicks; order.bracketStopTicks = job.BracketStopTicks;
                order.isGhost = (byte)(job.IsGhostOrder ? 1 : 0);
                // Set before submitting, so the response knows it must record the new order ID.
                job.PendingSubmit = true;
                result = Stellar.nxPlatformConnection.SubmitOrder(Client, &order, (void*)job.JobID);
                // Freed only after SubmitOrder has returned, since the order refers to it during
                // the call.
                System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)order.productID.data);
                error = result == Stellar.ErrorEnum.NX_OK ? nxJobErrorEnum.OK : nxJobErrorEnum.E_FAILED_TO_SUBMIT_ORDER;
            }
            if (error != nxJobErrorEnum.OK)
            {
                // Clearing both flags lets the job be sent again.
                job.Pending = job.PendingSubmit = false;
                nxDorraTo.LogError("Job " + job.JobID + ": " + nxJobErrorString.GetAsString(error) + " (" + result + ")");
            }
            return error;
        }

        private nxJobErrorEnum _PullOrder(nxJob job)
        {
            // The order ID is cleared only when the pull is confirmed, in
            // _ProcessOrderTransactionUpdate_Pull. This call does not set Pending.
            if (job.OrderID == 0)
                return nxJobErrorEnum.E_NO_WORKING_ORDER;
            job.Transactions++;
            Stellar.ErrorEnum result = Stellar.nxPlatformConnection.PullOrder(Client, job.OrderID, (void*)job.JobID);
            return result == Stellar.ErrorEnum.NX_OK ? nxJobErrorEnum.OK : nxJobErrorEnum.E_FAILED_TO_PULL_ORDER;
        }

        /// <summary>Stops the job: cancels its top-up, pulls its working order and reports it stopped.</summary>
        private nxJobErrorEnum _StopJob(nxJob job)
        {
            Timers.Cancel(job.JobID);
            // A job with no working order stops with OK.
            nxJobErrorEnum error = job.OrderID != 0 ? _PullOrder(job) : nxJobErrorEnum.OK;
            bool wasRunning = job.Running;
            _SetRunning(job, false);
            // Reporting only on a change keeps a repeated stop from reporting twice.
            if (wasRunning)
                _Report(nxJobStatusUpdate.JobStopped(job.JobID));
            return error;
        }

        public nxJobErrorEnum StopJob(int jobID, bool stoppedByGUI)
        {
            // Unlike the setters, this does not check the running flag, so jobs can still be
            // stopped after shutdown starts. stoppedByGUI only changes the log text.
            lock (Mutex)
            {
                nxJob job = _FindJob(jobID);
                if (job == null)
                    return nxJobErrorEnum.E_JOB_DOES_NOT_EXIST;
                nxDorraTo.LogInfo("Job " + jobID + " stopped" + (stoppedByGUI ? " by the GUI" : ""));
                return _StopJob(job);
            }
        }

        public nxJobErrorEnum ResetJob(int jobID)
        {
            lock (Mutex)
            {
                nxJob job = _FindJob(jobID);
                if (job == null)
                    return nxJobErrorEnum.E_JOB_DOES_NOT_EXIST;
                // Only the baselines change; the job's order and running state are left alone.
                _ResetFigures(job);
                return nxJobErrorEnum.OK;
            }
        }

        /// <summary>Starts the local figures again from the job's and the platform's current ones.</summary>
        private void _ResetFigures(nxJob job)
        {
            job.TransactionsAtReset = job.Transactions;
            job.ExecutedVolumeAtReset = job.ExecutedVolume;
            job.PositionAtReset = Figures.Position(job.AccountID, job.ProductID);
            job.AccountPAndLAtReset = Figures.AccountPAndL(job.AccountID);
            job.ProductPAndLAtReset = Figures.ProductPAndL(job.AccountID, job.ProductID);
            // Baselines taken before the snapshot are marked, so the snapshot's arrival redoes
            // them.
            job.ResetFromSnapshot = Figures.SnapshotArrived;
        }

        /// <summary>
        /// Returns the bool as a single byte to native callers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsJobRunning(int jobID)
        {
            lock (Mutex)
            {
                nxJob job = _FindJob(jobID);
                return job != null && job.Running;
            }
        }

        private void _OnApplicationShutdownRequest_StopAllJobs()
        {
            lock (Mutex)
            {
                // Cleared first, so the setters return E_SYSTEM_STOPPED from now on. The loop
                // works on a copy of the jobs.
                _runningFlag = false;
                foreach (nxJob job in new List<nxJob>(Jobs.Values))
                    _StopJob(job);
            }
        }

        /// <summary>Stops every job and releases the manager's native blocks, once.</summary>
        private void Destroy()
        {
            // A second call returns at once.
            if (_destroyedAlready)
                return;
            // Jobs are stopped and their orders pulled while the collections still exist.
            _OnApplicationShutdownRequest_StopAllJobs();
            lock (Mutex)
            {
                _destroyedAlready = true;
                // Callbacks and the top-up timer check _destroyedAlready under the lock, so none
                // touches the collections deleted next.
                Timers.CancelAll();
                nxRoot.Delete(_jobs); _jobs = null;
                nxRoot.Delete(_runningJobsPerAccount); _runningJobsPerAccount = null;
                nxRoot.Delete(_transactionIDs); _transactionIDs = null;
                nxRoot.Delete(_aggregator); _aggregator = null;
                nxRoot.Delete(_resubmitManager); _resubmitManager = null;
                nxRoot.Delete(_jobProductAccountMap); _jobProductAccountMap = null;
                if (_soleInstance == this)
                    _soleInstance = null;
            }
            FinalizeResources();
            nxDorraTo.LogInfo("job manager stopped");
        }

        private nxJob _JobOfOrder(nxOrderTransaction* orderTransaction)
        {
            int jobID;
            // Maps a platform order ID back to its job. Orders with no entry give null.
            return OrderJobs.TryGetValue(Module1.GetOrder(orderTransaction)->orderID.value, out jobID) ? _FindJob(jobID) : null;
        }

        /// <summary>
        /// Handles the confirmation of a submit or an amend. It refreshes the order figures, clears
        /// Pending and marks the job running.
        /// </summary>
        private nxJobStatusUpdate _ConfirmWorkingOrder(nxOrderTransaction* orderTransaction, bool fromSubmit)
        {
            nxJob job = _JobOfOrder(orderTransaction);
            if (job == null)
                return null;
            nxOrder* order = Module1.GetOrder(orderTransaction);
            job.OrderVolume = order->volume.value;
            job.OrderFilled = order->filledVolume.value;
            job.Pending = false;
            if (fromSubmit)
                job.PendingSubmit = false;
            _SetRunning(job, true);
            return nxJobStatusUpdate.JobRunning(job.JobID);
        }

        /// <summary>
        /// Handles a confirmed pull. It drops the order mapping, cancels any top-up and reports the
        /// job stopped.
        /// </summary>
        private nxJobStatusUpdate _ProcessOrderTransactionUpdate_Pull(nxOrderTransaction* orderTransaction)
        {
            nxJob job = _JobOfOrder(orderTransaction);
            if (job == null)
                return null;
            OrderJobs.Remove(job.OrderID);
            job.OrderID = 0;
            job.Pending = false;
            Timers.Cancel(job.JobID);
            _SetRunning(job, false);
            return nxJobStatusUpdate.JobStopped(job.JobID);
        }

        /// <summary>
        /// Handles a fill. A breach stops the job first, then a running top-up job schedules its
        /// top-up without reporting. Otherwise only a complete fill, such as 10 of 10, stops and
        /// reports.
        /// </summary>
        private nxJobStatusUpdate _ProcessOrderTransactionUpdate_Fill(nxOrderTransaction* orderTransaction)
        {
            nxJob job = _JobOfOrder(orderTransaction);
            if (job == null)
                return null;
            nxOrder* order = Module1.GetOrder(orderTransaction);
            // The executed volume is raised before the breach check, so this fill counts towards
            // the volume limits.
            job.ExecutedVolume += orderTransaction->fillVolume.value;
            job.OrderVolume = order->volume.value;
            job.OrderFilled = order->filledVolume.value;
            bool done = job.OrderFilled >= job.OrderVolume;
            if (done)
            {
                // After a complete fill the mapping is removed and OrderID becomes 0, so a top-up
                // then submits a new order for Volume.
                OrderJobs.Remove(job.OrderID);
                job.OrderID = 0;
                job.Pending = false;
            }
            if (_CheckBreach(job) != nxJobErrorEnum.OK)
                return _BreachStop(job);
            if (job.TopUp && job.Running)
            {
                _ScheduleTopUp(job);
                return null;
            }
            if (!done)
                return null;
            _SetRunning(job, false);
            return nxJobStatusUpdate.JobStopped(job.JobID);
        }

        /// <summary>
        /// Like _StopJob, but it returns its update so the caller reports it, and only when the job
        /// was running.
        /// </summary>
        private nxJobStatusUpdate _BreachStop(nxJob job)
        {
            bool wasRunning = job.Running;
            Timers.Cancel(job.JobID);
            if (job.OrderID != 0)
                _PullOrder(job);
            _SetRunning(job, false);
            return wasRunning ? nxJobStatusUpdate.JobStopped(job.JobID) : null;
        }

        /// <summary>After resubmitDelay seconds, restores the job's order to its volume: amends the working order or submits a new one.</summary>
        private void _ScheduleTopUp(nxJob job)
        {
            int jobID = job.JobID;
            // The callback runs later and takes the lock itself. It skips jobs that are destroyed,
            // stopped or already pending. On failure it pulls any order, stops the job, and calls
            // OnReSubmitError after releasing the lock.
            Timers.Schedule(jobID, job.ResubmitDelay, () =>
            {
                nxJobErrorEnum error;
                lock (Mutex)
                {
                    if (_destroyedAlready || !job.Running || job.Pending)
                        return;
                    error = _SendOrder(job, true);
                    if (error == nxJobErrorEnum.OK)
                        return;
                    if (job.OrderID != 0)
                        _PullOrder(job);
                    _SetRunning(job, false);
                }
                OnReSubmitError(jobID, error);
            });
        }

        /// <summary>
        /// Each transaction is processed and reported in list order; tagData is not used.
        /// </summary>
        internal override void OnOrderTransactionUpdate(NativeBlock46* orderTransactions, void* tagData)
        {
            lock (Mutex)
            {
                if (_destroyedAlready)
                    return;
                std.OrderTransactionList* list = (std.OrderTransactionList*)orderTransactions;
                for (int i = 0; i < list->count; i++)
                    _Report(_ProcessOrderTransactionUpdate_OrderUpdate(list->items[i]));
            }
        }

        /// <summary>The answer to a submit, amend or pull the job (its ID is the tag data) sent.</summary>
        internal override void OnOrderTransactionResponse(nxErrorEnum* error, NativeBlock46* orderTransactions, void* tagData)
        {
            lock (Mutex)
            {
                // The tag data is the job ID set by _SendOrder or _PullOrder.
                nxJob job = _destroyedAlready ? null : _FindJob((int)tagData);
                if (job == null)
                    return;
                std.OrderTransactionList* list = (std.OrderTransactionList*)orderTransactions;
                // A failed or empty response only clears the pending flags; the job otherwise
                // stays as it was.
                if (error->value != (int)Stellar.ErrorEnum.NX_OK || list->count == 0)
                {
                    job.Pending = job.PendingSubmit = false;
                    return;
                }
                nxOrderTransaction* transaction = list->items[0];
                if (job.PendingSubmit)
                {
                    // The mapping must exist before processing, since the handlers find the job
                    // through _JobOfOrder.
                    job.OrderID = Module1.GetOrder(transaction)->orderID.value;
                    OrderJobs[job.OrderID] = job.JobID;
                    _Report(_ProcessOrderTransactionUpdate_Submit(transaction));
                }
                else
                    _Report(_ProcessOrderTransactionUpdate_OrderUpdate(transaction));
            }
        }

        internal override void OnPandLSnapshotResponse(nxErrorEnum* error, NativeBlock53* pAndL, void* tagData)
        {
            lock (Mutex)
            {
                // A failed snapshot is ignored, SnapshotArrived stays false, and jobs with
                // platform limits keep getting E_JOB_IS_WAITING_FOR_P_AND_L.
                if (_destroyedAlready || error->value != (int)Stellar.ErrorEnum.NX_OK)
                    return;
                Figures.Apply((std.ProfitAndLossList*)pAndL);
                Figures.SnapshotArrived = true;
                // Jobs baselined before the snapshot are reset against its figures before breaches
                // are checked.
                foreach (nxJob job in Jobs.Values)
                    if (!job.ResetFromSnapshot)
                        _ResetFigures(job);
                _CheckAllBreaches();
            }
        }

        internal override void OnPandLUpdate(NativeBlock53* pAndL, void* tagData)
        {
            lock (Mutex)
            {
                if (_destroyedAlready)
                    return;
                // Updates are applied even before the snapshot has arrived.
                Figures.Apply((std.ProfitAndLossList*)pAndL);
                _CheckAllBreaches();
            }
        }

        /// <summary>Stops every running job whose platform figures breach one of its limits.</summary>
        private void _CheckAllBreaches()
        {
            // Only running jobs are checked. Each account's set is copied because _BreachStop
            // removes from it inside the loop.
            foreach (SortedSet<int> running in RunningByAccount.Values)
                foreach (int jobID in new List<int>(running))
                {
                    nxJob job = _FindJob(jobID);
                    if (_CheckBreach(job) != nxJobErrorEnum.OK)
                        _Report(_BreachStop(job));
                }
        }
    }
}
