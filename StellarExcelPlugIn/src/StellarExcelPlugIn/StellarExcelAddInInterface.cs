/*
 * Exposes a COM-creatable class whose public methods forward job commands and limits to one
 * StellarExcelAddIn shared by every instance. The add-in is built lazily, under a lock, on the
 * first call that needs it. It is torn down either by an explicit Shutdown or when the finalizer
 * of the last live instance drops the instance count to zero. Each forwarding method returns the
 * add-in's text unchanged. The static registration methods add and remove the registry entries
 * that COM registration needs for the class.
 */
namespace StellarExcelPlugIn
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    /// <summary>
    /// AutoDual publishes a dual class interface, so COM clients can call every public method here
    /// either through the vtable or by name through IDispatch.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class StellarExcelAddInInterface
    {
        /// <summary>
        /// Shared by all instances and read or replaced only while _addInLock is held; null means
        /// either that no add-in has been built yet or that it has been shut down.
        /// </summary>
        private static StellarExcelAddIn _stellarExcelAddIn = null;
        // The add-in is shared by every wrapper; the last wrapper to be finalized shuts it down.
        private static int _instanceCount = 0;
        /// <summary>
        /// Guards both the shared add-in and the instance count; the count is changed from
        /// constructors and from the finalizer thread.
        /// </summary>
        private static readonly object _addInLock = new object();

        public StellarExcelAddInInterface()
        {
            LocalDebugLog.Log("StellarExcelAddInInterface ()");
            // Only the count changes here; the add-in is not built until the first forwarding
            // call.
            lock (_addInLock) _instanceCount++;
        }

        ~StellarExcelAddInInterface()
        {
            LocalDebugLog.Log("~StellarExcelAddInInterface ()");
            nxDorraTo.LogInfo("~StellarExcelAddInInterface ()");
            // The decrement and the zero test happen under one lock, so two finalizers cannot both
            // see zero; with three instances the count goes 3, 2, 1, 0, and only the third
            // finalizer starts the shutdown.
            lock (_addInLock) if (--_instanceCount == 0) DestroyStellarExcelAddin();
        }

        private StellarExcelAddIn _GetStellarExcelAddIn()
        {
            lock (_addInLock)
            {
                // Creating lazily under the lock gives one shared add-in even when calls arrive on
                // several threads; after a shutdown the field is null again, so the next call
                // builds a fresh add-in.
                if (_stellarExcelAddIn == null)
                {
                    _stellarExcelAddIn = new StellarExcelAddIn();
                }
                return _stellarExcelAddIn;
            }
        }

        private void DestroyStellarExcelAddin()
        {
            StellarExcelAddIn stellarExcelAddIn;
            // The field is taken and cleared in one locked step, and ShutDown runs outside the
            // lock. A second caller therefore finds null and cannot shut the same add-in down
            // twice, and other threads are not held up while ShutDown runs.
            lock (_addInLock) { stellarExcelAddIn = _stellarExcelAddIn; _stellarExcelAddIn = null; }
            if (stellarExcelAddIn != null)
            {
                stellarExcelAddIn.ShutDown();
                // Forces a full collection and waits for pending finalizers, so objects released
                // by ShutDown are finalized before this method returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Every forwarding method below follows the same pattern: it gets or creates the shared
        /// add-in, passes its arguments through unchanged and returns the add-in's result.
        /// </summary>
        public string SetJobStaticParams(int jobID, int accountID, string productID, string spreadSpec, string spreadMachineInstance, bool topUp, bool antiCross, double resubmitDelay, int peak, int threshold, int bracketProfitTicks, int bracketStopTicks, string side, int algoID, bool isGhostOrder)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetJobStaticParams(jobID, accountID, productID, spreadSpec, spreadMachineInstance, topUp, antiCross, resubmitDelay, peak, threshold, bracketProfitTicks, bracketStopTicks, side, algoID, isGhostOrder);
            }
            return "E: NULL";
        }

        public string SetJobDynamicParams(int jobID, int volume, double price)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetJobDynamicParams(jobID, volume, price);
            }
            return "E: NULL";
        }

        public string SetMaxLocalTransactions(int jobID, int maxTransactions)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxLocalTransactions(jobID, maxTransactions);
            }
            return "E: NULL";
        }

        public string SetMaxTotalTransactions(int jobID, int maxTransactions)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxTotalTransactions(jobID, maxTransactions);
            }
            return "E: NULL";
        }

        public string SetMaxLocalExecutedVolume(int jobID, int maxExecutedVolume)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxLocalExecutedVolume(jobID, maxExecutedVolume);
            }
            return "E: NULL";
        }

        public string SetMaxTotalExecutedVolume(int jobID, int maxExecutedVolume)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxTotalExecutedVolume(jobID, maxExecutedVolume);
            }
            return "E: NULL";
        }

        public string SetMaxLocalPosition(int jobID, double maxAbsPos)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxLocalPosition(jobID, maxAbsPos);
            }
            return "E: NULL";
        }

        public string SetMaxTotalPosition(int jobID, double maxAbsPos)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMaxTotalPosition(jobID, maxAbsPos);
            }
            return "E: NULL";
        }

        public string SetMinLocalAccountPAndL(int jobID, double limit)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMinLocalAccountPAndL(jobID, limit);
            }
            return "E: NULL";
        }

        public string SetMinTotalAccountPAndL(int jobID, double limit)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMinTotalAccountPAndL(jobID, limit);
            }
            return "E: NULL";
        }

        public string SetMinLocalProductPAndL(int jobID, double limit)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMinLocalProductPAndL(jobID, limit);
            }
            return "E: NULL";
        }

        public string SetMinTotalProductPAndL(int jobID, double limit)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.SetMinTotalProductPAndL(jobID, limit);
            }
            return "E: NULL";
        }

        public string StopJob(int jobID, bool stoppedByGUI)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.StopJob(jobID, stoppedByGUI);
            }
            return "E: NULL";
        }

        public string ResetJob(int jobID)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.ResetJob(jobID);
            }
            return "E: NULL";
        }

        /// <summary>
        /// Unlike the text-returning methods, this reports false when no add-in is available.
        /// </summary>
        public bool IsJobRunning(int jobID)
        {
            StellarExcelAddIn stellarExcelAddIn = _GetStellarExcelAddIn();
            if (stellarExcelAddIn != null)
            {
                return stellarExcelAddIn.IsJobRunning(jobID);
            }
            return false;
        }

        /// <summary>
        /// Shuts the shared add-in down for every instance at once. The instance count is left as
        /// it is, and any later forwarding call creates a new add-in.
        /// </summary>
        public void Shutdown()
        {
            LocalDebugLog.Log("Shutdown ()");
            DestroyStellarExcelAddin();
        }

        public void SetWorkbookFile(string workbookFile)
        {
            // Creates the add-in if needed and returns nothing, so the caller has no result to
            // check.
            _GetStellarExcelAddIn().SetWorkbookFile(workbookFile);
        }

        #region COM Registration Functions

        /// <summary>
        /// Run by .NET COM registration, with the registered type passed in.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterFunction(Type type)
        {
            // Creates an empty Programmable key under the class's CLSID and closes it at once;
            // CreateSubKey opens the key if it already exists, so registering twice does not fail.
            Registry.ClassesRoot.CreateSubKey(GetSubKeyName(type, "Programmable")).Close();

            // The InprocServer32 key must already exist: OpenSubKey returns null for a missing
            // key, and the SetValue call below would then throw NullReferenceException.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(GetSubKeyName(type, "InprocServer32"), true);

            //Set the code base substate to CLR runtime Path (OS independent COM)
            key.SetValue("", "" + Environment.SystemDirectory + @"\mscoree.dll", RegistryValueKind.String);
            key.Close();
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type type)
        {
            // Passing false stops DeleteSubKey from throwing when Programmable is absent; only
            // that key is removed, and the InprocServer32 value written at registration is not
            // touched here.
            Registry.ClassesRoot.DeleteSubKey(
                GetSubKeyName(type, "Programmable"), false);
        }

        private static string GetSubKeyName(Type type, string subKeyName)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();

            s.Append(@"CLSID\{");
            // Guid.ToString gives the hyphenated form without braces, so the braces are added
            // around it. For the Programmable key the result is CLSID\{GUID in upper
            // case}\Programmable.
            s.Append(type.GUID.ToString().ToUpper());
            s.Append(@"}\");
            s.Append(subKeyName);
            return s.ToString();
        }

        #endregion
    }
}
