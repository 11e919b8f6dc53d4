/*
 * The std::string helpers and the serialisation streams that Module1 calls. A string (std.basic_string<sbyte>, seen
 * as std._String_val for its buffer) is 24 bytes: a 16-byte buffer at 0 that holds the characters inline
 * while the capacity at 20 is 15 or less and a pointer to them otherwise, and the size at 16. Heap
 * buffers hold capacity + 1 bytes and go through Allocate and mob. An output stream (BinaryOutStream) keeps begin,
 * current and end at 4, 8 and 12 over a realloc'd buffer; an input stream (BinaryInStream) keeps them at the same
 * offsets, the buffer it owns at 16 and its error flag at 20. Unsigned values travel as 7-bit groups,
 * low group first, with the top bit set on every byte but the last (WriteVariableUInt); strings as their length
 * followed by their characters (Serialise).
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static sbyte* StringPointer(std._String_val* b)
	{
		return (uint)(*(int*)((byte*)b + 20)) > 15u ? (sbyte*)(*(int*)b) : (sbyte*)b;
	}

	internal static sbyte* mlz(std._String_val* b)
	{
		return (uint)(*(int*)((byte*)b + 20)) > 15u ? (sbyte*)(*(int*)b) : (sbyte*)b;
	}

	/// <summary>
	/// Builds a copy of b in the raw storage at _Location.
	/// </summary>
	internal static std.basic_string<sbyte>* StringConstructCopy(std.basic_string<sbyte>* _Location, std.basic_string<sbyte>* b)
	{
		StringTidyInit(_Location);
		StringAssign(_Location, b);
		return _Location;
	}

	/// <summary>
	/// Takes over _Right's buffer, size and capacity (b was tidied by the caller) and leaves _Right
	/// empty.
	/// </summary>
	internal static void StringTakeContents(std.basic_string<sbyte>* b, std.basic_string<sbyte>* _Right)
	{
		for (int offset = 0; offset < 24; offset += 4)
		{
			*(int*)((byte*)b + offset) = *(int*)((byte*)_Right + offset);
		}
		StringTidyInit(_Right);
	}

	/// <summary>
	/// MSVC's growth rule: the request rounded up to 15 mod 16, at least one and a half times the old
	/// capacity, at most maxSize.
	/// </summary>
	internal static uint StringCalculateGrowth(uint requested, uint oldCapacity, uint maxSize)
	{
		uint masked = requested | 15u;
		if (masked > maxSize || oldCapacity > maxSize - (oldCapacity >> 1))
		{
			return maxSize;
		}
		uint geometric = oldCapacity + (oldCapacity >> 1);
		return masked > geometric ? masked : geometric;
	}

	/// <summary>
	/// Assignment that does not fit the current capacity: a new buffer takes the _Count characters
	/// at _Ptr before the old buffer is released, so _Ptr may point into it.
	/// </summary>
	internal static std.basic_string<sbyte>* StringReallocateForAssign(std.basic_string<sbyte>* b, uint _Count, std.bw.__l2.ec tag, sbyte* _Ptr)
	{
		uint maxSize = StringMaxSize(b);
		if (_Count > maxSize)
		{
			StringTooLong();
		}
		uint oldCapacity = (uint)(*(int*)((byte*)b + 20));
		uint newCapacity = StringCalculateGrowth(_Count, oldCapacity, maxSize);
		sbyte* newPtr = (sbyte*)Allocate(newCapacity + 1u);
		MoveChars(newPtr, _Ptr, _Count);
		newPtr[_Count] = 0;
		if (oldCapacity > 15u)
		{
			mob((void*)(*(int*)b), oldCapacity + 1u);
		}
		*(int*)b = (int)newPtr;
		*(int*)((byte*)b + 16) = (int)_Count;
		*(int*)((byte*)b + 20) = (int)newCapacity;
		return b;
	}

	/// <summary>
	/// Grows b by growBy characters into a new buffer: the old characters are copied, then the
	/// growBy characters at extra, or growBy copies of fill when extra is null, and a terminator.
	/// The old buffer is released last, so extra may point into it.
	/// </summary>
	internal static std.basic_string<sbyte>* StringReallocateGrowBy(std.basic_string<sbyte>* b, uint growBy, sbyte* extra, sbyte fill)
	{
		uint maxSize = StringMaxSize(b);
		uint oldSize = (uint)(*(int*)((byte*)b + 16));
		if (maxSize - oldSize < growBy)
		{
			StringTooLong();
		}
		uint newSize = oldSize + growBy;
		uint oldCapacity = (uint)(*(int*)((byte*)b + 20));
		uint newCapacity = StringCalculateGrowth(newSize, oldCapacity, maxSize);
		sbyte* newPtr = (sbyte*)Allocate(newCapacity + 1u);
		sbyte* oldPtr = mlz((std._String_val*)b);
		MoveChars(newPtr, oldPtr, oldSize);
		if (extra != null)
		{
			MoveChars(newPtr + oldSize, extra, growBy);
		}
		else
		{
			for (uint index = 0u; index < growBy; index++)
			{
				newPtr[oldSize + index] = fill;
			}
		}
		newPtr[newSize] = 0;
		if (oldCapacity > 15u)
		{
			mob((void*)oldPtr, oldCapacity + 1u);
		}
		*(int*)b = (int)newPtr;
		*(int*)((byte*)b + 16) = (int)newSize;
		*(int*)((byte*)b + 20) = (int)newCapacity;
		return b;
	}

	/// <summary>
	/// Appends _Count characters from _Ptr.
	/// </summary>
	internal static std.basic_string<sbyte>* StringAppend(std.basic_string<sbyte>* b, sbyte* _Ptr, uint _Count)
	{
		uint oldSize = (uint)(*(int*)((byte*)b + 16));
		if (_Count <= (uint)(*(int*)((byte*)b + 20)) - oldSize)
		{
			sbyte* ptr = mlz((std._String_val*)b);
			*(int*)((byte*)b + 16) = (int)(oldSize + _Count);
			MoveChars(ptr + oldSize, _Ptr, _Count);
			ptr[oldSize + _Count] = 0;
			return b;
		}
		return StringReallocateGrowBy(b, _Count, _Ptr, 0);
	}

	/// <summary>
	/// Appends _Count copies of _Ch.
	/// </summary>
	internal static std.basic_string<sbyte>* StringAppend(std.basic_string<sbyte>* b, uint _Count, sbyte _Ch)
	{
		uint oldSize = (uint)(*(int*)((byte*)b + 16));
		if (_Count <= (uint)(*(int*)((byte*)b + 20)) - oldSize)
		{
			sbyte* ptr = mlz((std._String_val*)b);
			*(int*)((byte*)b + 16) = (int)(oldSize + _Count);
			for (uint index = 0u; index < _Count; index++)
			{
				ptr[oldSize + index] = _Ch;
			}
			ptr[oldSize + _Count] = 0;
			return b;
		}
		return StringReallocateGrowBy(b, _Count, null, _Ch);
	}

	/// <summary>
	/// Grows the capacity for a reserve: the size grows by growBy over zeroed characters and StringReserve
	/// sets it back.
	/// </summary>
	internal static std.basic_string<sbyte>* StringReallocateGrowBy(std.basic_string<sbyte>* b, uint growBy, std.cd.__l2.pz fill)
	{
		return StringReallocateGrowBy(b, growBy, null, 0);
	}

	/// <summary>
	/// Position of the first _Ch at or after _Off, or uint.MaxValue (npos).
	/// </summary>
	internal static uint StringFind(std.basic_string<sbyte>* b, sbyte _Ch, uint _Off)
	{
		uint size = (uint)(*(int*)((byte*)b + 16));
		if (_Off < size)
		{
			sbyte* ptr = StringPointer((std._String_val*)b);
			sbyte* found = FindChar(ptr + _Off, size - _Off, &_Ch);
			if (found != null)
			{
				return (uint)(found - ptr);
			}
		}
		return uint.MaxValue;
	}

	/// <summary>
	/// The string ordering of std::less: bytes compared unsigned over the shorter length, then the
	/// shorter string first.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool Less(std.less<std.basic_string<sbyte>>* compare, std.basic_string<sbyte>* _Left, std.basic_string<sbyte>* _Right)
	{
		uint leftSize = (uint)(*(int*)((byte*)_Left + 16));
		uint rightSize = (uint)(*(int*)((byte*)_Right + 16));
		int result = CompareChars(StringPointer((std._String_val*)_Left), StringPointer((std._String_val*)_Right), leftSize < rightSize ? leftSize : rightSize);
		return result != 0 ? result < 0 : leftSize < rightSize;
	}

	/// <summary>
	/// Writes _Count characters to the stream. Module1 makes no stream of its own: the stream it is
	/// handed keeps a GCHandle of a managed TextWriter in its first word. A stream without one takes
	/// nothing, as a stream whose sentry fails.
	/// </summary>
	internal static std.basic_ostream<sbyte>* WriteChars(std.basic_ostream<sbyte>* _Ostr, sbyte* _Data, uint _Count)
	{
		int handle = *(int*)_Ostr;
		TextWriter writer = handle != 0 ? GCHandle.FromIntPtr((IntPtr)handle).Target as TextWriter : null;
		if (writer != null && _Count != 0u)
		{
			writer.Write(new string(_Data, 0, (int)_Count));
		}
		return _Ostr;
	}

	/// <summary>
	/// Reads n bytes into s; a short stream sets its error flag (through ReadBytes) and s is left as is.
	/// </summary>
	internal static void Read(BinaryInStream* b, void* s, uint n)
	{
		void* source = ReadBytes(b, n);
		if (source != null)
		{
			memmove(s, source, n);
		}
	}

	/// <summary>
	/// Writes n bytes from s at the current position, growing the buffer through Reserve.
	/// </summary>
	internal static void Write(BinaryOutStream* b, void* s, uint n)
	{
		if (n != 0u)
		{
			Reserve(b, GetSize(b) + n);
			memmove(*(void**)((byte*)b + 8), s, n);
			*(byte**)((byte*)b + 8) = *(byte**)((byte*)b + 8) + n;
		}
	}

	internal static void WriteByte(BinaryOutStream* b, byte value)
	{
		Write(b, &value, 1u);
	}

	/// <summary>
	/// Copies the bytes other has written into b's own buffer; b's position ends after them.
	/// </summary>
	internal static BinaryOutStream* Assign(BinaryOutStream* b, BinaryOutStream* other)
	{
		if (b != other)
		{
			uint used = GetSize(other);
			Rewind(b);
			Write(b, *(void**)((byte*)other + 4), used);
		}
		return b;
	}

	/// <summary>
	/// Reads an unsigned value written by WriteVariableUInt. A stream that runs out keeps its error flag set and x
	/// is left as it was.
	/// </summary>
	internal static void ReadVariableUInt(uint* x, BinaryInStream* @is)
	{
		uint value = 0u;
		int shift = 0;
		while (true)
		{
			byte* next = (byte*)ReadBytes(@is, 1u);
			if (next == null)
			{
				return;
			}
			value |= (uint)(*next & 127) << shift;
			if ((*next & 128) == 0)
			{
				break;
			}
			shift += 7;
			if (shift > 28)
			{
				SetFailed(@is);
				return;
			}
		}
		*x = value;
	}

	/// <summary>
	/// Reads a string written by Serialise: its length, then its characters.
	/// </summary>
	internal static void Deserialise(nxVariableBinarySerialiser* b, std.basic_string<sbyte>* s, BinaryInStream* @is)
	{
		uint length = 0u;
		ReadVariableUInt(&length, @is);
		if (*((byte*)@is + 20) == 0)
		{
			sbyte* chars = (sbyte*)ReadBytes(@is, length);
			if (chars != null)
			{
				StringAssignChars(s, chars, length);
			}
		}
	}

	/// <summary>
	/// Compresses id against the previous value at offset 0: the length of their common prefix goes
	/// to offset 24 and the rest of id to the string at 28 (what WriteCompressedString writes); id becomes the
	/// previous value.
	/// </summary>
	internal static void Compress(nxCompressedString* b, std.basic_string<sbyte>* id)
	{
		std.basic_string<sbyte>* previous = (std.basic_string<sbyte>*)b;
		uint previousSize = (uint)(*(int*)((byte*)previous + 16));
		uint idSize = (uint)(*(int*)((byte*)id + 16));
		sbyte* previousChars = StringPointer((std._String_val*)previous);
		sbyte* idChars = StringPointer((std._String_val*)id);
		uint common = 0u;
		while (common < previousSize && common < idSize && previousChars[common] == idChars[common])
		{
			common++;
		}
		*(int*)((byte*)b + 24) = (int)common;
		StringAssignChars((std.basic_string<sbyte>*)((byte*)b + 28), idChars + common, idSize - common);
		StringAssign(previous, id);
	}

	/// <summary>
	/// Reads what WriteCompressedString wrote and rebuilds the value at offset 0 of s: the first prefix characters of
	/// the previous value followed by the suffix read. A prefix longer than the previous value
	/// marks the stream as failed.
	/// </summary>
	internal static void ReadCompressedString(nxCompressedInStream* b, nxCompressedString* s)
	{
		uint prefix = 0u;
		ReadVariableUInt(&prefix, (BinaryInStream*)b);
		std.basic_string<sbyte>* suffix = (std.basic_string<sbyte>*)((byte*)s + 28);
		Deserialise((nxVariableBinarySerialiser*)b, suffix, (BinaryInStream*)b);
		if (*((byte*)b + 20) != 0)
		{
			return;
		}
		if (prefix > (uint)(*(int*)((byte*)s + 16)))
		{
			SetFailed(b);
			return;
		}
		*(int*)((byte*)s + 24) = (int)prefix;
		StringSetSize((std.basic_string<sbyte>*)s, prefix);
		StringAppend((std.basic_string<sbyte>*)s, suffix);
	}
}
