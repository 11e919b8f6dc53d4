/*
 * The native types that Module1 names and no other file declares: opaque blocks in the style of
 * NativeBlockNN, sized from what Module1 shows of them (the byte counts it allocates and releases
 * them with, else the furthest offset it reads or writes, rounded up to a 4-byte slot). A type whose
 * size the code does not show is one byte, like an empty C++ class (allocators, comparers, tags),
 * except the enums and bit masks, which hold a header word and a value word like nxEnum.
 * Each type is distinct, because many overloads differ only by pointer type.
 * C++ library templates keep their name with their type arguments where C# can spell them:
 * std.basic_string<sbyte> is std::string in its 24-byte layout, not the two-word std.basic_string
 * of NativeTypes.cs that the managed side reads.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// A one-byte block with no member that code can read: with Size = 1 and a single byte field,
/// sizeof gives 1, the same size an empty C++ class has, so an array of these steps by one byte.
/// NativeCppClass marks it for the runtime as a native C++ class, and UnsafeValueType asks the
/// runtime to place buffer-overrun checks around stack instances of it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aa
{
	private byte data;
	/// <summary>
	/// A one-byte tag nested inside aa. Each outer type in this file carries its own copy, so
	/// aa.__clr_placement_new_t and ac.__clr_placement_new_t are different types, and an overload
	/// taking a pointer to one will not bind a pointer to the other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// Same shape as aa, but kept as a separate type: a pointer to ac does not convert to a pointer to
/// aa without an explicit cast, so overloads can tell the two apart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ac
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// One byte, with no nested types. Its only field is private and unread, so the type exists just to
/// be named in signatures and pointer casts.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aep { private byte data; }
/// <summary>
/// Only the first four bytes are declared. The Size in StructLayout pads the rest, so sizeof gives
/// 32, and an instance on the stack or inside another block reserves all 32 bytes, even though C#
/// can only name the word at offset 0 through the private field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct aeq { private int data; }
/// <summary>
/// 120 bytes, the same as tq and nxPositionCache. Equal sizes do not make these types
/// interchangeable: each is its own struct, and moving a pointer between them needs a cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120), NativeCppClass, UnsafeValueType] internal struct aer { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afc { private byte data; }
/// <summary>
/// The outer block is one 4-byte word. Its nested nxIndexedMapIndex is one byte here, while the
/// types of the same name inside alj and bak are eight, so code must name the outer type to get the
/// size it means.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afg
{
	private int data;
	/// <summary>
	/// One byte. Nesting only scopes the name in C#: this type takes no room inside afg, and afg
	/// takes none inside it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndex { private byte data; }
}
/// <summary>
/// Another one-byte block with its own nested tag, laid out exactly like aa and kept distinct from
/// it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ag
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ah
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// One byte, with a nested one-byte tag of its own, in the same pattern as aa, ac, ag and ah.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ak
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// 64 bytes, of which only the leading word is named. The nested nxThrottledDataSlot is 16 bytes
/// here but one byte inside ti, so the two same-named slot types cannot be swapped.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), NativeCppClass, UnsafeValueType] internal struct ako
{
	private int data;
	/// <summary>
	/// 16 bytes, four 4-byte words. The int field gives 4-byte alignment, and Size supplies the
	/// rest.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxThrottledDataSlot { private int data; }
}
/// <summary>
/// The outer alj is a single byte, while two of its nested types are eight. A nested type does not
/// add to its outer type's size, so sizeof on alj stays 1 whatever it nests.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alj
{
	private byte data;
	/// <summary>
	/// Eight bytes, two 4-byte words. It has the same name and size as the action type nested in
	/// bak and blr, yet it is a different type from both.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapAction { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndex { private int data; }
	/// <summary>
	/// One byte, unlike the 8-byte index type beside it. The two index types nested in alj differ
	/// in size, so they are not layout-compatible.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapUniqueIndex { private byte data; }
}
/// <summary>
/// One byte with a nested one-byte tag, the same pattern as the other short-named blocks that nest
/// one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ay
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct azv { private byte data; }
/// <summary>
/// 32 bytes with only offset 0 named. It matches aeq and to in size but is a separate type from
/// each.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct azw { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct azx { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ba
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bag { private byte data; }
/// <summary>
/// The outer block is a 4-byte word, while alj and blr, which nest the same three type names, are
/// one byte. The nested types keep the same sizes, 8, 8 and 1, under all three outers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bak
{
	private int data;
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapAction { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndex { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapUniqueIndex { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bg
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bi
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// 24 bytes, six 4-byte words, against the 16 of BinaryOutStream on the next line. A pointer to one
/// cannot be used as the other without a cast, so in-stream and out-stream overloads stay separate.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, UnsafeValueType] internal struct BinaryInStream { private int data; }
/// <summary>
/// 16 bytes, four words, with only the first nameable from C#.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct BinaryOutStream { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bl
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// One byte outer, with nested types of 8, 8 and 1 bytes, the same arrangement as in alj.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct blr
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapAction { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndex { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapUniqueIndex { private byte data; }
}
/// <summary>
/// One byte with a nested one-byte tag. The outer type declares nothing else.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct d
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// Four bytes filled by the single int, which also gives the struct 4-byte alignment, so it can sit
/// in a word slot of another block without padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct dv { private int data; }
/// <summary>
/// A single 4-byte word, the same layout as dv but a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct me { private int data; }
/// <summary>
/// One byte. The private field is never read, so the type only serves to be named in signatures.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxAccountIDSorter { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxAccountNodeDefinition { private byte data; }
/// <summary>
/// 16 bytes, twice the 8 of most masks in this file, the same as nxBitMask64, nxGenericBitMask64
/// and nxAccountNodeFlagBitMask.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxAccountNodeDefinitionFieldsBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxAccountNodeFlagBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxAlgorithm { private byte data; }
/// <summary>
/// Eight bytes: a header word at offset 0 and a value word at offset 4. Only offset 0 is nameable
/// from C#, through the private field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxAttributeChangeBitMask { private int data; }
/// <summary>
/// 32 bytes, eight words. Only the first word is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct nxAttributeHighlightAndExtendedHightBitMaskPair { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxAttributeHighlightBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxAttributeTreeDrilldownBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxAttributeTrendBitMask { private int data; }
/// <summary>
/// 16 bytes, matching nxGenericBitMask64 in size while remaining a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxBitMask64 { private int data; }
/// <summary>
/// A single word, sized so it can occupy one 4-byte slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct nxCallback { private int data; }
/// <summary>
/// Eight bytes: a header word and a value word, like the other enum blocks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxClientIDQualifierEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxClientPriceCallback { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxClientProductCallback { private byte data; }
/// <summary>
/// 132 bytes, against the 124 of nxCompressedOutStream. The in and out blocks differ both in size
/// and in type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 132), NativeCppClass, UnsafeValueType] internal struct nxCompressedInStream { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 124), NativeCppClass, UnsafeValueType] internal struct nxCompressedOutStream { private int data; }
/// <summary>
/// 32 bytes, eight 4-byte words, with the leading int setting 4-byte alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct nxCompressedString { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxConditionalOrderFlagsBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDataInterestBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxDataObject { private byte data; }
/// <summary>
/// Two words, the same size as nxDataObjectCacheEntry on the next line, but a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDataObjectCache { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDataObjectCacheEntry { private int data; }
/// <summary>
/// 16 bytes, twice the observer mask block that follows it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxDataObjectCacheObserver { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDataObjectCacheObserverBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxDataTranslator { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDatabaseModeBitMask { private int data; }
/// <summary>
/// 32 bytes. Like every sized block here, only offset 0 can be named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct nxDateTimeSpan { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxDoubleValueWrapper { private int data; }
/// <summary>
/// An enum with no named members still holds any uint value, because C# enums are not limited to
/// their named members. With no members, default(nxEnumValue) is 0, and the uint base makes it four
/// bytes, which fits the value word of an 8-byte enum block.
/// </summary>
internal enum nxEnumValue : uint { }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxExchangeOrderData { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxExchangePriceFilterBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxExecutionDecisionQualifierEnum { private int data; }
/// <summary>
/// 16 bytes, twice the size of nxAttributeHighlightBitMask.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxExtendedAttributeHighlightBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxExtendedProductExchangeDefinition { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxFixMDQuoteConditionBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxFixMDTradeConditionBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxGenericBitMask { private int data; }
/// <summary>
/// 16 bytes, sized like nxBitMask64. The two are still different types for overloading.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxGenericBitMask64 { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxGenericDataAccessLevelBaseBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxGenericResponseHeader { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxHIDEventTargetFilterBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIntraDayProductDefinitionUpdateBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxInvestmentDecisionQualifierEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxKeyboardModifierBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxMarketByOrderActionTypeEnum { private int data; }
/// <summary>
/// 144 bytes, 36 words, with only the first word declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144), NativeCppClass, UnsafeValueType] internal struct nxMarketDepthCache { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxMarketDepthCacheEntry { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxMarketDepthObserver { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxMessageChannelEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxMultiLegReportingTypeEnum { private int data; }
/// <summary>
/// A single 4-byte word.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct nxMutex { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxNoChangeInitalizer { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxNonCopyable { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxNullInitalizer { private byte data; }
/// <summary>
/// 20 bytes, five words, the same size as nxPackage but a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct nxObject { private int data; }
/// <summary>
/// 368 bytes, 92 four-byte words. It is the second largest block here, after the 388 of
/// nxProfitAndLossHelper.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 368), NativeCppClass, UnsafeValueType] internal struct nxOptionalOrderParameters { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxOrderBookInterestBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxOrderFillSummaryFieldBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxOrderTransactionBroadcastBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxOrderTransactionFlagsBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct nxPackage { private int data; }
/// <summary>
/// 120 bytes, matching aer and tq in size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120), NativeCppClass, UnsafeValueType] internal struct nxPositionCache { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxPositionCacheEntry { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxPositionCacheHelper { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxPositionObserver { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxPositionTypeEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxPriceCacheEntry { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxPriceInterestBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxPriceUpdateThrottlerPriceContainer { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxProductFlagBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxProductStateBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxProductTreeSelectableNodeBaseBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxProductTypeGUIDisplayBaseBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossCacheEntry { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossCalculationPriceTypeEnum { private int data; }
/// <summary>
/// 388 bytes, 97 words, the largest block in the file. Only offset 0 is named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 388), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossHelper { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossHelperProductDefinitionNotificationCallback { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossObserver { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxProfitAndLossResult { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxResponseMessageHeader { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxSecurityNodeAccessBaseBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxSecurityNodeChangeBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxServerCapabilityBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxSettlementPriceBitMask { private int data; }
/// <summary>
/// 36 bytes, nine words. The similarly named nxSpreadWorkingLegPriceDetails beside it is one byte,
/// so the two are not layout-compatible.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass, UnsafeValueType] internal struct nxSpreadTakeoutLegPriceDetails { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxSpreadWorkingLegPriceDetails { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxStrategyLegFlagsBitMask { private int data; }
/// <summary>
/// 28 bytes, seven words. Because 28 is not a multiple of 8, the block's alignment comes from the
/// int field alone, at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass, UnsafeValueType] internal struct nxStringValue { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxSupplementalPriceCacheEntry { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxSupplementalPriceObserver { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxTradingCapacityEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxTradingPeriodEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxTreeNodeDefinition { private byte data; }
/// <summary>
/// 12 bytes, three 4-byte words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct nxUpdateThrottlerControllerUpdateHint { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxUserIDSorter { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType] internal struct nxUserNodeDefinitionFieldsBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxUserOrderFlagsBitMask { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxValueStatusEnum { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxVariableBinarySerialiser { private byte data; }
/// <summary>
/// One byte, with a nested one-byte tag, in the same pattern as aa.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct q
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct r
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}
/// <summary>
/// 76 bytes, 19 words. Its nested nxThrottledDataSlot is one byte, while the one nested in ako is
/// 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 76), NativeCppClass, UnsafeValueType] internal struct ti
{
	private int data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxThrottledDataSlot { private byte data; }
	/// <summary>
	/// Explicit is the only named member. With no initialiser it has the value 0, which is also
	/// default for this enum, and the int base makes it four bytes.
	/// </summary>
	internal enum nxUpdateFlushReason { Explicit }
}
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct tj { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct tl { private byte data; }
[StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType] internal struct to { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass, UnsafeValueType] internal struct tp { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 120), NativeCppClass, UnsafeValueType] internal struct tq { private int data; }
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ua { private byte data; }
/// <summary>
/// The outer block is one word, and it nests four types of 8, 1, 8 and 1 bytes. None of them adds
/// to the outer size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ui
{
	private int data;
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapConstAction { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndex { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapIndexNode { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct nxIndexedMapNonUniqueIndex { private byte data; }
}
/// <summary>
/// One byte with a nested one-byte tag.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct w
{
	private byte data;
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __clr_placement_new_t { private byte data; }
}

namespace std
{
	/// <summary>
	/// One byte, with nothing to read or write.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Container_base0 { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Exact_args_t { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Fake_allocator { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Fake_proxy_ptr_impl { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Iterator_base0 { private byte data; }
	/// <summary>
	/// Eight bytes, two words, the only _Iterator_base type here with storage beyond one byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct _Iterator_base12 { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _One_then_variadic_args_t { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _String_bitmap { private byte data; }
	/// <summary>
	/// 24 bytes, the same as basic_string&lt;TChar&gt;. The nested _Bxty is one byte and takes no
	/// room inside _String_val, since nesting only scopes the name.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, UnsafeValueType] internal struct _String_val
	{
		private int data;
		[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Bxty { private byte data; }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct _Zero_then_variadic_args_t { private byte data; }
	/// <summary>
	/// One word, 4-byte aligned by its int field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct abl { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct acv { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct acw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct acx { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct adg { private byte data; }
	/// <summary>
	/// 12 bytes, three words, sized like adj on the following line.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct adh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct adj { private int data; }
	/// <summary>
	/// A 4-byte iterator cell. Increment passes its address to TreeIncrement, which reads the
	/// current node address from this word and writes the next node back into it. At the head,
	/// whose nil flag at offset 13 is set, the word is left unchanged.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aeg { private int data; }
	/// <summary>
	/// Another one-word iterator that Increment steps in place through TreeIncrement. For example,
	/// if the current node has a right child, the cell ends on that child's leftmost descendant;
	/// otherwise it ends on the first ancestor reached from its left.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aei { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aes { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aet { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aeu { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct aev { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aew { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aex { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aey { private int data; }
	/// <summary>
	/// An 8-byte tree: head address at word 0, count at word 4. FindNode hands it to
	/// TreeFindString, which walks from the root (the head's word 4) and returns either the
	/// matching node cast to afa* or the head itself when no key matches.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aez { private int data; }
	/// <summary>
	/// A 44-byte string-keyed node. The left, parent and right links sit at 0, 4 and 8, the colour
	/// and nil bytes at 12 and 13, the 24-byte string from 16 to 39, and the pointer at 40, so 16 +
	/// 24 + 4 = 44. BuyHead(std.afk*) and FreeNode(std.afk*, afa*) both use this 44.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct afa { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afb { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct afd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct afe { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aff { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct afh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afi { private int data; }
	/// <summary>
	/// One byte. The BuyHead, EraseNodes, EraseHead and FreeNode overloads that take it do not read
	/// it; it only picks the overload, and every one of those uses the 44-byte node size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afk { private byte data; }
	/// <summary>
	/// Eight bytes. AllocateHead writes a new 20-byte head, whose links point at itself, into word
	/// 0 only. Word 4 keeps whatever it held, so a caller must set the count itself.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct afl { private int data; }
	/// <summary>
	/// A single word, enough for AllocateHead to store the address of a 20-byte head in it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afr { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afs { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aft { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afu { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afv { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afx { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct afy { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct afz { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aga { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct agb { private int data; }
	/// <summary>
	/// A one-word iterator that Increment advances by the in-order successor rule in TreeIncrement.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct agc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agd { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct age { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agg { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct agh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct agi { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agk { private byte data; }
	/// <summary>
	/// A 44-byte node type, the result type of FindNode on agj. DestroyTree releases agj's nodes
	/// and head with this same 44-byte size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct agm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct agq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct akc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ake { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct akf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aki { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct akn { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aky { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct akz { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ala { private int data; }
	/// <summary>
	/// A 20-byte node: the three links, the colour and nil bytes at 12 and 13, and one 4-byte value
	/// at 16, so 16 + 4 = 20. FreeNode(std.aln*, ald*) releases it with that size and, because the
	/// size is not 44, without any string teardown.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct ald { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ale { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ali { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct alk { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct all { private byte data; }
	/// <summary>
	/// One byte, used only to select overloads. BuyHead on it returns a 20-byte head, and
	/// FreeNode(std.aln*, ald*) frees 20-byte nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aln { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alo { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct alp { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct alq { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct alu { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alv { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alw { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alx { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct aly { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct alz { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ama { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ame { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amg { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ami { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct amj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amk { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aml { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amm { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct amn { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct amo { private int data; }
	/// <summary>
	/// An 8-byte tree searched by FindNode, which returns the raw node address as an int: a node
	/// whose key matches, or the head when none does.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct amp { private int data; }
	/// <summary>
	/// One-byte selector. BuyHead on it returns a fresh 20-byte head.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amr { private byte data; }
	/// <summary>
	/// A 44-byte node. FreeNode(std.anb*, ams*) destroys its string at offset 16 before the whole
	/// block goes back to mob.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct ams { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amt { private byte data; }
	/// <summary>
	/// Also 44 bytes, released through FreeNode(std.anh*, amu*), which runs the same string
	/// teardown as for ams.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct amu { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct amv { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct amw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ana { private byte data; }
	/// <summary>
	/// One byte. BuyHead, EraseHead(std.amt*, anb*) and FreeNode(anb*, ams*) all use 44 as the node
	/// size whenever this type appears.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anb { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anc { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ane { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ang { private byte data; }
	/// <summary>
	/// One byte. EraseHead and FreeNode overloads on it use the 44-byte string-node size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anh { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ani { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ank { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct anl { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anm { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct ann { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ano { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anp { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anr { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anw { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct anx { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct any { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct aoe { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct aof { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aoj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aok { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aol { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aom { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aon { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aoo { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct aoq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct aov { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct aow { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct axh { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct azl { private int data; }
	/// <summary>
	/// One-word iterator cell, advanced in place by Increment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct azm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct azn { private int data; }
	/// <summary>
	/// One-word iterator. Once it reaches the head, further Increment calls leave it there.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct azo { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct azy { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct azz { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct baa { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bab { private int data; }
	/// <summary>
	/// An 8-byte tree whose FindNode result comes back as an int address, compared against the head
	/// to detect a miss.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bac { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bad { private int data; }
	/// <summary>
	/// A 44-byte node. vet destroys the string at offset 16 itself and then hands the node to
	/// FreeNode with the baq selector.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct bae { private int data; }
	/// <summary>
	/// An 8-byte tree. EraseHead with baq passes it to TreeDestroy at 44 bytes, which frees every
	/// node and then the head. vdi forwards a root address to EraseNodes as a bae node.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct baf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bah { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bai { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct baj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bal { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bam { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct ban { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bao { private int data; }
	/// <summary>
	/// One-byte selector, passed alongside baf trees and bae nodes. BuyHead on it returns a 44-byte
	/// head.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct baq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bar { private int data; }
	/// <summary>
	/// Eight bytes. vbw stores a new 20-byte head in word 0, and MaxSize returns one fixed number
	/// whatever the tree holds.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bas { private int data; }
	/// <summary>
	/// A 20-byte node. vli passes it on to FreeNode with the bbk selector, with no string step,
	/// since its value at 16 is one word.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct baw { private int data; }
	/// <summary>
	/// An 8-byte tree. EraseHead with bbk releases its nodes and head at 20 bytes each.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bax { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bay { private int data; }
	/// <summary>
	/// A 20-byte node, also the type BuyHead(std.bbp*) returns its head as. vfc releases one
	/// through FreeNode.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct baz { private int data; }
	/// <summary>
	/// An 8-byte tree. EraseHead with bbp destroys it at 20 bytes, and ven forwards a root address
	/// to EraseNodes as a baz node.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bba { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbe { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbg { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbh { private int data; }
	/// <summary>
	/// One-word iterator that Increment moves to the in-order successor.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbi { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bbj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbk { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbl { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bbm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bbn { private int data; }
	/// <summary>
	/// An 8-byte tree. vcr fills word 0 with a 44-byte head, and FindNode searches it by string key
	/// through TreeFindString.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bbo { private int data; }
	/// <summary>
	/// One-byte selector for 20-byte nodes: BuyHead returns a baz head, and vfc frees baz nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbp { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbq { private byte data; }
	/// <summary>
	/// A 44-byte node, the type BuyHead(std.bca*) returns its head as. via destroys its string at
	/// 16 before FreeNode.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct bbr { private int data; }
	/// <summary>
	/// An 8-byte tree. EraseHead with bca destroys it at 44 bytes, and vek forwards a root to
	/// EraseNodes as a bbr node.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bbs { private int data; }
	/// <summary>
	/// One-word iterator advanced through TreeIncrement.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbv { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbw { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bbx { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bby { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bbz { private byte data; }
	/// <summary>
	/// One-byte selector tied to the 44-byte bbr nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bca { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bcb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bcc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bcd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bce { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bcf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bcg { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bch { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bcm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bct { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bcv { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bcw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bcx { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bcy { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bcz { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bda { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bdd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdi { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdk { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdo { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdp { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bdz { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bea { private int data; }
	/// <summary>
	/// Generic over TAlloc, but the type argument changes neither size nor layout: every
	/// instantiation is the same 12 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct _Uninitialized_backout_al<TAlloc> { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bee { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bez { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfa { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfb { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfc { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfd { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfe { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bff { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfg { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfh { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfi { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bfj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bkq { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bkr { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bks { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bkt { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct blf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct blh { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bli { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct blj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct blk { private int data; }
	/// <summary>
	/// A 44-byte node. xwv tears down its string at offset 16 and then passes it to xzc.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct bll { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct blm { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct blt { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct blu { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bly { private int data; }
	/// <summary>
	/// One-byte selector. BuyHead on it returns a 44-byte head as an nint.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bma { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmb { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bmc { private int data; }
	/// <summary>
	/// A 20-byte node that ydd passes straight to xzl, with no string step.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct bmg { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmh { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct bmj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmk { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bml { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bmm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bmn { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bmo { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmp { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bmq { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bmr { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bms { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmt { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bmu { private int data; }
	/// <summary>
	/// One-byte selector used by ydd for bmg nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmv { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bmw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bmx { private int data; }
	/// <summary>
	/// An 8-byte tree. FindNode on it widens TreeFindString's int result to nint.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bmy { private int data; }
	/// <summary>
	/// One byte. BuyHead on it returns a 20-byte head as an nint.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bmz { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bna { private byte data; }
	/// <summary>
	/// A 44-byte node. xzr destroys its string at 16 before handing it to xzs.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct bnb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnc { private byte data; }
	/// <summary>
	/// One-word iterator cell, stepped in place by Increment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bnf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bng { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bnh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bni { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnk { private byte data; }
	/// <summary>
	/// One-byte selector. EraseHead with bnc and xzr with bnb nodes use it alongside 44-byte string
	/// nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnl { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bnm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bnn { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct bno { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bnp { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnr { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bns { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bnx { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct boe { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct bog { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct boh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct boi { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct boj { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bok { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bol { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bom { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bor { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct bot { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct box { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct boy { private int data; }
	/// <summary>
	/// One byte, with two levels of nesting below it. Neither bw.__l2 nor bw.__l2.ec adds to bw's
	/// size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct bw
	{
		private byte data;
		[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __l2
		{
			private byte data;
			[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ec { private byte data; }
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct cd
	{
		private byte data;
		[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct __l2
		{
			private byte data;
			[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct pz { private byte data; }
		}
	}
	/// <summary>
	/// Eight bytes, two words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct exception_ptr { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct fc { private byte data; }
	/// <summary>
	/// TChar does not change the layout: every instantiation is 24 bytes. Tree nodes keep one at
	/// offset 16, which TreeFreeNode tears down with StringTidyDeallocate and TreeCopyNodes copies
	/// with StringConstructCopy, so 16 + 24 puts the next field at 40.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass, UnsafeValueType] internal struct basic_string<TChar> { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ft { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct fu { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct fv { private int data; }
	/// <summary>
	/// The stream block is one word, while its nested sentry is two. Nesting here only scopes the
	/// name; the sentry is not stored inside the stream.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct basic_ostream<TChar>
	{
		private int data;
		[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct sentry { private int data; }
	}
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct hi { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct hq { private byte data; }
	/// <summary>
	/// One byte for every T, since T does not appear in the layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct allocator<T> { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct hx { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct ig { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct il { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct mf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct mg { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct mh { private byte data; }
	/// <summary>
	/// One byte for every T. TreeFindString passes the tree's own address, cast to
	/// less&lt;basic_string&lt;sbyte&gt;&gt;*, as the comparer argument to Less.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct less<T> { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct na { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct nc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct nf { private int data; }
	/// <summary>
	/// 12 bytes, three words, for every element type, because T is not used in the layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct vector<T> { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct oq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ot { private byte data; }
	/// <summary>
	/// One word for every T.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct unique_ptr<T> { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct pn { private int data; }
	/// <summary>
	/// One byte, whatever T is.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct default_delete<T> { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct pp { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct rn { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ro { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct rp { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct rq { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct rr { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct rt { private byte data; }
	/// <summary>
	/// A one-word iterator. TreeIncrement overwrites its word with the successor node, or leaves it
	/// alone at the head.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct sc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct sh { private int data; }
	/// <summary>
	/// One-word iterator cell, the first of the Increment overloads, stepped in place.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct sj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct sk { private int data; }
	/// <summary>
	/// One-word iterator. Increment returns the same pointer it was given, after moving the node
	/// inside it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct su { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct sw { private byte data; }
	/// <summary>
	/// One-word iterator advanced through TreeIncrement.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct sx { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ts { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct tt { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct tu { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct tv { private int data; }
	/// <summary>
	/// An 8-byte string-keyed tree searched by FindNode. For keys "a" and "c", a search for "b"
	/// ends with the lower bound on the "c" node; Less("b", "c") is true, so the head comes back as
	/// a miss.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct tw { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct tx { private int data; }
	/// <summary>
	/// A 44-byte node. BuyHead(std.uo*) allocates heads of this size and FreeNode(std.uo*, ty*)
	/// frees nodes of it. TreeCopyNodes copies one by copy-constructing the string at 16 and then
	/// copying the word at 40.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct ty { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct tz { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ub { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct uc { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ud { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct ue { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct uf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct ug { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct uh { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct uj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct uk { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct ul { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct um { private int data; }
	/// <summary>
	/// One-byte selector. Every overload taking it uses 44-byte nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct uo { private byte data; }
	/// <summary>
	/// Eight bytes. AllocateHead stores a new 20-byte head in word 0.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct up { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct uq { private byte data; }
	/// <summary>
	/// Eight bytes, also given a 20-byte head by AllocateHead.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ur { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, UnsafeValueType] internal struct us { private int data; }
	/// <summary>
	/// An 8-byte string-keyed tree. AllocateHead gives it a 44-byte head, and FindNode returns
	/// matches as ve*.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ut { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct ux { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct uy { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct uz { private byte data; }
	/// <summary>
	/// Eight bytes. ConstructEmpty first zeroes both words, then stores a new 44-byte head in word
	/// 0, leaving the count at 0 and the head's links pointing at itself: an empty map. It returns
	/// the same pointer it was given.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct va { private int data; }
	/// <summary>
	/// A 20-byte node, freed by FreeNode(std.vz*, vb*) without any string step.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct vb { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vd { private byte data; }
	/// <summary>
	/// A 44-byte node, the type FindNode on ut returns. FreeNode with wb destroys its string first.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct ve { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vf { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vg { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vi { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vj { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vk { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vl { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vm { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vo { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vp { private int data; }
	/// <summary>
	/// Eight bytes. AllocateHead puts a 20-byte head in word 0.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct vq { private int data; }
	/// <summary>
	/// One-word iterator cell, stepped by Increment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vr { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vs { private int data; }
	/// <summary>
	/// One-word iterator advanced to the in-order successor.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct vt { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vu { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vv { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vw { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct vx { private int data; }
	/// <summary>
	/// An 8-byte tree searched by string key. FindNode casts the found node, or the head on a miss,
	/// to wf*.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct vy { private int data; }
	/// <summary>
	/// One-byte selector. FreeNode on it uses 20 bytes, and EraseHead with vd does too.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct vz { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wa { private byte data; }
	/// <summary>
	/// One-byte selector. Overloads on it use 44-byte nodes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wb { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct wc { private int data; }
	/// <summary>
	/// A 20-byte node, released by FreeNode with the wn selector.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, UnsafeValueType] internal struct wd { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct we { private byte data; }
	/// <summary>
	/// A 44-byte node, returned by FindNode on vy and freed through FreeNode with wt.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct wf { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wg { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wk { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct wl { private int data; }
	/// <summary>
	/// An 8-byte string-keyed tree. AllocateHead gives it a 44-byte head, and FindNode returns
	/// matches as wx*.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, UnsafeValueType] internal struct wm { private int data; }
	/// <summary>
	/// One-byte selector for 20-byte nodes, used by EraseNodes, EraseHead and FreeNode.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wn { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wo { private byte data; }
	/// <summary>
	/// One-byte selector. Overloads on it use the 44-byte node size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wt { private byte data; }
	/// <summary>
	/// A 44-byte node, the result type of FindNode on wm. FreeNode with xd destroys its string at
	/// offset 16.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, UnsafeValueType] internal struct wx { private int data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct wy { private byte data; }
	/// <summary>
	/// One-byte selector used with wy trees and wx nodes, all at 44 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct xd { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct xp { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct yt { private byte data; }
	[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass, UnsafeValueType] internal struct yu { private byte data; }
	/// <summary>
	/// A single 4-byte word, the last type declared.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, UnsafeValueType] internal struct zy { private int data; }
}
