namespace Stellar
{
  /// <summary>
  /// Defines the possible error values that may be returned by Stellar managed code.
  /// </summary>
  public enum ErrorEnum
  {
    NX_OK = 0,
    NX_NO_CHANGE = 2,

    NX_ERR_MIN = 1000000,

    NX_ERR_NOT_FOUND = 1000001,
    NX_ERR_INVALID_PARAMETER = 1000002,
    NX_ERR_NO_MATCH = 1000003,
    NX_ERR_DUPLICATE_MATCH = 1000004,
    NX_ERR_UNSPECIFIED = 1000005,
    NX_ERR_INTERNAL = 1000006,
    NX_ERR_VALUE_OUT_OF_RANGE = 1000007,
    NX_ERR_INVALID_FUNCTION = 1000008,
    NX_ERR_UPDATE_REJECTED = 1000009,
    NX_ERR_INSUFFICIENT_MEMORY = 1000010,
    NX_ERR_INVALID_USER_ID = 1000011,
    NX_ERR_INVALID_ACCOUNT_ID = 1000012,
    NX_ERR_INVALID_PRODUCT_ID = 1000013,
    NX_ERR_FAILED_TO_INITIALISE = 1000014,
    NX_ERR_ALREADY_INITIALISED = 1000015,
    NX_ERR_NOT_INITIALISED = 1000016,
    NX_ERR_FAILED_TO_OPEN_FILE = 1000017,
    NX_ERR_NOT_IMPLEMENTED = 1000018,
    NX_ERR_FILE_SEEK_ERR = 1000019,
    NX_ERR_FILE_READ_ERR = 1000020,
    NX_ERR_FILE_WRITE_ERR = 1000021,

    NX_ERR_OBJECT_IS_NULL = 1000025,

    NX_ERR_THR_DEADLOCK = 1000100,                   // a deadlock has been detected
    NX_ERR_THR_LOCKED = 1000101,                     // the mutex is already locked
    NX_ERR_THR_MISMATCH = 1000102,                   // the mutex is not locked by the calling thread
    NX_ERR_THR_RESOURCE = 1000103,                   // not enough OS resources to register thread
    NX_ERR_THR_MEMORY = 1000104,                     // not enough memory for mutex or condition variable
    NX_ERR_THR_PERMISSION = 1000105,                 // no permission to set thr scope or thr concurrency
    NX_ERR_THR_UNSUPPORTED = 1000106,                // unsupported functionality
    NX_ERR_THR_INTERRUPTED = 1000107,                // unblocked by cancel operation
    NX_ERR_THR_TIMEDOUT = 1000108,                   // timeout or absolute value in the past
    NX_ERR_THR_ALREADY_STARTED = 1000109,            // thread already running
    NX_ERR_THR_NOT_RUNNING = 1000110,                // thread not in a running state for a specific action, cannot action

    NX_ERR_MSG_INVALID_SUBJECT = 1000200,
    NX_ERR_MSG_INVALID_FIELD = 1000201,
    NX_ERR_MSG_CLASS_NOT_REGISTERED = 1000202,       // msg. class not found
    NX_ERR_MSG_INVALID_CLASS_TYPE = 1000203,         // specified msg. class type is invalid
    NX_ERR_MSG_NO_MORE_OBJECTS = 1000204,
    NX_ERR_MSG_PACKAGE_FULL = 1000205,
    NX_ERR_MSG_PACKAGE_CORRUPT = 1000206,
    NX_ERR_MSG_CLASS_NAME_MISMATCH = 1000207,
    NX_ERR_MSG_FIELD_MISMATCH = 1000208,
    NX_ERR_MSG_LAYER_CREATION_FAILED = 1000209,
    NX_ERR_MSG_CHANNEL_CREATION_FAILED = 1000210,
    NX_ERR_MSG_QUEUE_CREATION_FAILED = 1000211,
    NX_ERR_MSG_DISPATCH_TIMED_OUT = 1000212,
    NX_ERR_MSG_RECEIPT_TIMED_OUT = 1000213,
    NX_ERR_MSG_RESPONSE_TIMED_OUT = 1000214,
    NX_ERR_MSG_RECEIPT_OUT_OF_ORDER = 1000215,
    NX_ERR_MSG_RESPONSE_OUT_OF_ORDER = 1000216,
    NX_ERR_MSG_SEND_FAILED = 1000217,

    NX_ERR_MSG_RESET_FAILED = 1000218,               // CNxMsgPackage::reset() was unable to clean up one or more
                                                    // resources in use by the package
    NX_ERR_MSG_NO_MORE_RESPONSES = 1000219,

    NX_ERR_MSG_SUBSCRIPTION_DOES_NOT_EXIST = 1000220,// attempt to unsubscribe a subscription subject that was not subscribed 
    NX_ERR_MSG_SUBSCRIPTION_CREATION_FAILED = 1000221,// failed to create a subscription channel to a courier
    NX_ERR_MSG_INBOX_CREATION_FAILED = 1000222,      // failed to create a private subscription channel to a courier used for request-reply messaging
    NX_ERR_MSG_DUPLICATE_SUBSCRIPTION = 1000223,     // found an existing subscription when trying to add a new one

    NX_ERR_MSG_READ_FROM_STREAM_NOT_SUPPORTED = 1000224,// CNxMsgPackage::readFromStream()[raw] not supported
    NX_ERR_MSG_READ_FROM_STREAM_ERROR = 1000225,     // CNxMsgPackage::readFromStream()[raw] error reading from stream
    NX_ERR_MSG_WRITE_TO_STREAM_NOT_SUPPORTED = 1000226,// CNxMsgPackage::writeToStream()[raw] not supported
    NX_ERR_MSG_WRITE_TO_STREAM_ERROR = 1000227,      // CNxMsgPackage::writeToStream()[raw] error writing to stream
    NX_ERR_MSG_COMPRESSION_FAILED = 1000228,         // CNxMsgPackage::writeToStream()[encoded] data compression failed
    NX_ERR_MSG_DECOMPRESSION_FAILED = 1000229,       // CNxMsgPackage::readFromStream()[encoded] data decompression failed
    NX_ERR_MSG_OBJECT_DOES_NOT_EXIST = 1000230,      // CNxMsgPackage::remove()[logical] no such object

    NX_ERR_DB_NO_DATA = 1000300,                     // not an error per se, there was nothing to do
    NX_ERR_DB_GENERAL_ERROR = 1000301,
    NX_ERR_DB_INVALID_HANDLE = 1000302,
    NX_ERR_DB_NEED_DATA = 1000303,
    NX_ERR_DB_STILL_EXECUTING = 1000304,
    NX_ERR_DB_CONTINUE = 1000305,
    NX_ERR_DB_TYPE_CONVERSION_NOT_POSSIBLE = 1000306,
    NX_ERR_DB_STATEMENT_TYPE_ERROR = 1000307,

    // Security Node Errors
    NX_ERR_SECURITY_ERRORS_MIN = 1001000,
    NX_ERR_SECURITY_CHECKS_FAILED = 1001000,      // [Generic Error] returned by CNxSecurity::checkUserFunctionAtLocation() when security breach detected
    NX_ERR_SECURITY_SESSION_ID_INVALID = 1001001,      // [Account Node Server] Client-specified session ID not recognised
    NX_ERR_SECURITY_INVALID_FUNCTION_FOR_TARGET_ACCT = 1001002,
    NX_ERR_SECURITY_INSUFFICIENT_ACCESS_RIGHTS_TARGET_ACCT = 1001003,// [Account Node Server] Insufficient targetFunctionAccessRightsMask for target account node
    NX_ERR_SECURITY_FUNCTION_NOT_PERMISSIONED = 1001004,// [Account Node Server] Security Function Not Permissioned
    NX_ERR_SECURITY_TARGET_ACCT_NOT_PERMISSIONED = 1001005,//[Account Node Server] Target Account Node Not Permissioned
    NX_ERR_SECURITY_FUNCTION_PERMISSIONS_DISABLED = 1001006,//[Account Node Server] Function Permission are disabled
    NX_ERR_SECURITY_ACCOUNT_NODE_DOES_NOT_EXIST = 1001007,//[Route Manager] Account Node does not Exist
    NX_ERR_SECURITY_TARGET_USER_NOT_PERMISSIONED = 1001008,//[Route Manager] Target User not permissioned
    NX_ERR_SECURITY_NODE_INITIALIZATION_FAILURE = 1001009,//[Account Node Server] Node Initialization has failed
    NX_ERR_SECURITY_INVALID_TARGET_FUNCTION_FOR_USER = 1001010,//[Account Node Server] Request failed due to invalid gui function selected
    NX_ERR_SECURITY_INSUFFICIENT_ACCESS_RIGHTS_TARGET_USER = 1001011,//[Account Node Server] Insufficient targetFunctionAccessRightsMask for target User node
    NX_ERR_SECURITY_INVALID_FUNCTION_FOR_TARGET_USER = 1001012,// [Account Node Server] Target Function is invalid for the target user
    NX_ERR_SECURITY_INVALID_USER_NODE_STATE = 1001013,
    NX_ERR_SECURITY_USER_NODE_DOES_NOT_EXIST = 1001014,// [Account Node Server] Invalid target user node specified
    NX_ERR_SECURITY_INVALID_USERNAME = 1001015,  // [Account Node Server] Invalid username when logging in
    NX_ERR_SECURITY_USER_NODE_EXCHANGE_MAPPINGS_NOT_SET  = 1001016,// [Account Node Server] User node has no exchange mappings set
    NX_ERR_SECURITY_INVALID_TARGET_EXCHANGE_USER = 1001017,
    NX_ERR_SECURITY_INVALID_TARGET_EXCHANGE_ACCOUNT = 1001018,
    NX_ERR_SECURITY_INVALID_EXCHANGE_ACCOUNT = 1001019,// [Account Node Server] Invalid Exchange account
    NX_ERR_SECURITY_INVALID_EXCHANGE_USER = 1001020,//[Account Node Server] Invalid Exchange User
    NX_ERR_SECURITY_INVALID_EXCHANGE = 1001021,  // [Account Node Server] Invalid Exchange
    NX_ERR_SECURITY_DELETE_ACCOUNT_NODE_ACTIVE_CHILDREN  = 1001022,// [Account Node Server] Cannot delete selected Account node as it has active children
    NX_ERR_SECURITY_DELETE_USER_NODE_ACTIVE_SESSIONS = 1001023,//[Account Node Server] Can not delete User Node as it has active sessions
    NX_ERR_SECURITY_DELETE_USER_NODE_ACTIVE_CHILDREN = 1001024,//[Account Node Server] Can not delete User Node as it has active children
    NX_ERR_SECURITY_INVALID_TARGET_PARENT_ACCOUNT_NODE = 1001025,//[Account Node Server] New target parent account node is invalid for the specified request
    NX_ERR_SECURITY_INVALID_TARGET_PARENT_USER_NODE = 1001026,//[Account Node Server] New target parent user node is invalid for the specified request
    NX_ERR_SECURITY_INVALID_ACCOUNT_NODE_NAME = 1001027,// [Account Node Server] New Account Node name is invalid
    NX_ERR_SECURITY_INVALID_USER_NODE_NAME = 1001028,  // [Account Node Server] Invalid user node name specified
    NX_ERR_SECURITY_INVALID_ACCOUNT_NODE_STATE = 1001029,// [Account Node Server] Invalid account node state specified
    NX_ERR_SECURITY_INVALID_TARGET_USER_NODE_CRITERIA = 1001030,// [Account Node Server] Invalid critertia for target user nodes specified to retrieve subscriptions
    NX_ERR_SECURITY_INVALID_TARGET_ACCOUNT_NODE_CRITERIA = 1001031,// [Account Node Server] Invalid critertia for target account nodes specified to retrieve subscriptions
    NX_ERR_SECURITY_NO_EXCHANGE_ACCOUNTS_SET = 1001032,// [Account Node Server] The user has no exchange accounts set
    NX_ERR_SECURITY_INVALID_PASSWORD = 1001033,  // [Account Node Server] The password is invalid
    NX_ERR_SECURITY_INVALID_NEW_PASSWORD = 1001034,//[Account Node Server] The new password is invalid
    NX_ERR_SECURITY_GIVE_NOTICE_USER_NODE_ACTIVE_CHILDREN= 1001035,// [Account Node Server] Cannot give notice to delete the selected User node as it has active children
    NX_ERR_SECURITY_REMOVE_NOTICE_USER_NODE_ACTIVE_CHILDREN = 1001036,// [Account Node Server] Cannot remove notice to delete the selected User node as it has active children
    NX_ERR_SECURITY_USER_EXPIRED = 1001037,      // [Managed API] Server deemed user expired on login
    NX_ERR_SECURITY_EXCHANGE_NOT_PERMISSIONED = 1001038,//[Managed API] The user is not permissioned to use a requested exchange
    NX_ERR_SECURITY_EXCHANGE_PERMISSIONING_NOT_ENABLED  = 1001039,// [Managed API] The user does not have exchange permissioning (e.g. may not have a user node set)
    NX_ERR_SECURITY_EXPIRED_PASSWORD = 1001040,  //[Managed API] The password has expired
    NX_ERR_SECURITY_LOCKED_PASSWORD = 1001041,   // [Managed API] The password is locked
    NX_ERR_SECURITY_DUPLICATE_NEW_PASSWORD = 1001042,// [Managed API] The new password cannot be the same as the password
    NX_ERR_SECURITY_NO_PERMISSIONS_FOR_THEO_PRICE_STREAM = 1001047,// [Managed API] The user does not have permissions to access the theo price subscription
    NX_ERR_SECURITY_ERRORS_MAX = 1001048,

    // Server Control Node Errors
    NX_ERR_CONTROL_SHUTDOWN_NOT_IMPLEMENTED = 1002000,  // shutdown not implemented in CNxControl::shutdown() (returned by application specific CNxControl class)
    NX_ERR_CONTROL_SHUTDOWN_INCORRECT_APPLICATION_ID = 1002001,// shutdown not allowed because ID of application to shutdown does not match actual application ID
    NX_ERR_CONTROL_SHUTDOWN_INVALID_APPLICATION_ID = 1002002,// shutdown not allowed because specified application ID is 0, indicating part of normal release procedure not complete
                                                            // Test Harness uses this property to know when the server is running or not

    // Application Service Node Errors
    NX_ERR_CONTROL_APPLICATION_SCHEDULE_IN_USE = 1002003,// shutdown not allowed because there is an active schedule in use

    // CSV Processing Node Errors
    NX_ERR_CSV_FILE_READ_ERROR = 1003000,         // Could not read a csv file

    // Exchange Node Errors
    NX_ERR_EXCHANGE_NO_PRODUCT_FILE = 1004000,   // No Product file specified
    NX_ERR_EXCHANGE_NO_SUBSCRIPTION_FILE = 1004001,// No Product subscription file specified
    NX_ERR_EXCHANGE_NO_ROLE_SPECIFIED = 1004002, // No role specified
    NX_ERR_EXCHANGE_NO_USER_SPECIFIED = 1004003, // No user specified
    NX_ERR_EXCHANGE_NO_PASSWORD_SPECIFIED = 1004004,// No password specified
    NX_ERR_EXCHANGE_INITIALISE_FAILED = 1004005, // Failed to initialise
    NX_ERR_EXCHANGE_LOGIN_FAILED = 1004006,      // Failed to login
    NX_ERR_EXCHANGE_UNINITIALISE_FAILED = 1004007,// Failed to uninitialise
    NX_ERR_EXCHANGE_LOGOUT_FAILED = 1004008,     // Failed to logout
    NX_ERR_EXCHANGE_RETRIEVE_PRODUCTS_FAILED = 1004009,// Failed to retrieve products
    NX_ERR_EXCHANGE_SUBSCRIBE_PRICES_FAILED = 1004010,// Failed to subscribe prices
    NX_ERR_EXCHANGE_UNSUBSCRIBE_PRICES_FAILED = 1004011,// Failed to unsubscribe prices
    NX_ERR_EXCHANGE_UNSUPPORTED_ORDER_TYPE = 1004012,// Unsupported order type specified
    NX_ERR_EXCHANGE_UNSUPPORTED_TRANSACTION_TYPE = 1004013,// Unsupported transaction type specified
    NX_ERR_EXCHANGE_PRODUCT_NOT_FOUND = 1004014, // Product not found
    NX_ERR_EXCHANGE_SUBMIT_ORDER_FAILED = 1004015,// Failed to submit order
    NX_ERR_EXCHANGE_AMEND_ORDER_FAILED = 1004016,// Failed to amend order
    NX_ERR_EXCHANGE_PULL_ORDER_FAILED = 1004017, // Failed to pull order
    NX_ERR_EXCHANGE_DUPLICATE_TRANSACTION_ID = 1004018,// Duplicate transaction ID specified
    NX_ERR_EXCHANGE_ORDER_RETRIEVAL_FAILED = 1004019,// Failed to retrieve orders
    NX_ERR_EXCHANGE_TRADE_RETRIEVAL_FAILED = 1004020,// Failed to retrieve trades
    NX_ERR_EXCHANGE_STRATEGY_CREATION_FAILED = 1004021,// Failed to create strategy
    NX_ERR_EXCHANGE_AMEND_ORDER_VOLUME_DECREASE_TOO_LARGE = 1004022,// Amend order volume decrease too large
    NX_ERR_EXCHANGE_ORDER_ACTION_INVALID_DURING_CURRENT_PRODUCT_STATE = 1004023,// Order action invalid during current product state
    NX_ERR_EXCHANGE_CONGESTION_WARNING = 1004024,// Congestion warning
    NX_ERR_EXCHANGE_PASS_THROUGH_ORDER_ACTION_FAILED = 1004025,// Order action failed
    NX_ERR_EXCHANGE_ORDER_OUT_OF_DATE = 1004026, // Order out of date (Nasdaq)
    NX_ERR_EXCHANGE_PRICE_INVALID = 1004027,     // Invalid price (Nasdaq)
    NX_ERR_EXCHANGE_VOLUME_INVALID = 1004028,    // Invalid volume (Nasdaq)
    NX_ERR_EXCHANGE_PRODUCT_NOT_AVAILABLE_FOR_TRADNG = 1004029,// Product not available for trading (Nasdaq)
    NX_ERR_EXCHANGE_CLEARING_ACCOUNT_INVALID = 1004030,// Invalid clearing account (Nasdaq)
    NX_ERR_EXCHANGE_NO_TRADING_ASSIGNMENT_FOR_PRODUCT = 1004031,// No trading assignment for the product (Nasdaq)
    NX_ERR_EXCHANGE_LIMIT_BREACH = 1004032,      // Failed due to limit breach (Nasdaq IRQS)
    NX_ERR_EXCHANGE_CROSS_PREVENTION = 1004033,  // Order would cross with an existing order (Nasdaq CMIR)
    NX_ERR_EXCHANGE_SUBSCRIBE_TRADES_FAILED = 1004034,// Failed to subscribe to trades
    NX_ERR_EXCHANGE_UNSUBSCRIBE_TRADES_FAILED = 1004035,// Failed to unsubscribe from trades
    NX_ERR_EXCHANGE_SUBSCRIBE_ORDERS_FAILED = 1004036,// Failed to subscribe to orders
    NX_ERR_EXCHANGE_UNSUBSCRIBE_ORDERS_FAILED = 1004037,// Failed to unsubscribe from orders
    NX_ERR_EXCHANGE_ROUTE_NOT_ACTIVE = 1004038,  // Route not active
    NX_ERR_EXCHANGE_OUTSIDE_PRICE_LIMITS = 1004039,// outside price limits for product So trade not allowed
    NX_ERR_EXCHANGE_MASS_PULL_FAILED= 1004040,   // order pull failed - use this when all failed. 
    NX_ERR_EXCHANGE_MASS_PULL_PARTIALLY_FAILED = 1004041,// it should be clear that this error (NX_ERR_EXCHANGE_MASS_PULL_FAILED) is different from the error NX_ERR_EXCHANGE_PULL_ORDER_FAILED

    // Order Management Node Errors
    NX_ERR_ORDER_INVALID_ORDER = 1005000,        // Invalid order
    NX_ERR_ORDER_FAILED_TO_ALLOCATE_ORDER_ID = 1005001,// Failed to allocate order ID
    NX_ERR_ORDER_SECURITY_CHECK_TIMED_OUT = 1005002,// Security check timed out
    NX_ERR_ORDER_SECURITY_CHECK_FAILED = 1005003,// Security check failed
    NX_ERR_ORDER_RISK_CHECK_TIMED_OUT = 1005004, // Risk check timed out
    NX_ERR_ORDER_RISK_CHECK_FAILED = 1005005,    // Risk check failed
    NX_ERR_ORDER_EXCHANGE_SEND_FAILED = 1005006, // Failed to send order to exchange
    NX_ERR_ORDER_CANNOT_AMEND_ORDER = 1005007,   // Invalid state
    NX_ERR_ORDER_CANNOT_PULL_ORDER = 1005008,    // Invalid state
    NX_ERR_ORDER_CANNOT_FIND_ORDER = 1005009,    // Order not found
    NX_ERR_ORDER_REJECTED_BY_EXCHANGE = 1005010, // Order rejected by exchange
    NX_ERR_ORDER_PRODUCT_NOT_SPECIFIED = 1005011,// Product not specified
    NX_ERR_ORDER_BUY_SELL_NOT_SPECIFIED = 1005012,// Buy/Sell not specified
    NX_ERR_ORDER_PRICE_NOT_SPECIFIED = 1005013,  // Price not specified
    NX_ERR_ORDER_VOLUME_NOT_SPECIFIED = 1005014, // Volume not specified
    NX_ERR_ORDER_EXCHANGE_NOT_SPECIFIED = 1005015,// Exchange not specified
    NX_ERR_ORDER_ACCOUNT_NOT_SPECIFIED = 1005016,// Account not specified
    NX_ERR_ORDER_EXCHANGE_ACCOUNT_NOT_SPECIFIED = 1005017,// Exchange account not specified
    NX_ERR_ORDER_ORDER_ID_NOT_SPECIFIED = 1005018,// Order ID not specified
    NX_ERR_ORDER_NOT_A_WORKING_ORDER = 1005019,  // Order is not a working order
    NX_ERR_ORDER_PRICE_OR_VOLUME_NOT_CHANGED = 1005020,// Price or volume not changed
    NX_ERR_ORDER_DELETED_BY_EXCHANGE = 1005021,  // Order deleted by exchange
    NX_ERR_ORDER_INVALID_EXPIRY_DATE = 1005022,  // Invalid GTD expiry date
    NX_ERR_ORDER_INVALID_TRADING_PERIOD = 1005023,// Invalid trading period
    NX_ERR_ORDER_USER_NOT_SPECIFIED = 1005024,   // User not specified
    NX_ERR_ORDER_EXCHANGE_SEND_TIMED_OUT = 1005025,// Exchange sent timed out
    NX_ERR_ORDER_NOT_A_HELD_ORDER = 1005026,     // Order is not held with  OM
    NX_ERR_ORDER_INVALID_STOP_PRICE = 1005027,   // Stop price is is invalid for order type
    NX_ERR_ORDER_CANNOT_AMEND_VOLUME = 1005028,  // Order has been accepted by exchange and volume can be decreased and increased up to limit
    NX_ERR_ORDER_NOT_A_CHILD_ORDER = 1005029,    // Order is not in the child orders list of the parent synthetic order
    NX_ERR_ORDER_DOES_NOT_SUPPORT_ATTEMPTED_ACTION = 1005030,// Order does not support the attempted action. e.g. cannot transmit a market order
    NX_ERR_ORDER_UNHOLD_CAUSES_INVALID_VOLUME = 1005031,// Attempted Unhold action would cause volumes to exceeded availability
    NX_ERR_ORDER_INVALID_ICEBERG_PEAK_SIZE = 1005032,// Iceberg / peak size is unsupported at specified price and volume e.g. volume is not a multiple of peak size
    NX_ERR_ORDER_UNSUPPORTED_ORDER_TYPE = 1005033,// Unsupported price type(s) specified e.g. Market order without stop price
    NX_ERR_ORDER_UNSUPPORTED_EXECUTION_RESTRICTION = 1005034,// Unsupported execution restriction specified
    NX_ERR_ORDER_INVALID_ICEBERG_THRESHOLD = 1005035,// Iceberg threshold value not valid
    NX_ERR_ORDER_MARKET_ORDER_CANNOT_HAVE_LIMIT_PRICE = 1005036,// Market order specified with limit price - invalid, market orders do not support limit prices
    NX_ERR_ORDER_INVALID_ACTION_FOR_CURRENT_ORDER_STATE = 1005037,// Attempt to send order action request when order in an inappropriate state for such an action (e.g. attempt to send a Transmit message on an order in the transmitted state)
    NX_ERR_ORDER_CANNOT_FIND_TRANSACTION = 1005038,//Transaction not found
    NX_ERR_ORDER_INVALID_ACTION_FOR_CURRENT_TRANSACTION_STATE = 1005039,// Attempt to send order action request when order in an inappropriate transaction state for such an action (e.g. attempt to send a Transmit message on an order in the transmitted transaction state)
    NX_ERR_ORDER_PARAMETER_MISMATCH = 1005040,//Mismatched order actions from multiple proxies. The supplied action is different to. The first supplied action to which the order workers are working.
    NX_ERR_ORDER_DELETED = 1005041,  // Order has been deleted e.g. arrived at delete state. No more Order messages will be forthcoming.
    NX_ERR_ORDER_WOULD_CROSS = 1005042,// Attempt to cross against your own Order (prevents error159)
    NX_ERR_ORDER_INVALID_ICEBERG_MIN_PEAK_SIZE = 1005043,// peak ,if specified must be 2 or greater 
    NX_ERR_ORDER_INSUFFICIENT_VOLUME_FOR_SIMULATOR_TO_MATCH_AGAINST = 1005044,// Order volume significantly exceeds volume at top of market bids/offers so order cannot be matched against simulator due to lack of volume available in the simulator
    NX_ERR_ORDER_SUBMIT_FAILED_PRODUCT_CLOSED = 1005045,// Order cannot be submitted as product is closed

    NX_ERR_ORDER_USER_STRING1_TOO_LARGE = 1005046,//Order User String 1 parameter is too large
    NX_ERR_ORDER_USER_STRING2_TOO_LARGE = 1005047,//Order User String 2 parameter is too large
    NX_ERR_ORDER_USER_STRING3_TOO_LARGE = 1005048,//Order User String 3 parameter is too large
    NX_ERR_ORDER_ALGO_PATH_TOO_LARGE = 1005049,//Order Algo Path parameter is too large
    
    NX_ERR_ORDER_HAS_NON_PROCESSING_CHILD_ORDER = 1005050,//Order has Child order which is not in a processing state
    NX_ERR_ORDER_CANNOT_AMEND_PRICE = 1005051,//Order with child order does not support price amend operations
    NX_ERR_ORDER_CANNOT_AMEND_VOLUME_UP = 1005052,//Order with child order does not support increasing volume
    NX_ERR_ORDER_AMEND_ALREADY_IN_PROGRESS = 1005053,//Order is already busy with an amend request
    NX_ERR_ORDER_ORDER_ID_CANNOT_BE_SPECIFIED = 1005054,//Order ID cannot be supplied. Orderid is managed by api
    NX_ERR_ORDER_ORDER_CANNOT_BATCH_MULTIPLE_PROXIES = 1005055,//Order submit request in batch mode and specifies multiple proxy names. Not supported
    NX_ERR_ORDER_ORDER_UNKNOWN_BY_THIS_PROXY = 1005056,//Order not placed by this proxy

    // Trade Management Node Errors
    NX_ERR_TRADE_NULL_TRADE = 1006000,           // null trade
    NX_ERR_TRADE_ACCOUNT_NOT_SPECIFIED = 1006001,// account not specified
    NX_ERR_TRADE_INVALID_TRADE = 1006002,        // invalid trade
    NX_ERR_TRADE_CURRENTLY_DELETED = 1006003,    // trade is currently deleted
    NX_ERR_TRADE_CURRENTLY_NOT_DELETED = 1006004,// trade is currently not deleted
    NX_ERR_TRADE_CANNOT_DELETE_TRADES_OF_THIS_TYPE = 1006005,// cannot delete trades of this type
    NX_ERR_TRADE_CANNOT_MODIFY_TRADES_OF_THIS_TYPE = 1006006,// cannot modify trades of this type
    NX_ERR_TRADE_NOT_FOUND = 1006007,            // trade does not exist in the trade cache

    // XML Processing Node Errors
    NX_ERR_XML_READ_FAILED = NX_ERR_MIN + 7000,  //0i:1007000 Failed to open or parse the XML file
    NX_ERR_XML_SAVE_FAILED = NX_ERR_MIN + 7001,  //0i:1007001 Failed to save XML file
    NX_ERR_XML_DOCUMENT_ALREADY_CREATED = NX_ERR_MIN + 7002,//0i:1007002 Document already created
    NX_ERR_XML_DOCUMENT_CREATION_FAILED = NX_ERR_MIN + 7003,//0i:1007003 Document creation failed
    NX_ERR_XML_DOCUMENT_NOT_CREATED = NX_ERR_MIN + 7004,//0i:1007004 Document not created
    NX_ERR_XML_FILE_NOT_FOUND = NX_ERR_MIN + 7005,//0i:1007005 File not found

    // Limit Checker Node Errors
    NX_ERR_LIMIT_NODE_LIMIT_TYPE_MISMATCH = NX_ERR_MIN + 8000,//0i:1008000 Limit check failed due to mismatch in limit type
    NX_ERR_LIMIT_ACCOUNT_NOT_FOUND = NX_ERR_MIN + 8001,//0i:1008001  Limit check failed because it could not retrieve an account series object
    NX_ERR_LIMIT_USER_NOT_FOUND = NX_ERR_MIN + 8002,//0i:1008002 Limit check failed because it could not retrieve a user series object
    NX_ERR_LIMIT_ORDER_CLIP_LIMIT_BREACHED = NX_ERR_MIN + 8003,//0i:1008003 Limit check has found an active order clip limit breach
    NX_ERR_LIMIT_MAX_SHORT_POSITION_BREACHED = NX_ERR_MIN + 8004,//0i:1008004 Limit check has found an active max short position limit breach
    NX_ERR_LIMIT_MAX_LONG_POSITION_BREACHED  = NX_ERR_MIN + 8005,//0i:1008005 Limit check has found an active max long position limit breach
    NX_ERR_LIMIT_ACCOUNT_NOT_READY = NX_ERR_MIN + 8006,//0i:1008006 Limit check has found an inactive account
    NX_ERR_LIMIT_ACCOUNT_RESTRICTED = NX_ERR_MIN + 8007,//0i:1008007 Limit check has found an restricted account
    NX_ERR_LIMIT_ACCOUNT_DISABLED = NX_ERR_MIN + 8008,//0i:1008008 Limit check has found an disabled account
    NX_ERR_LIMIT_NO_MATCHING_ACCOUNT_LIMITS_FOUND = NX_ERR_MIN + 8009,//0i:1008009 CNxLimitChecker::hierarchyCheckSubmitOrder() could not find matching account limit
    NX_ERR_LIMIT_NO_MATCHING_USER_LIMITS_FOUND = NX_ERR_MIN + 8010,//0i:1008010  CNxLimitChecker::hierarchyCheckSubmitOrder() could not find matching user limit
    NX_ERR_LIMIT_MAX_SPREAD_POSITION_BREACHED = NX_ERR_MIN + 8011,//0i:1008011 Limit check has found an active max spread position limit breach
    NX_ERR_LIMIT_MAX_OUTRIGHT_POSITION_BREACHED = NX_ERR_MIN + 8012,//0i:1008012 Limit check has found an active max Outright position limit breach
    NX_ERR_LIMIT_GROUP_NOT_FOUND = NX_ERR_MIN + 8013,//0i:1008013 Limit check could not find a specified risk group
    NX_ERR_LIMIT_CHECK_SUBMIT_ORDER_EXISTS_ALREADY = NX_ERR_MIN + 8014,


    NX_ERR_LIMIT_CHECK_AMEND_ORDER_EXISTS_ALREADY = NX_ERR_MIN + 8015,
    NX_ERR_LIMIT_CHECK_AMEND_ORDER_NOT_FOUND = NX_ERR_MIN + 8016,
    NX_ERR_LIMIT_CHECK_REMOVE_ORDER_NOT_FOUND = NX_ERR_MIN + 8017,
    NX_ERR_LIMIT_CHECK_ORDER_NOT_FOUND = NX_ERR_MIN + 8018,
    NX_ERR_LIMIT_CHECK_QUANTUM_PARENT_NOT_FOUND = NX_ERR_MIN + 8019,
    NX_ERR_LIMIT_CHECK_STRATEGY_NOT_FOUND = NX_ERR_MIN + 8020,
    NX_ERR_LIMIT_CHECK_STRATEGY_LEG_NOT_FOUND = NX_ERR_MIN + 8021,
    NX_ERR_LIMIT_CHECK_SPREAD_SPEC_DETAILS_NOT_FOUND = NX_ERR_MIN + 8022,
    NX_ERR_LIMIT_PRICE_REASONABILITY_CHECK_FAILED = NX_ERR_MIN + 8023,
    NX_ERR_LIMIT_NOT_REQUIRED_FOR_PROXY = NX_ERR_MIN + 8024,


    // Value Added Nodes Errors
    NX_ERR_VALUES_ELB_TECH_REQ_UNSUCCESSFUL = NX_ERR_MIN + 10000,//0i:1010000 Unsuccessful API request. This is the catch-all return value for any kind of unsuccessful request, for instance an unsuccessful login attempt, an order that cannot be applied or attempting to unsubscribe an unknown ticker.
    NX_ERR_VALUES_ELB_TECH_LOGGED_OUT = NX_ERR_MIN + 10001,//0i:1010001 Successful logout. This return value indicates that the user has been successfully logged off the ELB Tech server, this might happen because of a voluntary log off request, a timeout or any type of bad network connection.
    NX_ERR_VALUES_ELB_TECH_XERVICE_NOT_AVAILABLE = NX_ERR_MIN + 10002,//0i:1010002 The ELB Tech service is unavailable. This value is returned when a login attempt is made while the ELB Tech Xervice is terminated.
    NX_ERR_VALUES_ELB_TECH_INTERNAL_ERROR = NX_ERR_MIN + 10003,//0i:1010003 Internal ELB Tech error.
    NX_ERR_VALUES_ELB_TECH_TECHSRVC_NOT_AVAILABLE = NX_ERR_MIN + 10004,//0i:1010004 The ELB Tech server to which API is connected is not available now. For example, the connection between Xervice and internal components has been lost. This return value overlaps sometimes with ELBT_SRV_NOT_AVAILABLE (10002) value.
    NX_ERR_VALUES_ELB_TECH_XERVICE_AVAILABLE = NX_ERR_MIN + 10005,//0i:1010005 The status of ELB Tech Xervice. The ELB Tech server is ONLINE and ready to accept requests from client programs, like GUI.
    NX_ERR_VALUES_ELB_TECH_INVALID_PASSWORD = NX_ERR_MIN + 10006,//0i:1010006 The given password is incorrect. This can happen due to a mismatch between the password stored on the server and the one supplied by the GUI.
    NX_ERR_VALUES_ELB_TECH_INVALID_USER = NX_ERR_MIN + 10007,//0i:1010007 The user is not recognised by the password servers. This usually happens when the investor specifies a broker code that the GUI does not support.
    NX_ERR_VALUES_ELB_TECH_INVALID_USER_OR_PASSWORD = NX_ERR_MIN + 10008,//0i:1010008 Cannot distinguish between an invalid user and password. This error code is returned when both, the user ID and password are invalid. The password servers cannot determine which one was incorrect.
    NX_ERR_VALUES_ELB_TECH_BADLY_FORMED_PARAMETER = NX_ERR_MIN + 10009,//0i:1010009 Badly formed parameter. Some parameter format is wrong.
    NX_ERR_VALUES_ELB_TECH_INVALID_PARAMETER = NX_ERR_MIN + 10010,//0i:1010010 The value of one or more of the mandatory parameters is incorrect.
    NX_ERR_VALUES_ELB_TECH_ALREADY_CONNECTED = NX_ERR_MIN + 10011,//0i:1010011 The server for that service is already connected. This happens, if user try to log into ELB Tech when it was already logged in.
    NX_ERR_VALUES_ELB_TECH_CONNECTION_LIMIT_REACHED = NX_ERR_MIN + 10012,//0i:1010012 This error is always returned when the next request is a login request. It means that the maximum number of connections is reached and the login request cannot be satisfied.
    NX_ERR_VALUES_ELB_TECH_NOT_REENTRANT = NX_ERR_MIN + 10013,//0i:1010013 RT-Quote API is not reentrant. In order to know if an ELBT_set_... function is finished or not, the main thread is blocked by a Win32 API and the blocked thread will wake up only when a receive is finished. This reason is to unblock the main thread.
    NX_ERR_VALUES_ELB_TECH_NOT_CONNECTED = NX_ERR_MIN + 10014,//0i:1010014 The server for that service is not connected. There are some situations when this error may arise. For example: the user tries to subscribe or unsubscribe a ticker before a connection to that server is established.
    NX_ERR_VALUES_ELB_TECH_MSG_DISCARDED = NX_ERR_MIN + 10015,//0i:1010015 The message was received from the server but it was discarded because it is an unexpected message. This error is always returned in conjunction with ELBT_processing.
    NX_ERR_VALUES_ELB_TECH_LOGIN_NUM_EXCEEDED = NX_ERR_MIN + 10016,//0i:1010016 The number of maximum login attempts has been exceeded. Usually, more than three.
    NX_ERR_VALUES_ELB_TECH_TOO_MANY_PENDING_REQUESTS = NX_ERR_MIN + 10017,//0i:1010017 This error is returned by ELBT_set_subscribe when there are too many pending requests for the server. In other words, when the number of subscriptions is very High.
    NX_ERR_VALUES_ELB_TECH_NOT_LOGGED_IN = NX_ERR_MIN + 10018,//0i:1010018 ELBT_logoff unable to log off. In order to log off, the user must be logged in.
    NX_ERR_VALUES_ELB_TECH_NOT_SUBSCRIBED = NX_ERR_MIN + 10019,//0i:1010019 The user is trying to unsubscribe a ticker without being subscribed.
    NX_ERR_VALUES_ELB_TECH_LOGGED_IN = NX_ERR_MIN + 10020,//0i:1010020 The user is trying to login twice. In order to issue a new log-in, the user has to log off first.
    NX_ERR_VALUES_ELB_TECH_NONTRANSPARENT_FAILOVER = NX_ERR_MIN + 10021,//0i:1010021 Received a logout message from server for NON-Transparent Failover.
    NX_ERR_VALUES_ELB_TECH_SUBSCRIPTION_DELETED = NX_ERR_MIN + 10022,//0i:1010022 Subscription deleted during a non-transparent failover. An 'On market data' update is received from ELB Tech with the status of one or more tickers on the subscription list as 'Cancelled' or 'Delisted'. This should be seen on the ELB Tech macros as well.
    NX_ERR_VALUES_ELB_TECH_PENDING_REQUEST_DELETED = NX_ERR_MIN + 10023,//0i:1010023 Pending Request deleted during a non-transparent failover. In other words, RT Quote received a logout message from server (NOK return code in ELBT_processing) during a non-transparent failover and has deleted the pending requests (including a possible active request).
    NX_ERR_VALUES_ELB_TECH_SUBSCRIBED = NX_ERR_MIN + 10024,//0i:1010024 The user has successfully subscribed, or all the elements in the subscription list were already subscribed, accordingly to Xervice. If there are duplicated elements, only the first instance is processed.
    NX_ERR_VALUES_ELB_TECH_UNSUBSCRIBED = NX_ERR_MIN + 10025,//0i:1010025 The user has successfully unsubscribed, or all the elements in the subscription list were already unsubscribed, accordingly to Xervice. If there are duplicated elements, only the first instance is processed.

    NX_ERR_VALUES_SOCKET_SELECT_FAILED = NX_ERR_MIN + 10100,
    NX_ERR_VALUES_SOCKET_SELECT_TIMED_OUT = NX_ERR_MIN + 10101,

    NX_ERR_SOCKET_INVALID_HANDLE = NX_ERR_MIN + 10200,
    NX_ERR_SOCKET_CREATE_FAILED = NX_ERR_MIN + 10201,
    NX_ERR_SOCKET_BIND_FAILED = NX_ERR_MIN + 10202,
    NX_ERR_SOCKET_LISTEN_FAILED = NX_ERR_MIN + 10203,
    NX_ERR_SOCKET_ACCEPT_FAILED = NX_ERR_MIN + 10204,
    NX_ERR_SOCKET_SEND_FAILED = NX_ERR_MIN + 10205,
    NX_ERR_SOCKET_CLOSE_FAILED = NX_ERR_MIN + 10206,
    NX_ERR_SOCKET_INVALID_HOST_ADDRESS = NX_ERR_MIN + 10207,
    NX_ERR_SOCKET_CONNECT_FAILED = NX_ERR_MIN + 10208,
    NX_ERR_SOCKET_NOT_CONNECTED = NX_ERR_MIN + 10209,
    NX_ERR_SOCKET_RECEIVE_FAILED = NX_ERR_MIN + 10210,
    NX_ERR_SOCKET_SELECT_FAILED = NX_ERR_MIN + 10211,

    // Data Object Manager Node
    NX_ERR_DATA_INSTANCE_DELETED = NX_ERR_MIN + 10300,
    NX_ERR_DATA_NO_VERSIONS_FOR_INSTANCE = NX_ERR_MIN + 10301,
    NX_ERR_DATA_INVALID_CATEGORY = NX_ERR_MIN + 10302,
    NX_ERR_DATA_NO_TARGET_DATA_ACCESS_RIGHTS = NX_ERR_MIN + 10303,
    NX_ERR_DATA_INSUFFICIENT_TARGET_DATA_ACCESS_RIGHTS = NX_ERR_MIN + 10304,
    NX_ERR_DATA_INVALID_INSTANCE_VERSION_NUMBER = NX_ERR_MIN + 10305,
    NX_ERR_DATA_INVALID_INSTANCE_OWNER = NX_ERR_MIN + 10306,
    NX_ERR_DATA_INSTANCE_DOES_NOT_EXIST = NX_ERR_MIN + 10307,
    NX_ERR_DATA_INCORRECT_TARGET_DATA_TYPE = NX_ERR_MIN + 10308,
    NX_ERR_DATA_INSTANCE_VERSION_DELETED = NX_ERR_MIN + 10309,
    NX_ERR_DATA_INVALID_INSTANCE_NAME = NX_ERR_MIN + 10310,
    NX_ERR_DATA_INSTANCE_DATA_CORRUPT = NX_ERR_MIN + 10311,

    // Position Storage Node Errors
    NX_ERR_POSITION_ACCOUNT_ID_NOT_SET = NX_ERR_MIN + 10400,//0i:1010400 failed to set account id in position update request
    NX_ERR_POSITION_PRODUCT_NOT_SET = NX_ERR_MIN + 10401,  //0i:1010401 failed to set product in position update request
    NX_ERR_POSITION_PRODUCT_NAME_TOKEN_NOT_SET = NX_ERR_MIN + 10402,//0i:1010402 failed to set product name token in position update request

    // Synthetic Order Node Errors
    NX_ERR_SYNTHORDER_PRICE_OBSERVER_ATTACH_FAILED = NX_ERR_MIN + 10500,//0i:1010500 failed to attach multiple price observer
    NX_ERR_SYNTHORDER_PRODUCT_OBSERVER_ATTACH_FAILED = NX_ERR_MIN + 10501,//0i:1010501 failed to attach multiple product observer
    NX_ERR_SYNTHORDER_ORDER_OBSERVER_ATTACH_FAILED = NX_ERR_MIN + 10502,//0i:1010502 failed to attach multiple order observer
    NX_ERR_SYNTHORDER_UNSUPPORTED_ORDER_TYPE = NX_ERR_MIN + 10503,//0i:1010503 order type is not supported by synthetic order engine

    NX_ERR_SYNTHORDER_CANNOT_PROCESS_REQUEST = NX_ERR_MIN + 10504,//0i:1010504 cannot proccess requested order action due to cleanup e.g. attempt to modify or pull an order whose work stack has previously been terminated as a result of a NX_ORDER_ACTION_TERMINATE action.
    NX_ERR_SYNTHORDER_MAXIMUM_CONCURRENT_ORDERS_BREACHED = NX_ERR_MIN + 10505,//0i:1010505
    NX_ERR_SYNTHORDER_MAXIMUM_LEG_COUNT_BREACHED = NX_ERR_MIN + 10506,//0i:1010506
    NX_ERR_SYNTHORDER_MAXIMUM_WORKING_LEG_COUNT_BREACHED = NX_ERR_MIN + 10507,//0i:1010507
    NX_ERR_SYNTHORDER_LEG_COUNT_MISMATCH = NX_ERR_MIN + 10508,//0i:1010508
    NX_ERR_SYNTHORDER_MAXIMUM_TRANSACION_COUNT_BREACHED = NX_ERR_MIN + 10509,//0i:1010509
    NX_ERR_SYNTHORDER_CHILD_ACTION_COMPLETION_TIMED_OUT = NX_ERR_MIN + 10510,//0i:1010510 initial submit already timed out
    NX_ERR_SYNTHORDER_FAILED_TO_FIND_TARGET_JOB = NX_ERR_MIN + 10511,//0i:1010511
    NX_ERR_SYNTHORDER_FAILED_TO_FIND_TARGET_ORDER = NX_ERR_MIN + 10512,//0i:1010512
    NX_ERR_SYNTHORDER_ACTION_REJECTED_BY_TARGET_ORDER = NX_ERR_MIN + 10513,//0i:1010513 no response then expecty a response because one or more if the coorinated child orders rejectred the mod
    NX_ERR_SYNTHORDER_NO_VOLUME_LEFT_IN_MARKET = NX_ERR_MIN + 10514, //0i:1010514 syn ob cannot retreive Quote / Market information.
    NX_ERR_SYNTHORDER_TARGET_ORDER_PRICE_DOES_NOT_MATCH = NX_ERR_MIN + 10515,//0i:1010515 While waiting for a partner leg for change quote, another order op occured for the partner quote. this causes the order price for the partner leg to not match the previously waited for request.

    NX_ERR_SYNTHORDER_ACTION_REJECTED_TARGET_ORDER_BUSY = NX_ERR_MIN + 10516,//0i:1010516 no response from either request because the work stack for the target orders are busy with a more recently submitted quote request.
    NX_ERR_SYNTHORDER_JOB_INACTIVE = NX_ERR_MIN + 10517,//0i:1010517

    NX_ERR_SYNTHORDER_SHATTER_ALREADY_PENDING = NX_ERR_MIN + 10518,//0i:1010518
    NX_ERR_SYNTHORDER_CANNOT_SHATTER_BRACKET_OCO_WITH_TWO_WORKING_ORDERS = NX_ERR_MIN + 10519,//0i:1010519
    NX_ERR_SYNTHORDER_CANNOT_AMEND_BRACKET_OCO_TO_SAME_PRICE = NX_ERR_MIN + 10520,//0i:1010520
    NX_ERR_SYNTHORDER_PEG_REFERENCE_PRICE_NOT_VALID            = NX_ERR_MIN + 10521,

    // Server Version Check
    NX_ERR_VERSION_NUMBER_CHECK_FAILED_INVALID_VERSION_NUMBER = NX_ERR_MIN + 10600,//0i:1010600
    NX_ERR_VERSION_NUMBER_CHECK_FAILED_MESSAGE_TIMEOUT = NX_ERR_MIN + 10601, //0i:1010601
    NX_ERR_VERSION_NUMBER_CHECK_FAILED_MESSAGE_ERROR = NX_ERR_MIN + 10602,//0i:1010602

    // LIFFEConnect/Turquoise Trading Facility
    NX_ERR_LIFFE_FAILED_TO_NOMINATE_REPLCEMENT_TRADER = NX_ERR_MIN + 10700,//0i:1010700
    NX_ERR_LIFFE_FAILED_TO_HANDOVER_ORDERS_TO_REPLACEMENT_TRADER = NX_ERR_MIN + 10701, //0i:1010701
    NX_ERR_LIFFE_CANNOT_SUBMIT_GTC_DURING_FT_HANDOVER = NX_ERR_MIN + 10702,//0i:1010702
    NX_ERR_LIFFE_CANNOT_AMEND_GTC_DURING_FT_HANDOVER = NX_ERR_MIN + 10703,//0i:1010703
    NX_ERR_LIFFE_CANNOT_PULL_GTC_DURING_FT_HANDOVER = NX_ERR_MIN + 10704,//0i:1010704

    // CME Data Channel Connection 
    NX_ERR_NO_CME_EXCHANGE_CHANNEL_ADDRESS_FILE_SET = NX_ERR_MIN + 10800,//0i:1010800 no addr file set in command parameters
    NX_ERR_NO_CME_EXCHANGE_CHANNEL_SUBSCRIPTION_LIST_ARGUMENT = NX_ERR_MIN + 10801, //0i:1010801 no channel subscription list argument containing additinal channels passed in the commands 
    NX_ERR_CORRUPT_CME_EXCHANGE_CHANNEL_SUBSCRIPTION_ARGUMENT = NX_ERR_MIN + 10802,//0i:1010802 corrupt channel subscription list argument contain invalid channel ids 
    NX_ERR_NO_CME_EXCHANGE_ADMIN_CHANNEL_ID_SET = NX_ERR_MIN + 10803,//0i:1010803  no admin channel id specified in the addr file
    NX_ERR_CME_EXCHANGE_ADMIN_CHANNEL_NOT_FOUND = NX_ERR_MIN + 10804,//0i:1010804  admin channel id not specified in the addr file
    NX_ERR_NO_CME_EXCHANGE_PRODUCT_DEFN_CHANNEL_ID_SET = NX_ERR_MIN + 10805,//0i:1010805 no product definition channel id specified in the addr file
    NX_ERR_CME_EXCHANGE_PRODUCT_DEFN_CHANNEL_NOT_FOUND = NX_ERR_MIN + 10806,//0i:1010806 product definition channel id not specified in the addr file
    NX_ERR_CME_EXCHANGE_SOCKET_SELECT_LOOKUP_FAILED = NX_ERR_MIN + 10807,//0i:1010807 failed to lookup matching channel from addr file using channel id filter
    NX_ERR_CME_CHANNEL_CLOSE_FAILED = NX_ERR_MIN + 10808,//0i:1010808 error closing file descriptor or one of the socket handles e.g. multicast.
    NX_ERR_CME_MESSAGE_FACTORY_FAILED_TO_PRODUCE_MESSAGE = NX_ERR_MIN + 10809,//0i:1010809 unrecognised message type in payload or payload was corrupt.
    NX_ERR_CME_MESSAGE_TYPE_UNSUPPORTED =  NX_ERR_MIN + 10810,     //0i:1010810 unsupported message type encountered in payload
    NX_ERR_CME_DATA_CHANNEL_NOT_FOUND = NX_ERR_MIN + 10811,        //0i:1010811 invalid data channel id specified.


    NX_ERR_SERVER_DEPENDENCY_CHECKS_FAILED = 1010900,

    NX_ERR_ICE_IMPACT_UNKNOWN_REQUEST = 1011000,
    NX_ERR_ICE_IMPACT_INVALID_MARKET_TYPE = 1011001,
    NX_ERR_ICE_IMPACT_MARKET_TYPE_ACCESS_DENIED = 1011002,
    NX_ERR_ICE_IMPACT_LOGIN_SESSION_REQUIRED_FOR_REQUEST = 1011003,
    NX_ERR_ICE_IMPACT_OTHER_ERROR = 1011004,

    NX_ERR_FIX_FIELD_VALUE_MISSING = 1012000,        // fix fields value not found
    NX_ERR_FIX_FIELD_VALUE_INVALID_FORMAT = 1012001, // fix fields values format does not match actual typed value e.g. non-numeric value in field expected to contain 'Int'
    NX_ERR_FIX_FIELD_MISSING_END_DELIMITER = 1012002,// fix field has no terminating end field delimiter
    NX_ERR_FIX_TAG_NOT_RECOGNISED = 1012003,         // fix tag is not a valid tag as defined by the versions data dictionary e.g. Tag for FIX44 is not valid for FIX42 because it has been removed or did not exist for that version.
    NX_ERR_FIX_SENDER_COMP_ID_MISMATCH = 1012004,    // sender id of received message does not match the session it was received from
    NX_ERR_FIX_TARGET_COMP_ID_MISMATCH = 1012005,    // target id of received message does not match the session it was sent to
    NX_ERR_FIX_SENDER_COMP_ID_MISSING = 1012006,     // required field tag does not exist in FIX message
    NX_ERR_FIX_TARGET_COMP_ID_MISSING = 1012007,     // required field tag does not exist in FIX message
    NX_ERR_FIX_BEGIN_STRING_INCORRECT = 1012008,     // the beginstring value does not match the FIX version of the message.
    NX_ERR_FIX_FIRST_FIELD_IS_NOT_BEGIN_STRING = 1012009,// the first tag of the message must be the message header field BeginString
    NX_ERR_FIX_SECOND_FIELD_IS_NOT_BODY_LENGTH = 1012010,// the second tag of the message must be the message header field Bodylength
    NX_ERR_FIX_THIRD_FIELD_IS_NOT_MSG_TYPE = 1012011,
    NX_ERR_FIX_LAST_FIELD_IS_NOT_CHECKSUM = 1012012, // the last tag of the message must be the message trailer field Checksum
    NX_ERR_FIX_CHECKSUM_INCORRECT = NX_ERR_MIN + 12013,
    NX_ERR_FIX_BODY_LENGTH_INCORRECT = NX_ERR_MIN + 12014, // the actual body length of the message does not match the body length field
    NX_ERR_FIX_MESSAGE_CONTAINS_NO_FIELDS = NX_ERR_MIN + 12015, // Message contains no fields
    NX_ERR_FIX_MESSAGE_SECTION_ORDER_INCORRECT = NX_ERR_MIN + 12016, // Attemtp to add field to a messagew out of order with respect to message component
    NX_ERR_FIX_DUPLICATE_TAG = NX_ERR_MIN + 12017, // Duplicate tag found in field list
    NX_ERR_FIX_GROUP_COUNT_INCORRECT = NX_ERR_MIN + 12018, // No of repeating group entries parsed does not match the expected NumInGroup field value


    NX_ERR_SPREAD_MACHINE_TIME_RESTRICTION_NOT_SUPPORTED = 1012500,//strategy cannot have a spread machine order associated with it that uses a time in force that is not supported by the spread machine.
    NX_ERR_SPREAD_MACHINE_LEG_COUNT_MISMATCH = 1012501,// strategy must have the same number of legs as has legs in the strategy
    NX_ERR_SPREAD_MACHINE_TRADE_RATIO_ZERO = NX_ERR_MIN + 12502,
    NX_ERR_SPREAD_MACHINE_FAILED_TO_GET_LEG_PRODUCT_DEFN = NX_ERR_MIN + 12503,// currently subscribed to product definition for the leg product of the synthetic spread
    NX_ERR_SPREAD_MACHINE_STRATEGY_CONTAINS_NO_LEGS = NX_ERR_MIN + 12504,
    NX_ERR_SPREAD_MACHINE_RATIO_SPREAD_LEG_COUNT_INVALID = NX_ERR_MIN + 12505,
    NX_ERR_SPREAD_MACHINE_NOT_A_SYNTHETIC_SPREAD_PRODUCT = NX_ERR_MIN + 12506,
    NX_ERR_SPREAD_MACHINE_FAILED_TO_GET_SPREAD_PRODUCT_DEFN = NX_ERR_MIN + 12507,
    NX_ERR_SPREAD_MACHINE_FAILED_TO_GET_SPREAD_SPEC = NX_ERR_MIN + 12508,
    NX_ERR_SPREAD_MACHINE_ORDER_DOES_NOT_HAVE_OPTIONAL_ORDER_PARAMS = NX_ERR_MIN + 12509,
    NX_ERR_SPREAD_MACHINE_AMEND_IS_NOT_CHANGING_PRICE_OR_VOLUME = NX_ERR_MIN + 12510,

    // MEFF
    NX_ERR_MEFF_WRONG_MESSAGE_TYPE = 1013000,
    NX_ERR_MEFF_NO_RELATED_SYM_MISSING = 1013001,
    NX_ERR_MEFF_NO_RELATED_SYM_INVALID = 1013002,
    NX_ERR_MEFF_NO_SECURITY_ALT_ID_MISSING = 1013003,
    NX_ERR_MEFF_NO_SECURITY_ALT_ID_INVALID = 1013004,
    NX_ERR_MEFF_UNSUPPORTED_PRODUCT = 1013005,

    // HSVF
    NX_ERR_HSVF_NOT_CONNECTED = 1014000,
    NX_ERR_HSVF_ALREADY_CONNECTED = 1014001,
    NX_ERR_HSVF_MSG_INVALID_DATA = 1014002,

    // SAIL
    NX_ERR_SAIL_NOT_CONNECTED = 1015000,
    NX_ERR_SAIL_ALREADY_CONNECTED = 1015001,
    NX_ERR_SAIL_MSG_INVALID_DATA = 1015002,

    // ICE GUI Error
    NX_ERR_GUI_TRADING_SCREEN_LOCK_ACTIVE = 1016000,

    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_START_TIME = 1017000, //0i:1017000 invalid playback product price start time
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_END_TIME = 1017001, //0i:1017001 invalid playback product end start time
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_NO_PRODUCTS = 1017002, //0i:1017002 playback request did not specify any products
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_PRODUCT = 1017003, //0i:1017003 playback request specified an invalid product - i.e. the price text file could not be resolved on the server
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_SPEED = 1017004, //0i:1017004 playback request specified an valid percentage of 0 is invalid
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_JOB_ID = 1017005, //0i:1017005 playback request specified an invalid ID for the price playback job
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_INVALID_USER_ID = 1017006, //0i:1017006 playback request specified an invalid ID of the user the price playback job was associated with
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_JOB_NOT_FOUND = 1017007, //0i:1017007 playback request specified a valid price playback job ID but a matching job could not be found in the pending/active/completed job cache
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_REQUEST_INVALID_FOR_CURRENT_JOB_STATE = 1017008, //0i:1017008 playback request was forbidden due to the current state of the price playback job - e.g. atempt to start an already started job
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_LOCATOR_OUT_OF_RANGE = 1017009, //0i:1017009 fast forward/rewind request specified an invalid locator position
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_LOCATOR_UNDEFINED = 1017010, //0i:1017010 playback request(set_job_speed)was unable to retrieve current playback locator time - cannot apply speed control
    NX_ERR_BACK_TESTING_PRICE_PLAYBACK_PRODUCT_ALREADY_IN_USE = 1017011, // attempt to add a playback product to a job when the specified product is already loaded by the price playback system

    // Quantum
    NX_ERR_QUANTUM_INIT_NOT_FOUND = 1018000, //0i:1018000 quantum request did not specify an init file
    NX_ERR_QUANTUM_INIT_FAILED = 1018001, //0i:1018001 quantum init file failed due to load error or corrupt init file
    NX_ERR_QUANTUM_SPEC_NOT_FOUND = 1018002, //0i:1018002 quantum spec file missing 
    NX_ERR_QUANTUM_SCRIPT_LOAD_ERROR = 1018003, //0i:1018003 quantum script file missing or corrupt 
    NX_ERR_QUANTUM_LIMIT_MAX_LONG_POSITION_BREACHED = 1018004, //0i:1018004 max long position exceeded
    NX_ERR_QUANTUM_LIMIT_MAX_SHORT_POSITION_BREACHED = 1018005, //0i:1018005 max short position exceeded
    NX_ERR_QUANTUM_LIMIT_MAX_BUY_POSITION_BREACHED = 1018006, //0i:1018006 max buy order volume exceeded
    NX_ERR_QUANTUM_LIMIT_MAX_SELL_POSITION_BREACHED = 1018007, //0i:1018007 max sell order volume exceeded
    NX_ERR_QUANTUM_LIMIT_CLIP_BREACHED = 1018008, //0i:1018008 max clip size exceeded 
    NX_ERR_QUANTUM_LIMIT_MAX_TRANSACTIONS_BREACHED = 1018009, //0i:1018009 max open transaction exceeded
    NX_ERR_QUANTUM_LIMIT_MAX_TRANSACTIONS_PER_SEC_BREACHED = 1018010, //0i:1018010 max transaction per second exceeded
    NX_ERR_QUANTUM_LIMIT_ERROR = 1018011, //0i:1018011 cannot read limit data - limit is fail-safe e.g. failure or rejection rather than success
    NX_ERR_QUANTUM_SCRIPT_ERROR = 1018012, //0i:1018012 quantum script compilation error
    NX_ERR_QUANTUM_NO_SCRIPT_PERMISSION = 1018013, //0i:1018013 owner of quantum file is not permissioned to load specified script see class CNxAccessQuantum
    NX_ERR_QUANTUM_NO_MODULE_PERMISSION = 1018014, //0i:1018014 owner of quantum file is not permissioned to load specified QuantumXcript L2Module see class CNxAccessQuantum

    // Encash
    NX_ERR_ENCASHCCG_NOT_CONNECTED = NX_ERR_MIN + 19000,
    NX_ERR_ENCASHCCG_ALREADY_CONNECTED = NX_ERR_MIN + 19001,

    NX_ERR_API_THROTTLE_BUSY = NX_ERR_MIN + 20000,
    NX_ERR_API_THROTTLE_BATCH_TOO_LARGE = NX_ERR_MIN + 20001,

    // ICE OPEN EVE specific
    NX_ERR_SERVER_ACTION_ABANDONED_DUE_TO_FT_DEACTIVATE = NX_ERR_MIN + 21000,//server is not registered and so its work was abandoned.

    // EUREX extension to FIX errors
    NX_ERR_EUREX_INCORRECT_RESPONSE_MESSAGE_TYPE_RECEIVED = NX_ERR_MIN + 22000,
    NX_ERR_EUREX_REQUIRED_TAG_MISSING = NX_ERR_MIN + 22001,
    NX_ERR_EUREX_VALUE_IS_INCORRECT = NX_ERR_MIN + 22002,
    NX_ERR_EUREX_DECRYPTION_PROBLEM = NX_ERR_MIN + 22003,
    NX_ERR_EUREX_INVALID_MSGID = NX_ERR_MIN + 22004,
    NX_ERR_EUREX_INCORRECT_NUMINGROUP_COUNT = NX_ERR_MIN + 22005,
    NX_ERR_EUREX_OTHER = NX_ERR_MIN + 22006,
    NX_ERR_EUREX_THROTTLE_LIMIT_EXCEEDED = NX_ERR_MIN + 22007,
    NX_ERR_EUREX_SERVICE_TEMPORARILY_NOT_AVAILABLE = NX_ERR_MIN + 22009,
    NX_ERR_EUREX_SERVICE_NOT_AVAILABLE = NX_ERR_MIN + 22010,
    NX_ERR_EUREX_RESULT_OF_TRANSACTION_UNKNOWN = NX_ERR_MIN + 22011,
    NX_ERR_EUREX_OUTBOUND_CONVERSION_ERROR = NX_ERR_MIN + 22012,
    NX_ERR_EUREX_INTERNAL_TECHNICAL_ERROR = NX_ERR_MIN + 22013,
    NX_ERR_EUREX_HEARTBEAT_VIOLATION = NX_ERR_MIN + 22014,
    NX_ERR_EUREX_UNKNOWN = NX_ERR_MIN + 22015,
    NX_ERR_EUREX_QUOTE_ACTIVATION_IN_PROGRESS = NX_ERR_MIN + 22016,
    NX_ERR_EUREX_BU_BOOK_ORDER_LIMIT_EXCEEDED = NX_ERR_MIN + 22017,
    NX_ERR_EUREX_SESSION_BOOK_ORDER_LIMIT_EXCEEDED = NX_ERR_MIN + 22018,
    NX_ERR_EUREX_CREATE_CI_THROTTLE_EXCEEDED = NX_ERR_MIN + 22019,
    NX_ERR_EUREX_VALIDATION_ERROR = NX_ERR_MIN + 22020,
    NX_ERR_EUREX_CLIENT_ORDERID_NOT_UNIQUE = NX_ERR_MIN + 22021,
    NX_ERR_EUREX_USER_ALREADY_LOGGED_IN = NX_ERR_MIN + 22022
  };
}
