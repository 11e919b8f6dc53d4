/*
 * The native product and exchange definitions that the definition classes are built from and
 * copied back into, the accessors they call, and the description helpers of the enums they show.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds the shared product fields in their native layout; it has no product ID, which the managed
/// constructor reads from a separate nxProductID instead.
/// </summary>
internal unsafe struct nxProductDefinition
{
    /// <summary>
    /// This is a byte flag rather than a bool, and the managed constructor treats any nonzero value
    /// as active.
    /// </summary>
    internal byte active;
    internal std.basic_string primaryExchange;
    internal nxDateTime deletionDate;
    /// <summary>
    /// The type is stored as a plain int and cast straight to ProductTypeEnum when read, so its
    /// numbering has to match that enum.
    /// </summary>
    internal int productType;
    internal std.basic_string isin;
}

namespace Stellar
{
    /// <summary>
    /// Each derived definition and ID struct puts its base struct as its first field, so a pointer
    /// to the derived struct can be cast to a pointer to its base; DerivativeDefinition's
    /// constructor relies on this when it passes its pointers to the base constructor.
    /// </summary>
    internal struct nxOutrightDefinition { internal nxProductDefinition product; }
    internal struct nxOutrightID { internal nxProductID product; }
    internal struct nxDerivativeDefinition
    {
        internal nxOutrightDefinition outright;
        internal std.basic_string underlyingProductID;
        internal nxUInt32 contractSize;
        internal nxDateTime expiryTime;
        internal int settlementType;
        internal nxUInt32 yearNumber;
    }
    /// <summary>
    /// The series comes after the leading outright ID, so a cast to nxOutrightID* still reaches the
    /// shared prefix, while the derivative constructor reads series directly.
    /// </summary>
    internal struct nxDerivativeID { internal nxOutrightID outright; internal std.basic_string series; }
    internal struct nxFutureDefinition { internal nxDerivativeDefinition derivative; }
    internal struct nxFutureID { internal nxDerivativeID derivative; }
    internal struct nxOptionDefinition
    {
        internal nxDerivativeDefinition derivative;
        internal int exerciseType;
        internal int optionPremium;
        internal byte lepo;
        internal int contractCurrency;
    }
    internal struct nxOptionID { internal nxDerivativeID derivative; internal nxDecimal strike; internal int callPut; internal nxInt32 versionNumber; }

    /// <summary>
    /// This is the native form of one exchange listing; the managed ProductExchangeDefinition reads
    /// every field from it and writes every field back.
    /// </summary>
    internal struct nxProductExchangeDefinition
    {
        internal std.basic_string exchange;
        internal std.basic_string exchangeProductName;
        internal std.basic_string exchangeDescription;
        internal std.basic_string exchangeProductID1;
        internal std.basic_string exchangeProductID2;
        internal nxMoney pointValue;
        internal nxDecimal pointIncrementSize;
        /// <summary>
        /// Only the raw value of the bit mask crosses over; it is cast to ProductStateBitMask and
        /// back.
        /// </summary>
        internal nxBitMask state;
        internal byte tradeable;
        internal int priceFormat;
        internal std.basic_string originalExchangeProductName;

        /// <summary>A zeroed block of native memory for an exchange definition of type T.</summary>
        internal static unsafe T* nxNew<T>() where T : unmanaged
        {
            // AllocHGlobal leaves the memory uninitialised, so the next line zeroes it; without
            // that the string fields would start with arbitrary bytes. The caller owns the block
            // and, since it comes from the global heap, releases it with Marshal.FreeHGlobal.
            T* result = (T*)Marshal.AllocHGlobal(sizeof(T));
            *result = default(T);
            return result;
        }
    }
    /// <summary>
    /// Each of these nxNew helpers gets a zeroed block sized for its own struct through the shared
    /// generic helper.
    /// </summary>
    internal unsafe struct nxOutrightExchangeDefinition { internal nxProductExchangeDefinition exchange; internal static nxOutrightExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxOutrightExchangeDefinition>(); } }
    internal unsafe struct nxEquityExchangeDefinition { internal nxOutrightExchangeDefinition outright; internal static nxEquityExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxEquityExchangeDefinition>(); } }
    internal unsafe struct nxCurrencyExchangeDefinition { internal nxOutrightExchangeDefinition outright; internal static nxCurrencyExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxCurrencyExchangeDefinition>(); } }
    internal unsafe struct nxBondExchangeDefinition { internal nxOutrightExchangeDefinition outright; internal static nxBondExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxBondExchangeDefinition>(); } }
    internal unsafe struct nxFutureExchangeDefinition { internal nxProductExchangeDefinition exchange; internal static nxFutureExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxFutureExchangeDefinition>(); } }
    internal unsafe struct nxOptionExchangeDefinition { internal nxProductExchangeDefinition exchange; internal static nxOptionExchangeDefinition* nxNew() { return nxProductExchangeDefinition.nxNew<nxOptionExchangeDefinition>(); } }
    /// <summary>
    /// impliedPricingMethod and calculateSpreadDepth follow the shared exchange fields and are read
    /// by the CalleLin accessors below.
    /// </summary>
    internal struct nxStrategyExchangeDefinition { internal nxProductExchangeDefinition exchange; internal int impliedPricingMethod; internal byte calculateSpreadDepth; }

    /// <summary>The accessors of the option and strategy definitions.</summary>
    internal static unsafe class CalleLin
    {
        /// <summary>
        /// Each accessor dereferences a native pointer, so a null pointer faults; byte flags become
        /// bool by comparing with zero.
        /// </summary>
        internal static int OptionDefinitionGetExerciseType(nxOptionDefinition* d) { return d->exerciseType; }
        internal static int OptionDefinitionGetOptionPremium(nxOptionDefinition* d) { return d->optionPremium; }
        internal static bool OptionDefinitionGetLepo(nxOptionDefinition* d) { return d->lepo != 0; }
        internal static int OptionDefinitionGetContractCurrency(nxOptionDefinition* d) { return d->contractCurrency; }
        internal static nxDecimal OptionIDGetStrike(nxOptionID* id) { return id->strike; }
        internal static int OptionIDGetCallPut(nxOptionID* id) { return id->callPut; }
        internal static nxInt32 OptionIDGetVersionNumber(nxOptionID* id) { return id->versionNumber; }
        internal static int StrategyExchangeDefinitionGetImpliedPricingMethod(nxStrategyExchangeDefinition* d) { return d->impliedPricingMethod; }
        internal static bool StrategyExchangeDefinitionGetCalculateSpreadDepth(nxStrategyExchangeDefinition* d) { return d->calculateSpreadDepth != 0; }
    }

    public static class CurrencyEnumUtils
    {
        /// <summary>The ISO code, e.g. " USD" for NX_CURRENCY_USD; empty when the currency is not set.</summary>
        public static string GetShortDescription(CurrencyEnum currency)
        {
            string name = currency.ToString();
            // The prefix "NX_CURRENCY_" is 12 characters long, so Substring(12) keeps the code
            // after it; a value whose name lacks the prefix, such as a number with no enum member,
            // yields the empty string.
            return name.StartsWith("NX_CURRENCY_") ? " " + name.Substring(12) : "";
        }

        /// <summary>
        /// Returns the full member name, prefix included, or the digits of a value with no named
        /// member.
        /// </summary>
        public static string GetLongDescription(CurrencyEnum currency) { return currency.ToString(); }
    }

    public static class ProductStateBitMaskUtils
    {
        /// <summary>
        /// Lists each set flag by name through BitMaskDescription rather than through the enum's
        /// own ToString.
        /// </summary>
        public static string GetLongDescription(ProductStateBitMask mask) { return BitMaskDescription.Of(typeof(ProductStateBitMask), (uint)mask); }
    }

    public static class IntraDayProductDefinitionUpdateBitMaskUtils
    {
        public static string GetLongDescription(IntraDayProductDefinitionUpdateBitMask mask) { return BitMaskDescription.Of(typeof(IntraDayProductDefinitionUpdateBitMask), (uint)mask); }
    }

    internal static class BitMaskDescription
    {
        /// <summary>The names of the single bits set in the mask, joined by " | "; "NONE" for no bit.</summary>
        internal static string Of(Type maskType, uint mask)
        {
            string result = "";
            // Tests each of the 32 bits from lowest to highest, so names appear in bit order. For
            // a mask of 5, bits 0 and 2 are set, and the result is the name of value 1, then " |
            // ", then the name of value 4; a bit with no named member shows as its number.
            for (int bit = 0; bit < 32; bit++)
            {
                uint value = 1u << bit;
                if ((mask & value) != 0)
                    result += (result.Length > 0 ? " | " : "") + Enum.ToObject(maskType, value).ToString();
            }
            return result.Length > 0 ? result : "NONE";
        }
    }
}
