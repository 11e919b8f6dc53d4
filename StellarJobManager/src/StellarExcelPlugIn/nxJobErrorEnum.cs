/*
 * Job result codes as an int-backed enum, where zero means OK and every other member names one
 * failure. The failures fall into four kinds: breached limits (each as a LOCAL and a TOTAL pair),
 * failed order amend, pull or submit, invalid parameters or combinations, and job or system states
 * that block an action.
 */
namespace StellarExcelPlugIn
{
    /// <summary>
    /// Values are implicit and follow declaration order from 0, as the value comments record.
    /// Inserting or reordering members renumbers every later one, so new codes belong at the end.
    /// Because OK is 0, default(nxJobErrorEnum) and an unset field read as OK, and casting an int
    /// outside 0 to 37 gives an unnamed value without throwing.
    /// </summary>
    public enum nxJobErrorEnum : int
    {
        // Value: 0
        OK,
        // Value: 1
        E_BREACHED_LOCAL_MAX_TRANSACTIONS,
        // Value: 2
        E_BREACHED_TOTAL_MAX_TRANSACTIONS,
        // Value: 3
        E_BREACHED_LOCAL_MAX_EXEC_VOLUME,
        // Value: 4
        E_BREACHED_TOTAL_MAX_EXEC_VOLUME,
        // Value: 5
        E_BREACHED_LOCAL_MAX_POS,
        // Value: 6
        E_BREACHED_TOTAL_MAX_POS,
        // Value: 7
        E_BREACHED_LOCAL_MIN_ACCOUNT_PL,
        // Value: 8
        E_BREACHED_TOTAL_MIN_ACCOUNT_PL,
        // Value: 9
        E_BREACHED_LOCAL_MIN_PRODUCT_PL,
        // Value: 10
        E_BREACHED_TOTAL_MIN_PRODUCT_PL,
        // Value: 11
        E_FAILED_TO_AMEND_ORDER,
        // Value: 12
        E_FAILED_TO_PULL_ORDER,
        // Value: 13
        E_FAILED_TO_SUBMIT_ORDER,
        // Value: 14
        E_INVALID_BUY_SELL,
        // Value: 15
        E_INVALID_ICEBERG,
        // Value: 16
        E_INVALID_BRACKET,
        // Value: 17
        E_BOTH_ICEBERG_AND_BRACKET,
        // Value: 18
        E_INVALID_PRICE,
        // Value: 19
        E_INVALID_PRODUCT_ID,
        // Value: 20
        E_INVALID_ACCOUNT_PERMISSIONS,
        // Value: 21
        E_INVALID_JOB_PARAMS,
        // Value: 22
        E_INVALID_VOLUME,
        // Value: 23
        E_INVALID_VALUE,
        // Value: 24
        E_INVALID_POSITION,
        // Value: 25
        E_INVALID_RESUBMIT_DELAY,
        // Value: 26
        E_JOB_DOES_NOT_EXIST,
        // Value: 27
        E_JOB_IS_RUNNING,
        // Value: 28
        E_JOB_IS_WAITING_FOR_P_AND_L,
        // Value: 29
        E_JOB_HAS_PENDING_STATE,
        // Value: 30
        E_JOB_NOT_INITIALIZED,
        // Value: 31
        E_NO_WORKING_ORDER,
        // Value: 32
        E_PRICE_NOT_AVAILABLE,
        // Value: 33
        E_STATIC_PARAMS_CHANGED,
        // Value: 34
        E_SYSTEM_STOPPED,
        // Value: 35
        E_WOULD_CROSS_MARKET,
        // Value: 36
        E_BOTH_GHOST_AND_BRACKET,
        // Value: 37
        E_BOTH_GHOST_AND_ICEBERG,
    }
}
