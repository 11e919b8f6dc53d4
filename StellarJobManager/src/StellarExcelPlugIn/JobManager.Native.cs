/*
 * The native side of the job manager: the blocks its fields point to, each rooting the managed
 * state it holds (as a gcroot does) and freed with nxRoot.Delete; the record that carries Stellar's
 * order and P&L callbacks to the managed overrides; the accessors the manager calls on Module1;
 * and the log lines of nxDorraTo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>Allocation of the native blocks that root one managed object each.</summary>
internal static unsafe class nxRoot
{
    internal static T* New<T>(object target) where T : unmanaged
    {
        T* block = (T*)Marshal.AllocHGlobal(Math.Max(sizeof(T), IntPtr.Size));
        *(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        return block;
    }

    internal static object Target(void* block) { return GCHandle.FromIntPtr(*(IntPtr*)block).Target; }

    internal static void Delete(void* block)
    {
        if (block == null)
            return;
        GCHandle.FromIntPtr(*(IntPtr*)block).Free();
        Marshal.FreeHGlobal((IntPtr)block);
    }
}

/// <summary>The manager's lock: re-entrant, since platform callbacks can arrive inside its own requests.</summary>
internal struct nxMutex { private IntPtr root; }
/// <summary>The jobs by job ID (SortedDictionary&lt;int, nxJob&gt;).</summary>
internal struct JobCollection { private IntPtr root; }
/// <summary>The running jobs of each account (Dictionary&lt;int, SortedSet&lt;int&gt;&gt;).</summary>
internal struct RunningJobsByAccount { private IntPtr root; }
/// <summary>The orders the manager has sent, each to its job (Dictionary&lt;uint, int&gt;).</summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct NativeBlock24 { private IntPtr root; }
/// <summary>The jobs of each account and product (Dictionary&lt;(int, string), SortedSet&lt;int&gt;&gt;).</summary>
internal struct nxJobProductAccountMap { private IntPtr root; }
/// <summary>The platform's positions and P&L (nxProfitAndLossFigures).</summary>
internal struct nxProfitAndLossAggregator { private IntPtr root; }
/// <summary>The resubmit timers (nxResubmitTimers).</summary>
internal struct nxTimerManager { private IntPtr root; }

/// <summary>A list of P&L figures as the platform sends it (Stellar's std.ProfitAndLossList).</summary>
[StructLayout(LayoutKind.Sequential, Size = 53)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock53 { private long data; }

/// <summary>A list of trade transactions as the platform sends it (Stellar's std.TradeTransactionList).</summary>
[StructLayout(LayoutKind.Sequential, Size = 58)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlock58 { private long data; }

internal partial class Module1
{
    internal static unsafe void Assign(FixedBlock32* target, FixedBlock32* source) { *target = *source; }
    internal static unsafe void Free(NativeBlock8* block) { Marshal.FreeHGlobal((IntPtr)block); }
    internal static unsafe nxOrder* GetOrder(nxOrderTransaction* orderTransaction) { return orderTransaction->order; }
    internal static unsafe nxEnum* GetOrderStatus(nxOrder* order) { return &order->orderStatus; }
    internal static unsafe int GetValue(nxEnum* value) { return value->value; }
}

namespace StellarExcelPlugIn
{
    /// <summary>
    /// The native record registered with Stellar: its callback function pointers lead to the
    /// overrides of one nxManagedStellarCallbacks, whose delegates it keeps alive.
    /// </summary>
    public unsafe struct nxStellarCallbacksUnmanagedToManaged
    {
        internal nxStellarCallbacks callbacks;
        internal IntPtr delegates;

        internal static nxStellarCallbacksUnmanagedToManaged* Create(nxManagedStellarCallbacks target)
        {
            Delegate[] thunks =
            {
                new nxStellarCallbacks.OrderTransactionUpdate((list, tag) => target.OnOrderTransactionUpdate((NativeBlock46*)list, tag)),
                new nxStellarCallbacks.OrderTransactionResponse((error, list, tag) => target.OnOrderTransactionResponse(error, (NativeBlock46*)list, tag)),
                new nxStellarCallbacks.ClientTradeTransactionUpdateDelegate((list, tag) => target.OnClientTradeTransactionUpdate((NativeBlock58*)list, tag)),
                new nxStellarCallbacks.PandLSnapshotResponse((error, list, tag) => target.OnPandLSnapshotResponse(error, (NativeBlock53*)list, tag)),
                new nxStellarCallbacks.PandLUpdate((list, tag) => target.OnPandLUpdate((NativeBlock53*)list, tag)),
            };
            nxStellarCallbacksUnmanagedToManaged* result = (nxStellarCallbacksUnmanagedToManaged*)Marshal.AllocHGlobal(sizeof(nxStellarCallbacksUnmanagedToManaged));
            result->callbacks.onOrderTransactionUpdate = Marshal.GetFunctionPointerForDelegate(thunks[0]);
            result->callbacks.onOrderTransactionResponse = Marshal.GetFunctionPointerForDelegate(thunks[1]);
            result->callbacks.onClientTradeTransactionUpdate = Marshal.GetFunctionPointerForDelegate(thunks[2]);
            result->callbacks.onPandLSnapshotResponse = Marshal.GetFunctionPointerForDelegate(thunks[3]);
            result->callbacks.onPandLUpdate = Marshal.GetFunctionPointerForDelegate(thunks[4]);
            result->delegates = GCHandle.ToIntPtr(GCHandle.Alloc(thunks));
            Stellar.nxPlatformConnection.RegisterCallbacks(&result->callbacks);
            return result;
        }

        internal static void Destroy(nxStellarCallbacksUnmanagedToManaged* record)
        {
            Stellar.nxPlatformConnection.UnregisterCallbacks(&record->callbacks);
            GCHandle.FromIntPtr(record->delegates).Free();
            Marshal.FreeHGlobal((IntPtr)record);
        }
    }

    public abstract partial class nxManagedStellarCallbacks
    {
        /// <summary>The destructor: releases the native callback record.</summary>
        private void Destructor()
        {
            Finalizer();
        }

        /// <summary>The finalizer: unregisters and frees the native callback record, once.</summary>
        private unsafe void Finalizer()
        {
            if (_stellarCallbacksUnmanagedToManaged != null)
            {
                nxStellarCallbacksUnmanagedToManaged.Destroy(_stellarCallbacksUnmanagedToManaged);
                _stellarCallbacksUnmanagedToManaged = null;
            }
        }
    }

    public partial class nxDorraTo
    {
        /// <summary>One line on standard error; a log line never fails its caller (finalizers log at exit too).</summary>
        private static void Log(string level, string message)
        {
            try
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + message);
            }
            catch (Exception)
            {
            }
        }

        public static void LogDebug(string message) { Log("DEBUG", message); }
        public static void LogInfo(string message) { Log("INFO", message); }
        public static void LogError(string message) { Log("ERROR", message); }
    }

    /// <summary>The platform's positions and P&L per account and product, from its snapshot and updates.</summary>
    internal sealed class nxProfitAndLossFigures
    {
        internal bool SnapshotArrived;
        private readonly Dictionary<(int, string), (long position, decimal pAndL)> _figures = new Dictionary<(int, string), (long, decimal)>();

        internal unsafe void Apply(std.ProfitAndLossList* list)
        {
            for (int i = 0; list != null && i < list->count; i++)
            {
                nxProfitAndLoss* figure = list->items[i];
                _figures[(figure->accountID.value, Stellar.nxCAPI.StdStringToString(figure->productID))] = (figure->position.value, figure->pAndL.value);
            }
        }

        internal long Position(int accountID, string productID)
        {
            return _figures.TryGetValue((accountID, productID), out var figure) ? figure.position : 0;
        }

        internal decimal ProductPAndL(int accountID, string productID)
        {
            return _figures.TryGetValue((accountID, productID), out var figure) ? figure.pAndL : 0;
        }

        internal decimal AccountPAndL(int accountID)
        {
            decimal total = 0;
            foreach (var entry in _figures)
                if (entry.Key.Item1 == accountID)
                    total += entry.Value.pAndL;
            return total;
        }
    }

    /// <summary>One timer per job: scheduling a job's resubmit replaces the one pending.</summary>
    internal sealed class nxResubmitTimers
    {
        private readonly Dictionary<int, Timer> _timers = new Dictionary<int, Timer>();

        internal void Schedule(int jobID, double seconds, Action action)
        {
            lock (_timers)
            {
                Cancel(jobID);
                _timers[jobID] = new Timer(_ => { lock (_timers) _timers.Remove(jobID); action(); }, null, (int)(seconds * 1000), Timeout.Infinite);
            }
        }

        internal void Cancel(int jobID)
        {
            lock (_timers)
                if (_timers.TryGetValue(jobID, out Timer timer))
                {
                    timer.Dispose();
                    _timers.Remove(jobID);
                }
        }

        internal void CancelAll()
        {
            lock (_timers)
            {
                foreach (Timer timer in _timers.Values)
                    timer.Dispose();
                _timers.Clear();
            }
        }
    }
}
