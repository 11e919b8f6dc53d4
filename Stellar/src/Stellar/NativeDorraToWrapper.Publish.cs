/*
 * The native layer's requests that publish to the platform: theo prices, supplemental prices
 * (published or removed), quantum parameters, news updates and chart values. Each turns what it is
 * given into the platform's request and returns the platform's answer as an ErrorEnum. A value
 * that is not valid (NULL or NO_CHANGE) is not sent, so the platform keeps the one it holds.
 */
using System;
using System.Runtime.InteropServices;
using StellarServerStub;

namespace Stellar
{
    internal static unsafe partial class NativeDorraToWrapper
    {
        /// <summary>
        /// Connects before running the request. The request is passed as a delegate, so it runs
        /// only after Connect returns, and the platform's int result is then mapped to an
        /// ErrorEnum.
        /// </summary>
        private static ErrorEnum Send(Func<int> request)
        {
            nxPlatformConnection.Connect();
            return nxPlatformConnection.ToErrorEnum(request());
        }

        /// <summary>
        /// Only VALID yields a number; NULL and NO_CHANGE both map to null.
        /// </summary>
        private static decimal? ToManaged(nxDecimal value)
        {
            return value.status == ValueStatusEnum.NX_VALUE_STATUS_VALID ? value.value : (decimal?)null;
        }

        /// <summary>
        /// Picks the field by valueType and returns null when that field's status is not VALID or
        /// the type is unknown. The 32-bit cases read the 64-bit fields and narrow them: type U32
        /// with uint64Value VALID and 7 gives a boxed uint 7. The string case has no status check,
        /// so a null data pointer gives an empty string.
        /// </summary>
        private static object ToManaged(nxSupplementalPriceValue* value)
        {
            bool valid64 = value->int64Value.status == ValueStatusEnum.NX_VALUE_STATUS_VALID;
            bool validU64 = value->uint64Value.status == ValueStatusEnum.NX_VALUE_STATUS_VALID;
            switch ((SupplementalPriceValueTypeEnum)value->valueType)
            {
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_DECIMAL: return ToManaged(value->decimalValue);
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I32: return valid64 ? (object)(int)value->int64Value.value : null;
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I64: return valid64 ? (object)value->int64Value.value : null;
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U32: return validU64 ? (object)(uint)value->uint64Value.value : null;
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U64: return validU64 ? (object)value->uint64Value.value : null;
                case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_STRING: return nxCAPI.StdStringToString(value->stringValue);
                default: return null;
            }
        }

        internal static ErrorEnum __NX_PublishTheoPrice(nxTheoPrice* theoPrice)
        {
            // Marshal.PtrToStringAnsi returns null for a zero pointer, so a missing product or
            // stream ID is passed on as null.
            TheoPriceData data = new TheoPriceData
            {
                ProductID = Marshal.PtrToStringAnsi(theoPrice->productID),
                TheoStreamID = Marshal.PtrToStringAnsi(theoPrice->theoStreamID),
                Theo1 = ToManaged(theoPrice->theoPrice1),
                Theo2 = ToManaged(theoPrice->theoPrice2),
                Theo3 = ToManaged(theoPrice->theoPrice3),
                Theo4 = ToManaged(theoPrice->theoPrice4),
                Theo5 = ToManaged(theoPrice->theoPrice5),
            };
            return Send(() => TradingServer.PublishTheoPrice(data));
        }

        internal static ErrorEnum __NX_PublishSupplementalPrice(nxSupplementalPrice* price)
        {
            SupplementalPriceData data = new SupplementalPriceData { Group = nxCAPI.StdStringToString(price->group), ProductID = nxCAPI.StdStringToString(price->productID) };
            // Values that convert to null are skipped, so their type key never reaches the
            // request; the rest are keyed by the native type code.
            for (int i = 0; i < price->count; i++)
            {
                object value = ToManaged(price->values + i);
                if (value != null)
                    data.Values[price->values[i].type] = value;
            }
            return Send(() => TradingServer.PublishSupplementalPrice(data));
        }

        internal static ErrorEnum __NX_RemoveSupplementalPrice(std.basic_string group, std.basic_string productID, int type)
        {
            // Both native strings become managed strings before the lambda, so the request
            // captures only managed values.
            string managedGroup = nxCAPI.StdStringToString(group), managedProductID = nxCAPI.StdStringToString(productID);
            return Send(() => TradingServer.RemoveSupplementalPrice(managedGroup, managedProductID, type));
        }

        internal static ErrorEnum __NX_SendQuantumParameter(string tag, string name, string value)
        {
            // These three already take managed strings and go through Send only for the connection
            // and the error mapping.
            return Send(() => TradingServer.SendQuantumParameter(tag, name, value));
        }

        internal static ErrorEnum __NX_SendNewsUpdate(string categoryID, string value)
        {
            return Send(() => TradingServer.SendNewsUpdate(categoryID, value));
        }

        internal static ErrorEnum __NX_SendChartValue(string chartID, string name, string value)
        {
            return Send(() => TradingServer.SendChartValue(chartID, name, value));
        }
    }
}
