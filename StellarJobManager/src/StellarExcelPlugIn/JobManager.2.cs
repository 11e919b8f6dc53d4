using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace StellarExcelPlugIn {
    public sealed partial class nxJobManager : nxManagedStellarCallbacks {
        private void FinalizeResources() {
        }
        /// <summary>
        /// Called when resubmitting an order for a job fails; the job is reported as stopped no
        /// matter which error is passed, so the error value only reaches this method and is not
        /// forwarded.
        /// </summary>
        public void OnReSubmitError(int jobID, nxJobErrorEnum error) {
            // The callback field is read once, before the report is built; a null callback here
            // throws.
            _jobManagerCallback.OnJobStatusUpdate(nxJobStatusUpdate.JobStopped(jobID));
            // Keeps this instance reachable until the report has been delivered, so the finalizer
            // cannot release native resources while the call is still in progress.
            GC.KeepAlive(this);
        }
        internal override unsafe void OnClientTradeTransactionUpdate(NativeBlock58* tradeTransactions, void* tagData) {
        }
        /// <summary>
        /// Static entry point for shutdown; it works through the single stored instance and does
        /// nothing when none has been set.
        /// </summary>
        public static void OnApplicationShutdownRequest()
        {
            // The null check lets shutdown run safely before a manager exists or after the stored
            // instance has been cleared.
            if (_soleInstance != null)
            {
                _soleInstance._OnApplicationShutdownRequest_StopAllJobs();
            }
        }
        /// <summary>
        /// A submit is handled like a confirmation of a working order; the true argument marks it
        /// as coming from a submit rather than from an order update.
        /// </summary>
        private unsafe nxJobStatusUpdate _ProcessOrderTransactionUpdate_Submit(nxOrderTransaction* orderTransaction)
        {
            return this._ConfirmWorkingOrder(orderTransaction, true);
        }

        /// <summary>
        /// Maps an order update to a job status report by its state code: 1103 confirms a working
        /// order, 1105 is a pull and 1106 is a fill. Any other code yields null, so callers must
        /// treat null as no report to send.
        /// </summary>
        private unsafe nxJobStatusUpdate _ProcessOrderTransactionUpdate_OrderUpdate(nxOrderTransaction* orderTransaction)
        {
            // The state code is read from native memory reached through the transaction pointer,
            // so the pointer must stay valid for the whole call.
            switch ((Stellar.OrderStatusEnum)Module1.GetValue(Module1.GetOrderStatus(Module1.GetOrder(orderTransaction))))
            {
                case Stellar.OrderStatusEnum.NX_ORDER_STATUS_CONFIRMED:
                    {
                        GC.KeepAlive(this);
                        // False marks this confirmation as coming from an order update, unlike the
                        // submit path.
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
            // Unhandled codes still keep this instance alive up to the return, matching the
            // handled branches.
            GC.KeepAlive(this);
            return null;
        }

        /// <summary>
        /// Marshalled as a single byte so native callers see a one-byte bool rather than a
        /// four-byte one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool _IsJobManagerRunning()
        {
            return this._runningFlag;
        }

        /// <summary>
        /// Lets the dispose path run its finally blocks even when a corrupted-state exception such
        /// as an access violation is raised from native code.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected override sealed void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only an explicit dispose calls Destroy; the finalizer path skips it and only lets
            // the base class release its part.
            if (disposing)
            {
                try
                {
                    this.Destroy();
                }
                finally
                {
                    // In the finally block so the base class is always disposed, even when Destroy
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // The empty try with work in finally keeps the base call from being cut short by a
                // thread abort during finalization.
                try { }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        /// <summary>
        /// Native objects owned by this manager; they stay valid only until Destroy runs.
        /// </summary>
        private unsafe nxMutex* _dataMutex;

        /// <summary>
        /// Read by _IsJobManagerRunning to tell whether the manager is currently running.
        /// </summary>
        private bool _runningFlag;

        private int _userID;

        private int _sessionID;

        private nxJobManagerCallback _jobManagerCallback;

        /// <summary>
        /// Jobs known to the manager, separate from the jobs running for each account.
        /// </summary>
        private unsafe JobCollection* _jobs;

        private unsafe RunningJobsByAccount* _runningJobsPerAccount;

        private unsafe NativeBlock24* _transactionIDs;

        private unsafe nxProfitAndLossAggregator* _aggregator;

        /// <summary>
        /// Timer manager used for resubmitting orders; a failed resubmit ends in OnReSubmitError.
        /// </summary>
        private unsafe nxTimerManager* _resubmitManager;

        private unsafe nxJobProductAccountMap* _jobProductAccountMap;

        /// <summary>
        /// The one instance that shutdown requests reach; it is null until set elsewhere.
        /// </summary>
        private static nxJobManager _soleInstance;

        /// <summary>
        /// Tells whether Destroy has already run, so teardown is not repeated.
        /// </summary>
        private bool _destroyedAlready;
    }
}
namespace vc.cppcli.attributes.c
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
namespace vc.cppcli.attributes.k
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
/// <summary>
/// An opaque eight-byte native value handled through a pointer; it is freed only through Release.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock8
{
    private long data;

    /// <summary>
    /// Frees the native block; the pointer must not be used afterwards.
    /// </summary>
    [SpecialName]
    public unsafe static void Release(NativeBlock8* block)
    {
        Module1.Free(block);
    }
}
namespace vc.cppcli.attributes.i
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
namespace vc.cppcli.modopts
{
    internal class IsChar8_t
    {
    }
}
namespace vc.cppcli.attributes.e
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
[StructLayout(LayoutKind.Sequential, Size = 154)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct NativeBlock154
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock30
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 160)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock160
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 31)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock31
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 170)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock170
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 33)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock33
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock35
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock36A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock37
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock38
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock39
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock40
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock41
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock42
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock43
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock44A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 45)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock45
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 46)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock46
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock47
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock48
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock49
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 50)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock50
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 51)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock51
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock52A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 55)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock55
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock56
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 59)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock59
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock60A
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 66)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct NativeBlock66
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 78)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock78
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 79)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock79
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 81)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock81
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 82)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock82
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 83)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock83
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock84
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 87)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock87
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 89)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock89
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 93)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock93
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 101)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct NativeBlock101
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass()]
internal struct NativeBlock20A
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
internal struct NativeBlock28A
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass()]
internal struct NativeBlock36B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass()]
internal struct NativeBlock44B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass()]
internal struct NativeBlock20B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
internal struct NativeBlock28B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass()]
internal struct NativeBlock36C
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass()]
internal struct NativeBlock44C
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass()]
internal struct NativeBlock52B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 60)]
[NativeCppClass()]
internal struct NativeBlock60B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass()]
internal struct NativeBlock12
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass()]
internal struct EHExceptionRecord
{
    private long data;

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [CLSCompliant(false)]
    [NativeCppClass()]
    public struct EHParameters
    {
        private long data;
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HDC__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HINSTANCE__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass()]
internal struct HWND__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct ICLRRuntimeHost
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct ICorRuntimeHost
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass()]
internal struct IUnknown
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass()]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass()]
internal struct _Collvec
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass()]
internal struct _Ctypevec
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _Cvtvec
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_DATA_SET_RANGE
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass()]
[UnsafeValueType()]
internal struct _DEVICE_DSM_DEFINITION
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType()]
[NativeCppClass()]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES_OUTPUT
{
    private int data;
}
