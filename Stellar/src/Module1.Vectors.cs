/*
 * The vector helpers that Module1 calls and no file holds, in the layout the files use: first, last
 * and end of capacity at 0, 4 and 8. Vectors of pointers grow as the twins CalculateGrowth and
 * ChangeArray show: one and a half times the old capacity or the new size if larger, capped at
 * 1073741823 slots, the old buffer handed to mob with its full capacity in bytes. A string vector
 * (std.vector<std.basic_string<sbyte>>) holds 24-byte strings (BuyStrings, CalculateGrowth(std.vector<std.basic_string<sbyte>>*)).
 */
internal unsafe partial class Module1
{
	/// <summary>
	/// Inserts the pointer at value into a full vector at where (an address between first and last):
	/// a new buffer takes the prefix, the pointer and the suffix before the old one is released, so
	/// value may point into the old buffer. Returns the new element's address.
	/// </summary>
	internal static int PointerVectorEmplaceReallocate(void* vector, int where, void* value)
	{
		int first = *(int*)vector;
		int last = *(int*)((byte*)vector + 4);
		uint oldSize = (uint)(last - first) >> 2;
		if (oldSize == 1073741823u)
		{
			VectorTooLong();
		}
		uint newSize = oldSize + 1u;
		uint oldCapacity = (uint)(*(int*)((byte*)vector + 8) - first) >> 2;
		uint newCapacity = oldCapacity + (oldCapacity >> 1);
		if (oldCapacity > 1073741823u - (oldCapacity >> 1))
		{
			newCapacity = 1073741823u;
		}
		else if (newCapacity < newSize)
		{
			newCapacity = newSize;
		}
		int newVector = (int)Allocate(newCapacity << 2);
		int newWhere = newVector + (where - first);
		*(int*)newWhere = *(int*)value;
		memmove((void*)newVector, (void*)first, (uint)(where - first));
		memmove((void*)(newWhere + 4), (void*)where, (uint)(last - where));
		if (first != 0)
		{
			mob((void*)first, (oldCapacity << 2));
		}
		*(int*)vector = newVector;
		*(int*)((byte*)vector + 4) = newVector + (int)(newSize << 2);
		*(int*)((byte*)vector + 8) = newVector + (int)(newCapacity << 2);
		return newWhere;
	}

	/// <summary>
	/// Appends the pointer at value: in place when there is room, else through a new buffer.
	/// </summary>
	internal static int PointerVectorPushBack(void* vector, void* value)
	{
		int last = *(int*)((byte*)vector + 4);
		if (last != *(int*)((byte*)vector + 8))
		{
			*(int*)last = *(int*)value;
			*(int*)((byte*)vector + 4) = last + 4;
			return last;
		}
		return PointerVectorEmplaceReallocate(vector, last, value);
	}

	/// <summary>
	/// Releases the buffer and leaves the vector empty, as Tidy does; a second call does nothing.
	/// </summary>
	internal static void PointerVectorTidy(void* vector)
	{
		int first = *(int*)vector;
		if (first != 0)
		{
			mob((void*)first, (uint)(*(int*)((byte*)vector + 8) - first) >> 2 << 2);
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4) = 0;
			*(int*)((byte*)vector + 8) = 0;
		}
	}

	/// <summary>
	/// Assigns count strings starting at address first (another vector's buffer): existing strings
	/// are assigned, missing ones built as copies and surplus ones destroyed; a count past the
	/// capacity destroys everything and buys a new buffer first.
	/// </summary>
	internal static void AssignCountedRange(std.vector<std.basic_string<sbyte>>* vector, int first, uint count)
	{
		int myFirst = *(int*)vector;
		uint size = (uint)((*(int*)((byte*)vector + 4) - myFirst) / 24);
		if (count > Capacity(vector))
		{
			if (count > MaxSize(vector))
			{
				VectorTooLong();
			}
			uint newCapacity = CalculateGrowth(vector, count);
			for (uint index = 0u; index < size; index++)
			{
				StringTidyDeallocate((std.basic_string<sbyte>*)(myFirst + (int)index * 24));
			}
			if (myFirst != 0)
			{
				mob((void*)myFirst, Capacity(vector) * 24u);
			}
			BuyStrings(vector, newCapacity);
			myFirst = *(int*)vector;
			size = 0u;
		}
		for (uint index = 0u; index < count; index++)
		{
			std.basic_string<sbyte>* target = (std.basic_string<sbyte>*)(myFirst + (int)index * 24);
			std.basic_string<sbyte>* source = (std.basic_string<sbyte>*)(first + (int)index * 24);
			if (index < size)
			{
				StringAssign(target, source);
			}
			else
			{
				StringConstructCopy(target, source);
			}
		}
		for (uint index = count; index < size; index++)
		{
			StringTidyDeallocate((std.basic_string<sbyte>*)(myFirst + (int)index * 24));
		}
		*(int*)((byte*)vector + 4) = myFirst + (int)count * 24;
	}
	internal static nxMarketDepth** PushBack(std.tx* vector, nxMarketDepth** _Val) { return (nxMarketDepth**)PointerVectorPushBack(vector, _Val); }
	internal static nxMarketDepthCacheEntry** PushBack(std.ul* vector, nxMarketDepthCacheEntry** _Val) { return (nxMarketDepthCacheEntry**)PointerVectorPushBack(vector, _Val); }
	internal static ti.nxThrottledDataSlot** PushBack(std.us* vector, ti.nxThrottledDataSlot** _Val) { return (ti.nxThrottledDataSlot**)PointerVectorPushBack(vector, _Val); }
	internal static ui.nxIndexedMapIndex** PushBack(std.vx* vector, ui.nxIndexedMapIndex** _Val) { return (ui.nxIndexedMapIndex**)PointerVectorPushBack(vector, _Val); }
	internal static nxPositionCacheEntry** PushBack(std.afh* vector, nxPositionCacheEntry** _Val) { return (nxPositionCacheEntry**)PointerVectorPushBack(vector, _Val); }
	internal static nxProfitAndLossCacheEntry** PushBack(std.ban* vector, nxProfitAndLossCacheEntry** _Val) { return (nxProfitAndLossCacheEntry**)PointerVectorPushBack(vector, _Val); }

	internal static nxOrder** EmplaceReallocate(std.na* vector, int _Whereptr, nxOrder** _Val) { return (nxOrder**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxOrder** qcc(std.na* vector, int _Whereptr, nxOrder** _Val) { return (nxOrder**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxPrice** EmplaceReallocate(std.akn* vector, int _Whereptr, nxPrice** _Val) { return (nxPrice**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxPriceCacheEntry** EmplaceReallocate(std.alk* vector, int _Whereptr, nxPriceCacheEntry** _Val) { return (nxPriceCacheEntry**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static ako.nxThrottledDataSlot** EmplaceReallocate(std.alq* vector, int _Whereptr, ako.nxThrottledDataSlot** _Val) { return (ako.nxThrottledDataSlot**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxPriceUpdateThrottlerPriceContainer** EmplaceReallocate(std.amw* vector, int _Whereptr, nxPriceUpdateThrottlerPriceContainer** _Val) { return (nxPriceUpdateThrottlerPriceContainer**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxSupplementalPrice** EmplaceReallocate(std.bff* vector, int _Whereptr, nxSupplementalPrice** _Val) { return (nxSupplementalPrice**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxSupplementalPriceCacheEntry** EmplaceReallocate(std.blu* vector, int _Whereptr, nxSupplementalPriceCacheEntry** _Val) { return (nxSupplementalPriceCacheEntry**)PointerVectorEmplaceReallocate(vector, _Whereptr, _Val); }
	internal static nxProfitAndLossCacheEntry** EmplaceReallocate(std.ban* vector, nxProfitAndLossCacheEntry** _Whereptr, nxProfitAndLossCacheEntry** _Val) { return (nxProfitAndLossCacheEntry**)PointerVectorEmplaceReallocate(vector, (int)_Whereptr, _Val); }

	internal static void ConstructInPlace(nxPrice** _Location, nxPrice** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(nxPriceCacheEntry** _Location, nxPriceCacheEntry** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(ako.nxThrottledDataSlot** _Location, ako.nxThrottledDataSlot** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(nxPriceUpdateThrottlerPriceContainer** _Location, nxPriceUpdateThrottlerPriceContainer** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(nxSupplementalPrice** _Location, nxSupplementalPrice** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(nxSupplementalPriceCacheEntry** _Location, nxSupplementalPriceCacheEntry** _Val) { *(int*)_Location = *(int*)_Val; }
	internal static void ConstructInPlace(nxProfitAndLossCacheEntry** _Location, nxProfitAndLossCacheEntry** _Val) { *(int*)_Location = *(int*)_Val; }

	internal static void Tidy(std.vx* vector) { PointerVectorTidy(vector); }
	internal static void Tidy(std.vw* vector) { PointerVectorTidy(vector); }
	internal static void vbi(std.bbn* vector) { Tidy(vector); }
	internal static void Tidy(std.agh* vector) { PointerVectorTidy(vector); }
}
