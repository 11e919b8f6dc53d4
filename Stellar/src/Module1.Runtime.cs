/*
 * The C runtime and C++ support calls that Module1 makes, written as managed code in the same
 * 32-bit layout (pointers cast to int, 4-byte slots). Heap blocks come from Marshal.AllocHGlobal, so
 * @new, free, realloc, delete and mob all work on the same heap. mob undoes what AllocateAligned does for blocks
 * of 4096 bytes or more: AllocateAligned allocates 35 bytes extra, rounds the address up to 32 and keeps the
 * real block address in the word just below, so mob reads that word back before releasing. The
 * length and range checks throw the managed counterpart of the C++ exception they stand for.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
	/// <summary>
	/// Operator new: a zero-byte request still gets a distinct block, as in C++.
	/// </summary>
	internal static void* @new(uint _Size)
	{
		return (void*)Marshal.AllocHGlobal(new IntPtr((long)(_Size == 0u ? 1u : _Size)));
	}

	internal static void free(void* _Block)
	{
		if (_Block != null)
		{
			Marshal.FreeHGlobal((IntPtr)_Block);
		}
	}

	/// <summary>
	/// A null block is a fresh allocation and a zero size releases the block and returns null, as
	/// the C realloc does.
	/// </summary>
	internal static void* realloc(void* _Block, uint _Size)
	{
		if (_Block == null)
		{
			return @new(_Size);
		}
		if (_Size == 0u)
		{
			free(_Block);
			return null;
		}
		return (void*)Marshal.ReAllocHGlobal((IntPtr)_Block, new IntPtr((long)_Size));
	}

	/// <summary>
	/// Releases a block that Allocate handed out for _Bytes bytes. A big block's real address sits in the
	/// word below it and must lie 4 to 35 bytes lower; anything else is a corrupted block.
	/// </summary>
	internal static void mob(void* _Ptr, uint _Bytes)
	{
		if (_Bytes >= 4096u)
		{
			uint container = (uint)(*(int*)((byte*)_Ptr - 4));
			uint shift = (uint)_Ptr - container;
			if (shift - 4u > 31u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			_Ptr = (void*)container;
			_Bytes += 35u;
		}
		delete(_Ptr, _Bytes);
	}

	/// <summary>
	/// The same release for callers that hold the block address as a number.
	/// </summary>
	internal static void mob(uint _Ptr, uint _Bytes)
	{
		mob((void*)_Ptr, _Bytes);
	}

	/// <summary>
	/// An allocation count whose byte size does not fit in 32 bits (bad_array_new_length).
	/// </summary>
	internal static void ThrowBadArrayNewLength()
	{
		throw new OutOfMemoryException("bad array new length");
	}

	/// <summary>
	/// A tree already holding MaxSize nodes was asked for one more (length_error).
	/// </summary>
	internal static void TreeTooLong()
	{
		throw new InvalidOperationException("map/set too long");
	}

	/// <summary>
	/// A vector already holding MaxSize elements was asked for one more (length_error).
	/// </summary>
	internal static void VectorTooLong()
	{
		throw new InvalidOperationException("vector too long");
	}

	/// <summary>
	/// A string would grow past its maximum size (length_error).
	/// </summary>
	internal static void StringTooLong()
	{
		throw new InvalidOperationException("string too long");
	}

	/// <summary>
	/// A bitset position at or past the bitset's size (out_of_range).
	/// </summary>
	internal static void InvalidBitsetPosition()
	{
		throw new ArgumentOutOfRangeException("_Pos", "invalid bitset position");
	}

	/// <summary>
	/// The runtime found an invalid argument, such as a corrupted heap block; it never returns.
	/// </summary>
	internal static void _invalid_parameter_noinfo_noreturn()
	{
		throw new InvalidOperationException("invalid parameter passed to a runtime function");
	}

	/// <summary>
	/// An exception_ptr is two words: word 0 holds a GCHandle of the managed exception and word 4 a
	/// 4-byte reference count block from @new, shared by every copy. A copy takes one more
	/// reference; null pointers (both words zero) stay null.
	/// </summary>
	internal static void __ExceptionPtrCopy(void* _Dest, void* _Src)
	{
		*(int*)_Dest = *(int*)_Src;
		int count = *(int*)((byte*)_Src + 4);
		*(int*)((byte*)_Dest + 4) = count;
		if (count != 0)
		{
			Interlocked.Increment(ref *(int*)count);
		}
	}

	/// <summary>
	/// Drops one reference; the last one frees the exception's handle and the count block. The
	/// pointer reads as null afterwards.
	/// </summary>
	internal static void __ExceptionPtrDestroy(void* _Ptr)
	{
		int count = *(int*)((byte*)_Ptr + 4);
		if (count != 0 && Interlocked.Decrement(ref *(int*)count) == 0)
		{
			int handle = *(int*)_Ptr;
			if (handle != 0)
			{
				GCHandle.FromIntPtr((IntPtr)handle).Free();
			}
			free((void*)count);
		}
		*(int*)_Ptr = 0;
		*(int*)((byte*)_Ptr + 4) = 0;
	}

	/// <summary>
	/// An nxMutex is one word: a GCHandle of the managed lock. Monitor locks are re-entrant, which is
	/// what a recursive mutex asks for; a non-recursive one gets a one-count semaphore.
	/// </summary>
	internal static nxMutex* MutexConstruct(nxMutex* self, [MarshalAs(UnmanagedType.U1)] bool recursive)
	{
		object lockObject = recursive ? new object() : (object)new SemaphoreSlim(1, 1);
		*(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(lockObject));
		return self;
	}

	internal static void MutexDestroy(nxMutex* self)
	{
		int handle = *(int*)self;
		if (handle != 0)
		{
			GCHandle gcHandle = GCHandle.FromIntPtr((IntPtr)handle);
			(gcHandle.Target as IDisposable)?.Dispose();
			gcHandle.Free();
			*(int*)self = 0;
		}
	}

	internal static void MutexLock(nxMutex* self)
	{
		object lockObject = GCHandle.FromIntPtr((IntPtr)(*(int*)self)).Target;
		if (lockObject is SemaphoreSlim semaphore)
		{
			semaphore.Wait();
		}
		else
		{
			Monitor.Enter(lockObject);
		}
	}

	internal static void MutexUnlock(nxMutex* self)
	{
		object lockObject = GCHandle.FromIntPtr((IntPtr)(*(int*)self)).Target;
		if (lockObject is SemaphoreSlim semaphore)
		{
			semaphore.Release();
		}
		else
		{
			Monitor.Exit(lockObject);
		}
	}
}
