namespace Stellar {
    
    
    /// <summary>NxCore Bit Mask Values</summary>
    public enum BitMaskValues : uint {
        
        /// <summary>No Mask</summary>
        BIT_MASK_BLANK = 0,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_0 = 1,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_1 = 2,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_2 = 4,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_3 = 8,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_4 = 16,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_5 = 32,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_6 = 64,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_7 = 128,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_8 = 256,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_9 = 512,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_10 = 1024,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_11 = 2048,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_12 = 4096,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_13 = 8192,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_14 = 16384,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_15 = 32768,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_16 = 65536,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_17 = 131072,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_18 = 262144,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_19 = 524288,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_20 = 1048576,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_21 = 2097152,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_22 = 4194304,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_23 = 8388608,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_24 = 16777216,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_25 = 33554432,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_26 = 67108864,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_27 = 134217728,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_28 = 268435456,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_29 = 536870912,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_30 = 1073741824,
        
        /// <summary>No Change</summary>
        BIT_MASK_BIT_NO_CHANGE = 1073741824,
        
        /// <summary>Bit Mask Value</summary>
        BIT_MASK_BIT_31 = 2147483648,
        
        /// <summary>Null</summary>
        BIT_MASK_BIT_NULL = 2147483648,
    }
    
    /// <summary>Bond Compounding Type</summary>
    public enum BondCompoundingTypeEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Compounding Type Min Range</summary>
        NX_BOND_COMPOUNDING_TYPE_MIN = 10100,
        
        /// <summary>Simple Compound</summary>
        NX_BOND_COMPOUNDING_TYPE_SIMPLE = 10101,
        
        /// <summary>Compound Continuously</summary>
        NX_BOND_COMPOUNDING_TYPE_COMPOUNDED = 10102,
    }
    
    /// <summary>Bond Day Count Convention</summary>
    public enum BondDayConventionEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Convention Type Min Range</summary>
        NX_BOND_DAY_CONVENTION_MIN = 9900,
        
        /// <summary>30/360</summary>
        NX_BOND_DAY_CONVENTION_30_360 = 9901,
        
        /// <summary>Actual/Actual</summary>
        NX_BOND_DAY_CONVENTION_ACTUAL_ACTUAL = 9902,
        
        /// <summary>Actual/360</summary>
        NX_BOND_DAY_CONVENTION_ACTUAL_360 = 9903,
        
        /// <summary>Euro/30/360</summary>
        NX_BOND_DAY_CONVENTION_EURO_30_360 = 9904,
        
        /// <summary>Actual/365</summary>
        NX_BOND_DAY_CONVENTION_ACTUAL_365 = 9905,
    }
    
    /// <summary>Bond Compounding Frequency</summary>
    public enum BondFrequencyEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Bond Frequency Min Range</summary>
        NX_BOND_FREQUENCY_MIN = 9800,
        
        /// <summary>Annual Compounding</summary>
        NX_BOND_FREQUENCY_ANNUAL = 9801,
        
        /// <summary>Semi-Annual Compounding</summary>
        NX_BOND_FREQUENCY_SEMI_ANNUAL = 9802,
        
        /// <summary>Quarterly Compounding</summary>
        NX_BOND_FREQUENCY_QUARTERLY = 9803,
    }
    
    /// <summary>Order Buy or Sell</summary>
    public enum BuySellEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Buy</summary>
        NX_BUY = 11,
        
        /// <summary>Sell</summary>
        NX_SELL = 12,
    }
    
    /// <summary>Call or Put Option</summary>
    public enum CallPutEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Call Option</summary>
        NX_CALL = 21,
        
        /// <summary>Put Option</summary>
        NX_PUT = 22,
    }
    
    /// <summary>Client Identification Type Qualifier</summary>
    public enum ClientIDQualifierEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Client ID Qualifier Min Range</summary>
        NX_CLIENT_ID_QUALIFIER_MIN = 14500,
        
        /// <summary>Legal Identity Structure</summary>
        NX_CLIENT_ID_QUALIFIER_LEGAL_IDENTITY = 14501,
        
        /// <summary>Natural Person</summary>
        NX_CLIENT_ID_QUALIFIER_NATURAL_PERSON = 14502,
    }
    
    /// <summary>Conditional Order Price Type</summary>
    public enum ConditionalOrderPriceTypeEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Min Range</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_MIN = 6000,
        
        /// <summary>Bid</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_BID = 6001,
        
        /// <summary>Ask</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_ASK = 6002,
        
        /// <summary>Last</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_LAST = 6003,
        
        /// <summary>Best</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_BEST = 6004,
        
        /// <summary>Opposing Best</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_OPPOSING_BEST = 6005,
        
        /// <summary>Max Range</summary>
        NX_CONDITIONAL_ORDER_PRICE_TYPE_MAX = 6006,
    }
    
    /// <summary>Currency Enumeration</summary>
    public enum CurrencyEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Min Value</summary>
        NX_CURRENCY_MIN = 1400,
        
        /// <summary>British Pound</summary>
        NX_CURRENCY_GBP = 1401,
        
        /// <summary>Euro</summary>
        NX_CURRENCY_EUR = 1402,
        
        /// <summary>United States Dollar</summary>
        NX_CURRENCY_USD = 1403,
        
        /// <summary>Japanese Yen</summary>
        NX_CURRENCY_JPY = 1404,
        
        /// <summary>Swiss Franc</summary>
        NX_CURRENCY_CHF = 1405,
        
        /// <summary>Canadian Dollar</summary>
        NX_CURRENCY_CAD = 1406,
        
        /// <summary>Mexican Peso</summary>
        NX_CURRENCY_MXN = 1407,
        
        /// <summary>Australian Dollar</summary>
        NX_CURRENCY_AUD = 1408,
        
        /// <summary>New Zealand Dollar</summary>
        NX_CURRENCY_NZD = 1409,
        
        /// <summary>Swedish Krona</summary>
        NX_CURRENCY_SEK = 1410,
        
        /// <summary>Norwegian Krone</summary>
        NX_CURRENCY_NOK = 1411,
        
        /// <summary>Danish Krone</summary>
        NX_CURRENCY_DKK = 1412,
        
        /// <summary>Polish Zloty</summary>
        NX_CURRENCY_PLN = 1413,
        
        /// <summary>Czech Koruna</summary>
        NX_CURRENCY_CZK = 1414,
        
        /// <summary>Hungarian Forint</summary>
        NX_CURRENCY_HUF = 1415,
        
        /// <summary>Hong Kong Dollar</summary>
        NX_CURRENCY_HKD = 1416,
        
        /// <summary>South Korean Won</summary>
        NX_CURRENCY_KRW = 1417,
        
        /// <summary>Brazilian Real</summary>
        NX_CURRENCY_BRL = 1418,
        
        /// <summary>South Africa Rand</summary>
        NX_CURRENCY_ZAR = 1419,
        
        /// <summary>Malaysian Ringgit</summary>
        NX_CURRENCY_MYR = 1420,
        
        /// <summary>Singapore Dollar</summary>
        NX_CURRENCY_SGD = 1421,
        
        /// <summary>Taiwan New Dollar</summary>
        NX_CURRENCY_TWD = 1422,
        
        /// <summary>Chinese Ren Minbi</summary>
        NX_CURRENCY_CNY = 1423,
        
        /// <summary>Offshore Chinese Ren Minbi</summary>
        NX_CURRENCY_CNH = 1424,
        
        /// <summary>Indian Rupee</summary>
        NX_CURRENCY_INR = 1425,
        
        /// <summary>Russian Rubble</summary>
        NX_CURRENCY_RUB = 1426,
        
        /// <summary>Bitcoin</summary>
        NX_CURRENCY_XBT = 1427,
        
        /// <summary>Ripple</summary>
        NX_CURRENCY_XRP = 1428,
        
        /// <summary>BitCloak</summary>
        NX_CURRENCY_XBN = 1429,
        
        /// <summary>Litecoin</summary>
        NX_CURRENCY_XLC = 1430,
        
        /// <summary>Ethereum</summary>
        NX_CURRENCY_XET = 1431,
        
        /// <summary>ZCash</summary>
        NX_CURRENCY_XZC = 1432,
        
        /// <summary>Dash</summary>
        NX_CURRENCY_XDH = 1433,
        
        /// <summary>Monero</summary>
        NX_CURRENCY_XMR = 1434,
        
        /// <summary>Electronic Gulden</summary>
        NX_CURRENCY_XEO = 1435,
        
        /// <summary>Thai Baht</summary>
        NX_CURRENCY_THB = 1436,
        
        /// <summary>Silver</summary>
        NX_CURRENCY_XAG = 1437,
        
        /// <summary>Gold</summary>
        NX_CURRENCY_XAU = 1438,
        
        /// <summary>Indonesian Rupiah</summary>
        NX_CURRENCY_IDR = 1439,
        
        /// <summary>Philippine Peso</summary>
        NX_CURRENCY_PHP = 1440,
        
        /// <summary>Israeli New Shekel</summary>
        NX_CURRENCY_ILS = 1441,
        
        /// <summary>Platinum</summary>
        NX_CURRENCY_XPT = 1442,
    }
    
    /// <summary>Data Active Status</summary>
    public enum DataActiveStatusEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Data Active Min Range</summary>
        NX_DATA_ACTIVE_STATUS_ACTIVE_MIN = 7700,
        
        /// <summary>Data Active</summary>
        NX_DATA_ACTIVE_STATUS_ACTIVE = 7701,
        
        /// <summary>Data Inactive</summary>
        NX_DATA_ACTIVE_STATUS_INACTIVE = 7702,
        
        /// <summary>Data Active Or Inactive</summary>
        NX_DATA_ACTIVE_STATUS_ACTIVE_OR_INACTIVE = 7703,
    }
    
    /// <summary>Data Category Type</summary>
    public enum DataCategoryTypeEnum {
        
        /// <summary>Undefined</summary>
        NX_UNDEFINED = 0,
        
        /// <summary>No Change</summary>
        NX_NO_CHANGE = 2,
        
        /// <summary>Client Data 1</summary>
        NX_DATA_CATEGORY_TYPE_CLIENT_DATA_1 = 1129072945,
        
        /// <summary>Client Data 2</summary>
        NX_DATA_CATEGORY_TYPE_CLIENT_DATA_2 = 1129072946,
        
        /// <summary>Client Data 3</summary>
        NX_DATA_CATEGORY_TYPE_CLIENT_DATA_3 = 1129072947,
    }
}
