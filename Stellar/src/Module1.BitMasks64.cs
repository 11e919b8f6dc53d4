/*
 * Reads, writes, compares and tests flag words kept at fixed byte offsets inside native-layout
 * mask and value structures, working only through raw pointers. The 32-bit masks keep their word
 * as an int at offset 4. nxBitMask64, nxGenericBitMask64 and nxExtendedAttributeHighlightBitMask
 * keep a 64-bit word at offset 8, and nxAttributeHighlightBitMask keeps it at offset 0, so each
 * overload must use its own type's offset. Assign-style methods overwrite only that word and
 * return the target pointer so calls can chain. Comparisons look at that word alone, so other
 * bytes of the structures never affect equality. For nxBitMask64 the top two bits carry state:
 * IsValid, IsResetBit and IsInvalid read them, and SetAsInvalid and SetAsResetBit write them.
 */
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;

internal partial class Module1
{
    /// <summary>
    /// Copies only the int at offset 4 of the status, leaving the target's first four bytes as they
    /// were. It returns the target so calls can chain, as StringValueAssign relies on.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe nxValueStatusEnum* ValueStatusEnumAssign(nxValueStatusEnum* p0, nxValueStatusEnum* p1) { *(int*)((byte*)p0 + 4) = *(int*)((byte*)p1 + 4); return p0; }

    /// <summary>
    /// The result is equal when the int words at offset 4 match; nothing else in either structure
    /// is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionBroadcastBitMask* b, nxOrderTransactionBroadcastBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// The uint is reinterpreted as int before comparing, which keeps its bit pattern, so
    /// 0xFFFFFFFF matches a stored -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionBroadcastBitMask* b, uint other)
    {
        return *(int*)((byte*)b + 4) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionBroadcastBitMask* b, nxOrderTransactionBroadcastBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// Writes the new word at offset 4 and returns the same pointer so assignments can chain; no
    /// other byte of the mask changes.
    /// </summary>
    internal static unsafe nxExchangePriceFilterBitMask* Assign(nxExchangePriceFilterBitMask* b, uint other)
    {
        *(int*)((byte*)b + 4) = (int)other;
        return b;
    }

    internal static unsafe nxExchangePriceFilterBitMask* Assign(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    /// <summary>
    /// The by-value uint is cast to int, so the comparison is a plain bit-pattern match with the
    /// stored word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExchangePriceFilterBitMask* b, uint other)
    {
        return *(int*)((byte*)b + 4) == (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxExchangePriceFilterBitMask* b, uint other)
    {
        return *(int*)((byte*)b + 4) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxExchangePriceFilterBitMask* b, nxExchangePriceFilterBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// Unlike the price-filter overloads, this family takes the raw word by pointer, so the
    /// caller's uint must be readable as four bytes.
    /// </summary>
    internal static unsafe nxConditionalOrderFlagsBitMask* Assign(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        *(int*)((byte*)b + 4) = *(int*)other;
        return b;
    }

    internal static unsafe nxConditionalOrderFlagsBitMask* Assign(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxConditionalOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxConditionalOrderFlagsBitMask* b, nxConditionalOrderFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// This family uses the same offset-4 layout and pointer-taking form as the conditional-order
    /// overloads above.
    /// </summary>
    internal static unsafe nxStrategyLegFlagsBitMask* Assign(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        *(int*)((byte*)b + 4) = *(int*)other;
        return b;
    }

    internal static unsafe nxStrategyLegFlagsBitMask* Assign(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxStrategyLegFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxStrategyLegFlagsBitMask* b, nxStrategyLegFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// The word lives at offset 4 here too, so a mask and a raw uint compare equal exactly when
    /// their 32-bit patterns match.
    /// </summary>
    internal static unsafe nxUserOrderFlagsBitMask* Assign(nxUserOrderFlagsBitMask* b, uint* other)
    {
        *(int*)((byte*)b + 4) = *(int*)other;
        return b;
    }

    internal static unsafe nxUserOrderFlagsBitMask* Assign(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxUserOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxUserOrderFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxUserOrderFlagsBitMask* b, nxUserOrderFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// The word is read through the uint pointer and stored at offset 4; the target pointer is
    /// returned for chaining.
    /// </summary>
    internal static unsafe nxOrderTransactionFlagsBitMask* Assign(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        *(int*)((byte*)b + 4) = *(int*)other;
        return b;
    }

    internal static unsafe nxOrderTransactionFlagsBitMask* Assign(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionFlagsBitMask* b, uint* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderTransactionFlagsBitMask* b, nxOrderTransactionFlagsBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// This family takes the raw word by value, like the price-filter overloads, rather than by
    /// pointer.
    /// </summary>
    internal static unsafe nxOrderFillSummaryFieldBitMask* Assign(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        *(int*)((byte*)b + 4) = (int)other;
        return b;
    }

    internal static unsafe nxOrderFillSummaryFieldBitMask* Assign(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        return *(int*)((byte*)b + 4) == (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        return *(int*)((byte*)b + 4) == *(int*)((byte*)other + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderFillSummaryFieldBitMask* b, uint other)
    {
        return *(int*)((byte*)b + 4) != (int)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxOrderFillSummaryFieldBitMask* b, nxOrderFillSummaryFieldBitMask* other)
    {
        return *(int*)((byte*)b + 4) != *(int*)((byte*)other + 4);
    }

    /// <summary>
    /// The string occupies the start of nxStringValue, so the structure's own address doubles as
    /// the string's address and no copy is made.
    /// </summary>
    internal static unsafe basic_string<sbyte>* GetValue(nxStringValue* b)
    {
        return (basic_string<sbyte>*)b;
    }

    /// <summary>
    /// The status lives 24 bytes in, directly after the string part read by GetValue.
    /// </summary>
    internal static unsafe nxValueStatusEnum* GetStatus(nxStringValue* b)
    {
        return (nxValueStatusEnum*)((byte*)b + 24);
    }

    /// <summary>
    /// Assigns the string half first and then the status half, both taken from other, so once both
    /// calls return the target mirrors other's value and status.
    /// </summary>
    internal static unsafe nxStringValue* StringValueAssign(nxStringValue* b, nxStringValue* other)
    {
        StringAssign((basic_string<sbyte>*)b, (basic_string<sbyte>*)other);
        // The status copy goes through ValueStatusEnumAssign, so only its int at offset 4 is
        // transferred.
        ValueStatusEnumAssign((nxValueStatusEnum*)((byte*)b + 24), (nxValueStatusEnum*)((byte*)other + 24));
        return b;
    }

    /// <summary>
    /// Stores the value at offset 8 without touching the first eight bytes and without masking. A
    /// value with bit 62 or 63 set therefore yields a reset or invalid mask straight away.
    /// </summary>
    internal static unsafe void BitMaskConstruct(nxBitMask64* b, ulong value)
    {
        *(long*)((byte*)b + 8) = (long)value;
    }

    /// <summary>
    /// Returns the raw word, state bits included; for example, after SetAsInvalid it returns
    /// 0x8000000000000000.
    /// </summary>
    internal static unsafe ulong GetBits(nxBitMask64* b)
    {
        return (ulong)(*(long*)((byte*)b + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValid(nxBitMask64* b)
    {
        // The constant tests bits 62 and 63 together, and the mask is valid only when neither is
        // set. For example, 0x5 is valid, while any word written by SetAsInvalid or SetAsResetBit
        // is not.
        return ((*(long*)((byte*)b + 8)) & -4611686018427387904L) == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsResetBit(nxBitMask64* b)
    {
        // Checks bit 62 alone, so a word with both top bits set reads as reset and as invalid at
        // once.
        return ((*(long*)((byte*)b + 8)) & 4611686018427387904L) != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInvalid(nxBitMask64* b)
    {
        // long.MinValue has only bit 63 set, so this tests that single bit.
        return ((*(long*)((byte*)b + 8)) & long.MinValue) != 0L;
    }

    /// <summary>
    /// Compares whole words, state bits included, so two masks with the same low bits but different
    /// state bits are unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskEqual(nxBitMask64* b, ulong* other)
    {
        return *(long*)((byte*)b + 8) == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskEqual(nxBitMask64* b, nxBitMask64* other)
    {
        return (*(long*)((byte*)b + 8)) == *(long*)((byte*)other + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskNotEqual(nxBitMask64* b, ulong* other)
    {
        return *(long*)((byte*)b + 8) != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskNotEqual(nxBitMask64* b, nxBitMask64* other)
    {
        return (*(long*)((byte*)b + 8)) != *(long*)((byte*)other + 8);
    }

    internal static unsafe nxBitMask64* BitMaskAssign(nxBitMask64* b, ulong* other)
    {
        *(long*)((byte*)b + 8) = *(long*)other;
        return b;
    }

    internal static unsafe nxBitMask64* BitMaskAssign(nxBitMask64* b, nxBitMask64* other)
    {
        *(long*)((byte*)b + 8) = *(long*)((byte*)other + 8);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllBitsSet(nxBitMask64* b, ulong* bits)
    {
        // Every bit in bits must also be set in the mask. For example, mask 0b1011 with bits
        // 0b0011 gives 0b0011, which is equal, so the result is true; bits 0b0110 gives 0b0010, so
        // it is false. An empty bits word is always satisfied.
        ulong num = (ulong)(*(long*)bits);
        return (((*(long*)((byte*)b + 8))) & (long)num) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllBitsSet(nxBitMask64* b, nxBitMask64* bits)
    {
        ulong num = (ulong)(*(long*)((byte*)bits + 8));
        return (((*(long*)((byte*)b + 8))) & (long)num) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAnyBitsSet(nxBitMask64* b, ulong* bits)
    {
        // The result is true when at least one bit overlaps; an empty bits word always gives
        // false.
        return ((*(long*)((byte*)b + 8)) & *(long*)bits) != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAnyBitsSet(nxBitMask64* b, nxBitMask64* bits)
    {
        return ((*(long*)((byte*)bits + 8)) & *(long*)((byte*)b + 8)) != 0L;
    }

    /// <summary>
    /// Overwrites the whole word with bit 63 alone, discarding every other bit. Afterwards
    /// IsInvalid is true, and IsValid and IsResetBit are false.
    /// </summary>
    internal static unsafe void SetAsInvalid(nxBitMask64* b)
    {
        *(long*)((byte*)b + 8) = long.MinValue;
    }

    /// <summary>
    /// Overwrites the word with bit 62 alone. Afterwards IsResetBit is true, and IsValid and
    /// IsInvalid are false.
    /// </summary>
    internal static unsafe void SetAsResetBit(nxBitMask64* b)
    {
        *(long*)((byte*)b + 8) = 4611686018427387904L;
    }

    /// <summary>
    /// Clears the given bits and keeps the rest; for example, 0b1011 with 0b0010 removed leaves
    /// 0b1001. Passing the state bits clears them too.
    /// </summary>
    internal static unsafe void ResetBits(nxBitMask64* b, ulong* bits)
    {
        *(long*)((byte*)b + 8) = (*(long*)((byte*)b + 8)) & ~*(long*)bits;
    }

    internal static unsafe void ResetBits(nxBitMask64* b, nxBitMask64* bits)
    {
        *(long*)((byte*)b + 8) = (*(long*)((byte*)b + 8)) & ~*(long*)((byte*)bits + 8);
    }

    /// <summary>
    /// Zero has neither top bit set, so a cleared mask reads as valid.
    /// </summary>
    internal static unsafe void Clear(nxBitMask64* b)
    {
        *(long*)((byte*)b + 8) = 0L;
    }

    /// <summary>
    /// Gives the same result as BitMaskEqual for the same arguments, since both compare the full
    /// word at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskOperatorEqual(nxBitMask64* b, nxBitMask64* other)
    {
        return *(long*)((byte*)b + 8) == *(long*)((byte*)other + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskOperatorEqual(nxBitMask64* b, ulong* value)
    {
        return *(long*)((byte*)b + 8) == *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxBitMask64* b, nxBitMask64* other)
    {
        return *(long*)((byte*)b + 8) != *(long*)((byte*)other + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxBitMask64* b, ulong* value)
    {
        return *(long*)((byte*)b + 8) != *(long*)value;
    }

    /// <summary>
    /// nxGenericBitMask64 shares the offset-8 layout of nxBitMask64, but no state-bit helpers act
    /// on it here, so its word is handled as plain data.
    /// </summary>
    internal static unsafe nxGenericBitMask64* Assign(nxGenericBitMask64* b, ulong* other)
    {
        *(long*)((byte*)b + 8) = *(long*)other;
        return b;
    }

    internal static unsafe nxGenericBitMask64* Assign(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        *(long*)((byte*)b + 8) = *(long*)((byte*)other + 8);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxGenericBitMask64* b, ulong* other)
    {
        return *(long*)((byte*)b + 8) == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        return *(long*)((byte*)b + 8) == *(long*)((byte*)other + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxGenericBitMask64* b, ulong* other)
    {
        return *(long*)((byte*)b + 8) != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxGenericBitMask64* b, nxGenericBitMask64* other)
    {
        return *(long*)((byte*)b + 8) != *(long*)((byte*)other + 8);
    }

    /// <summary>
    /// The default mask starts at zero, and for this type the word sits at offset 0 rather than 8.
    /// </summary>
    internal static unsafe nxAttributeHighlightBitMask* AttributeHighlightBitMaskConstruct(nxAttributeHighlightBitMask* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* AttributeHighlightBitMaskConstruct(nxAttributeHighlightBitMask* b, ulong* value)
    {
        *(long*)b = *(long*)value;
        return b;
    }

    [SpecialName]
    internal static unsafe nxAttributeHighlightBitMask* AttributeHighlightBitMaskConstruct(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    /// <summary>
    /// There is nothing to release, because the mask consists only of the word at offset 0.
    /// </summary>
    internal static unsafe void AttributeHighlightBitMaskDestroy(nxAttributeHighlightBitMask* b)
    {
    }

    internal static unsafe void BitMaskConstruct(nxAttributeHighlightBitMask* b, ulong value)
    {
        *(long*)b = (long)value;
    }

    internal static unsafe ulong GetBits(nxAttributeHighlightBitMask* b)
    {
        return (ulong)(*(long*)b);
    }

    /// <summary>
    /// ORs the bits in and leaves existing ones set; BitMaskOrAssign does the same but also returns
    /// the pointer.
    /// </summary>
    internal static unsafe void SetBits(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        *(long*)b = (*(long*)b) | *(long*)bits;
    }

    internal static unsafe void SetBits(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        *(long*)b = (*(long*)b) | *(long*)bits;
    }

    /// <summary>
    /// Clears the named bits; for example, 0b1110 with 0b0100 reset gives 0b1010.
    /// </summary>
    internal static unsafe void ResetBits(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        *(long*)b = (*(long*)b) & ~*(long*)bits;
    }

    internal static unsafe void ResetBits(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        *(long*)b = (*(long*)b) & ~*(long*)bits;
    }

    internal static unsafe void Clear(nxAttributeHighlightBitMask* b)
    {
        *(long*)b = 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllBitsSet(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        // Follows the same all-bits rule as the nxBitMask64 form: zero bits always gives true, and
        // every bit of the word takes part in the test.
        ulong num = (ulong)(*(long*)bits);
        return ((long)num & *(long*)b) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAllBitsSet(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        ulong num = (ulong)(*(long*)bits);
        return ((long)num & *(long*)b) == (long)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAnyBitsSet(nxAttributeHighlightBitMask* b, ulong* bits)
    {
        // This is an overlap test, so a zero word on either side yields false.
        return (*(long*)bits & *(long*)b) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreAnyBitsSet(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* bits)
    {
        return (*(long*)bits & *(long*)b) != 0;
    }

    internal static unsafe nxAttributeHighlightBitMask* BitMaskAssign(nxAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* BitMaskAssign(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = *(long*)other;
        return b;
    }

    /// <summary>
    /// An in-place OR that returns the target; for example, 0b0001 or-assigned with 0b0100 leaves
    /// 0b0101.
    /// </summary>
    internal static unsafe nxAttributeHighlightBitMask* BitMaskOrAssign(nxAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)b = (*(long*)b) | *(long*)other;
        return b;
    }

    internal static unsafe nxAttributeHighlightBitMask* BitMaskOrAssign(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        *(long*)b = (*(long*)b) | *(long*)other;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskEqual(nxAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskEqual(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskNotEqual(nxAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)b != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskNotEqual(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b != *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskOperatorEqual(nxAttributeHighlightBitMask* b, ulong* value)
    {
        return *(long*)b == *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BitMaskOperatorEqual(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b == *(long*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxAttributeHighlightBitMask* b, ulong* value)
    {
        return *(long*)b != *(long*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(nxAttributeHighlightBitMask* b, nxAttributeHighlightBitMask* other)
    {
        return *(long*)b != *(long*)other;
    }

    /// <summary>
    /// Returns true whatever the mask holds, without reading b.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mij(nxExtendedAttributeHighlightBitMask* b)
    {
        return true;
    }

    /// <summary>
    /// Returns false without reading b.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mik(nxExtendedAttributeHighlightBitMask* b)
    {
        return false;
    }

    /// <summary>
    /// Also returns false without reading b, so its result never depends on the mask.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mil(nxExtendedAttributeHighlightBitMask* b)
    {
        return false;
    }

    /// <summary>
    /// For this type the word sits at offset 8, unlike nxAttributeHighlightBitMask, where it sits
    /// at offset 0.
    /// </summary>
    internal static unsafe nxExtendedAttributeHighlightBitMask* Assign(nxExtendedAttributeHighlightBitMask* b, ulong* other)
    {
        *(long*)((byte*)b + 8) = *(long*)other;
        return b;
    }

    internal static unsafe nxExtendedAttributeHighlightBitMask* Assign(nxExtendedAttributeHighlightBitMask* b, nxExtendedAttributeHighlightBitMask* other)
    {
        *(long*)((byte*)b + 8) = *(long*)((byte*)other + 8);
        return b;
    }

    /// <summary>
    /// Compares only the offset-8 word with the caller's value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(nxExtendedAttributeHighlightBitMask* b, ulong* other)
    {
        return *(long*)((byte*)b + 8) == *(long*)other;
    }
}
