/*
 * Defines the managed side of a native callback bridge and a text table for job error codes.
 * nxManagedStellarCallbacks is an abstract base: subclasses implement five handlers that receive
 * native block pointers for order transactions, client trades and P&L. The base exposes its stored
 * unmanaged callback pointer through GetUnmanagedCallback. Its Dispose methods route an explicit
 * Dispose to Destructor. nxJobErrorString turns an nxJobErrorEnum into display text, and nxDorraTo
 * has only an empty constructor.
 */
namespace StellarExcelPlugIn;
public partial class nxDorraTo
{
    public nxDorraTo()
    {
    }
}
public abstract partial class nxManagedStellarCallbacks : System.IDisposable
{
    /// <summary>
    /// Nothing here assigns this pointer, so it stays null unless a subclass sets it.
    /// </summary>
    protected unsafe nxStellarCallbacksUnmanagedToManaged* _stellarCallbacksUnmanagedToManaged;
    /// <summary>
    /// Every handler gets an opaque tagData pointer alongside the data; the base never reads it.
    /// </summary>
    internal abstract unsafe void OnOrderTransactionUpdate(NativeBlock46* orderTransactions, void* tagData);
    /// <summary>
    /// The Response handlers also take an nxErrorEnum pointer with the data, while the Update
    /// handlers take the data alone.
    /// </summary>
    internal abstract unsafe void OnOrderTransactionResponse(nxErrorEnum* error, NativeBlock46* orderTransactions, void* tagData);
    internal abstract unsafe void OnClientTradeTransactionUpdate(NativeBlock58* tradeTransactions, void* tagData);
    internal abstract unsafe void OnPandLSnapshotResponse(nxErrorEnum* error, NativeBlock53* pAndL, void* tagData);
    internal abstract unsafe void OnPandLUpdate(NativeBlock53* pAndL, void* tagData);
    /// <summary>
    /// Returns the pointer itself, so callers share the same native object rather than a copy.
    /// </summary>
    public unsafe nxStellarCallbacksUnmanagedToManaged* GetUnmanagedCallback()
    {
        return _stellarCallbacksUnmanagedToManaged;
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // An explicit Dispose call passes true and runs Destructor; any other caller passing
        // false runs Finalizer instead.
        if (disposing)
        {
            Destructor();
            return;
        }
        Finalizer();
    }
    public void Dispose()
    {
        // Cleanup runs before SuppressFinalize, so the runtime skips finalizing this object only
        // after Destructor has completed.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // KeepAlive keeps the object reachable up to this point, so it cannot be collected while
        // Dispose(true) is still running.
        System.GC.KeepAlive(this);
    }
}
public sealed class nxJobErrorString
{
    /// <summary>
    /// Each listed code maps to a fixed lowercase phrase; a code with no case falls through to the
    /// return after the switch.
    /// </summary>
    public static string GetAsString(nxJobErrorEnum errorCode)
    {
        switch (errorCode)
        {
            case nxJobErrorEnum.OK:
                return "OK";
            // Limit codes come in LOCAL and TOTAL pairs, and each message keeps that word so the
            // two scopes stay distinguishable in the text.
            case nxJobErrorEnum.E_BREACHED_LOCAL_MAX_TRANSACTIONS:
                return "breached local max transactions";
            case nxJobErrorEnum.E_BREACHED_TOTAL_MAX_TRANSACTIONS:
                return "breached total max transactions";
            case nxJobErrorEnum.E_BREACHED_LOCAL_MAX_EXEC_VOLUME:
                return "breached local max executed volume";
            case nxJobErrorEnum.E_BREACHED_TOTAL_MAX_EXEC_VOLUME:
                return "breached total max executed volume";
            case nxJobErrorEnum.E_BREACHED_LOCAL_MAX_POS:
                return "breached local max pos";
            case nxJobErrorEnum.E_BREACHED_TOTAL_MAX_POS:
                return "breached total max pos";
            // The MIN_..._PL codes are phrased as a maximum loss, which is the same limit seen
            // from the loss side: a P&L floor of -500 reads as a loss cap of 500.
            case nxJobErrorEnum.E_BREACHED_LOCAL_MIN_ACCOUNT_PL:
                return "breached local max account loss";
            case nxJobErrorEnum.E_BREACHED_TOTAL_MIN_ACCOUNT_PL:
                return "breached total max account loss";
            case nxJobErrorEnum.E_BREACHED_LOCAL_MIN_PRODUCT_PL:
                return "breached local max product loss";
            case nxJobErrorEnum.E_BREACHED_TOTAL_MIN_PRODUCT_PL:
                return "breached total max product loss";
            case nxJobErrorEnum.E_FAILED_TO_AMEND_ORDER:
                return "failed to amend order";
            case nxJobErrorEnum.E_FAILED_TO_PULL_ORDER:
                return "failed to pull order";
            case nxJobErrorEnum.E_FAILED_TO_SUBMIT_ORDER:
                return "failed to submit order";
            case nxJobErrorEnum.E_INVALID_BUY_SELL:
                return "invalid BUY/SELL";
            case nxJobErrorEnum.E_INVALID_ICEBERG:
                return "invalid iceberg";
            case nxJobErrorEnum.E_INVALID_BRACKET:
                return "invalid bracket";
            // The BOTH_ codes report parameter sets that conflict with each other, here iceberg
            // with bracket; the ghost pairings follow at the end of the switch.
            case nxJobErrorEnum.E_BOTH_ICEBERG_AND_BRACKET:
                return "both iceberg and bracket parameters are set";
            case nxJobErrorEnum.E_INVALID_PRICE:
                return "invalid price";
            case nxJobErrorEnum.E_INVALID_PRODUCT_ID:
                return "invalid product ID";
            case nxJobErrorEnum.E_INVALID_ACCOUNT_PERMISSIONS:
                return "invalid account permissions";
            case nxJobErrorEnum.E_INVALID_JOB_PARAMS:
                return "invalid job params.";
            case nxJobErrorEnum.E_INVALID_VOLUME:
                return "invalid volume";
            case nxJobErrorEnum.E_INVALID_VALUE:
                return "invalid value";
            case nxJobErrorEnum.E_INVALID_POSITION:
                return "invalid position";
            case nxJobErrorEnum.E_INVALID_RESUBMIT_DELAY:
                return "invalid resubmit delay";
            case nxJobErrorEnum.E_JOB_DOES_NOT_EXIST:
                return "job does not exist";
            case nxJobErrorEnum.E_JOB_IS_RUNNING:
                return "job is running";
            case nxJobErrorEnum.E_JOB_IS_WAITING_FOR_P_AND_L:
                return "job is waiting for position";
            case nxJobErrorEnum.E_JOB_HAS_PENDING_STATE:
                return "job has pending state";
            case nxJobErrorEnum.E_JOB_NOT_INITIALIZED:
                return "job not initialized";
            case nxJobErrorEnum.E_NO_WORKING_ORDER:
                return "no working order";
            case nxJobErrorEnum.E_PRICE_NOT_AVAILABLE:
                return "price not available";
            case nxJobErrorEnum.E_STATIC_PARAMS_CHANGED:
                return "static params changed";
            case nxJobErrorEnum.E_SYSTEM_STOPPED:
                return "system stopped";
            case nxJobErrorEnum.E_WOULD_CROSS_MARKET:
                return "would cross market";
            case nxJobErrorEnum.E_BOTH_GHOST_AND_BRACKET:
                return "both ghost and bracket parameters are set";
            case nxJobErrorEnum.E_BOTH_GHOST_AND_ICEBERG:
                return "both ghost and iceberg parameters are set";
        }
        // This return is reached for any enum value without a case, including integers cast to the
        // enum that match no named member.
        return "UNKNOWN";
    }
}
