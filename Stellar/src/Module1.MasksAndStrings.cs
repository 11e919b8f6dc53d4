/*
 * Implements equality, assignment and bit set/test helpers for several 64-bit flag masks, plus
 * byte strings with a small inline buffer, pointer vectors, iterators and raw allocation. All of
 * these work by reading and writing fixed byte offsets through pointers. Each single mask keeps
 * its value at offset 8. The highlight pair keeps its highlight value at 8 and an embedded
 * extended mask at 16, so that mask's value sits at 24. Strings hold a 16-byte inline buffer or a
 * heap pointer at 0, the length at 16 and the capacity at 20; vectors hold first, last and end
 * pointers at 0, 4 and 8, stored as 32-bit ints, so these layouts assume 4-byte pointers.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Compares only the 64-bit value at offset 8 of each mask; bytes 0 through 7 play no part in
	/// the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxExtendedAttributeHighlightBitMask* b, nxExtendedAttributeHighlightBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	/// <summary>
	/// Compares the mask's value at offset 8 with a raw 64-bit value, so a caller can test against
	/// a constant without building a mask.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxExtendedAttributeHighlightBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxExtendedAttributeHighlightBitMask* b, nxExtendedAttributeHighlightBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	/// <summary>
	/// Copies the highlight value at offset 8 and the extended value at offset 24, then returns the
	/// destination so calls can be chained. The other bytes, including the first 8 bytes of the
	/// embedded mask at 16, keep the destination's contents.
	/// </summary>
	internal unsafe static nxAttributeHighlightAndExtendedHightBitMaskPair* Assign(nxAttributeHighlightAndExtendedHightBitMaskPair* b, nxAttributeHighlightAndExtendedHightBitMaskPair* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		*(long*)((IntPtr)((nint)b + 24)) = *(long*)((IntPtr)((nint)other + 24));
		return b;
	}

	/// <summary>
	/// The pair is equal only when both the highlight value and the extended value match; the
	/// extended value is read only after the highlight values agree.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxAttributeHighlightAndExtendedHightBitMaskPair* b, nxAttributeHighlightAndExtendedHightBitMaskPair* other)
	{
		if (((*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8))))
		{
			return (*(long*)((IntPtr)((nint)b + 24))) == *(long*)((IntPtr)((nint)other + 24));
		}
		return false;
	}

	/// <summary>
	/// Returns true as soon as the highlight values differ; otherwise the extended values decide,
	/// so the result is always the negation of IsEqual for the pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxAttributeHighlightAndExtendedHightBitMaskPair* b, nxAttributeHighlightAndExtendedHightBitMaskPair* other)
	{
		if (((*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8))))
		{
			return (*(long*)((IntPtr)((nint)b + 24))) != *(long*)((IntPtr)((nint)other + 24));
		}
		return true;
	}

	/// <summary>
	/// ORs the requested bits into the highlight value, so bits already set stay set; the extended
	/// value is not touched.
	/// </summary>
	internal unsafe static void SetHighlightBits(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		*(long*)((IntPtr)((nint)b + 8)) |= *(long*)bits;
	}

	/// <summary>
	/// Clears every bit that is set in bits: a value of 0b1011 with bits 0b0010 becomes 0b1001.
	/// </summary>
	internal unsafe static void ResetHighlightBits(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		*(long*)((IntPtr)((nint)b + 8)) &= ~*(long*)bits;
	}

	/// <summary>
	/// True when every requested bit is set. Value 0b1011 with bits 0b0011 masks to 0b0011 and
	/// matches; with bits 0b0110 it masks to 0b0010 and fails. A zero bits argument always gives
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAllHighlightBitsSet(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		ulong num = (ulong)(*(long*)bits);
		return ((*(long*)((IntPtr)((nint)b + 8))) & (long)num) == (long)num;
	}

	/// <summary>
	/// True when at least one requested bit is set, so a zero bits argument always gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAnyHighlightBitsSet(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		return ((*(long*)((IntPtr)((nint)b + 8))) & *(long*)bits) != 0;
	}

	/// <summary>
	/// Returns the address at offset 8, where the pair's highlight value is stored.
	/// GetExtendedBitMask, by contrast, returns the start of the embedded mask at 16.
	/// </summary>
	internal unsafe static nxAttributeHighlightBitMask* GetHighlightBitMask(nxAttributeHighlightAndExtendedHightBitMaskPair* b)
	{
		return (nxAttributeHighlightBitMask*)((IntPtr)((nint)b + 8));
	}

	/// <summary>
	/// Clears the requested bits in the extended value at offset 24, by the same rule as
	/// ResetHighlightBits.
	/// </summary>
	internal unsafe static void ResetExtendedBits(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		*(long*)((IntPtr)((nint)b + 24)) &= ~*(long*)bits;
	}

	/// <summary>
	/// Same all-bits test as AreAllHighlightBitsSet, applied to the extended value at offset 24.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAllExtendedBitsSet(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		ulong num = (ulong)(*(long*)bits);
		return ((*(long*)((IntPtr)((nint)b + 24))) & (long)num) == (long)num;
	}

	/// <summary>
	/// Any-bit test on the extended value; a zero bits argument gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreAnyExtendedBitsSet(nxAttributeHighlightAndExtendedHightBitMaskPair* b, ulong* bits)
	{
		return ((*(long*)((IntPtr)((nint)b + 24))) & *(long*)bits) != 0;
	}

	/// <summary>
	/// Returns the start of the embedded extended mask. The extended-mask helpers read its value at
	/// their own offset 8, which is offset 24 of the pair.
	/// </summary>
	internal unsafe static nxExtendedAttributeHighlightBitMask* GetExtendedBitMask(nxAttributeHighlightAndExtendedHightBitMaskPair* b)
	{
		return (nxExtendedAttributeHighlightBitMask*)((IntPtr)((nint)b + 16));
	}

	/// <summary>
	/// Zeroes both values, so two cleared pairs compare equal; the bytes at 0 and 16 are left
	/// unchanged.
	/// </summary>
	internal unsafe static void Clear(nxAttributeHighlightAndExtendedHightBitMaskPair* b)
	{
		*(long*)((IntPtr)((nint)b + 8)) = 0;
		*(long*)((IntPtr)((nint)b + 24)) = 0;
	}

	/// <summary>
	/// This mask type and the four after it share one pattern: Assign copies the value at offset 8,
	/// from a raw ulong or from another mask, and returns the destination. IsEqual and IsNotEqual
	/// compare only that value.
	/// </summary>
	internal unsafe static nxServerCapabilityBitMask* Assign(nxServerCapabilityBitMask* b, ulong* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)other;
		return b;
	}

	internal unsafe static nxServerCapabilityBitMask* Assign(nxServerCapabilityBitMask* b, nxServerCapabilityBitMask* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxServerCapabilityBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxServerCapabilityBitMask* b, nxServerCapabilityBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxServerCapabilityBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxServerCapabilityBitMask* b, nxServerCapabilityBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	internal unsafe static nxProductFlagBitMask* Assign(nxProductFlagBitMask* b, ulong* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)other;
		return b;
	}

	internal unsafe static nxProductFlagBitMask* Assign(nxProductFlagBitMask* b, nxProductFlagBitMask* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxProductFlagBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxProductFlagBitMask* b, nxProductFlagBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxProductFlagBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxProductFlagBitMask* b, nxProductFlagBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	internal unsafe static nxAccountNodeDefinitionFieldsBitMask* Assign(nxAccountNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)other;
		return b;
	}

	internal unsafe static nxAccountNodeDefinitionFieldsBitMask* Assign(nxAccountNodeDefinitionFieldsBitMask* b, nxAccountNodeDefinitionFieldsBitMask* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxAccountNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxAccountNodeDefinitionFieldsBitMask* b, nxAccountNodeDefinitionFieldsBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxAccountNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxAccountNodeDefinitionFieldsBitMask* b, nxAccountNodeDefinitionFieldsBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	internal unsafe static nxUserNodeDefinitionFieldsBitMask* Assign(nxUserNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)other;
		return b;
	}

	internal unsafe static nxUserNodeDefinitionFieldsBitMask* Assign(nxUserNodeDefinitionFieldsBitMask* b, nxUserNodeDefinitionFieldsBitMask* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxUserNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxUserNodeDefinitionFieldsBitMask* b, nxUserNodeDefinitionFieldsBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxUserNodeDefinitionFieldsBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxUserNodeDefinitionFieldsBitMask* b, nxUserNodeDefinitionFieldsBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	internal unsafe static nxAccountNodeFlagBitMask* Assign(nxAccountNodeFlagBitMask* b, ulong* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)other;
		return b;
	}

	internal unsafe static nxAccountNodeFlagBitMask* Assign(nxAccountNodeFlagBitMask* b, nxAccountNodeFlagBitMask* other)
	{
		*(long*)((IntPtr)((nint)b + 8)) = *(long*)((IntPtr)((nint)other + 8));
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxAccountNodeFlagBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqual(nxAccountNodeFlagBitMask* b, nxAccountNodeFlagBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) == *(long*)((IntPtr)((nint)other + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxAccountNodeFlagBitMask* b, ulong* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)other;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqual(nxAccountNodeFlagBitMask* b, nxAccountNodeFlagBitMask* other)
	{
		return (*(long*)((IntPtr)((nint)b + 8))) != *(long*)((IntPtr)((nint)other + 8));
	}

	/// <summary>
	/// Returns the destination unchanged; nothing is read from source.
	/// </summary>
	internal unsafe static nxDataTranslator* mld(nxDataTranslator* b, nxDataTranslator* source)
	{
		return b;
	}

	internal unsafe static nxAlgorithm* mle(nxAlgorithm* b, nxAlgorithm* source)
	{
		return b;
	}

	internal unsafe static nxAlgorithm* acgd(nxAlgorithm* b, nxAlgorithm* source)
	{
		return b;
	}

	/// <summary>
	/// Copies the ints at offsets 4, 8 and 16 from other. Bytes 0 to 3 and 12 to 15 keep the
	/// destination's contents.
	/// </summary>
	internal unsafe static nxPackage* PackageAssign(nxPackage* b, nxPackage* other)
	{
		*(int*)((IntPtr)((nint)b + 4)) = *(int*)((IntPtr)((nint)other + 4));
		*(int*)((IntPtr)((nint)b + 8)) = *(int*)((IntPtr)((nint)other + 8));
		*(int*)((IntPtr)((nint)b + 16)) = *(int*)((IntPtr)((nint)other + 16));
		return b;
	}

	/// <summary>
	/// Copies the int at offset 4 of err into offset 16 of the object, overwriting whatever value
	/// was there.
	/// </summary>
	internal unsafe static void SetError(nxObject* b, nxErrorEnum* err)
	{
		*(int*)((IntPtr)((nint)b + 16)) = *(int*)((IntPtr)((nint)err + 4));
	}

	internal unsafe static void DataObjectDestroy(nxDataObject* b)
	{
		// The data object is destroyed through the base nxObject path.
		DestroyObject((nxObject*)b);
	}

	internal unsafe static nxDataObject* DataObjectAssign(nxDataObject* b, nxDataObject* other)
	{
		// Delegates to the nxObject Assign overload and returns b itself, not that call's result.
		Assign((nxObject*)b, (nxObject*)other);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mll(nxTreeNodeDefinition* b)
	{
		// Always returns false; the node definition is not read.
		return false;
	}

	/// <summary>
	/// Advances by 4 bytes, the size of one 32-bit element pointer, so the iterator moves to the
	/// next vector slot.
	/// </summary>
	internal unsafe static std.ft* IncrementFtIterator(std.ft* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxAccountNodeDefinition** FtIteratorValue(std.ft* b)
	{
		// Reinterprets the stored int as the address of the current slot; dereferencing it yields
		// the nxAccountNodeDefinition pointer.
		return (nxAccountNodeDefinition**)(*(int*)b);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool FuIteratorEquals(std.fu* b, std.fu* _Right)
	{
		// Iterators are equal when they hold the same address; the containers are not compared.
		return *(int*)b == *(int*)_Right;
	}

	/// <summary>
	/// End is the vector's last pointer at offset 4, one past the final element. It is written into
	/// the caller's iterator, which is then returned.
	/// </summary>
	internal unsafe static std.ft* FvVectorEnd(std.fv* b, std.ft* _Iter)
	{
		*(int*)_Iter = *(int*)((IntPtr)((nint)b + 4));
		return _Iter;
	}

	/// <summary>
	/// Stores only the element address; the container argument is ignored.
	/// </summary>
	internal unsafe static std.ft* ConstructFtIterator(std.ft* b, nxAccountNodeDefinition** _Ptr, std._Container_base0* _Pvector)
	{
		*(int*)b = (int)_Ptr;
		return b;
	}

	internal unsafe static std.ft* FvVectorBegin(std.fv* b, std.ft* _Iter)
	{
		*(int*)_Iter = *(int*)b;
		return _Iter;
	}

	internal unsafe static void DestroyFvVector(std.fv* b)
	{
		// Only the pointer buffer is released; the definitions the pointers refer to are not
		// destroyed here.
		TidyFvVector(b);
	}

	/// <summary>
	/// Starts with first, last and end all zero, which is the empty state TidyFvVector checks for.
	/// </summary>
	internal unsafe static std.fv* ConstructFvVector(std.fv* b)
	{
		*(int*)b = 0;
		*(int*)((IntPtr)((nint)b + 4)) = 0;
		*(int*)((IntPtr)((nint)b + 8)) = 0;
		return b;
	}

	/// <summary>
	/// Writes -1 into the first int; mps later reads it back as 4294967295.
	/// </summary>
	internal unsafe static void mlw(dv* b)
	{
		*(int*)b = -1;
	}

	internal unsafe static dv* mlx(dv* b)
	{
		*(int*)b = -1;
		return b;
	}

	/// <summary>
	/// A capacity above 15 means the text is on the heap and offset 0 holds its pointer. At 15 or
	/// below, the characters sit in the 16-byte inline buffer: 15 bytes plus the terminator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LargeStringEngaged(std._String_val* b)
	{
		return ((uint)(*(int*)((IntPtr)((nint)b + 20)))) > 15u;
	}

	/// <summary>
	/// Measures the length by scanning to the first zero byte, so the terminator is not counted:
	/// "abc" gives 3 and an empty string gives 0.
	/// </summary>
	internal unsafe static std.basic_string<sbyte>* StringAssign(std.basic_string<sbyte>* b, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0) {
			do
			{
				ptr = (sbyte*)((IntPtr)((nint)ptr + 1));
			}
			while (*ptr != 0);
		}
		uint num = (uint)((nint)ptr - (nint)_Ptr);
		return StringAssignChars(b, _Ptr, num);
	}

	internal unsafe static std.basic_string<sbyte>* StringAssign(std.basic_string<sbyte>* b, std.basic_string<sbyte>* _Right)
	{
		// Self-assignment is skipped because StringAssignChars may overwrite or reallocate the
		// very buffer it would be reading from.
		if ((nint)b != (nint)_Right)
		{
			// The source length comes from offset 16, and its characters from StringPointer.
			uint num = (uint)(*(int*)((IntPtr)((nint)_Right + 16)));
			sbyte* ptr = StringPointer((std._String_val*)_Right);
			StringAssignChars(b, ptr, num);
		}
		return b;
	}

	internal unsafe static void mmd(std.hi* b)
	{
	}

	internal unsafe static void mme(std._String_val* b)
	{
	}

	internal unsafe static std.basic_string<sbyte>* StringMoveAssign(std.basic_string<sbyte>* b, std.basic_string<sbyte>* _Right)
	{
		// The destination's heap block, if it has one, is freed and the string reset to empty
		// before it takes the source's contents. A self-move leaves the string as it was.
		if ((nint)b != (nint)_Right)
		{
			StringTidyDeallocate(b);
			StringTakeContents(b, _Right);
		}
		return b;
	}

	internal unsafe static void CheckFuIteratorsCompatible(std.fu* b, std.fu* _Right)
	{
	}

	internal unsafe static std.fu* IncrementFuIterator(std.fu* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxAccountNodeDefinition** FuIteratorValue(std.fu* b)
	{
		return (nxAccountNodeDefinition**)(*(int*)b);
	}

	internal unsafe static std.fu* ConstructFuIterator(std.fu* b, nxAccountNodeDefinition** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)b = (int)_Parg;
		return b;
	}

	internal unsafe static void TidyFvVector(std.fv* b)
	{
		uint num = (uint)(*(int*)b);
		// Frees only when first is non-zero. The byte count is end minus first, rounded down to a
		// multiple of 4: first 0x1000 and end 0x1010 free 16 bytes. Zeroing all three pointers
		// afterwards makes a repeated call do nothing.
		if (num != 0) {
			mob((void*)(IntPtr)num, (uint)(((int)((uint)(*(int*)((IntPtr)((nint)b + 8)))) - (int)num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((IntPtr)((nint)b + 4)) = 0;
			*(int*)((IntPtr)((nint)b + 8)) = 0;
		}
	}

	internal unsafe static std.allocator<sbyte>* mml(std.basic_string<sbyte>* b)
	{
		return (std.allocator<sbyte>*)b;
	}

	internal unsafe static std.allocator<sbyte>* acgh(std.basic_string<sbyte>* b)
	{
		return (std.allocator<sbyte>*)b;
	}

	internal unsafe static void StringTidyDeallocate(std.basic_string<sbyte>* b)
	{
		uint num = (uint)(*(int*)((IntPtr)((nint)b + 20)));
		// A heap buffer is freed with capacity plus one bytes to cover the terminator. Afterwards
		// the string is empty and uses its inline buffer again: length 0, capacity 15, first byte
		// zero.
		if (num > 15u) {
			sbyte* ptr = *(sbyte**)b;
			uint _Capacity = num + 1u;
			mob((void*)ptr, _Capacity);
		}
		*(int*)((IntPtr)((nint)b + 16)) = 0;
		*(int*)((IntPtr)((nint)b + 20)) = 15;
		*(sbyte*)b = 0;
	}

	internal unsafe static std.basic_string<sbyte>* StringAssignChars(std.basic_string<sbyte>* b, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0) {
			do
			{
				ptr = (sbyte*)((IntPtr)((nint)ptr + 1));
			}
			while (*ptr != 0);
		}
		uint _Count = (uint)((nint)ptr - (nint)_Ptr);
		return StringAssignChars(b, _Ptr, _Count);
	}

	internal unsafe static std.basic_string<sbyte>* StringAssignChars(std.basic_string<sbyte>* b, sbyte* _Ptr, uint _Count)
	{
		// If the new text fits the current capacity it is written in place. The length is set,
		// memmove copies the bytes so a source lying inside this string is handled, and a zero is
		// placed after them.
		if (_Count <= (uint)(*(int*)((IntPtr)((nint)b + 20)))) {
			sbyte* ptr = mlz((std._String_val*)b);
			*(int*)((IntPtr)((nint)b + 16)) = (int)_Count;
			MoveChars(ptr, _Ptr, _Count);
			*(sbyte*)((IntPtr)((nint)ptr + _Count)) = 0;
			return b;
		}
		// Text longer than the capacity, such as 20 bytes into capacity 15, takes the reallocation
		// path instead.
		std.bw.__l2.ec tag = default(std.bw.__l2.ec);
		return StringReallocateForAssign(b, _Count, tag, _Ptr);
	}

	/// <summary>
	/// Resets to an empty inline string without freeing anything, so it is meant only for storage
	/// that owns no heap block.
	/// </summary>
	internal unsafe static void StringTidyInit(std.basic_string<sbyte>* b)
	{
		*(int*)((IntPtr)((nint)b + 16)) = 0;
		*(int*)((IntPtr)((nint)b + 20)) = 15;
		*(sbyte*)b = 0;
	}

	internal unsafe static void mmr(std._String_val._Bxty* b)
	{
	}

	internal unsafe static std.allocator<sbyte>* mms(std.allocator<sbyte>* b, std.allocator<sbyte>* _Al)
	{
		return b;
	}

	/// <summary>
	/// Counts the bytes before the first zero; an empty string gives 0, and the loop never reads
	/// past the terminator.
	/// </summary>
	internal unsafe static uint CStringLength(sbyte* _First)
	{
		sbyte* ptr = _First;
		if (*_First != 0) {
			do
			{
				ptr = (sbyte*)((IntPtr)((nint)ptr + 1));
			}
			while (*ptr != 0);
		}
		return (uint)((nint)ptr - (nint)_First);
	}

	internal unsafe static std.allocator<sbyte>* mmv(std.allocator<sbyte>* b, std.allocator<sbyte>* source)
	{
		return b;
	}

	internal unsafe static std.hx* GetAllocator(std.fv* b)
	{
		return (std.hx*)b;
	}

	/// <summary>
	/// The count is in elements; shifting left by 2 turns it into bytes for 4-byte pointers, so 5
	/// elements free 20 bytes.
	/// </summary>
	internal unsafe static void AllocatorDeallocate(std.hx* b, nxAccountNodeDefinition** _Ptr, uint _Count)
	{
		mob((void*)_Ptr, _Count << 2);
	}

	internal unsafe static uint* Max(uint* _Left, uint* _Right)
	{
		// Returns a pointer to the larger value; on a tie it returns _Left.
		return *_Left >= *_Right ? _Left : _Right;
	}

	internal unsafe static std.allocator<sbyte>* mmz(std.hi* b)
	{
		return (std.allocator<sbyte>*)b;
	}

	internal unsafe static std.allocator<sbyte>* acgi(std.hi* b)
	{
		return (std.allocator<sbyte>*)b;
	}

	internal unsafe static void mna(std.basic_string<sbyte>* b, std.basic_string<sbyte>* _Right)
	{
	}

	internal unsafe static void DeallocateForCapacity(std.allocator<sbyte>* _Al, sbyte* _Old_ptr, uint _Capacity)
	{
		// Frees capacity plus one bytes, matching AllocateForCapacity, which allocated room for
		// the terminator.
		mob((void*)_Old_ptr, _Capacity + 1u);
	}

	internal unsafe static void mnc(std._String_val._Bxty* b)
	{
	}

	internal unsafe static void mnd(std._String_val* b)
	{
	}

	internal unsafe static void mne(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		// memmove is used so the source and destination ranges may overlap.
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	internal unsafe static std.hx* GetAllocator(std.ig* b)
	{
		return (std.hx*)b;
	}

	internal unsafe static void AllocatorDeallocate(std.allocator<sbyte>* b, sbyte* _Ptr, uint _Count)
	{
		// Here the count is already in bytes, unlike the pointer overload, which shifts it by 2.
		mob((void*)_Ptr, _Count);
	}

	internal unsafe static void mni(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static std.il* Forward(std.il* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroes three 32-bit slots, the same empty state as ConstructFvVector.
	/// </summary>
	internal unsafe static std.ig* mnk(std.ig* b, std._Zero_then_variadic_args_t tag)
	{
		*(int*)b = 0;
		*(int*)((IntPtr)((nint)b + 4)) = 0;
		*(int*)((IntPtr)((nint)b + 8)) = 0;
		return b;
	}

	internal unsafe static sbyte* Unfancy(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static uint* Min(uint* _Left, uint* _Right)
	{
		// Returns a pointer to the smaller value; on a tie _Left is returned, as in Max.
		return *_Right >= *_Left ? _Left : _Right;
	}

	internal static uint ConvertSize(uint _Len)
	{
		return _Len;
	}

	internal unsafe static std.basic_string<sbyte>* mno(std.basic_string<sbyte>* _Val)
	{
		return _Val;
	}

	internal unsafe static void mnp(std.allocator<sbyte>* _Left, std.allocator<sbyte>* _Right)
	{
	}

	internal unsafe static std.basic_string<sbyte>* mnq(std.basic_string<sbyte>* _Val)
	{
		return _Val;
	}

	internal unsafe static void mnr(std.allocator<sbyte>* _Left, std.allocator<sbyte>* _Right)
	{
	}

	internal unsafe static std.allocator<sbyte>* mns(std.allocator<sbyte>* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyRange(nxAccountNodeDefinition** _First, nxAccountNodeDefinition** _Last, std.hx* _Al)
	{
	}

	internal unsafe static std._String_val* Forward(std._String_val* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the 32-bit pointer value stored at _Val into _Obj.
	/// </summary>
	internal unsafe static void moa(sbyte** _Obj, sbyte** _Val)
	{
		*(int*)_Obj = *(int*)_Val;
	}

	internal unsafe static void DestroyInPlace(sbyte** _Obj)
	{
	}

	internal unsafe static std.hq* mod(std.hq* b, std.hq* source)
	{
		return b;
	}

	internal unsafe static std.il* moe(std.il* b)
	{
		*(int*)b = 0;
		*(int*)((IntPtr)((nint)b + 4)) = 0;
		*(int*)((IntPtr)((nint)b + 8)) = 0;
		return b;
	}

	internal unsafe static std.hx* mof(std.hx* b)
	{
		return b;
	}

	internal unsafe static uint StringMaxSize(std.basic_string<sbyte>* b)
	{
		// The length limit reported for strings is int.MaxValue, half of AllocatorMaxSize's
		// uint.MaxValue.
		return 2147483647u;
	}

	internal unsafe static std.allocator<sbyte>* mmv(std.allocator<sbyte>* b)
	{
		return b;
	}

	internal unsafe static uint AllocatorMaxSize(std.allocator<sbyte>* allocator)
	{
		return uint.MaxValue;
	}

	internal unsafe static std.allocator<sbyte>* mol(std.allocator<sbyte>* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates one byte more than the requested capacity, for the terminator, then restores the
	/// caller's value. A capacity of 31 allocates 32 bytes, and *_Capacity is 31 again afterwards.
	/// </summary>
	internal unsafe static sbyte* AllocateForCapacity(std.allocator<sbyte>* _Al, uint* _Capacity)
	{
		*_Capacity = *_Capacity + 1;
		void* ptr = Allocate(*_Capacity);
		*_Capacity = *_Capacity - 1;
		return (sbyte*)ptr;
	}

	internal unsafe static void mon(sbyte** _Obj, sbyte** _Val)
	{
		*(int*)_Obj = *(int*)_Val;
	}

	internal unsafe static sbyte** moo(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** mop(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** moq(sbyte** _Location, sbyte** _Val)
	{
		*(int*)_Location = *(int*)_Val;
		return _Location;
	}

	internal static int mor()
	{
		return int.MaxValue;
	}

	internal unsafe static sbyte* AllocateAtLeast(std.allocator<sbyte>* _Al, uint* _Count)
	{
		// Allocates exactly *_Count bytes and leaves the count unchanged.
		return (sbyte*)Allocate(*_Count);
	}

	internal unsafe static sbyte** mou(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** mov(sbyte** _Location, sbyte** _Val)
	{
		*(int*)_Location = *(int*)_Val;
		return _Location;
	}

	internal unsafe static sbyte* AllocatorAllocate(std.allocator<sbyte>* b, uint _Count)
	{
		return (sbyte*)Allocate(_Count);
	}

	internal unsafe static void* Allocate(uint _Bytes)
	{
		// A request for zero bytes returns null without allocating. Requests of 4096 bytes or more
		// go to AllocateAligned, and smaller ones go to plain new.
		if (_Bytes == 0u) {
			return default(void*);
		}
		if (_Bytes >= 4096u) {
			return AllocateAligned(_Bytes);
		}
		return @new(_Bytes);
	}

	internal static uint GetSizeOfN(uint _Count)
	{
		return _Count;
	}

	internal unsafe static void* AllocateAligned(uint _Bytes)
	{
		// Asks for 35 extra bytes: 31 for rounding up to a 32-byte boundary and 4 to store the raw
		// pointer just below the returned address. If the addition wraps, num is not larger than
		// _Bytes and ThrowBadArrayNewLength is called.
		uint num = _Bytes + 35u;
		if (num <= _Bytes) {
			ThrowBadArrayNewLength();
		}
		uint num2 = (uint)@new(num);
		if (num2 != 0) {
			// Masking with ~31 rounds up to a 32-byte boundary. For example, new returns 0x1004;
			// adding 35 gives 0x1027, masking gives 0x1020, and 0x1004 is stored at 0x101C.
			uint num3 = (num2 + 35u) & 4294967264u;
			*(int*)((IntPtr)((nint)num3 - 4)) = (int)num2;
			return (void*)(IntPtr)num3;
		}
		// A null result from new goes to _invalid_parameter_noinfo_noreturn instead of being
		// aligned.
		_invalid_parameter_noinfo_noreturn();
		return default(void*);
	}

	internal unsafe static void* @new(uint size, void* _Where, d.__clr_placement_new_t tag)
	{
		// Placement form: returns _Where and allocates nothing.
		return _Where;
	}

	internal unsafe static nxAccountIDSorter* mpo(nxAccountIDSorter* b, nxAccountIDSorter* source)
	{
		return b;
	}

	internal unsafe static nxAccountIDSorter* acgj(nxAccountIDSorter* b, nxAccountIDSorter* source)
	{
		return b;
	}

	internal unsafe static nxUserIDSorter* mpp(nxUserIDSorter* b, nxUserIDSorter* source)
	{
		return b;
	}

	internal unsafe static nxUserIDSorter* acgk(nxUserIDSorter* b, nxUserIDSorter* source)
	{
		return b;
	}

	internal unsafe static std.mf* Assign(std.mf* b, std.mf* _Right)
	{
		// Forwards to TreeAssign on the tree base and returns the original pointer.
		TreeAssign((std.mg*)b, (std.mg*)_Right);
		return b;
	}

	internal unsafe static uint mps(dv* b)
	{
		// Reads the int set by mlw or mlx; a stored -1 comes back as 4294967295.
		return (uint)(*(int*)b);
	}

	internal unsafe static std.mg* TreeAssign(std.mg* b, std.mg* _Right)
	{
		// The self-check matters because Clear runs before Copy, and clearing first would
		// otherwise empty the source as well.
		if ((nint)b != (nint)_Right)
		{
			Clear(b);
			Copy(b, _Right);
		}
		return b;
	}

	internal unsafe static std.mh* mpu(std.mg* b)
	{
		return (std.mh*)b;
	}

	internal unsafe static std.mh* acgl(std.mg* b)
	{
		return (std.mh*)b;
	}

	internal unsafe static std.less<std.basic_string<sbyte>>* GetKeyCompare(std.mg* b)
	{
		// The comparer is taken at offset 0, so the tree's own address is reused as the comparer
		// pointer.
		return (std.less<std.basic_string<sbyte>>*)b;
	}
}
