/*
 * Defines the account node type and state codes. Both enums share NX_UNDEFINED (0) and
 * NX_NO_CHANGE (2). Each then numbers its real values in a block above a MIN sentinel: 2400 for
 * types and 2800 for states.
 */
namespace Stellar
{
    public enum AccountNodeTypeEnum
    {
    /** Undefined account node type */
    NX_UNDEFINED = 0,
    /** No change (to be used in updates only) */
    NX_NO_CHANGE = 2,

    NX_ACCOUNT_NODE_TYPE_MIN = 2400,               // Sentinels used for range checking
    NX_ACCOUNT_NODE_TYPE_ACCOUNT = 2401,           // Account node
    NX_ACCOUNT_NODE_TYPE_ACCOUNT_GROUP = 2402,     // Account group node
    }

    public enum AccountNodeStateEnum
    {
    /** Undefined account node state */
    NX_UNDEFINED = 0,
    /** No change (to be used in updates only) */
    NX_NO_CHANGE = 2,

    /// <summary>
    /// Real states follow at 2801 to 2803, so a range check can test against this value.
    /// </summary>
    NX_ACCOUNT_NODE_STATE_MIN = 2800,              // sentinels used for range checking
    NX_ACCOUNT_NODE_STATE_ACTIVE = 2801,           // Account or account group is active for trading (that is, the trader can send orders using it)
    NX_ACCOUNT_NODE_STATE_DISABLED = 2802,         // Account or account is inactive (that is, the trader can receive and view orders for historical reasons, but cannot send new orders using it)
    NX_ACCOUNT_NODE_STATE_DELETED =  2803,         // Account or account group should no longer be used (that is, the account/account group is deprecated as essentially all orders have been removed or moved)
    }
}
