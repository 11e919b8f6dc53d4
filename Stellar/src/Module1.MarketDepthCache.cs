/*
 * Supplies the container and lifetime helpers used around the market depth cache: construction,
 * teardown, iteration, find and clear for node-based trees and pointer vectors, plus bitset,
 * string, flush and lock helpers. Every container is handled through raw offsets, with pointers
 * held in 32-bit int slots. Trees keep a head node pointer at offset 0 and an element count at
 * offset 4, and a tree iterator is just a node pointer whose value begins 16 bytes into the node.
 * Vectors keep first, last and capacity-end pointers at offsets 0, 4 and 8, with 4-byte elements.
 * A tree's head must be allocated by its construct helper before find, end or clear are used, and
 * its end iterator is the head pointer itself. The delete helpers destroy first and free storage
 * only when bit 0 of their flags is set.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Destroy runs unconditionally, and bit 0 of flags decides whether the 144 bytes are also
	/// freed; with flags 0 the memory stays with its owner. The pointer is returned either way, but
	/// once freed it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DeleteMarketDepthCache(nxMarketDepthCache* self, uint flags)
	{
		Destroy(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 144u);
		}
		return (void*)self;
	}

	/// <summary>
	/// The object at self is handed to DestroyTwTree as is; no other teardown happens here.
	/// </summary>
	internal unsafe static void DestroyTsMap(std.ts* self)
	{
		DestroyTwTree((std.tw*)self);
	}

	/// <summary>
	/// Advances in place through the shared Increment and returns the same iterator for chaining.
	/// </summary>
	internal unsafe static std.tt* IncrementTtIterator(std.tt* self)
	{
		Increment((std.sc*)self);
		return self;
	}

	internal unsafe static std.tu* TtIteratorValue(std.tt* self)
	{
		// The iterator word is a node address, and the stored value begins 16 bytes into that
		// node.
		return (std.tu*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TvIteratorEquals(std.tv* self, std.tv* _Right)
	{
		// Two iterators are equal when they hold the same node pointer.
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Head and count are zeroed first, then CreateTwHead stores a newly obtained head at offset 0,
	/// leaving the count at zero.
	/// </summary>
	internal unsafe static std.ts* ConstructTsMap(std.ts* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		CreateTwHead((std.tw*)self);
		return self;
	}

	/// <summary>
	/// Stores whatever FindNode returns; compare the result with TwTreeEnd to tell a missing key
	/// from a hit.
	/// </summary>
	internal unsafe static std.tt* FindInTwTree(std.tw* self, std.tt* result, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)result = (int)FindNode(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Starts at the node linked from the head's offset 4 and, for each node, erases the subtree at
	/// its offset 8, steps to its offset 0 link and frees it. The walk stops at a node whose byte
	/// at offset 13 is nonzero. Afterwards the head's three links point back to the head and the
	/// count is zero, so the tree reads as empty but keeps its head.
	/// </summary>
	internal unsafe static void ClearTwTree(std.tw* self)
	{
		std.ty* head = (std.ty*)(*(int*)self);
		std.ty* node = (std.ty*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.tz*)self, (std.uo*)self, *(int*)((byte*)node + 8));
			std.ty* erased = node;
			// The next link must be read before FreeNode, because the erased node cannot be read
			// once it is freed.
			node = (std.ty*)(*(int*)node);
			FreeNode((std.uo*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	/// <summary>
	/// The end position is the head pointer itself, copied into result.
	/// </summary>
	internal unsafe static std.tt* TwTreeEnd(std.tw* self, std.tt* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyTwTree(std.tw* self)
	{
		EraseHead((std.tz*)self, (std.uo*)self);
	}

	/// <summary>
	/// Ignores both arguments, so calling it has no effect.
	/// </summary>
	internal unsafe static void TqProcessKey(tq* self, nxGenericProductID* key)
	{
	}

	/// <summary>
	/// Always returns true, and self is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TqCheck(tq* self)
	{
		return true;
	}

	/// <summary>
	/// Creates a mutex only when the byte at offset 4 of cache is nonzero, storing its pointer at
	/// offset 32 of self; otherwise offset 32 is left untouched.
	/// </summary>
	internal unsafe static void TpInitializeLock(tp* self, nxDataObjectCache* cache)
	{
		if (*((byte*)cache + 4) != 0)
		{
			nxMutex* memory = (nxMutex*)@new(4u);
			bool constructed = false;
			nxMutex* mutex;
			try
			{
				// A null allocation is passed through as a null mutex pointer rather than
				// constructed.
				mutex = memory != null ? MutexConstruct(memory, true) : null;
				constructed = true;
			}
			finally
			{
				// If MutexConstruct throws, constructed stays false and the 4-byte block is freed
				// before the exception propagates, so the allocation is not lost.
				if (!constructed)
				{
					delete((void*)memory, 4u);
				}
			}
			*(int*)((byte*)self + 32) = (int)mutex;
		}
	}

	internal unsafe static nxMarketDepth* ToGetMarketDepth(to* self)
	{
		// Both getters read the same pointer at offset 28; the const form differs only in name.
		return (nxMarketDepth*)(*(int*)((byte*)self + 28));
	}

	internal unsafe static nxMarketDepth* ToGetMarketDepthConst(to* self)
	{
		return (nxMarketDepth*)(*(int*)((byte*)self + 28));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TlAcceptUpdate(tl* self, nxMarketDepth* update)
	{
		// Accepts every update without reading it.
		return true;
	}

	internal unsafe static nxMarketDepth* TjTransformUpdate(tj* self, nxMarketDepth* update)
	{
		// Returns the update unchanged, so the caller keeps the same object.
		return update;
	}

	internal unsafe static void TiFlushAll(ti* self)
	{
		// Flushes every slot with needLock set to true and the reason set to Explicit.
		TiFlushSlots(self, true, ti.nxUpdateFlushReason.Explicit);
	}

	/// <summary>
	/// Only the node is stored; the list argument is not kept.
	/// </summary>
	internal unsafe static std.tt* ConstructTtIterator(std.tt* self, std.ty* node, std.tz* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static void DestroyUbMap(std.ub* self)
	{
		DestroyUtTree((std.ut*)self);
	}

	internal unsafe static void DestroyUcMap(std.uc* self)
	{
		DestroyUpTree((std.up*)self);
	}

	/// <summary>
	/// Follows the same destroy-then-maybe-free pattern as DeleteMarketDepthCache, for a 4-byte
	/// block, the size TpInitializeLock allocates.
	/// </summary>
	internal unsafe static void* DeleteMutex(nxMutex* self, uint flags)
	{
		MutexDestroy(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 4u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroyUdMap(std.ud* self)
	{
		DestroyUrTree((std.ur*)self);
	}

	internal unsafe static std.tv* ConstructTvIterator(std.tv* self, std.ty* node, std.tz* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UeIteratorEquals(std.ue* self, std.ue* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.ue* IncrementUeIterator(std.ue* self)
	{
		Increment((std.sj*)self);
		return self;
	}

	internal unsafe static nxMarketDepthObserver** UeIteratorValue(std.ue* self)
	{
		// Yields the address of the observer pointer held 16 bytes into the node, not the observer
		// itself.
		return (nxMarketDepthObserver**)(*(int*)self + 16);
	}

	internal unsafe static std.uf* IncrementUfIterator(std.uf* self)
	{
		Increment((std.vr*)self);
		return self;
	}

	internal unsafe static std.ug* UfIteratorValue(std.uf* self)
	{
		return (std.ug*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UhIteratorEquals(std.uh* self, std.uh* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Steps forward by one 4-byte pointer element, with no bounds check against the vector's end.
	/// </summary>
	internal unsafe static std.uj* IncrementUjIterator(std.uj* self)
	{
		*(int*)self += 4;
		return self;
	}

	internal unsafe static nxMarketDepth** UjIteratorValue(std.uj* self)
	{
		// This iterator word is the element's address, so the value is simply that word read back
		// as a pointer.
		return (nxMarketDepth**)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UkIteratorEquals(std.uk* self, std.uk* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TxVectorEmpty(std.tx* self)
	{
		// The vector is empty when first and last coincide; the capacity end at offset 8 is not
		// consulted.
		return *(int*)self == *(int*)((byte*)self + 4);
	}

	/// <summary>
	/// The end position is the last pointer at offset 4, one past the final element.
	/// </summary>
	internal unsafe static std.uj* TxVectorEnd(std.tx* self, std.uj* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.uj* ConstructUjIterator(std.uj* self, nxMarketDepth** element, std._Container_base0* container)
	{
		*(int*)self = (int)element;
		return self;
	}

	internal unsafe static std.uj* TxVectorBegin(std.tx* self, std.uj* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void TxVectorPushBack(std.tx* self, nxMarketDepth** _Val)
	{
		PushBack(self, _Val);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UlVectorEmpty(std.ul* self)
	{
		return *(int*)self == *(int*)((byte*)self + 4);
	}

	internal unsafe static void UlVectorPushBack(std.ul* self, nxMarketDepthCacheEntry** _Val)
	{
		PushBack(self, _Val);
	}

	internal unsafe static void DestroyUlVector(std.ul* self)
	{
		TidyUlVector(self);
	}

	/// <summary>
	/// All three pointers start at zero, so the vector is empty and TidyUlVector will free nothing.
	/// </summary>
	internal unsafe static std.ul* ConstructUlVector(std.ul* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		return self;
	}

	internal unsafe static void UaOnUpdate(ua* self, nxMarketDepth* update)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UmIteratorEquals(std.um* self, std.um* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.um* IncrementUmIterator(std.um* self)
	{
		Increment((std.vt*)self);
		return self;
	}

	internal unsafe static ua** UmIteratorValue(std.um* self)
	{
		return (ua**)(*(int*)self + 16);
	}

	internal unsafe static std.tu* ForwardTu(std.tu* _Val)
	{
		return _Val;
	}

	internal unsafe static std.tu* TtIteratorPointer(std.tt* self)
	{
		return (std.tu*)(*(int*)self + 16);
	}

	internal unsafe static std.tv* IncrementTvIterator(std.tv* self)
	{
		Increment((std.sc*)self);
		return self;
	}

	internal unsafe static std.sc* ConstructScIterator(std.sc* self, std.ty* _Pnode, std.tz* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static void OrphanTzPointer(std.tz* self, std.ty* _Ptr)
	{
	}

	internal unsafe static std.tz* TwAsTz(std.tw* self)
	{
		return (std.tz*)self;
	}

	internal unsafe static std.uo* TwAsUo(std.tw* self)
	{
		return (std.uo*)self;
	}

	internal unsafe static std.tw* ConstructTwTree(std.tw* self, std.less<std.basic_string<sbyte>>* _Parg)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		CreateTwHead(self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UpTreeEmpty(std.up* self)
	{
		return *(int*)((byte*)self + 4) == 0;
	}

	internal unsafe static std.um* UpTreeEnd(std.up* self, std.um* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyUpTree(std.up* self)
	{
		EraseHead((std.uz*)self, (std.vv*)self);
	}

	/// <summary>
	/// Returns null when FindNode hands back the head word stored at self, that is, when the key is
	/// absent. Otherwise it returns the entry pointer stored 40 bytes into the found node.
	/// </summary>
	internal unsafe static nxMarketDepthCacheEntry* UiFindEntry(ui* self, std.basic_string<sbyte>* key)
	{
		nxMarketDepthCacheEntry* entry = null;
		std.wf* node = FindNode((std.vy*)self, key);
		if ((int)node != *(int*)self)
		{
			entry = (nxMarketDepthCacheEntry*)(*(int*)((byte*)node + 40));
		}
		return entry;
	}

	/// <summary>
	/// Head and count are zeroed, then AllocateHead fills the head slot.
	/// </summary>
	internal unsafe static std.ud* ConstructUdMap(std.ud* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead((std.ur*)self);
		return self;
	}

	internal unsafe static std.ue* UrTreeEnd(std.ur* self, std.ue* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyUrTree(std.ur* self)
	{
		EraseHead((std.vd*)self, (std.vz*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ToGetFlag(to* self)
	{
		// Reads a flag byte at offset 8, where any nonzero value counts as true.
		return *((byte*)self + 8) != 0;
	}

	internal unsafe static void UsVectorPushBack(std.us* self, ti.nxThrottledDataSlot** _Val)
	{
		PushBack(self, _Val);
	}

	internal unsafe static void DestroyUsVector(std.us* self)
	{
		TidyUsVector(self);
	}

	/// <summary>
	/// The slot count is computed once from the pointers at offsets 60 and 64, each slot being 4
	/// bytes. For example, a 12-byte span gives 3 slots, flushed in the order 0, 1, 2. A slot added
	/// during the loop is not visited.
	/// </summary>
	internal unsafe static void TiFlushSlots(ti* self, [MarshalAs(UnmanagedType.U1)] bool needLock, ti.nxUpdateFlushReason flushReason)
	{
		uint count = (uint)((*(int*)((byte*)self + 64) - *(int*)((byte*)self + 60)) >> 2);
		for (uint index = 0u; index < count; index++)
		{
			FlushSlot(self, index, needLock, flushReason);
		}
	}

	/// <summary>
	/// Performs the same erase-and-free walk as ClearTwTree, here over this tree's node type; the
	/// head survives and the count ends at zero.
	/// </summary>
	internal unsafe static void ClearUtTree(std.ut* self)
	{
		std.ve* head = (std.ve*)(*(int*)self);
		std.ve* node = (std.ve*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.vf*)self, (std.wb*)self, *(int*)((byte*)node + 8));
			std.ve* erased = node;
			node = (std.ve*)(*(int*)node);
			FreeNode((std.wb*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	internal unsafe static std.uf* UtTreeEnd(std.ut* self, std.uf* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyUtTree(std.ut* self)
	{
		EraseHead((std.vf*)self, (std.wb*)self);
	}

	/// <summary>
	/// Positions of 32 and above are passed to InvalidBitsetPosition. Within range the word index
	/// is 0 and the mask is 1 shifted left by the position, so position 5 sets or clears 0x20.
	/// </summary>
	internal unsafe static std.uq* SetBit(std.uq* self, uint _Pos, [MarshalAs(UnmanagedType.U1)] bool _Val)
	{
		if (32u <= _Pos)
		{
			InvalidBitsetPosition();
		}
		uint* word = (uint*)((byte*)self + (_Pos >> 5) * 4u);
		// C# masks a uint shift count to its low five bits, so the shift alone never reaches
		// outside a 32-bit word.
		uint mask = 1u << (int)_Pos;
		if (_Val)
		{
			*word |= mask;
		}
		else
		{
			*word &= ~mask;
		}
		return self;
	}

	/// <summary>
	/// Counts bytes up to the terminating zero and appends exactly that many, so the terminator
	/// itself is not copied. An empty string appends zero bytes.
	/// </summary>
	internal unsafe static std.basic_string<sbyte>* StringAppend(std.basic_string<sbyte>* self, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		while (*end != 0)
		{
			end++;
		}
		int length = (int)(end - _Ptr);
		return StringAppend(self, _Ptr, (uint)length);
	}

	internal unsafe static void DestroyUxMap(std.ux* self)
	{
		DestroyVqTree((std.vq*)self);
	}

	internal unsafe static std.um* ConstructUmIterator(std.um* self, std.uy* node, std.uz* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static void DestroyVaMap(std.va* self)
	{
		DestroyVyTree((std.vy*)self);
	}

	internal unsafe static std.ue* ConstructUeIterator(std.ue* self, std.vb* node, std.vd* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static std.uf* ConstructUfIterator(std.uf* self, std.ve* node, std.vf* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static std.uh* ConstructUhIterator(std.uh* self, std.ve* node, std.vf* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VgIteratorEquals(std.vg* self, std.vg* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Moves one 4-byte entry-pointer slot forward in place.
	/// </summary>
	internal unsafe static std.vg* IncrementVgIterator(std.vg* self)
	{
		*(int*)self += 4;
		return self;
	}

	internal unsafe static nxMarketDepthCacheEntry** VgIteratorValue(std.vg* self)
	{
		return (nxMarketDepthCacheEntry**)(*(int*)self);
	}

	/// <summary>
	/// Reports false without looking at self.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NonUniqueIndexIsUnique(ui.nxIndexedMapNonUniqueIndex* self)
	{
		return false;
	}

	internal unsafe static std.vi* IncrementViIterator(std.vi* self)
	{
		*(int*)self += 4;
		return self;
	}

	internal unsafe static ui.nxIndexedMapIndex** ViIteratorValue(std.vi* self)
	{
		return (ui.nxIndexedMapIndex**)(*(int*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VjIteratorEquals(std.vj* self, std.vj* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.vl* VkIteratorValue(std.vk* self)
	{
		return (std.vl*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VmIteratorEquals(std.vm* self, std.vm* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.vm* IncrementVmIterator(std.vm* self)
	{
		Increment((std.su*)self);
		return self;
	}

	internal unsafe static std.vl* VmIteratorValue(std.vm* self)
	{
		return (std.vl*)(*(int*)self + 16);
	}

	internal unsafe static std.ug* ForwardUg(std.ug* _Val)
	{
		return _Val;
	}

	internal unsafe static std.sk* IncrementSkIterator(std.sk* self)
	{
		Increment((std.sx*)self);
		return self;
	}

	internal unsafe static std.vo* SkIteratorValue(std.sk* self)
	{
		return (std.vo*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VpIteratorEquals(std.vp* self, std.vp* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.ux* ConstructUxMap(std.ux* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead((std.vq*)self);
		return self;
	}

	/// <summary>
	/// Follows the same walk as ClearTwTree: it erases right subtrees, follows left links, frees
	/// each node, then points the head's links at itself and zeroes the count.
	/// </summary>
	internal unsafe static void ClearVqTree(std.vq* self)
	{
		std.wd* head = (std.wd*)(*(int*)self);
		std.wd* node = (std.wd*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.we*)self, (std.wn*)self, *(int*)((byte*)node + 8));
			std.wd* erased = node;
			node = (std.wd*)(*(int*)node);
			FreeNode((std.wn*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	internal unsafe static std.sk* VqTreeEnd(std.vq* self, std.sk* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyVqTree(std.vq* self)
	{
		EraseHead((std.we*)self, (std.wn*)self);
	}

	internal unsafe static std.sj* ConstructSjIterator(std.sj* self, std.vb* _Pnode, std.vd* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.ug* UfIteratorPointer(std.uf* self)
	{
		return (std.ug*)(*(int*)self + 16);
	}

	internal unsafe static std.uh* IncrementUhIterator(std.uh* self)
	{
		Increment((std.vr*)self);
		return self;
	}

	internal unsafe static std.vr* ConstructVrIterator(std.vr* self, std.ve* _Pnode, std.vf* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static void CheckUkIteratorsCompatible(std.uk* self, std.uk* _Right)
	{
	}

	internal unsafe static std.uk* IncrementUkIterator(std.uk* self)
	{
		*(int*)self += 4;
		return self;
	}

	internal unsafe static nxMarketDepth** UkIteratorValue(std.uk* self)
	{
		return (nxMarketDepth**)(*(int*)self);
	}

	internal unsafe static std.uk* ConstructUkIterator(std.uk* self, nxMarketDepth** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Frees memory only when the first pointer is non-null, passing mob the start address and the
	/// byte span up to the capacity end. For example, a first pointer of 0x1000 and a capacity end
	/// of 0x1010 give 16 bytes. All three pointers are then zeroed, so a second call does nothing.
	/// </summary>
	internal unsafe static void TidyUlVector(std.ul* self)
	{
		uint first = (uint)(*(int*)self);
		if (first != 0u)
		{
			uint capacityEnd = (uint)(*(int*)((byte*)self + 8));
			// Shifting right and then left by 2 rounds the span down to whole 4-byte elements.
			mob(first, (uint)(((int)(capacityEnd - first) >> 2) << 2));
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	internal unsafe static std.vs* UlVectorEnd(std.ul* self, std.vs* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.vs* ConstructVsIterator(std.vs* self, nxMarketDepthCacheEntry** element, std._Container_base0* container)
	{
		*(int*)self = (int)element;
		return self;
	}

	internal unsafe static std.vs* UlVectorBegin(std.ul* self, std.vs* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.vt* ConstructVtIterator(std.vt* self, std.uy* _Pnode, std.uz* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.tu* TvIteratorValue(std.tv* self)
	{
		return (std.tu*)(*(int*)self + 16);
	}

	internal unsafe static std.uo* VuAsUo(std.vu* self)
	{
		return (std.uo*)self;
	}

	/// <summary>
	/// Stores BuyHead's result in the head slot; both ConstructTsMap and ConstructTwTree zero the
	/// words before calling it.
	/// </summary>
	internal unsafe static void CreateTwHead(std.tw* self)
	{
		*(int*)self = (int)BuyHead((std.uo*)self);
	}

	internal unsafe static std.uc* ConstructUcMap(std.uc* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead((std.up*)self);
		return self;
	}

	internal unsafe static std.uz* UpAsUz(std.up* self)
	{
		return (std.uz*)self;
	}

	internal unsafe static std.uz* UpAsUzConst(std.up* self)
	{
		return (std.uz*)self;
	}

	internal unsafe static std.vv* UpAsVv(std.up* self)
	{
		return (std.vv*)self;
	}

	internal unsafe static void ReleaseVw(std.vw* self)
	{
		Tidy(self);
	}

	internal unsafe static std.vi* VxVectorEnd(std.vx* self, std.vi* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.vi* ConstructViIterator(std.vi* self, ui.nxIndexedMapIndex** element, std._Container_base0* container)
	{
		*(int*)self = (int)element;
		return self;
	}

	internal unsafe static std.vi* VxVectorBegin(std.vx* self, std.vi* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Moves last back to first and keeps the buffer; the capacity at offset 8 is unchanged, and
	/// nothing is freed or destroyed.
	/// </summary>
	internal unsafe static void ClearVxVector(std.vx* self)
	{
		int first = *(int*)self;
		if (first != *(int*)((byte*)self + 4))
		{
			*(int*)((byte*)self + 4) = first;
		}
	}

	internal unsafe static void VxVectorPushBack(std.vx* self, ui.nxIndexedMapIndex** _Val)
	{
		PushBack(self, _Val);
	}

	internal unsafe static void DestroyVxVector(std.vx* self)
	{
		Tidy(self);
	}

	internal unsafe static std.vk* FindInVyTree(std.vy* self, std.vk* result, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)result = (int)FindNode(self, _Keyval);
		return result;
	}

	internal unsafe static void ClearVyTree(std.vy* self)
	{
		std.wf* head = (std.wf*)(*(int*)self);
		std.wf* node = (std.wf*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.wg*)self, (std.wt*)self, *(int*)((byte*)node + 8));
			std.wf* erased = node;
			node = (std.wf*)(*(int*)node);
			FreeNode((std.wt*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VyTreeEmpty(std.vy* self)
	{
		// Emptiness is judged by the count at offset 4 alone.
		return *(int*)((byte*)self + 4) == 0;
	}

	internal unsafe static std.vk* VyTreeEnd(std.vy* self, std.vk* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyVyTree(std.vy* self)
	{
		EraseHead((std.wg*)self, (std.wt*)self);
	}

	internal unsafe static std.vd* UrAsVd(std.ur* self)
	{
		return (std.vd*)self;
	}

	internal unsafe static std.vz* UrAsVz(std.ur* self)
	{
		return (std.vz*)self;
	}

	/// <summary>
	/// Performs the same clearing walk as ClearTwTree, leaving the head allocated and linked to
	/// itself with a count of zero.
	/// </summary>
	internal unsafe static void ClearUrTree(std.ur* self)
	{
		std.vb* head = (std.vb*)(*(int*)self);
		std.vb* node = (std.vb*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.vd*)self, (std.vz*)self, *(int*)((byte*)node + 8));
			std.vb* erased = node;
			node = (std.vb*)(*(int*)node);
			FreeNode((std.vz*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	internal unsafe static std.ur* ConstructUrTree(std.ur* self, std.wa* _Parg)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead(self);
		return self;
	}

	/// <summary>
	/// Follows the same freeing rule as TidyUlVector: it acts only on a non-null first pointer and
	/// then zeroes all three words.
	/// </summary>
	internal unsafe static void TidyUsVector(std.us* self)
	{
		uint first = (uint)(*(int*)self);
		if (first != 0u)
		{
			uint capacityEnd = (uint)(*(int*)((byte*)self + 8));
			mob(first, (uint)(((int)(capacityEnd - first) >> 2) << 2));
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
			*(int*)((byte*)self + 8) = 0;
		}
	}

	/// <summary>
	/// Uses the same formula as TiFlushSlots: the bytes between the pointers at offsets 60 and 64,
	/// divided by 4.
	/// </summary>
	internal unsafe static uint TiSlotCount(ti* self)
	{
		return (uint)((*(int*)((byte*)self + 64) - *(int*)((byte*)self + 60)) >> 2);
	}

	internal unsafe static std.ub* ConstructUbMap(std.ub* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead((std.ut*)self);
		return self;
	}

	internal unsafe static void OrphanVfPointer(std.vf* self, std.ve* _Ptr)
	{
	}

	internal unsafe static std.vf* UtAsVf(std.ut* self)
	{
		return (std.vf*)self;
	}

	internal unsafe static std.wb* UtAsWb(std.ut* self)
	{
		return (std.wb*)self;
	}

	internal unsafe static std.uf* FindInUtTree(std.ut* self, std.uf* result, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)result = (int)FindNode(self, _Keyval);
		return result;
	}

	/// <summary>
	/// There is no range check. A position past 31 selects a later word through _Pos &gt;&gt; 5,
	/// while the mask uses only the low five bits, so position 37 touches word 1 with mask 0x20.
	/// </summary>
	internal unsafe static std.uq* SetBitUnchecked(std.uq* self, uint _Pos, [MarshalAs(UnmanagedType.U1)] bool _Val)
	{
		uint* word = (uint*)((byte*)self + (_Pos >> 5) * 4u);
		uint mask = 1u << (int)_Pos;
		if (_Val)
		{
			*word |= mask;
		}
		else
		{
			*word &= ~mask;
		}
		return self;
	}

	/// <summary>
	/// Destroys the tree stored at self, then frees 8 bytes when bit 0 of flags is set; the pointer
	/// is returned either way.
	/// </summary>
	internal unsafe static void* DeleteIndexedMapIndexNode(ui.nxIndexedMapIndexNode* self, uint flags)
	{
		DestroyVyTree((std.vy*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8u);
		}
		return (void*)self;
	}

	internal unsafe static ui.nxIndexedMapIndexNode* ConstructIndexedMapIndexNode(ui.nxIndexedMapIndexNode* self)
	{
		ConstructEmpty((std.va*)self);
		return self;
	}

	internal unsafe static void DestroyWcMap(std.wc* self)
	{
		DestroyWmTree((std.wm*)self);
	}

	internal unsafe static std.sk* ConstructSkIterator(std.sk* self, std.wd* node, std.we* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static std.vk* ConstructVkIterator(std.vk* self, std.wf* node, std.wg* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	/// <summary>
	/// Performs the same teardown as DeleteIndexedMapIndexNode but never frees the storage.
	/// </summary>
	internal unsafe static void DestroyIndexedMapIndexNode(ui.nxIndexedMapIndexNode* self)
	{
		DestroyVyTree((std.vy*)self);
	}

	internal unsafe static std.vp* ConstructVpIterator(std.vp* self, std.wd* node, std.we* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static std.vm* ConstructVmIterator(std.vm* self, std.wf* node, std.wg* list)
	{
		*(int*)self = (int)node;
		return self;
	}

	internal unsafe static std.vo* ForwardVo(std.vo* _Val)
	{
		return _Val;
	}

	internal unsafe static std.vl* ForwardVl(std.vl* _Val)
	{
		return _Val;
	}

	internal unsafe static std.vl* ForwardVlValue(std.vl* _Val)
	{
		return _Val;
	}

	internal unsafe static std.sh* IncrementShIterator(std.sh* self)
	{
		Increment((std.sw*)self);
		return self;
	}

	internal unsafe static std.wk* ShIteratorValue(std.sh* self)
	{
		return (std.wk*)(*(int*)self + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ConstActionGetFlag(ui.nxIndexedMapConstAction* self)
	{
		// Reads a flag byte at offset 4, where any nonzero value counts as true.
		return *((byte*)self + 4) != 0;
	}

	internal unsafe static uint IndexedMapIndexNodeSize(ui.nxIndexedMapIndexNode* self)
	{
		// Reads the count kept at offset 4, the same word that IndexedMapIndexNodeEmpty tests
		// against zero.
		return (uint)(*(int*)((byte*)self + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IndexedMapIndexNodeEmpty(ui.nxIndexedMapIndexNode* self)
	{
		return *(int*)((byte*)self + 4) == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WlIteratorEquals(std.wl* self, std.wl* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.wl* IncrementWlIterator(std.wl* self)
	{
		Increment((std.sw*)self);
		return self;
	}

	internal unsafe static std.wk* WlIteratorValue(std.wl* self)
	{
		return (std.wk*)(*(int*)self + 16);
	}

	internal unsafe static void CheckVgIteratorsCompatible(std.vg* self, std.vg* _Right)
	{
	}

	internal unsafe static std.vg* ConstructVgIterator(std.vg* self, nxMarketDepthCacheEntry** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static std.wc* ConstructWcMap(std.wc* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		AllocateHead((std.wm*)self);
		return self;
	}

	/// <summary>
	/// The two FindInWmTree overloads differ only in iterator type; both hold the raw node returned
	/// by FindNode, which can be compared with the matching WmTreeEnd.
	/// </summary>
	internal unsafe static std.wl* FindInWmTree(std.wm* self, std.wl* result, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)result = (int)FindNode(self, _Keyval);
		return result;
	}

	internal unsafe static std.sh* FindInWmTree(std.wm* self, std.sh* result, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)result = (int)FindNode(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Performs the same walk as ClearTwTree, using this tree's erase and free helpers.
	/// </summary>
	internal unsafe static void ClearWmTree(std.wm* self)
	{
		std.wx* head = (std.wx*)(*(int*)self);
		std.wx* node = (std.wx*)(*(int*)((byte*)head + 4));
		while (*((sbyte*)node + 13) == 0)
		{
			EraseNodes((std.wy*)self, (std.xd*)self, *(int*)((byte*)node + 8));
			std.wx* erased = node;
			node = (std.wx*)(*(int*)node);
			FreeNode((std.xd*)self, erased);
		}
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)self + 4) = 0;
	}

	internal unsafe static std.wl* WmTreeEnd(std.wm* self, std.wl* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static std.sh* WmTreeEnd(std.wm* self, std.sh* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal unsafe static void DestroyWmTree(std.wm* self)
	{
		EraseHead((std.wy*)self, (std.xd*)self);
	}

	internal unsafe static void CheckVjIteratorsCompatible(std.vj* self, std.vj* _Right)
	{
	}

	/// <summary>
	/// Moves one 4-byte index-pointer slot forward in place.
	/// </summary>
	internal unsafe static std.vj* IncrementVjIterator(std.vj* self)
	{
		*(int*)self += 4;
		return self;
	}

	internal unsafe static ui.nxIndexedMapIndex** VjIteratorValue(std.vj* self)
	{
		return (ui.nxIndexedMapIndex**)(*(int*)self);
	}

	internal unsafe static std.vj* ConstructVjIterator(std.vj* self, ui.nxIndexedMapIndex** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	internal unsafe static std.vk* IncrementVkIterator(std.vk* self)
	{
		Increment((std.su*)self);
		return self;
	}

	internal unsafe static std.vl* VkIteratorPointer(std.vk* self)
	{
		return (std.vl*)(*(int*)self + 16);
	}

	internal unsafe static std.vl* VmIteratorPointer(std.vm* self)
	{
		return (std.vl*)(*(int*)self + 16);
	}

	internal unsafe static std.su* ConstructSuIterator(std.su* self, std.wf* _Pnode, std.wg* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal unsafe static std.vo* SkIteratorPointer(std.sk* self)
	{
		return (std.vo*)(*(int*)self + 16);
	}

	internal unsafe static std.vp* IncrementVpIterator(std.vp* self)
	{
		Increment((std.sx*)self);
		return self;
	}

	internal unsafe static std.sx* ConstructSxIterator(std.sx* self, std.wd* _Pnode, std.we* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	/// <summary>
	/// Does nothing with either argument.
	/// </summary>
	internal unsafe static void OrphanWePointer(std.we* self, std.wd* _Ptr)
	{
	}
}
