/*
 * Exposes job-control calls to Excel and mirrors job state onto checkbox form controls on the
 * workbook's first sheet. Each public Set, Stop and Reset method checks that the job manager
 * exists and forwards the call to it. It turns the returned error enum into a status string for
 * the caller, and in some cases it queues a "stopped" status update in the UpdateBuffer. Status
 * updates from the job manager's callback go into the same buffer. UpdateJobsStatus takes a batch
 * of updates under a lock, splits them into running and stopped job IDs, and flips the matching
 * checkboxes, where a job ID matches a checkbox anchored in the row of the same number. Excel
 * references are bound lazily from the path given to SetWorkbookFile, cached behind two validity
 * flags, and released together by ReleaseAllExcelReferences.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace StellarExcelPlugIn {
    public class StellarExcelAddIn : nxJobManagerCallback {
        /// <summary>
        /// Null when construction failed or after ShutDown; IsActive tests exactly this, and every
        /// public job method then returns an error string or false instead of calling through.
        /// </summary>
        private nxJobManager _jobManager;
        /// <summary>
        /// Queue of job status updates, constructed with this instance; ShutDown stops it and sets
        /// it to null, which is why OnJobStatusUpdate checks it before use.
        /// </summary>
        private UpdateBuffer _updateBuffer;

        private const string EXCEL_APPLICATION = "Excel.Application";

        /// <summary>
        /// Excel object references.
        /// </summary>        
        private Microsoft.Office.Interop.Excel.Workbook _workBook;
        /// <summary>
        /// Cached first worksheet of _workBook; meaningful only while _excelMainRefsValid is true,
        /// and released together with the cells and workbook.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Worksheet _mainWorkSheet;
        private Microsoft.Office.Interop.Excel.Range _mainCells;

        /// <summary>
        /// Set once _workBook has been bound; AcquireExcelAppAndWorkbook returns early while it is
        /// true, and only ReleaseAllExcelReferences clears it.
        /// </summary>
        private bool _excelWorkbookRefValid;
        /// <summary>
        /// Set once the worksheet and cells are cached; it is consulted only after the workbook
        /// flag, and both flags are cleared together on release.
        /// </summary>
        private bool _excelMainRefsValid;

        /// <summary>
        /// Moniker path passed to Marshal.BindToMoniker; SetWorkbookFile must set it before the
        /// first checkbox update, because binding happens then.
        /// </summary>
        private string _workbookFileName = "";

        /// <summary>
        ///  Lock to ensure that multiple threads don't overlap while using excel ref.
        /// </summary>
        private object _excelReferencesLock = new object();

        // constructor
        public StellarExcelAddIn() {
            // The buffer is created before the job manager so it exists even when the job manager
            // fails; a failure leaves the object inactive rather than throwing, and callers see
            // the error strings instead.
            LocalDebugLog.Log("StellarExcelAddIn()");

           
        
            _updateBuffer = new UpdateBuffer(this);

            try {
                // Any exception from the job manager constructor is swallowed and logged, leaving
                // _jobManager null so IsActive reports false for the object's whole life.
                _jobManager = new nxJobManager(this);
                if (_jobManager == null) {
                    LocalDebugLog.Log("Couldn't create nxJobManager object.");

                    return;
                }
            }
            catch {
                LocalDebugLog.Log("Couldn't create nxJobManager object.");

                return;
            }
        }

        // Destructor
        ~StellarExcelAddIn() {
            // ShutDown tolerates repeated calls because each resource is set to null after
            // release, so this call skips whatever an explicit ShutDown already freed.
            ShutDown();
        }

        /// <summary>
        /// Passes the workbook from the add-in.
        /// </summary>
        public void SetWorkbookFile(string workbookFileName)
        {
            // Only stores the path; a workbook already bound stays in use until
            // ReleaseAllExcelReferences clears the workbook flag, after which the new path is
            // bound.
            _workbookFileName = workbookFileName;
        }
               
        // Returns true iff the nxJobManager object was created.
        private bool IsActive() {
            return _jobManager != null;
        }

        // Closes callback and frees memory.
        public void ShutDown() {
            // Releases in a fixed order: the update buffer, then the Excel references, then the
            // job manager, nulling each one so a second call does nothing more.
            if (_updateBuffer != null) {
                _updateBuffer.Stop();
                _updateBuffer = null;
            }

            ReleaseAllExcelReferences();

            if (_jobManager != null) {
                _jobManager.Dispose();
                _jobManager = null;
            }
        }

        private string CreateJobID(int jobID) {
            // Decimal text of the ID, for example 42 gives "42".
            return jobID.ToString();
        }

        public string SetJobStaticParams(
                                            int jobID,
                                            int accountID,
                                            string productID,
                                            string spreadSpec,
                                            string spreadMachineInstance,
                                            bool topUp,
                                            bool antiCross,
						double resubmitDelay,
                                            int peak,
                                            int threshold,
                                            int bracketProfitTicks,
                                            int bracketStopTicks,
                                            string side,
                                            int algoID,
                                            bool isGhostOrder) {           

            // Return strings follow the pattern shared by the job methods: "Error: ..." when there
            // is no job manager, "E: " plus the error text when the manager rejects the call,
            // "Err: Exception" when it throws, and otherwise the text for OK.
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    nxJobErrorEnum ret   = _jobManager.SetJobStaticParams(jobID, accountID, productID, spreadSpec, spreadMachineInstance, topUp, antiCross, resubmitDelay, peak, threshold, bracketProfitTicks, bracketStopTicks, side, algoID, isGhostOrder);
                    if (ret != nxJobErrorEnum.OK) {
                        // Queued on any rejection, even when the job was not running, so the row's
                        // checkbox always ends Off after a failed parameter set.
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return nxJobErrorString.GetAsString(ret);
                }
                catch (Exception e) {
                    // Exceptions are logged with their stack trace and turned into a status
                    // string, never rethrown to Excel.
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public string SetJobDynamicParams(int jobID, int volume, double price) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same flow as SetJobStaticParams: a rejection queues a stopped update and
                    // returns "E: " plus the error text.
                    nxJobErrorEnum ret = _jobManager.SetJobDynamicParams(jobID, volume, price);
                    if (ret != nxJobErrorEnum.OK) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return nxJobErrorString.GetAsString(ret);
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMaxLocalTransactions(int jobID, int maxTransactions) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // The running state is read before and after the change because setting a
                    // limit can itself stop the job; only a running-to-stopped transition queues
                    // an update, and that happens even when the call returns an error.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxLocalTransactions(jobID, maxTransactions);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    // The error text is returned after the status update was queued, so a failed
                    // call can still turn the checkbox off.
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    // On success the requested value is echoed back instead of the OK text, for
                    // example a maxTransactions of 50 returns "50".
                    return maxTransactions.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMaxTotalTransactions(int jobID, int maxTransactions) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same before-and-after running check as SetMaxLocalTransactions, applied to
                    // the total transaction limit.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxTotalTransactions(jobID, maxTransactions);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return maxTransactions.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public string SetMaxLocalExecutedVolume(int jobID, int maxExecutedVolume) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the local executed-volume limit: snapshot the running
                    // state, apply the limit, and queue a stopped update if the job halted.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxLocalExecutedVolume(jobID, maxExecutedVolume);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    // Echoes the requested volume on success, for example 1000 returns "1000".
                    return maxExecutedVolume.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public string SetMaxTotalExecutedVolume(int jobID, int maxExecutedVolume) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the total executed-volume limit.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxTotalExecutedVolume(jobID, maxExecutedVolume);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return maxExecutedVolume.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMaxLocalPosition(int jobID, double maxAbsPos) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the local position limit, which takes a double.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxLocalPosition(jobID, maxAbsPos);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    // double.ToString uses the current culture, so 2.5 can appear as "2,5" under a
                    // comma-decimal locale.
                    return maxAbsPos.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMaxTotalPosition(int jobID, double maxAbsPos) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the total position limit.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMaxTotalPosition(jobID, maxAbsPos);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return maxAbsPos.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMinLocalAccountPAndL(int jobID, double limit) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the local account P&L floor; the limit is passed through
                    // unchanged, including negative values.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMinLocalAccountPAndL(jobID, limit);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    // Echoes the limit as culture-formatted text, for example -500 returns "-500".
                    return limit.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMinTotalAccountPAndL(int jobID, double limit) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the total account P&L floor.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMinTotalAccountPAndL(jobID, limit);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return limit.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string SetMinLocalProductPAndL(int jobID, double limit) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the local product P&L floor.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMinLocalProductPAndL(jobID, limit);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return limit.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public string SetMinTotalProductPAndL(int jobID, double limit) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Same pattern for the total product P&L floor.
                    bool wasRunning = _jobManager.IsJobRunning(jobID);

                    nxJobErrorEnum ret = _jobManager.SetMinTotalProductPAndL(jobID, limit);
                    if (wasRunning && (_jobManager.IsJobRunning(jobID) == false)) {
                        _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.
                    }
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return limit.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }            
        }

        public string StopJob(int jobID, bool stoppedByGUI) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Unlike the limit setters, the stopped update is queued only after the job
                    // manager accepts the stop, so a rejected stop leaves the checkbox as it was.
                    nxJobErrorEnum ret = _jobManager.StopJob(jobID, stoppedByGUI);
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    _updateBuffer.AddJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID)); // Set the launch checkbox to off.

                    // The success text differs from the other methods: for job 3 it returns
                    // "Stopped Job 3".
                    return "Stopped Job " + jobID.ToString();
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public string ResetJob(int jobID) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return "Error: Couldn't create Stellar Interface.";
            }
            else {
                try {
                    // Queues no status update whether the reset succeeds or fails; on success it
                    // returns the OK text.
                    nxJobErrorEnum ret = _jobManager.ResetJob(jobID);
                    if (ret != nxJobErrorEnum.OK) {
                        return "E: " + nxJobErrorString.GetAsString(ret);
                    }

                    return nxJobErrorString.GetAsString(ret);
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return "Err: Exception";
                }
            }
        }

        public bool IsJobRunning(int jobID) {
            if (!IsActive()) {
                LocalDebugLog.Log("Couldn't create Stellar Interface.");
                return false;
            }
            else {
                try {
                    // Returns false both when the job is stopped and when the query throws, so the
                    // result alone cannot tell the two apart.
                    return _jobManager.IsJobRunning(jobID);
                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return false;
                }
            }
        }

        /*! \brief Callback from job manager when there is an update with the status of one of the jobs.
        *
        * Job status updates contain the job ID and a bool specifying whether the job is "running" (ie. attempting to execute orders).
        * The job manager may have jobs that are not running (ie. launch thread is stopped) but are still working on outstanding orders.
        * For example, if a large order needs to be split into several smaller orders, the job may track the smaller orders until all smaller orders have been filled.
        */
        public override void OnJobStatusUpdate(nxJobStatusUpdate jobStatusUpdate) {
            // The null check covers updates arriving after ShutDown has set _updateBuffer to null;
            // those updates are dropped.
            if (_updateBuffer != null) {
                _updateBuffer.AddJobStatusUpdate(jobStatusUpdate);
            }
        }

        public bool UpdateJobsStatus(Hashtable jobStatusUpdates) {
            // If there is no job update just return as true.
            if (jobStatusUpdates.Count == 0) {
                return true;
            }

            // The lock keeps overlapping batches from using the shared worksheet references at
            // once, and it is held for the whole batch, including reference acquisition.
            lock (_excelReferencesLock) {
                try {
                    // The two Hashtables act as sets keyed by job ID. If the batch holds both a
                    // running and a stopped update for one job, the job lands in both sets, so for
                    // job 7 the Off pass runs first, then the On pass, leaving its checkbox On.
                    Hashtable stoppedJobs = new Hashtable();
                    Hashtable runningJobs = new Hashtable();
                    foreach (DictionaryEntry entry in jobStatusUpdates) {
                        nxJobStatusUpdate jsu = (nxJobStatusUpdate)entry.Value;
                        int ID = jsu.GetJobID();
                        if (jsu.IsRunning()) {
                            if (!runningJobs.ContainsKey(ID)) {
                                runningJobs.Add(ID, ID);
                            }
                        }
                        else {
                            if (!stoppedJobs.ContainsKey(ID)) {
                                stoppedJobs.Add(ID, ID);
                            }
                        }
                    }

                    // Stopped jobs are handled first; any failed acquisition or Off pass returns
                    // false before any running job is touched.
                    if (stoppedJobs.Count > 0) {
                        if (!AcquireMainSheetExcelReferences()) return false;
                        if (!_SetJobsControlOff(stoppedJobs)) return false;
                    }
                    if (runningJobs.Count > 0) {
                        // The second acquisition is cheap when the first succeeded, because both
                        // validity flags are already set.
                        if (!AcquireMainSheetExcelReferences()) return false;
                        // The result of the On pass becomes the result for the whole batch.
                        return _SetJobsControlOn(runningJobs);
                    }
                    else {
                        // no running jobs left to process, however return true instead of false because
                        // we want to continue to process all updates in the update buffer.
                        return true;
                    }

                }
                catch (Exception e) {
                    nxDorraTo.LogDebug(e.Message + e.StackTrace);
                    return false;
                }
            }
        }

        public override void OnNewTrade(nxTradeUpdate tradeUpdate) {
        }

      
        private bool _SetJobsControlOn(Hashtable runningJobs) {
            // Works on a copy so matched IDs can be removed without changing the caller's table. A
            // job ID matches a shape when it equals the row of the shape's top-left cell, so job
            // 12 drives the checkbox anchored in row 12.
            Hashtable jobs = new Hashtable(runningJobs);
            try {
                foreach (Microsoft.Office.Interop.Excel.Shape s in _mainWorkSheet.Shapes) {
                    int row = s.TopLeftCell.Row;
                    if (jobs.ContainsKey(row)) {
                        // Shape and control types are compared by their enum names as text. Only
                        // checkboxes already captioned "On" or "Off" count, so other checkboxes in
                        // the same row are left alone.
                        if (s.Type.ToString() == "msoFormControl") {
                            if (s.FormControlType.ToString() == "xlCheckBox") {
                                Microsoft.Office.Interop.Excel.CheckBox cb = (Microsoft.Office.Interop.Excel.CheckBox)s.OLEFormat.Object;
                                if ((cb.Caption == "On") || (cb.Caption == "Off")) {
                                    // Value, color and caption are written together so the control
                                    // shows one consistent state.
                                    cb.Value = true;
                                    cb.Interior.Color = 65280;
                                    cb.Caption = "On";
                                    jobs.Remove(row);
                                    // The scan stops once every ID has found its checkbox; IDs
                                    // with no matching checkbox are skipped and the pass still
                                    // returns true.
                                    if (jobs.Count == 0) break;
                                }
                            }
                        }
                    }
                }
                // Any COM exception during the scan is logged and reported as false, which
                // UpdateJobsStatus passes on as the batch result.
                return true;
            }
            catch (Exception e) {
                nxDorraTo.LogDebug(e.Message + e.StackTrace);
                return false;
            }
        }

        private bool _SetJobsControlOff(Hashtable stoppedJobs) {
            // Mirror of _SetJobsControlOn, with the same row-to-job matching and caption filter,
            // but it verifies each write.
            Hashtable jobs = new Hashtable(stoppedJobs);
            try {
                foreach (Microsoft.Office.Interop.Excel.Shape s in _mainWorkSheet.Shapes) {
                    int row = s.TopLeftCell.Row;
                    if (jobs.ContainsKey(row)) {
                        if (s.Type.ToString() == "msoFormControl") {
                            if (s.FormControlType.ToString() == "xlCheckBox") {
                                Microsoft.Office.Interop.Excel.CheckBox cb = (Microsoft.Office.Interop.Excel.CheckBox)s.OLEFormat.Object;
                                if ((cb.Caption == "On") || (cb.Caption == "Off")) {
                                    // The color, caption and value are written in that order and
                                    // then all three are read back as text and compared against
                                    // the values just set.
                                    cb.Interior.Color = 12632256;
                                    cb.Caption = "Off";
                                    cb.Value = false;

                                    // if the checkbox did not take the off state, have it updated again
                                    if (cb.Value.ToString() != "-4146" || cb.Interior.Color.ToString() != "12632256" || cb.Caption != "Off") {
                                        // Returning false aborts the pass, so later rows in this
                                        // batch keep their old state, and UpdateJobsStatus reports
                                        // failure for the batch.
                                        nxDorraTo.LogError("Job " + row.ToString() + ": Error updating job checkbox. Will retry again.");
                                        return false;
                                    }

                                    jobs.Remove(row);
                                    // A row is removed from the working set only after its
                                    // read-back matched.
                                    if (jobs.Count == 0) break;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e) {
                nxDorraTo.LogDebug(e.Message + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Released from innermost to outermost: cells, then worksheet, then workbook.
        /// FinalReleaseComObject drops every wrapper reference, and its failures are ignored so one
        /// bad reference does not block the rest.
        /// </summary>
        private void ReleaseAllExcelReferences() {
            if (_mainCells != null) {
                try {
                    Marshal.FinalReleaseComObject(_mainCells);
                }
                catch {
                }

                _mainCells = null;
            }

            if (_mainWorkSheet != null) {
                try {
                    Marshal.FinalReleaseComObject(_mainWorkSheet);
                }
                catch {
                }

                _mainWorkSheet = null;
            }

            if (_workBook != null) {
                try {
                    Marshal.FinalReleaseComObject(_workBook);
                }
                catch {
                }

                _workBook = null;
            }

            // Both flags are cleared so the next acquisition binds the workbook again from the
            // moniker and fetches the sheet and cells anew.
            _excelWorkbookRefValid = false;
            _excelMainRefsValid = false;
        }

        private bool AcquireExcelAppAndWorkbook() {
            // Returns at once while a binding is cached, so BindToMoniker runs once per binding
            // until the references are released.
            if (_excelWorkbookRefValid) return true;
            
            // We use the Excel API to get the workbook so that we always get the right one.
            _workBook = (Microsoft.Office.Interop.Excel.Workbook)Marshal.BindToMoniker(_workbookFileName);
            // A null result clears any partial state. An exception from BindToMoniker is not
            // caught here; it propagates to UpdateJobsStatus, which logs it and returns false.
            if (_workBook == null) {
                nxDorraTo.LogError("Can't get workbook reference");
                ReleaseAllExcelReferences();
                return false;
            }

            _excelWorkbookRefValid = true;

            return true;
        }

        // Used primarily for trade report generation. Assures that Excel app and workbook references are valid.
        private bool AcquireExcelTradeReferences() {
            // Adds nothing beyond ensuring the workbook binding.
            if (!AcquireExcelAppAndWorkbook()) return false;
            
            return true;
        }

        private bool AcquireMainSheetExcelReferences() {
            // The workbook is ensured first, so after a release the sheet and cells are fetched
            // again even if they were valid before.
            if (!AcquireExcelAppAndWorkbook()) return false;

            if (_excelMainRefsValid) return true;

            // Worksheets is indexed from 1, so this is the first sheet in the workbook's order,
            // and that sheet must hold the job checkboxes.
            _mainWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)_workBook.Worksheets[1];
            if (_mainWorkSheet == null) {
                nxDorraTo.LogError("Can't get main worksheet reference");
                ReleaseAllExcelReferences();
                return false;
            }

            // The cells reference is cached alongside the sheet, and it is released first when the
            // references are dropped.
            _mainCells = _mainWorkSheet.Cells;
            if (_mainCells == null) {
                nxDorraTo.LogError("Can't get cells reference");
                ReleaseAllExcelReferences();
                return false;
            }

            _excelMainRefsValid = true;

            return true;
        }
    }
}
