internal partial class Module1
{
	/// <summary>
	/// Compares only the 32-bit int stored 4 bytes past the start of each mask. Bytes 0 to 3 are
	/// never read, so two masks that differ only there still count as equal. Both pointers must
	/// address at least 8 readable bytes.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxBitMask* b, nxBitMask* other)
	{
		// Casting through long and ulong makes the + 4UL a byte offset rather than a scaled int*
		// step, so the read covers bytes 4 to 7 of the struct.
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The uint is reinterpreted as int before the compare, so the test is on the raw 32 bits. For
	/// example, value 0xFFFFFFFF matches a stored -1, so no sign mismatch arises.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxBitMask* b, uint value)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)value;
	}

	/// <summary>
	/// Overwrites bytes 4 to 7 of the mask with the raw bits of other and leaves the rest of the
	/// struct untouched. Returning b lets the caller use the result in the same expression, the way
	/// an assignment operator would be used.
	/// </summary>
	internal static unsafe nxGenericBitMask* Assign(nxGenericBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	/// <summary>
	/// Copies only the 4-byte field at offset 4 from other into b. Passing the same pointer for
	/// both arguments writes the value back onto itself, so aliasing leaves the mask unchanged.
	/// Neither pointer is checked for null before it is dereferenced.
	/// </summary>
	internal static unsafe nxGenericBitMask* Assign(nxGenericBitMask* b, nxGenericBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// True when the stored int has the same bit pattern as other. For example, other 5 matches a
	/// stored 5, and other 0x80000000 matches a stored int.MinValue.
	/// </summary>
	internal static unsafe bool IsEqual(nxGenericBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	/// <summary>
	/// Looks at offset 4 only, as IsNotEqual does for the same pair, so for any two masks exactly
	/// one of the two returns true.
	/// </summary>
	internal static unsafe bool IsEqual(nxGenericBitMask* b, nxGenericBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The exact negation of IsEqual(b, other) for this type, built from the same offset-4 read and
	/// the same int cast.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxGenericBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxGenericBitMask* b, nxGenericBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The settlement-price overloads repeat the generic-mask set with identical offset-4 code.
	/// Each method hardcodes the offset, so a change to the layout has to be made in every copy.
	/// </summary>
	internal static unsafe nxSettlementPriceBitMask* Assign(nxSettlementPriceBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	/// <summary>
	/// Returns the destination pointer, not the source, so a chained call keeps writing into b.
	/// </summary>
	internal static unsafe nxSettlementPriceBitMask* Assign(nxSettlementPriceBitMask* b, nxSettlementPriceBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Compares whole values, not single flags. A mask holding 3 is not equal to 1, even though bit
	/// 0 is set in both.
	/// </summary>
	internal static unsafe bool IsEqual(nxSettlementPriceBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxSettlementPriceBitMask* b, nxSettlementPriceBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxSettlementPriceBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	/// <summary>
	/// Reads both fields before comparing, so it gives the same answer whichever argument comes
	/// first.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxSettlementPriceBitMask* b, nxSettlementPriceBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The value is stored exactly as given. It is not checked against any set of allowed modes, so
	/// any 32-bit pattern is accepted.
	/// </summary>
	internal static unsafe nxDatabaseModeBitMask* Assign(nxDatabaseModeBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxDatabaseModeBitMask* Assign(nxDatabaseModeBitMask* b, nxDatabaseModeBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Assign(b, 2u) followed by IsEqual(b, 2u) returns true, because both calls push the same bits
	/// through the same (int) cast.
	/// </summary>
	internal static unsafe bool IsEqual(nxDatabaseModeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxDatabaseModeBitMask* b, nxDatabaseModeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxDatabaseModeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxDatabaseModeBitMask* b, nxDatabaseModeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Assign replaces all 32 bits at once. Flags set earlier are not kept unless they are included
	/// in other.
	/// </summary>
	internal static unsafe nxProductStateBitMask* Assign(nxProductStateBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxProductStateBitMask* Assign(nxProductStateBitMask* b, nxProductStateBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Equality here is the same raw compare. A uint and the int it is cast to never compare
	/// unequal through this path.
	/// </summary>
	internal static unsafe bool IsEqual(nxProductStateBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxProductStateBitMask* b, nxProductStateBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxProductStateBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxProductStateBitMask* b, nxProductStateBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Casting a uint to int only reinterprets its bits and never truncates, so the value written
	/// is bit-for-bit the value passed.
	/// </summary>
	internal static unsafe nxIntraDayProductDefinitionUpdateBitMask* Assign(nxIntraDayProductDefinitionUpdateBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxIntraDayProductDefinitionUpdateBitMask* Assign(nxIntraDayProductDefinitionUpdateBitMask* b, nxIntraDayProductDefinitionUpdateBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxIntraDayProductDefinitionUpdateBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	/// <summary>
	/// True only when both masks hold the same 32-bit pattern at offset 4.
	/// </summary>
	internal static unsafe bool IsEqual(nxIntraDayProductDefinitionUpdateBitMask* b, nxIntraDayProductDefinitionUpdateBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxIntraDayProductDefinitionUpdateBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxIntraDayProductDefinitionUpdateBitMask* b, nxIntraDayProductDefinitionUpdateBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Order-book interest masks use the same field. IsEqual(b, 0u) is true only when no bit of
	/// that int is set.
	/// </summary>
	internal static unsafe nxOrderBookInterestBitMask* Assign(nxOrderBookInterestBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxOrderBookInterestBitMask* Assign(nxOrderBookInterestBitMask* b, nxOrderBookInterestBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxOrderBookInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxOrderBookInterestBitMask* b, nxOrderBookInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// For example, a stored 4 compared with 0u returns true.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxOrderBookInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxOrderBookInterestBitMask* b, nxOrderBookInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The observer-mask overloads share the raw read and write at byte offset 4 and return b from
	/// each Assign.
	/// </summary>
	internal static unsafe nxDataObjectCacheObserverBitMask* Assign(nxDataObjectCacheObserverBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxDataObjectCacheObserverBitMask* Assign(nxDataObjectCacheObserverBitMask* b, nxDataObjectCacheObserverBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxDataObjectCacheObserverBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxDataObjectCacheObserverBitMask* b, nxDataObjectCacheObserverBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The uint is cast to int first, so a stored -2 matches 0xFFFFFFFE and this returns false.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxDataObjectCacheObserverBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxDataObjectCacheObserverBitMask* b, nxDataObjectCacheObserverBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Attribute-change masks keep their whole bit set in that single int. Assign from a uint
	/// overwrites every bit.
	/// </summary>
	internal static unsafe nxAttributeChangeBitMask* Assign(nxAttributeChangeBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxAttributeChangeBitMask* Assign(nxAttributeChangeBitMask* b, nxAttributeChangeBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxAttributeChangeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	/// <summary>
	/// Two masks holding the same value at offset 4 are equal here, whatever bytes 0 to 3 hold.
	/// </summary>
	internal static unsafe bool IsEqual(nxAttributeChangeBitMask* b, nxAttributeChangeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxAttributeChangeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxAttributeChangeBitMask* b, nxAttributeChangeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The trend-mask overloads are behaviour-identical to the attribute-change set above.
	/// </summary>
	internal static unsafe nxAttributeTrendBitMask* Assign(nxAttributeTrendBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxAttributeTrendBitMask* Assign(nxAttributeTrendBitMask* b, nxAttributeTrendBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxAttributeTrendBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxAttributeTrendBitMask* b, nxAttributeTrendBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxAttributeTrendBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxAttributeTrendBitMask* b, nxAttributeTrendBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The drilldown-mask Assign leaves bytes outside offset 4 to 7 of b untouched.
	/// </summary>
	internal static unsafe nxAttributeTreeDrilldownBitMask* Assign(nxAttributeTreeDrilldownBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxAttributeTreeDrilldownBitMask* Assign(nxAttributeTreeDrilldownBitMask* b, nxAttributeTreeDrilldownBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxAttributeTreeDrilldownBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxAttributeTreeDrilldownBitMask* b, nxAttributeTreeDrilldownBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxAttributeTreeDrilldownBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxAttributeTreeDrilldownBitMask* b, nxAttributeTreeDrilldownBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Accepts exactly the four values 0, 1, 2 and 3. Since 0 to 3 means no bit above bit 1 is set,
	/// values such as 4 or 5 return false.
	/// </summary>
	internal static unsafe bool IsKnownValue(nxSecurityNodeAccessBaseBitMask* b)
	{
		// Reading the int as uint turns a stored negative such as -1 into 4294967295. That fails
		// the test instead of slipping below 0.
		uint num = (uint)(*(int*)((ulong)((long)b) + 4UL));
		if (num == 0U || num == 1U || num == 2U || num == 3U)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Copies the stored value without calling IsKnownValue, so an out-of-range value such as 7 is
	/// copied unchanged.
	/// </summary>
	internal static unsafe nxSecurityNodeAccessBaseBitMask* Assign(nxSecurityNodeAccessBaseBitMask* b, nxSecurityNodeAccessBaseBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Like the two base-mask Assign methods below it, this copies the offset-4 int and returns the
	/// destination.
	/// </summary>
	internal static unsafe nxProductTreeSelectableNodeBaseBitMask* Assign(nxProductTreeSelectableNodeBaseBitMask* b, nxProductTreeSelectableNodeBaseBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe nxProductTypeGUIDisplayBaseBitMask* Assign(nxProductTypeGUIDisplayBaseBitMask* b, nxProductTypeGUIDisplayBaseBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe nxGenericDataAccessLevelBaseBitMask* Assign(nxGenericDataAccessLevelBaseBitMask* b, nxGenericDataAccessLevelBaseBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Tests bit 0 of the field and ignores all other bits. A stored 6 (binary 110) therefore
	/// returns false.
	/// </summary>
	internal static unsafe bool IsFirstModifierSet(nxKeyboardModifierBitMask* b)
	{
		return (*(int*)((ulong)((long)b) + 4UL) & 1) != 0;
	}

	/// <summary>
	/// Shifts bit 1 down to bit 0 and masks it. For a stored 6 (binary 110) this gives 1, so the
	/// method returns true.
	/// </summary>
	internal static unsafe bool IsSecondModifierSet(nxKeyboardModifierBitMask* b)
	{
		// The right shift is arithmetic on a signed int, but & 1 keeps only the lowest bit. A
		// negative stored value therefore gives the same answer as its raw bits would.
		return (*(int*)((ulong)((long)b) + 4UL) >> 1 & 1) != 0;
	}

	/// <summary>
	/// Tests bit 2. A stored 6 returns true and a stored 3 (binary 011) returns false. The three
	/// bit tests are independent, so any combination can be set at once.
	/// </summary>
	internal static unsafe bool IsThirdModifierSet(nxKeyboardModifierBitMask* b)
	{
		return (*(int*)((ulong)((long)b) + 4UL) >> 2 & 1) != 0;
	}

	/// <summary>
	/// Copies all 32 bits, so every modifier bit in other, not only the three tested above, is
	/// carried into b.
	/// </summary>
	internal static unsafe nxKeyboardModifierBitMask* Assign(nxKeyboardModifierBitMask* b, nxKeyboardModifierBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// The quote-condition and trade-condition Assign methods copy the field unchanged and filter
	/// no bits.
	/// </summary>
	internal static unsafe nxFixMDQuoteConditionBitMask* Assign(nxFixMDQuoteConditionBitMask* b, nxFixMDQuoteConditionBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe nxFixMDTradeConditionBitMask* Assign(nxFixMDTradeConditionBitMask* b, nxFixMDTradeConditionBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Price-interest masks get the full Assign, IsEqual and IsNotEqual set over the offset-4 int.
	/// </summary>
	internal static unsafe nxPriceInterestBitMask* Assign(nxPriceInterestBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxPriceInterestBitMask* Assign(nxPriceInterestBitMask* b, nxPriceInterestBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Whole-value compare: a mask holding 3 does not equal 2, even though bit 1 is set in both.
	/// </summary>
	internal static unsafe bool IsEqual(nxPriceInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxPriceInterestBitMask* b, nxPriceInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxPriceInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxPriceInterestBitMask* b, nxPriceInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Data-interest masks use the same layout. Assign(b, 0u) clears every bit in the field.
	/// </summary>
	internal static unsafe nxDataInterestBitMask* Assign(nxDataInterestBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxDataInterestBitMask* Assign(nxDataInterestBitMask* b, nxDataInterestBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxDataInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	/// <summary>
	/// Comparing a mask with itself always returns true, because the same address is read twice.
	/// </summary>
	internal static unsafe bool IsEqual(nxDataInterestBitMask* b, nxDataInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	internal static unsafe bool IsNotEqual(nxDataInterestBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxDataInterestBitMask* b, nxDataInterestBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Security-node change masks follow the same pattern. The uint overload stores the bits
	/// without any range check.
	/// </summary>
	internal static unsafe nxSecurityNodeChangeBitMask* Assign(nxSecurityNodeChangeBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxSecurityNodeChangeBitMask* Assign(nxSecurityNodeChangeBitMask* b, nxSecurityNodeChangeBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxSecurityNodeChangeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxSecurityNodeChangeBitMask* b, nxSecurityNodeChangeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// Returns true whenever the 32 bits at offset 4 differ from other in any position.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxSecurityNodeChangeBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxSecurityNodeChangeBitMask* b, nxSecurityNodeChangeBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The HID event target filter overloads store and compare the raw int and keep no other state.
	/// </summary>
	internal static unsafe nxHIDEventTargetFilterBitMask* Assign(nxHIDEventTargetFilterBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxHIDEventTargetFilterBitMask* Assign(nxHIDEventTargetFilterBitMask* b, nxHIDEventTargetFilterBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	internal static unsafe bool IsEqual(nxHIDEventTargetFilterBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}

	internal static unsafe bool IsEqual(nxHIDEventTargetFilterBitMask* b, nxHIDEventTargetFilterBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// For example, a stored 1 compared with 3u returns true, because the whole value is compared
	/// and not a subset of bits.
	/// </summary>
	internal static unsafe bool IsNotEqual(nxHIDEventTargetFilterBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != (int)other;
	}

	internal static unsafe bool IsNotEqual(nxHIDEventTargetFilterBitMask* b, nxHIDEventTargetFilterBitMask* other)
	{
		return *(int*)((ulong)((long)b) + 4UL) != *(int*)((ulong)((long)other) + 4UL);
	}

	/// <summary>
	/// The broadcast-mask Assign writes the raw bits of other into b and returns b.
	/// </summary>
	internal static unsafe nxOrderTransactionBroadcastBitMask* Assign(nxOrderTransactionBroadcastBitMask* b, uint other)
	{
		*(int*)((ulong)((long)b) + 4UL) = (int)other;
		return b;
	}

	internal static unsafe nxOrderTransactionBroadcastBitMask* Assign(nxOrderTransactionBroadcastBitMask* b, nxOrderTransactionBroadcastBitMask* other)
	{
		*(int*)((ulong)((long)b) + 4UL) = *(int*)((ulong)((long)other) + 4UL);
		return b;
	}

	/// <summary>
	/// Same raw 32-bit equality against a uint as the other IsEqual overloads, through the same
	/// (int) cast.
	/// </summary>
	internal static unsafe bool IsEqual(nxOrderTransactionBroadcastBitMask* b, uint other)
	{
		return *(int*)((ulong)((long)b) + 4UL) == (int)other;
	}
}
