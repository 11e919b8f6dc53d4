/*
 * Buffers the latest status update per job and pushes them to the add-in from a dedicated STA
 * thread started in the constructor. Callers and the worker share the job table under one lock.
 * Each worker pass takes a copy of the table, empties it and calls UpdateJobsStatus outside the
 * lock. On failure it merges the batch back, keeping any entry that arrived meanwhile. Stop ends
 * the loop and waits for the thread to exit.
 */
using System.Collections.Generic;
using System.Threading;

namespace StellarExcelPlugIn
{
    public class UpdateBuffer
    {
        private System.Collections.Queue _tradeUpdates = new System.Collections.Queue();
        private System.Collections.Hashtable _jobUpdates = new System.Collections.Hashtable();
        private Thread _excelUpdateThread;
        private bool _run = true;
        private object _updatesLock = new object();

        private StellarExcelAddIn _stellarExcelAddIn;

        /// <summary>
        /// The worker starts before the constructor returns, so the first flush can reach the
        /// add-in about 100 ms later.
        /// </summary>
        public UpdateBuffer(StellarExcelAddIn stellarExcelAddIn)
        {
            this._stellarExcelAddIn = stellarExcelAddIn;

            
            _excelUpdateThread = new Thread(UpdateLoop);
            _excelUpdateThread.SetApartmentState(ApartmentState.STA);
            _excelUpdateThread.Start();
            _excelUpdateThread.IsBackground = true;
        }
        ~UpdateBuffer()
        {
            Stop();
        }
        /// <summary>
        /// Clears the loop flag and blocks until the worker exits, which can take up to one sleep
        /// interval plus one in-progress add-in call.
        /// </summary>
        public void Stop()
        {
            _run = false;
            _excelUpdateThread.Join();
        }
        public void AddTradeUpdate(nxTradeUpdate update)
        {
            lock (_updatesLock)
            {
                _tradeUpdates.Enqueue(update);
            }
        }

        /**
         * Adds a new JobStatus Update to the jobUpdates collection, if an already existing update for the jobID exists, replaces it.
         * 
         */ 
        public void AddJobStatusUpdate(nxJobStatusUpdate jobStatusUpdate)
        {
            lock (_updatesLock)
            {
                // Removing before adding keeps only the newest update per job ID, because
                // Hashtable.Add throws on an existing key.
                if (_jobUpdates.ContainsKey(jobStatusUpdate.GetJobID()))
                {
                    _jobUpdates.Remove(jobStatusUpdate.GetJobID());
                }
                this._jobUpdates.Add(jobStatusUpdate.GetJobID(), jobStatusUpdate);
            }
        }

        private void UpdateLoop()
        {
            while (_run)
            {
                // Updates arriving within the same 100 ms window go out together, and repeated
                // changes to one job reach the add-in only once.
                Thread.Sleep(100);
                SendJobUpdates();
            }
        }

        private void SendJobUpdates() {
            System.Collections.Hashtable jobUpdates;
            bool success = false;
            lock (_updatesLock)
            {
                // Copying and clearing under the lock lets producers keep adding while the add-in
                // call runs unlocked.
                jobUpdates = (System.Collections.Hashtable)_jobUpdates.Clone();
                _jobUpdates.Clear();
            }
            if (jobUpdates.Count > 0) {
                success = _stellarExcelAddIn.UpdateJobsStatus(jobUpdates);
                if (!success)
                {
                    nxDorraTo.LogError("An error ocurred in UpdateJobsOrderStatus(), reissuing updates.");
                }
            }


            

            
            // The batch is restored only for job IDs without a newer entry, so a stale status
            // never replaces a fresh one. For example, if job 7's update A fails and B arrives
            // during the call, B is kept and A is dropped.
            if (!success)
            {
                lock (_updatesLock)
                {
                    foreach (System.Collections.DictionaryEntry entry in jobUpdates)
                    {
                        if (!_jobUpdates.ContainsKey(entry.Key))
                        {
                            _jobUpdates.Add(entry.Key, entry.Value);
                        }
                    }
                }
            }

            
        }
    }
}
