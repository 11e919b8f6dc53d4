/*
 * The job limits. Transactions and executed volume are the job's own counts; position and P&L are
 * the platform's (position: the account's in the job's product; account P&L: the account's over
 * all products; product P&L: the account's in the job's product). "Total" limits the figure,
 * "Local" its change since the job was last reset. A figure beyond a limit stops the running job;
 * a request whose result would be beyond one is refused.
 */
using System;

namespace StellarExcelPlugIn
{
    public sealed unsafe partial class nxJobManager
    {
        public nxJobErrorEnum SetMaxLocalTransactions(int jobID, int maxTransactions) { return _SetLimit(jobID, maxTransactions >= 0, nxJobErrorEnum.E_INVALID_VALUE, job => job.MaxLocalTransactions = maxTransactions); }
        public nxJobErrorEnum SetMaxTotalTransactions(int jobID, int maxTransactions) { return _SetLimit(jobID, maxTransactions >= 0, nxJobErrorEnum.E_INVALID_VALUE, job => job.MaxTotalTransactions = maxTransactions); }
        public nxJobErrorEnum SetMaxLocalExecutedVolume(int jobID, int maxExecutedVolume) { return _SetLimit(jobID, maxExecutedVolume >= 0, nxJobErrorEnum.E_INVALID_VALUE, job => job.MaxLocalExecutedVolume = maxExecutedVolume); }
        public nxJobErrorEnum SetMaxTotalExecutedVolume(int jobID, int maxExecutedVolume) { return _SetLimit(jobID, maxExecutedVolume >= 0, nxJobErrorEnum.E_INVALID_VALUE, job => job.MaxTotalExecutedVolume = maxExecutedVolume); }
        public nxJobErrorEnum SetMaxLocalPosition(int jobID, double maxAbsPos) { return _SetLimit(jobID, _IsFinite(maxAbsPos) && maxAbsPos >= 0, nxJobErrorEnum.E_INVALID_POSITION, job => job.MaxLocalPosition = maxAbsPos); }
        public nxJobErrorEnum SetMaxTotalPosition(int jobID, double maxAbsPos) { return _SetLimit(jobID, _IsFinite(maxAbsPos) && maxAbsPos >= 0, nxJobErrorEnum.E_INVALID_POSITION, job => job.MaxTotalPosition = maxAbsPos); }
        public nxJobErrorEnum SetMinLocalAccountPAndL(int jobID, double limit) { return _SetLimit(jobID, _IsFinite(limit), nxJobErrorEnum.E_INVALID_VALUE, job => job.MinLocalAccountPAndL = limit); }
        public nxJobErrorEnum SetMinTotalAccountPAndL(int jobID, double limit) { return _SetLimit(jobID, _IsFinite(limit), nxJobErrorEnum.E_INVALID_VALUE, job => job.MinTotalAccountPAndL = limit); }
        public nxJobErrorEnum SetMinLocalProductPAndL(int jobID, double limit) { return _SetLimit(jobID, _IsFinite(limit), nxJobErrorEnum.E_INVALID_VALUE, job => job.MinLocalProductPAndL = limit); }
        public nxJobErrorEnum SetMinTotalProductPAndL(int jobID, double limit) { return _SetLimit(jobID, _IsFinite(limit), nxJobErrorEnum.E_INVALID_VALUE, job => job.MinTotalProductPAndL = limit); }

        private static bool _IsFinite(double value) { return !double.IsNaN(value) && !double.IsInfinity(value); }

        /// <summary>Stores a limit, and stops the running job when its figures already breach it.</summary>
        private nxJobErrorEnum _SetLimit(int jobID, bool valid, nxJobErrorEnum invalid, Action<nxJob> store)
        {
            lock (Mutex)
            {
                nxJob job = _FindJob(jobID);
                if (job == null)
                    return nxJobErrorEnum.E_JOB_DOES_NOT_EXIST;
                if (!valid)
                    return invalid;
                store(job);
                if (job.Running && _CheckBreach(job) != nxJobErrorEnum.OK)
                    _Report(_BreachStop(job));
                return nxJobErrorEnum.OK;
            }
        }

        /// <summary>
        /// The first limit the job's figures are beyond, after a change of the given size: a
        /// request is one more transaction that may fill all the open volume it asks for.
        /// </summary>
        private nxJobErrorEnum _CheckFigures(nxJob job, long transactions, long volume, long position)
        {
            long total = job.Transactions + transactions, executed = job.ExecutedVolume + volume;
            if (total - job.TransactionsAtReset > job.MaxLocalTransactions)
                return nxJobErrorEnum.E_BREACHED_LOCAL_MAX_TRANSACTIONS;
            if (total > job.MaxTotalTransactions)
                return nxJobErrorEnum.E_BREACHED_TOTAL_MAX_TRANSACTIONS;
            if (executed - job.ExecutedVolumeAtReset > job.MaxLocalExecutedVolume)
                return nxJobErrorEnum.E_BREACHED_LOCAL_MAX_EXEC_VOLUME;
            if (executed > job.MaxTotalExecutedVolume)
                return nxJobErrorEnum.E_BREACHED_TOTAL_MAX_EXEC_VOLUME;
            if (!Figures.SnapshotArrived)
                return nxJobErrorEnum.OK;
            long current = Figures.Position(job.AccountID, job.ProductID) + position;
            if (Math.Abs(current - job.PositionAtReset) > job.MaxLocalPosition)
                return nxJobErrorEnum.E_BREACHED_LOCAL_MAX_POS;
            if (Math.Abs(current) > job.MaxTotalPosition)
                return nxJobErrorEnum.E_BREACHED_TOTAL_MAX_POS;
            decimal account = Figures.AccountPAndL(job.AccountID), product = Figures.ProductPAndL(job.AccountID, job.ProductID);
            if ((double)(account - job.AccountPAndLAtReset) < job.MinLocalAccountPAndL)
                return nxJobErrorEnum.E_BREACHED_LOCAL_MIN_ACCOUNT_PL;
            if ((double)account < job.MinTotalAccountPAndL)
                return nxJobErrorEnum.E_BREACHED_TOTAL_MIN_ACCOUNT_PL;
            if ((double)(product - job.ProductPAndLAtReset) < job.MinLocalProductPAndL)
                return nxJobErrorEnum.E_BREACHED_LOCAL_MIN_PRODUCT_PL;
            if ((double)product < job.MinTotalProductPAndL)
                return nxJobErrorEnum.E_BREACHED_TOTAL_MIN_PRODUCT_PL;
            return nxJobErrorEnum.OK;
        }

        private nxJobErrorEnum _CheckBreach(nxJob job)
        {
            return _CheckFigures(job, 0, 0, 0);
        }

    }
}
