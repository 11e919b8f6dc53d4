using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe nxValueStatusEnum* abat(nxValueStatusEnum* p0, nxValueStatusEnum* p1) { *(int*)((byte*)p0 + 4) = *(int*)((byte*)p1 + 4); return p0; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionBroadcastBitMask* b, nxOrderTransactionBroadcastBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionBroadcastBitMask* b, uint other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionBroadcastBitMask* b, nxOrderTransactionBroadcastBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxExchangePriceFilterBitMask* Assign(nxExchangePriceFilterBitMask* b, uint other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = (int)other;
        return b;
    }

    internal static unsafe nxExchangePriceFilterBitMask* Assign(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExchangePriceFilterBitMask* b, uint other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxExchangePriceFilterBitMask* b, uint other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxConditionalOrderFlagsBitMask* Assign(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)other;
        return b;
    }

    internal static unsafe nxConditionalOrderFlagsBitMask* Assign(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxStrategyLegFlagsBitMask* Assign(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)other;
        return b;
    }

    internal static unsafe nxStrategyLegFlagsBitMask* Assign(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxUserOrderFlagsBitMask* Assign(nxUserOrderFlagsBitMask* b, uint* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)other;
        return b;
    }

    internal static unsafe nxUserOrderFlagsBitMask* Assign(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxUserOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxUserOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxOrderTransactionFlagsBitMask* Assign(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)other;
        return b;
    }

    internal static unsafe nxOrderTransactionFlagsBitMask* Assign(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe nxOrderFillSummaryFieldBitMask* Assign(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = (int)other;
        return b;
    }

    internal static unsafe nxOrderFillSummaryFieldBitMask* Assign(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        *(int*)((long)((ulong)b + (ulong)4L)) = *(int*)((long)((ulong)other + (ulong)4L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) == *(int*)((long)((ulong)other + (ulong)4L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        return *(int*)((long)((ulong)b + (ulong)4L)) != *(int*)((long)((ulong)other + (ulong)4L));
    }

    internal static unsafe fd* mgj(nxStringValue* b)
    {
        return (fd*)b;
    }

    internal static unsafe nxValueStatusEnum* mgk(nxStringValue* b)
    {
        return (nxValueStatusEnum*)((long)((ulong)b + (ulong)24L));
    }

    internal static unsafe nxStringValue* mgn(nxStringValue* b, nxStringValue* other)
    {
        mmb((fd*)b, (fd*)other);
        Module1.abat((nxValueStatusEnum*)((long)((ulong)b + (ulong)24L)), (nxValueStatusEnum*)((long)((ulong)other + (ulong)24L)));
        return b;
    }

    internal static unsafe void mgp(nxBitMask64* b, ulong value)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = (long)value;
    }

    internal static unsafe ulong mgq(nxBitMask64* b)
    {
        return (ulong)(*(long*)((long)((ulong)b + (ulong)8L)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgr(nxBitMask64* b)
    {
        return ((*(long*)((long)((ulong)b + (ulong)8L))) & -4611686018427387904L) == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgs(nxBitMask64* b)
    {
        return ((*(long*)((long)((ulong)b + (ulong)8L))) & 4611686018427387904L) != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgt(nxBitMask64* b)
    {
        return ((*(long*)((long)((ulong)b + (ulong)8L))) & long.MinValue) != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgu(nxBitMask64* b, ulong* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgu(nxBitMask64* b, nxBitMask64* other)
    {
        return (*(long*)((long)((ulong)b + (ulong)8L))) == *(long*)((long)((ulong)other + (ulong)8L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgv(nxBitMask64* b, ulong* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgv(nxBitMask64* b, nxBitMask64* other)
    {
        return (*(long*)((long)((ulong)b + (ulong)8L))) != *(long*)((long)((ulong)other + (ulong)8L));
    }

    internal static unsafe nxBitMask64* mgw(nxBitMask64* b, ulong* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)other;
        return b;
    }

    internal static unsafe nxBitMask64* mgw(nxBitMask64* b, nxBitMask64* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)((long)((ulong)other + (ulong)8L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgy(nxBitMask64* b, ulong* bits)
    {
        ulong num = (ulong)(*(long*)bits);
        return (((*(long*)((long)((ulong)b + (ulong)8L)))) & (long)num) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgy(nxBitMask64* b, nxBitMask64* bits)
    {
        ulong num = (ulong)(*(long*)((long)((ulong)bits + (ulong)8L)));
        return (((*(long*)((long)((ulong)b + (ulong)8L)))) & (long)num) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgz(nxBitMask64* b, ulong* bits)
    {
        return ((*(long*)((long)((ulong)b + (ulong)8L))) & *(long*)bits) != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mgz(nxBitMask64* b, nxBitMask64* bits)
    {
        return ((*(long*)((long)((ulong)bits + (ulong)8L))) & *(long*)((long)((ulong)b + (ulong)8L))) != 0L;
    }

    internal static unsafe void mha(nxBitMask64* b)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = long.MinValue;
    }

    internal static unsafe void mhb(nxBitMask64* b)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = 4611686018427387904L;
    }

    internal static unsafe void mhc(nxBitMask64* b, ulong* bits)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = (*(long*)((long)((ulong)b + (ulong)8L))) & ~*(long*)bits;
    }

    internal static unsafe void mhc(nxBitMask64* b, nxBitMask64* bits)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = (*(long*)((long)((ulong)b + (ulong)8L))) & ~*(long*)((long)((ulong)bits + (ulong)8L));
    }

    internal static unsafe void mhd(nxBitMask64* b)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhf(nxBitMask64* b, nxBitMask64* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)((long)((ulong)other + (ulong)8L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhf(nxBitMask64* b, ulong* value)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhg(nxBitMask64* b, nxBitMask64* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) != *(long*)((long)((ulong)other + (ulong)8L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhg(nxBitMask64* b, ulong* value)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) != *(long*)value;
    }

    internal static unsafe nxGenericBitMask64* Assign(nxGenericBitMask64* b, ulong* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)other;
        return b;
    }

    internal static unsafe nxGenericBitMask64* Assign(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)((long)((ulong)other + (ulong)8L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxGenericBitMask64* b, ulong* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)((long)((ulong)other + (ulong)8L));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxGenericBitMask64* b, ulong* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) != *(long*)((long)((ulong)other + (ulong)8L));
    }

    internal static unsafe nxAttributeHighlightBitMask* mhs(nxAttributeHighlightBitMask* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* mhs(nxAttributeHighlightBitMask* b, ulong* value)
    {
        *(long*)b = *(long*)value;
        return b;
    }

    [SpecialName]
    internal static unsafe nxAttributeHighlightBitMask* mhs(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    internal static unsafe void mht(nxAttributeHighlightBitMask* b)
    {
    }

    internal static unsafe void mhu(nxAttributeHighlightBitMask* b, ulong value)
    {
        *(long*)b = (long)value;
    }

    internal static unsafe ulong mhv(nxAttributeHighlightBitMask* b)
    {
        return (ulong)(*(long*)b);
    }

    internal static unsafe void mhw(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        *(long*)b = (*(long*)b) | *(long*)bits;
    }

    internal static unsafe void mhw(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        *(long*)b = (*(long*)b) | *(long*)bits;
    }

    internal static unsafe void mhx(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        *(long*)b = (*(long*)b) & ~*(long*)bits;
    }

    internal static unsafe void mhx(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        *(long*)b = (*(long*)b) & ~*(long*)bits;
    }

    internal static unsafe void mhy(nxAttributeHighlightBitMask* b)
    {
        *(long*)b = 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhz(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        ulong num = (ulong)(*(long*)bits);
        return ((long)num & *(long*)b) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mhz(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        ulong num = (ulong)(*(long*)bits);
        return ((long)num & *(long*)b) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mia(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        return (*(long*)bits & *(long*)b) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mia(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        return (*(long*)bits & *(long*)b) != 0;
    }

    internal static unsafe nxAttributeHighlightBitMask* mib(nxAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* mib(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* mic(nxAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)b = (*(long*)b) | *(long*)other;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* mic(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = (*(long*)b) | *(long*)other;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mid(nxAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mid(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mie(nxAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)b != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mie(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mif(nxAttributeHighlightBitMask* b, ulong* value)
    {
        return *(long*)b == *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mif(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mig(nxAttributeHighlightBitMask* b, ulong* value)
    {
        return *(long*)b != *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mig(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mij(nxExtendedAttributeHighlightBitMask* b)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mik(nxExtendedAttributeHighlightBitMask* b)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mil(nxExtendedAttributeHighlightBitMask* b)
    {
        return false;
    }

    internal static unsafe nxExtendedAttributeHighlightBitMask* Assign(nxExtendedAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)other;
        return b;
    }

    internal static unsafe nxExtendedAttributeHighlightBitMask* Assign(nxExtendedAttributeHighlightBitMask* b, nxExtendedAttributeHighlightBitMask* other)
    {
        *(long*)((long)((ulong)b + (ulong)8L)) = *(long*)((long)((ulong)other + (ulong)8L));
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExtendedAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)((long)((ulong)b + (ulong)8L)) == *(long*)other;
    }
}
