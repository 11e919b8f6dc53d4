/*
 * The destructors of the cache, throttler and helper classes that Module1's deleting destructors
 * call, and the throttler's slot flush. What each releases is what the files show the object
 * owning; sizes come from the deleting destructors (delete with 32, 36, 76, 120 and 144 bytes).
 * - A cache entry (to for market depth, aeq for positions, 32 bytes) keeps its copy of the latest
 *   data object at 28 (ToGetMarketDepth, qpq). tp (36 bytes) is the entry with a lock: the mutex
 *   that TpInitializeLock stores at 32.
 * - The update throttler (ti, 76 bytes) owns its slots, a vector of slot pointers at 60 (TiSlotCount);
 *   a slot keeps its pending keys in a string-keyed tree at 12, as the price throttler's slot shows
 *   (rzq, rww, rwx).
 * - nxPositionCache and its cache base aer are both 120 bytes (DeletePositionCache, DeleteAer), so the position cache adds
 *   no member and its destructor (Destroy(nxPositionCache*)) is the base's; nxMarketDepthCache (144 bytes) likewise ends in its
 *   120-byte base tq. The files show no member these cache bases or nxProfitAndLossHelper own (their
 *   entries go through the entry destructors above), so their destructors only reset the header
 *   word, as a C++ destructor resets its table pointer, and the helper clears its options.
 * Module1 reaches no virtual function, so a flush empties the slot and hands nothing on.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	private static readonly object ThrottlerFlushLock = new object();

	/// <summary>
	/// Releases the entry's market depth copy at 28.
	/// </summary>
	internal static void Destroy(to* self)
	{
		int depth = *(int*)((byte*)self + 28);
		if (depth != 0)
		{
			delete((void*)depth, (uint)sizeof(nxMarketDepth));
			*(int*)((byte*)self + 28) = 0;
		}
		*(int*)self = 0;
	}

	/// <summary>
	/// Releases the entry's position copy at 28.
	/// </summary>
	internal static void Destroy(aeq* self)
	{
		int position = *(int*)((byte*)self + 28);
		if (position != 0)
		{
			delete((void*)position, (uint)sizeof(nxPosition));
			*(int*)((byte*)self + 28) = 0;
		}
		*(int*)self = 0;
	}

	/// <summary>
	/// Deletes the entry's mutex, when TpInitializeLock made one, then runs the entry destructor.
	/// </summary>
	internal static void Destroy(tp* self)
	{
		nxMutex* mutex = (nxMutex*)(*(int*)((byte*)self + 32));
		if (mutex != null)
		{
			DeleteMutex(mutex, 1u);
			*(int*)((byte*)self + 32) = 0;
		}
		Destroy((to*)self);
	}

	/// <summary>
	/// Destroys every slot (its pending-key tree, then the slot) and the slot vector.
	/// </summary>
	internal static void Destroy(ti* self)
	{
		uint count = TiSlotCount(self);
		int slots = *(int*)((byte*)self + 60);
		for (uint index = 0u; index < count; index++)
		{
			int slot = *(int*)(slots + (int)index * 4);
			if (slot != 0)
			{
				TreeDestroy((void*)(slot + 12), 44u);
				delete((void*)slot, 20u);
			}
		}
		DestroyUsVector((std.us*)((byte*)self + 60));
		*(int*)self = 0;
	}

	/// <summary>
	/// Flushes slot index: its pending keys are dropped, under the throttler flush lock when the
	/// caller does not already hold it. Every reason flushes the same way.
	/// </summary>
	internal static void FlushSlot(ti* self, uint index, [MarshalAs(UnmanagedType.U1)] bool needLock, ti.nxUpdateFlushReason flushReason)
	{
		int slot = *(int*)(*(int*)((byte*)self + 60) + (int)index * 4);
		if (slot == 0)
		{
			return;
		}
		if (needLock)
		{
			lock (ThrottlerFlushLock)
			{
				TreeClear((void*)(slot + 12), 44u);
			}
		}
		else
		{
			TreeClear((void*)(slot + 12), 44u);
		}
	}

	internal static void Destroy(tq* self)
	{
		*(int*)self = 0;
	}

	internal static void Destroy(aer* self)
	{
		*(int*)self = 0;
	}

	internal static void Destroy(nxMarketDepthCache* self)
	{
		Destroy((tq*)self);
	}

	/// <summary>
	/// Clears the options that SetEnableUserPositions and SetUseRateLimitedPriceUpdates set (365,
	/// 366) and resets the header word; the callback at 384 is destroyed by the caller (uts).
	/// </summary>
	internal static void Destroy(nxProfitAndLossHelper* self)
	{
		*((byte*)self + 365) = 0;
		*((byte*)self + 366) = 0;
		*(int*)self = 0;
	}
}
