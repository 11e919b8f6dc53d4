/*
 * The native structs that the API's managed classes read by field, with the helpers that turn
 * their values into managed ones. A value carries its status beside it (VALID, NULL, NO_CHANGE);
 * enums, error codes and bit masks keep their value at byte offset 4. Strings are null-terminated
 * ANSI (char*), or a std string holding a char* and its length.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stellar;

/// <summary>
/// Each value struct pairs a raw number with its status. The number means something only when the
/// status is VALID; nxValues writes 0 or the default value there otherwise.
/// </summary>
internal struct nxDecimal { internal decimal value; internal ValueStatusEnum status; }
internal struct nxUInt32 { internal uint value; internal ValueStatusEnum status; }
/// <summary>
/// Has the same fields as nxUInt32; NativeConversions copies it field by field into an nxUInt32
/// before wrapping it.
/// </summary>
internal struct nxUInt32Wrapper { internal uint value; internal ValueStatusEnum status; }
internal struct nxInt32 { internal int value; internal ValueStatusEnum status; }
internal struct nxInt64 { internal long value; internal ValueStatusEnum status; }
internal struct nxUInt64 { internal ulong value; internal ValueStatusEnum status; }
internal struct nxDateTime { internal DateTime value; internal ValueStatusEnum status; }

/// <summary>
/// With the default sequential layout the int header fills bytes 0 to 3, which puts value at byte
/// offset 4; the readers here use only value.
/// </summary>
internal struct nxEnum { internal int header; internal int value; }
internal struct nxErrorEnum { internal int header; internal int value; }
internal struct nxBitMask { internal int header; internal uint value; }

internal unsafe struct nxProductID { internal std.basic_string name; }
internal unsafe struct nxGenericProductID
{
    internal int productType;
    internal std.basic_string name;
    internal std.basic_string series;
    internal nxDecimal strike;
    internal int callPut;
    internal nxInt32 versionNumber;
    internal std.basic_string strategyFullName;
    internal int strategyType;
    internal int strategyLegProductType;
}

internal struct nxMoney { internal nxEnum Currency; internal nxDecimal Value; }

/// <summary>
/// The struct is read through pointers, so its managed layout must match the native one field for
/// field. ProductID and Exchange are null-terminated char* strings.
/// </summary>
internal unsafe struct nxPrice
{
    internal sbyte* ProductID;
    internal sbyte* Exchange;
    internal nxDecimal LastPrice;
    internal nxUInt32 LastVolume;
    internal nxUInt32 CumulativeLastVolume;
    internal nxEnum LastPriceType;
    internal nxDateTime LastTime;
    internal nxEnum LastPriceBuySellIndicator;
    internal nxDecimal AskPrice;
    internal nxDecimal BidPrice;
    internal nxUInt32 AskVolume;
    internal nxUInt32 BidVolume;
    internal nxDecimal ImpliedAskPrice;
    internal nxDecimal ImpliedBidPrice;
    internal nxUInt32 ImpliedAskVolume;
    internal nxUInt32 ImpliedBidVolume;
    internal nxDecimal SettlementPrice;
    internal nxBitMask SettlementPriceType;
    internal nxDecimal PreviousSettlementPrice;
    internal nxUInt32 TotalTradedVolume;
    internal nxUInt32 MarketTradedVolume;
    internal nxDecimal HighPrice;
    internal nxDecimal LowPrice;
    internal nxDecimal OpenPrice;
    internal nxDecimal Vwap;
    internal nxDecimal NetChange;
    internal nxDecimal NetChangePercentage;
    internal nxDecimal BlockPrice;
    internal nxEnum BlockPriceType;
    internal nxDateTime BlockTime;
    internal nxUInt32 BlockVolume;
    internal bool IsLive;
    internal nxDecimal ClosePrice;
    internal nxDecimal PreviousClosePrice;
    internal nxUInt32 BidMarketOrderVolume;
    internal nxUInt32 AskMarketOrderVolume;
    internal nxUInt32 SupplementalLastQty;
    internal nxUInt32 LastNumOrders;
    internal nxUInt32 BidNumOrders;
    internal nxUInt32 AskNumOrders;
}

internal unsafe struct nxTheoPrice
{
    /// <summary>
    /// Here the IDs are plain char* held as IntPtr, unlike the std strings elsewhere; the publish
    /// path reads them with Marshal.PtrToStringAnsi.
    /// </summary>
    internal IntPtr productID;
    internal IntPtr theoStreamID;
    internal nxDecimal theoPrice1;
    internal nxDecimal theoPrice2;
    internal nxDecimal theoPrice3;
    internal nxDecimal theoPrice4;
    internal nxDecimal theoPrice5;
}

internal unsafe struct nxMarketDepth
{
    /// <summary>
    /// Price-level maps keyed by price as a double. Either pointer may be null, and
    /// NativeMapToSortedList turns a null map into an empty list.
    /// </summary>
    internal std.map<double, nxUInt32Wrapper>* askOrderStatistics;
    internal std.map<double, nxUInt32Wrapper>* bidOrderStatistics;
    internal std.basic_string exchange;
    internal nxProductID* productID;
}

internal struct nxProductBondYieldInformation
{
    internal int yieldCalculationType;
    internal nxUInt32 effectiveDate;
    internal nxUInt32 settlementDate;
    internal nxUInt32 maturityDate;
    internal nxDecimal couponRate;
    internal nxDecimal conversionFactor;
    internal int frequency;
    internal int dayConvention;
    internal nxDecimal faceAmount;
    internal byte endOfMonth;
    internal int compounding;
}

internal struct nxIntraDayProductDefinitionUpdate
{
    internal std.basic_string productID;
    internal std.basic_string exchange;
    internal nxBitMask updateBitMask;
    internal nxBitMask productState;
}

internal struct nxTickData
{
    internal std.basic_string productID;
    internal nxDecimal open;
    internal nxDecimal high;
    internal nxDecimal low;
    internal nxDecimal close;
    internal nxUInt32 volume;
    internal nxUInt32 buyVolume;
    internal nxUInt32 sellVolume;
    internal nxEnum period;
    internal nxDateTime time;
    internal nxDateTime startTime;
}

internal unsafe struct nxTradeTransaction
{
    internal nxUInt32 transactionID;
    internal nxEnum tradeTransactionType;
    internal nxDateTime transactionTimestamp;
    /// <summary>
    /// The transaction holds only a pointer to its trade, which nxTradeTransaction_getTrade returns
    /// unchanged.
    /// </summary>
    internal nxTrade* trade;
}

namespace std
{
    /// <summary>A native string: its characters (null-terminated) and their count.</summary>
    internal unsafe struct basic_string
    {
        /// <summary>
        /// data points at the characters and size counts them, so readers take exactly size
        /// characters instead of scanning for the terminator.
        /// </summary>
        internal sbyte* data;
        internal int size;

        /// <summary>A native copy of the string, allocated on the process heap; null stays empty.</summary>
        internal static basic_string FromString(string value)
        {
            // Null becomes an empty string, so data is never a null pointer. The memory comes from
            // Marshal.StringToHGlobalAnsi, and only Marshal.FreeHGlobal releases it, called by
            // whoever holds the result.
            value = value ?? "";
            return new basic_string { data = (sbyte*)Marshal.StringToHGlobalAnsi(value), size = value.Length };
        }
    }

    /// <summary>A native ordered map kept as parallel key and value arrays in key order.</summary>
    internal unsafe struct map<TKey, TValue> where TKey : unmanaged where TValue : unmanaged
    {
        /// <summary>
        /// Entry i is keys[i] paired with values[i]; both arrays hold count elements.
        /// </summary>
        internal int count;
        internal TKey* keys;
        internal TValue* values;
    }

    /// <summary>A native list: a count and an array of pointers to its elements.</summary>
    internal unsafe struct TickDataList { internal int count; internal nxTickData** items; }
    internal unsafe struct TradeList { internal int count; internal nxTrade** items; }
    internal unsafe struct TradeTransactionList { internal int count; internal nxTradeTransaction** items; }
}

namespace Stellar
{
    internal static unsafe class nxCString
    {
        internal static string CString2String(sbyte* value)
        {
            // A null pointer gives an empty string; otherwise the characters are read up to the
            // terminator.
            return value == null ? "" : new string(value);
        }
    }

    /// <summary>Native values from managed ones: a missing (null) value is sent as NULL.</summary>
    internal static class nxValues
    {
        internal static nxDecimal FromWrapper(DecimalWrapper value)
        {
            // The value is copied whatever its status; Status picks the status from the wrapper's
            // two flags.
            return new nxDecimal { value = value.GetValue(), status = Status(value.IsValid(), value.IsNoChange()) };
        }

        internal static ValueStatusEnum Status(bool valid, bool noChange = false)
        {
            // VALID wins over NO_CHANGE: (true, true) gives VALID, (false, true) gives NO_CHANGE
            // and (false, false) gives NULL.
            return valid ? ValueStatusEnum.NX_VALUE_STATUS_VALID : noChange ? ValueStatusEnum.NX_VALUE_STATUS_NO_CHANGE : ValueStatusEnum.NX_VALUE_STATUS_NULL;
        }

        /// <summary>
        /// A missing value is written as 0, or as the default DateTime, with status NULL; these
        /// helpers never produce NO_CHANGE.
        /// </summary>
        internal static nxDecimal Decimal(decimal? value) { return new nxDecimal { value = value ?? 0, status = Status(value.HasValue) }; }
        internal static nxUInt32 UInt32(uint? value) { return new nxUInt32 { value = value ?? 0, status = Status(value.HasValue) }; }
        internal static nxDateTime DateTime(DateTime? value) { return new nxDateTime { value = value ?? default(DateTime), status = Status(value.HasValue) }; }
    }

    internal static class nxEnumConversion
    {
        internal static int ToInt(nxEnum value) { return value.value; }
    }

    internal static unsafe class NativeConversions
    {
        /// <summary>
        /// A null map gives an empty list. Each double key becomes a decimal key, and a NaN or
        /// infinite key makes the cast throw OverflowException. Keys that are equal after
        /// conversion overwrite each other through the indexer, and the later entry wins.
        /// </summary>
        internal static SortedList<decimal, UInt32Wrapper> NativeMapToSortedList(std.map<double, nxUInt32Wrapper>* map)
        {
            SortedList<decimal, UInt32Wrapper> result = new SortedList<decimal, UInt32Wrapper>();
            for (int i = 0; map != null && i < map->count; i++)
            {
                // nxUInt32Wrapper and nxUInt32 share their fields but are distinct types, so the
                // value is copied across before UInt32Wrapper takes it.
                nxUInt32 value = new nxUInt32 { value = map->values[i].value, status = map->values[i].status };
                result[(decimal)map->keys[i]] = new UInt32Wrapper(value);
            }
            return result;
        }
    }

    /// <summary>The native accessors the managed classes call.</summary>
    internal static unsafe partial class nxCAPI
    {
        internal static string StdStringToString(std.basic_string value)
        {
            // Takes size characters from data, so an embedded zero byte does not cut the string
            // short; a null data pointer gives an empty string.
            return value.data == null ? "" : new string(value.data, 0, value.size);
        }

        internal static string StdStringToManaged(std.basic_string value) { return StdStringToString(value); }
        internal static int nxEnum_toInt(nxEnum* value) { return value->value; }

        internal static std.basic_string nxTickData_getProductID(nxTickData* tick) { return tick->productID; }
        internal static nxDecimal nxTickData_getOpen(nxTickData* tick) { return tick->open; }
        internal static nxDecimal nxTickData_getHigh(nxTickData* tick) { return tick->high; }
        internal static nxDecimal nxTickData_getLow(nxTickData* tick) { return tick->low; }
        internal static nxDecimal nxTickData_getClose(nxTickData* tick) { return tick->close; }
        internal static nxUInt32 nxTickData_getVolume(nxTickData* tick) { return tick->volume; }
        internal static nxUInt32 nxTickData_getBuyVolume(nxTickData* tick) { return tick->buyVolume; }
        internal static nxUInt32 nxTickData_getSellVolume(nxTickData* tick) { return tick->sellVolume; }
        /// <summary>
        /// Period is returned as a pointer into the tick, so it is valid only as long as that tick
        /// is; the other tick getters return copies.
        /// </summary>
        internal static nxEnum* nxTickData_getPeriod(nxTickData* tick) { return &tick->period; }
        internal static nxDateTime nxTickData_getTime(nxTickData* tick) { return tick->time; }
        internal static nxDateTime nxTickData_getStartTime(nxTickData* tick) { return tick->startTime; }

        /// <summary>
        /// Transaction ID and type are likewise pointers into the transaction; the timestamp is a
        /// copy.
        /// </summary>
        internal static nxUInt32* nxTradeTransaction_getTransactionID(nxTradeTransaction* transaction) { return &transaction->transactionID; }
        internal static nxEnum* nxTradeTransaction_getTradeTransactionType(nxTradeTransaction* transaction) { return &transaction->tradeTransactionType; }
        internal static nxDateTime nxTradeTransaction_getTransactionTimestamp(nxTradeTransaction* transaction) { return transaction->transactionTimestamp; }
        internal static nxTrade* nxTradeTransaction_getTrade(nxTradeTransaction* transaction) { return transaction->trade; }
    }
}

/// <summary>
/// count gives how many elements the matching array or list holds; the theo price handler loops
/// over it.
/// </summary>
internal struct nxBroadcastMessageHeader { internal uint sequenceNumber; internal int count; }
internal struct nxLightBroadcastMessageHeader { internal uint sequenceNumber; internal int count; }

/// <summary>
/// The Trade constructor reads this struct field by field; strings are std strings, and each enum
/// keeps its code at offset 4.
/// </summary>
internal unsafe struct nxTrade
{
    internal std.basic_string productID;
    internal std.basic_string exchangeName;
    internal nxDecimal price;
    internal nxUInt32 volume;
    internal nxUInt32 accountID;
    internal nxUInt32 userID;
    internal nxUInt32 tradeID;
    internal nxUInt32 orderID;
    internal nxDateTime exchangeTimestamp;
    internal nxDateTime entryTimestamp;
    internal nxEnum buySell;
    internal nxEnum tradeStatus;
    internal nxEnum tradeType;
}

internal struct nxPosition
{
    internal nxUInt32 accountID;
    internal std.basic_string accountName;
    internal std.basic_string productID;
    internal int openPos;
    internal uint dayLong;
    internal uint dayShort;
    internal ulong totalLong;
    internal ulong totalShort;
    internal nxMoney dayCost;
    internal nxMoney dayRevenue;
    internal nxMoney totalCost;
    internal nxMoney totalRevenue;
    internal nxMoney openingBalance;
    internal nxMoney runningOpenDayAveragePrice;
    internal nxMoney lastTradePrice;
    internal nxEnum currency;
    internal byte deleted;
    internal nxDateTime deletionDateTime;
}

/// <summary>One value of a supplemental price; 32-bit integers travel in the 64-bit fields.</summary>
internal unsafe struct nxSupplementalPriceValue
{
    /// <summary>
    /// type is the key the value is stored under, and valueType selects which value field holds the
    /// data; the other value fields are ignored.
    /// </summary>
    internal int type;
    internal int valueType;
    internal nxDecimal decimalValue;
    internal nxInt64 int64Value;
    internal nxUInt64 uint64Value;
    internal std.basic_string stringValue;
}

internal unsafe struct nxSupplementalPrice
{
    internal std.basic_string group;
    internal std.basic_string productID;
    /// <summary>
    /// values points at count consecutive entries, reached by stepping values + i.
    /// </summary>
    internal int count;
    internal nxSupplementalPriceValue* values;
}

/// <summary>One piece of supplemental order information; updates come as a list linked by next.</summary>
internal unsafe struct nxSupplementalOrderInfo
{
    internal nxUInt32 orderID;
    internal std.basic_string key;
    internal std.basic_string value;
    /// <summary>
    /// A null next ends the list.
    /// </summary>
    internal nxSupplementalOrderInfo* next;
}
