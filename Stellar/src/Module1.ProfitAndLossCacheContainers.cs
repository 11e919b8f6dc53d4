/*
 * Manages raw 32-bit layouts by hand. Vectors are three words: first at 0, last at 4 and capacity
 * end at 8. Tree headers hold a head node in word 0 and a count in word 4, and iterators and node
 * holders are one or two words. Allocation goes through Allocate after a count limit check that calls
 * ThrowBadArrayNewLength. Every block goes back through mob with the same byte size it was made with: 44 or 20 per
 * tree node, 24 per std.basic_string<sbyte> element and 4 per pointer slot. Many helpers only reinterpret an
 * address, because the allocator, comparer and tree value all sit at offset 0 of the same object.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Passes the pointer-slot buffer to mob and then zeroes first, last and end. When word 0 is
	/// already zero it does nothing, so a second call finds nothing to release.
	/// </summary>
	internal static void Tidy(std.bbn* vector)
	{
		uint first = (uint)(*(int*)vector);
		if (first != 0u)
		{
			// The byte count is capacity end minus first, rounded down to a multiple of 4. For
			// example, first 1000 and end 1040 give 40 bytes, which is ten slots of capacity
			// rather than the used count.
			mob((void*)first, (uint)((int)((uint)(*(int*)((byte*)vector + 8)) - first) >> 2 << 2));
			*(int*)vector = 0;
			*(int*)((byte*)vector + 4) = 0;
			*(int*)((byte*)vector + 8) = 0;
		}
	}

	internal static void DestroyNodeValue(std.bbs* tree, std.bbr* node)
	{
	}

	/// <summary>
	/// Only a cast: the tree value shares its address with the tree, so no offset is added.
	/// </summary>
	internal static std.bbs* GetTreeValue(std.bbo* tree)
	{
		return (std.bbs*)tree;
	}

	internal static std.bca* GetNodeAllocator(std.bbo* tree)
	{
		return (std.bca*)tree;
	}

	/// <summary>
	/// Zeroes words 0 and 4 so the count that CheckSize reads from word 4 starts at zero. The
	/// compare argument is never read here.
	/// </summary>
	internal static std.bbo* ConstructTree(std.bbo* tree, std.less<std.basic_string<sbyte>>* compare)
	{
		*(int*)tree = 0;
		*(int*)((byte*)tree + 4) = 0;
		// AllocateHead overwrites word 0 with the head node, so it must run after the zeroing, not
		// before.
		AllocateHead(tree);
		return tree;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ContainsWildcard(std.basic_string<sbyte>* text)
	{
		// True unless StringFind returns uint.MaxValue when asked for '*' starting at position 0. Only
		// that exact result means no wildcard.
		return StringFind(text, (sbyte)'*', 0u) != uint.MaxValue;
	}

	internal static std.bbp* GetAllocator(std.bcb* pair)
	{
		return (std.bbp*)pair;
	}

	internal static void DestroyNodeValue(std.bba* tree, std.baz* node)
	{
	}

	/// <summary>
	/// Stores the BuyHead(std.bbp*) result as the head pointer in word 0. The std.bbo overload does the same with
	/// BuyHead(std.bca*).
	/// </summary>
	internal static void AllocateHead(std.bas* tree)
	{
		*(int*)tree = (int)BuyHead((std.bbp*)tree);
	}

	/// <summary>
	/// The tree argument is not read. The iterator is just the node address held in its single
	/// word.
	/// </summary>
	internal static std.bbx* ConstructIterator(std.bbx* iterator, std.bae* node, std.baf* tree)
	{
		*(int*)iterator = (int)node;
		return iterator;
	}

	/// <summary>
	/// Advances by 4 bytes, one pointer slot, over a contiguous array of nxIndexedMapUniqueIndex
	/// pointers. There is no bound check, so callers compare against End before stepping or
	/// dereferencing.
	/// </summary>
	internal static std.bcc* Increment(std.bcc* iterator)
	{
		*(int*)iterator = *(int*)iterator + 4;
		return iterator;
	}

	/// <summary>
	/// Returns the slot address itself, not the pointer stored in it.
	/// </summary>
	internal static bak.nxIndexedMapUniqueIndex** Dereference(std.bcc* iterator)
	{
		return (bak.nxIndexedMapUniqueIndex**)(*(int*)iterator);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IteratorsEqual(std.bcd* left, std.bcd* right)
	{
		return *(int*)left == *(int*)right;
	}

	/// <summary>
	/// The storage begins 4 bytes into nxIndexedMapIndex, just past its first word.
	/// </summary>
	internal static std.uq* GetIndexStorage(bak.nxIndexedMapIndex* index)
	{
		return (std.uq*)((byte*)index + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IteratorsEqual(std.azo* left, std.azo* right)
	{
		return *(int*)left == *(int*)right;
	}

	internal static std.bbw* GetAllocator(std.bce* pair)
	{
		return (std.bbw*)pair;
	}

	internal static std.bcf* GetAllocator(std.bbm* vector)
	{
		return (std.bcf*)vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEmpty(std.bbm* vector)
	{
		// Empty when first (word 0) equals last (word 4). Capacity at word 8 is not consulted, so
		// a buffer with reserved room but no elements still counts as empty.
		return *(int*)vector == *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// End reads word 4 and Begin reads word 0, so the range from Begin to End covers only the
	/// filled slots, never the spare capacity.
	/// </summary>
	internal static std.bcc* End(std.bbm* vector, std.bcc* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal static std.bcc* ConstructIterator(std.bcc* iterator, bak.nxIndexedMapUniqueIndex** position, std._Container_base0* container)
	{
		*(int*)iterator = (int)position;
		return iterator;
	}

	internal static std.bcc* Begin(std.bbm* vector, std.bcc* result)
	{
		*(int*)result = *(int*)vector;
		return result;
	}

	/// <summary>
	/// Releases count * 4 bytes. Count must equal the slot count the block was allocated with,
	/// because mob receives the size directly.
	/// </summary>
	internal static void Deallocate(std.bcf* allocator, bak.nxIndexedMapUniqueIndex** pointer, uint count)
	{
		mob((void*)pointer, count << 2);
	}

	internal static std.bbz* GetAllocator(std.bcg* pair)
	{
		return (std.bbz*)pair;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsEmpty(std.bbn* vector)
	{
		return *(int*)vector == *(int*)((byte*)vector + 4);
	}

	internal static void Deallocate(std.bbz* allocator, bak.nxIndexedMapIndex** pointer, uint count)
	{
		mob((void*)pointer, count << 2);
	}

	internal static std.bca* GetNodeAllocator(std.bch* pair)
	{
		return (std.bca*)pair;
	}

	internal static void AllocateHead(std.bbo* tree)
	{
		*(int*)tree = (int)BuyHead((std.bca*)tree);
	}

	internal static void CheckCompatible(std.bcd* left, std.bcd* right)
	{
	}

	internal static std.bcd* Increment(std.bcd* iterator)
	{
		*(int*)iterator = *(int*)iterator + 4;
		return iterator;
	}

	internal static bak.nxIndexedMapUniqueIndex** Dereference(std.bcd* iterator)
	{
		return (bak.nxIndexedMapUniqueIndex**)(*(int*)iterator);
	}

	internal static std.bcd* ConstructIterator(std.bcd* iterator, bak.nxIndexedMapUniqueIndex** position, std._Container_base0* container)
	{
		*(int*)iterator = (int)position;
		return iterator;
	}

	internal static std.bcf* GetAllocator(std.bcm* pair)
	{
		return (std.bcf*)pair;
	}

	/// <summary>
	/// Releases every node reachable from rootNode. It recurses into the subtree at offset 8 and
	/// walks the link at word 0 in a loop, so recursion depth grows along only one side.
	/// </summary>
	internal static void EraseNodes(std.baf* tree, std.baq* allocator, std.bae* rootNode)
	{
		// A nonzero byte at offset 13 marks a node that ends the walk. Passing such a node, as
		// with an empty tree, releases nothing.
		if (*(sbyte*)((byte*)rootNode + 13) == 0)
		{
			do
			{
				EraseNodes(tree, allocator, (std.bae*)(*(int*)((byte*)rootNode + 8)));
				std.bae* node = rootNode;
				// Word 0 is read before vet receives the node, so the walk never reads a node
				// after handing it off.
				rootNode = (std.bae*)(*(int*)rootNode);
				vet(allocator, node);
			}
			while (*(sbyte*)((byte*)rootNode + 13) == 0);
		}
	}

	internal static std.vector<std.basic_string<sbyte>>* Forward(std.vector<std.basic_string<sbyte>>* value)
	{
		return value;
	}

	internal static void PropagateAllocator(std.allocator<std.basic_string<sbyte>>* left, std.allocator<std.basic_string<sbyte>>* right)
	{
	}

	internal static std.bcv* Forward(std.bcv* value)
	{
		return value;
	}

	/// <summary>
	/// If last differs from capacity end there is room, and the entry is built in place at last
	/// with ConstructInPlace. For example, first 2000, last 2008 and end 2016 build the entry at 2008, move last
	/// to 2012 and return 2008. A full vector goes to EmplaceReallocate with the current last as the insert
	/// position.
	/// </summary>
	internal static nxProfitAndLossCacheEntry** EmplaceCacheEntry(std.ban* vector, nxProfitAndLossCacheEntry** entry)
	{
		int* last = (int*)((byte*)vector + 4);
		uint lastValue = (uint)(*last);
		if ((int)lastValue != *(int*)((byte*)vector + 8))
		{
			ConstructInPlace((nxProfitAndLossCacheEntry**)(*last), entry);
			int position = *last;
			*last = position + 4;
			return (nxProfitAndLossCacheEntry**)position;
		}
		return EmplaceReallocate(vector, (nxProfitAndLossCacheEntry**)lastValue, entry);
	}

	internal static std.bce* ConstructEmpty(std.bce* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		*(int*)((byte*)pair + 8) = 0;
		return pair;
	}

	internal static std.baa* Forward(std.baa* value)
	{
		return value;
	}

	internal static std.baf* Forward(std.baf* value)
	{
		return value;
	}

	internal static std.azm* Forward(std.azm* iterator)
	{
		return iterator;
	}

	/// <summary>
	/// Zeroes both words. Neither compare nor innerTag is read.
	/// </summary>
	internal static std.bcw* ConstructComparePair(std.bcw* pair, std._One_then_variadic_args_t tag, std.less<std.basic_string<sbyte>>* compare, std._Zero_then_variadic_args_t* innerTag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static void DestroyRange(nxProfitAndLossCacheEntry** first, nxProfitAndLossCacheEntry** last, std.bbw* allocator)
	{
	}

	internal static std.bcx* Forward(std.bcx* value)
	{
		return value;
	}

	internal static std.bax* Forward(std.bax* value)
	{
		return value;
	}

	internal static std.bax* Move(std.bax* value)
	{
		return value;
	}

	internal static std.bcy* ConstructComparePair(std.bcy* pair, std._One_then_variadic_args_t tag, std.bbl* compare, std._Zero_then_variadic_args_t* innerTag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bcm* ConstructEmpty(std.bcm* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		*(int*)((byte*)pair + 8) = 0;
		return pair;
	}

	internal static std.bcz* Forward(std.bcz* value)
	{
		return value;
	}

	internal static void DestroyRange(bak.nxIndexedMapIndex** first, bak.nxIndexedMapIndex** last, std.bbz* allocator)
	{
	}

	internal static std.bcg* ConstructEmpty(std.bcg* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		*(int*)((byte*)pair + 8) = 0;
		return pair;
	}

	internal static void EraseNodes(std.bbs* tree, std.bca* allocator, std.bbr* rootNode)
	{
		if (*(sbyte*)((byte*)rootNode + 13) == 0)
		{
			do
			{
				EraseNodes(tree, allocator, (std.bbr*)(*(int*)((byte*)rootNode + 8)));
				std.bbr* node = rootNode;
				rootNode = (std.bbr*)(*(int*)rootNode);
				via(allocator, node);
			}
			while (*(sbyte*)((byte*)rootNode + 13) == 0);
		}
	}

	internal static std.bba* Forward(std.bba* value)
	{
		return value;
	}

	internal static void EraseNodes(std.bba* tree, std.bbp* allocator, std.baz* rootNode)
	{
		if (*(sbyte*)((byte*)rootNode + 13) == 0)
		{
			do
			{
				EraseNodes(tree, allocator, (std.baz*)(*(int*)((byte*)rootNode + 8)));
				std.baz* node = rootNode;
				rootNode = (std.baz*)(*(int*)rootNode);
				FreeNode(allocator, node);
			}
			while (*(sbyte*)((byte*)rootNode + 13) == 0);
		}
	}

	internal static std.azo* Forward(std.azo* iterator)
	{
		return iterator;
	}

	internal static std.bda* ConstructComparePair(std.bda* pair, std._One_then_variadic_args_t tag, std.bbq* compare, std._Zero_then_variadic_args_t* innerTag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bbf* Forward(std.bbf* value)
	{
		return value;
	}

	internal static std.bbf* Move(std.bbf* value)
	{
		return value;
	}

	internal static void DestroyRange(bak.nxIndexedMapUniqueIndex** first, bak.nxIndexedMapUniqueIndex** last, std.bcf* allocator)
	{
	}

	internal static std.bbs* Forward(std.bbs* value)
	{
		return value;
	}

	internal static std.bdc* ConstructComparePair(std.bdc* pair, std._One_then_variadic_args_t tag, std.less<std.basic_string<sbyte>>* compare, std._Zero_then_variadic_args_t* innerTag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bdd* Forward(std.bdd* value)
	{
		return value;
	}

	/// <summary>
	/// Releases 20 bytes, the same per-node size that Allocate(std.bbp*) requests.
	/// </summary>
	internal static void FreeNode(std.bbp* allocator, std.baz* node)
	{
		mob((void*)node, 20u);
	}

	/// <summary>
	/// Clears word 4 and returns its old value. A later DestroyNodeHolder then sees zero and skips
	/// mob, so the node now belongs to the caller.
	/// </summary>
	internal static std.bbr* ReleaseNode(std.bdi* holder)
	{
		int node = *(int*)((byte*)holder + 4);
		*(int*)((byte*)holder + 4) = 0;
		return (std.bbr*)node;
	}

	internal static std.bae* ReleaseNode(std.bdk* holder)
	{
		int node = *(int*)((byte*)holder + 4);
		*(int*)((byte*)holder + 4) = 0;
		return (std.bae*)node;
	}

	/// <summary>
	/// All three words start at zero, so Begin equals End and IsEmpty-style checks report empty.
	/// </summary>
	internal static std.bcx* ConstructEmpty(std.bcx* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal static std.bbw* ConstructAllocator(std.bbw* allocator)
	{
		return allocator;
	}

	internal static std.baf* GetScaryValue(std.bac* tree)
	{
		return (std.baf*)tree;
	}

	internal static std.less<std.basic_string<sbyte>>* GetKeyCompare(std.bac* tree)
	{
		return (std.less<std.basic_string<sbyte>>*)tree;
	}

	/// <summary>
	/// Calls TreeTooLong when the count in word 4 has already reached MaxSize (97612893), so the check must
	/// run before an insert adds another node.
	/// </summary>
	internal static void CheckSize(std.bac* tree)
	{
		if ((int)MaxSize(tree) == *(int*)((byte*)tree + 4))
		{
			TreeTooLong();
		}
	}

	internal static std.bae* Allocate(std.baq* allocator, uint count)
	{
		// The limit keeps count * 44 inside 32 bits: 97612893 * 44 = 4294967292, while 97612894 *
		// 44 would pass 4294967295.
		if (count > 97612893u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.bae*)Allocate(count * 44u);
	}

	internal static std.baw* Allocate(std.bbk* allocator, uint count)
	{
		// For 20-byte nodes the matching bound is 214748364, since 214748364 * 20 = 4294967280
		// still fits in 32 bits.
		if (count > 214748364u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.baw*)Allocate(count * 20u);
	}

	internal static std.bdd* ConstructEmpty(std.bdd* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal static std.bcf* ConstructAllocator(std.bcf* allocator)
	{
		return allocator;
	}

	internal static std.bcz* ConstructEmpty(std.bcz* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal static std.bbz* ConstructAllocator(std.bbz* allocator)
	{
		return allocator;
	}

	internal static std.bbs* GetScaryValue(std.bbo* tree)
	{
		return (std.bbs*)tree;
	}

	internal static void CheckSize(std.bbo* tree)
	{
		if ((int)MaxSize(tree) == *(int*)((byte*)tree + 4))
		{
			TreeTooLong();
		}
	}

	internal static std.bbr* Allocate(std.bca* allocator, uint count)
	{
		if (count > 97612893u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.bbr*)Allocate(count * 44u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool Less(std.bbq* compare, nxProfitAndLossObserver** left, nxProfitAndLossObserver** right)
	{
		// Orders observers by their unsigned address, not by their contents. Two distinct
		// observers therefore never compare equal, and the same observer registered twice is seen
		// as a duplicate key.
		return (uint)(*(int*)left) < (uint)(*(int*)right);
	}

	internal static std.bba* GetScaryValue(std.bas* tree)
	{
		return (std.bba*)tree;
	}

	internal static std.bbq* GetKeyCompare(std.bas* tree)
	{
		return (std.bbq*)tree;
	}

	internal static std.baz* Allocate(std.bbp* allocator, uint count)
	{
		if (count > 214748364u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.baz*)Allocate(count * 20u);
	}

	internal static nxProfitAndLossObserver** Forward(nxProfitAndLossObserver** value)
	{
		return value;
	}

	/// <summary>
	/// Word 4 is nonzero only while the holder still owns a node. In that case 44 bytes go to mob;
	/// after ReleaseNode it is zero and nothing happens.
	/// </summary>
	internal static void DestroyNodeHolder(std.bdo* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 44u);
		}
	}

	internal static void DestroyNodeHolder(std.bdp* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 44u);
		}
	}

	internal static void DestroyNodeHolder(std.bdi* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 44u);
		}
	}

	internal static void DestroyNodeHolder(std.bdk* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 44u);
		}
	}

	internal static std.less<std.basic_string<sbyte>>* GetKeyCompare(std.bcw* pair)
	{
		return (std.less<std.basic_string<sbyte>>*)pair;
	}

	/// <summary>
	/// Fixed at the same bound that Allocate enforces for 44-byte nodes.
	/// </summary>
	internal static uint MaxSize(std.bac* tree)
	{
		return 97612893u;
	}

	/// <summary>
	/// Rejects more than 178956970 elements (178956970 * 24 = 4294967280). It then sets first and
	/// last to the new buffer and end to buffer plus size, leaving an empty vector with room. For
	/// example, newCapacity 3 gives 72 bytes and an end of buffer + 72. All three words are
	/// overwritten without being read.
	/// </summary>
	internal static void BuyStrings(std.vector<std.basic_string<sbyte>>* vector, uint newCapacity)
	{
		if (newCapacity > 178956970u)
		{
			ThrowBadArrayNewLength();
		}
		int size = (int)newCapacity * 24;
		std.basic_string<sbyte>* buffer = (std.basic_string<sbyte>*)Allocate((uint)size);
		*(int*)vector = (int)buffer;
		*(int*)((byte*)vector + 4) = (int)buffer;
		*(int*)((byte*)vector + 8) = (int)((byte*)buffer + size);
	}

	internal static uint CalculateGrowth(std.vector<std.basic_string<sbyte>>* vector, uint newSize)
	{
		// Capacity in elements is the byte span from first to end divided by the 24-byte stride.
		uint oldCapacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 24);
		uint maxSize = MaxSize(vector);
		uint half = oldCapacity >> 1;
		// Tests old > max - half instead of old + half > max, so the sum itself can never
		// overflow. When growing by half would pass the limit, the result is exactly maxSize.
		if (oldCapacity > maxSize - half)
		{
			return maxSize;
		}
		uint geometric = half + oldCapacity;
		uint result;
		// Takes the larger of 1.5 times capacity and the requested size. For example, with
		// capacity 10 (half 5, geometric 15), newSize 12 gives 15 and newSize 20 gives 20. With
		// capacity 0 the geometric value is 0, so newSize wins.
		if (geometric >= newSize)
		{
			result = geometric;
		}
		else
		{
			result = newSize;
		}
		return result;
	}

	internal static uint MaxSize(std.vector<std.basic_string<sbyte>>* vector)
	{
		return 178956970u;
	}

	internal static uint MaxSize(std.bbo* tree)
	{
		return 97612893u;
	}

	internal static std.bbq* GetKeyCompare(std.bda* pair)
	{
		return (std.bbq*)pair;
	}

	internal static std.baq* GetAllocator(std.bac* tree)
	{
		return (std.baq*)tree;
	}

	internal static uint MaxSize(std.baq* allocator)
	{
		return 97612893u;
	}

	internal static void Deallocate(std.baq* allocator, std.bae* pointer, uint count)
	{
		mob((void*)pointer, count * 44u);
	}

	internal static uint Capacity(std.vector<std.basic_string<sbyte>>* vector)
	{
		return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 24);
	}

	internal static std.bca* GetAllocator(std.bbo* tree)
	{
		return (std.bca*)tree;
	}

	internal static uint MaxSize(std.bca* allocator)
	{
		return 97612893u;
	}

	internal static void Deallocate(std.bca* allocator, std.bbr* pointer, uint count)
	{
		mob((void*)pointer, count * 44u);
	}

	internal static uint MaxSize(std.allocator<std.basic_string<sbyte>>* allocator)
	{
		return 178956970u;
	}

	internal static std.baq* GetAllocator(std.bbj* pair)
	{
		return (std.baq*)pair;
	}

	internal static std.bca* GetAllocator(std.bch* pair)
	{
		return (std.bca*)pair;
	}

	internal static std.bbj* ConstructEmpty(std.bbj* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bby* ConstructEmpty(std.bby* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bcb* ConstructEmpty(std.bcb* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.bch* ConstructEmpty(std.bch* pair, std._Zero_then_variadic_args_t tag)
	{
		*(int*)pair = 0;
		*(int*)((byte*)pair + 4) = 0;
		return pair;
	}

	internal static std.basic_string<sbyte>* GetKey(std.baa* value)
	{
		return (std.basic_string<sbyte>*)value;
	}

	/// <summary>
	/// Copies the two node pointers by value into words 0 and 4.
	/// </summary>
	internal static std.azl* ConstructPair(std.azl* pair, std.bae** first, std.bae** second)
	{
		*(int*)pair = *(int*)first;
		*(int*)((byte*)pair + 4) = *(int*)second;
		return pair;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDuplicateKey(std.bac* tree, std.bae* bound, std.basic_string<sbyte>* keyValue)
	{
		// True only when bound is a real node (byte 13 zero) and Less, given keyValue and the key
		// stored at offset 16 of bound, returns false. A head node at bound therefore never counts
		// as a duplicate.
		return *(sbyte*)((byte*)bound + 13) == 0 && !Less((std.less<std.basic_string<sbyte>>*)tree, keyValue, (std.basic_string<sbyte>*)((byte*)bound + 16));
	}

	/// <summary>
	/// The node goes in word 0 and only one byte of the flag goes in byte 4, matching the pair
	/// layout that InitializePair also writes.
	/// </summary>
	internal static std.bct* ConstructPair(std.bct* pair, std.bae** node, bool* inserted)
	{
		*(int*)pair = *(int*)node;
		*(byte*)((byte*)pair + 4) = *(byte*)inserted;
		return pair;
	}

	internal static std.bct* InitializePair(std.bct* pair, std.bae** node, bool* inserted)
	{
		*(int*)pair = *(int*)node;
		*(byte*)((byte*)pair + 4) = *(byte*)inserted;
		return pair;
	}

	/// <summary>
	/// Stores the new pointer and hands back the one it replaced, so the caller takes over the old
	/// node.
	/// </summary>
	internal static std.bae* Exchange(std.bae** value, std.bae** newValue)
	{
		int old = *(int*)value;
		*(int*)value = *(int*)newValue;
		return (std.bae*)old;
	}

	internal static void FreeNode(std.baq* allocator, std.bae* node)
	{
		mob((void*)node, 44u);
	}

	internal static std.basic_string<sbyte>** Forward(std.basic_string<sbyte>** value)
	{
		return value;
	}

	internal static std.basic_string<sbyte>* Unwrap(std.basic_string<sbyte>** iterator)
	{
		return (std.basic_string<sbyte>*)(*(int*)iterator);
	}

	/// <summary>
	/// The source sits at a fixed distance from destination, so the offset is computed once and
	/// both pointers move 24 bytes per step via destination alone. Each step passes destination and
	/// its matching source to StringAssign. The return value is one past the last element written: count 2
	/// returns destination + 48, and count 0 returns destination unchanged.
	/// </summary>
	internal static std.basic_string<sbyte>* CopyStrings(std.basic_string<sbyte>* first, uint count, std.basic_string<sbyte>* destination)
	{
		if (count != 0u)
		{
			int offset = (int)((byte*)first - (byte*)destination);
			do
			{
				StringAssign(destination, (std.basic_string<sbyte>*)((byte*)destination + offset));
				destination = (std.basic_string<sbyte>*)((byte*)destination + 24);
				count = count - 1u;
			}
			while (count != 0u);
		}
		return destination;
	}

	internal static std.azn* ConstructPair(std.azn* pair, std.baz** first, std.baz** second)
	{
		*(int*)pair = *(int*)first;
		*(int*)((byte*)pair + 4) = *(int*)second;
		return pair;
	}

	internal static nxProfitAndLossCacheEntry** Forward(nxProfitAndLossCacheEntry** value)
	{
		return value;
	}

	/// <summary>
	/// Same as the fast path of EmplaceCacheEntry but without the capacity test. Callers must
	/// already know that last is below capacity end, or the write lands past the buffer.
	/// </summary>
	internal static nxProfitAndLossCacheEntry** EmplaceBackUnchecked(std.ban* vector, nxProfitAndLossCacheEntry** entry)
	{
		ConstructInPlace((nxProfitAndLossCacheEntry**)(*(int*)((byte*)vector + 4)), entry);
		int last = *(int*)((byte*)vector + 4);
		int position = last;
		*(int*)((byte*)vector + 4) = last + 4;
		return (nxProfitAndLossCacheEntry**)position;
	}

	internal static void DestroyRange(std.azm* first, std.azm* last)
	{
	}

	internal static void EraseNodes(std.bax* tree, std.bbk* allocator, std.baw* rootNode)
	{
		if (*(sbyte*)((byte*)rootNode + 13) == 0)
		{
			do
			{
				EraseNodes(tree, allocator, (std.baw*)(*(int*)((byte*)rootNode + 8)));
				std.baw* node = rootNode;
				rootNode = (std.baw*)(*(int*)rootNode);
				vli(allocator, node);
			}
			while (*(sbyte*)((byte*)rootNode + 13) == 0);
		}
	}

	internal static void FreeNode(std.bbk* allocator, std.baw* node)
	{
		mob((void*)node, 20u);
	}

	internal static void DeallocateNode(std.bbp* allocator, std.baz* node)
	{
		mob((void*)node, 20u);
	}

	internal static void Assign(std.bae** target, std.bae** source)
	{
		*(int*)target = *(int*)source;
	}

	internal static std.bbl* Forward(std.bbl* value)
	{
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDuplicateKey(std.bbo* tree, std.bbr* bound, std.basic_string<sbyte>* keyValue)
	{
		return *(sbyte*)((byte*)bound + 13) == 0 && !Less((std.less<std.basic_string<sbyte>>*)tree, keyValue, (std.basic_string<sbyte>*)((byte*)bound + 16));
	}

	internal static std.bbr* Exchange(std.bbr** value, std.bbr** newValue)
	{
		int old = *(int*)value;
		*(int*)value = *(int*)newValue;
		return (std.bbr*)old;
	}

	internal static void FreeNode(std.bca* allocator, std.bbr* node)
	{
		mob((void*)node, 44u);
	}

	internal static std.baz* Exchange(std.baz** value, std.baz** newValue)
	{
		int old = *(int*)value;
		*(int*)value = *(int*)newValue;
		return (std.baz*)old;
	}

	internal static void DestroyRange(std.azo* first, std.azo* last)
	{
	}

	internal static std.bbq* Forward(std.bbq* value)
	{
		return value;
	}

	internal static void Assign(std.baw** target, std.baw** source)
	{
		*(int*)target = *(int*)source;
	}

	internal static std.bdb* ConstructPair(std.bdb* pair, std.bbr** node, bool* inserted)
	{
		*(int*)pair = *(int*)node;
		*(byte*)((byte*)pair + 4) = *(byte*)inserted;
		return pair;
	}

	internal static std.bdb* InitializePair(std.bdb* pair, std.bbr** node, bool* inserted)
	{
		*(int*)pair = *(int*)node;
		*(byte*)((byte*)pair + 4) = *(byte*)inserted;
		return pair;
	}

	internal static void Assign(std.baz** target, std.baz** source)
	{
		*(int*)target = *(int*)source;
	}

	internal static void Assign(std.bbr** target, std.bbr** source)
	{
		*(int*)target = *(int*)source;
	}

	internal static nxProfitAndLossObserver** Move(nxProfitAndLossObserver** value)
	{
		return value;
	}

	internal static void DestroyObserver(std.bbp* allocator, nxProfitAndLossObserver** pointer)
	{
	}

	internal static void DestroyNodePointer(std.bbr** node)
	{
	}

	internal static std.bbr* Exchange(std.bbr** value, void** newValue)
	{
		int old = *(int*)value;
		*(int*)value = *(int*)newValue;
		return (std.bbr*)old;
	}

	internal static void DestroyNodePointer(std.bae** node)
	{
	}

	internal static std.bae* Exchange(std.bae** value, void** newValue)
	{
		int old = *(int*)value;
		*(int*)value = *(int*)newValue;
		return (std.bae*)old;
	}

	internal static std.baf* Move(std.baf* value)
	{
		return value;
	}

	internal static std.bbs* Move(std.bbs* value)
	{
		return value;
	}

	internal static std.bba* Move(std.bba* value)
	{
		return value;
	}

	/// <summary>
	/// Reads the element count through the pointer, then applies the same 24-byte limit and sizing
	/// as the by-value overload.
	/// </summary>
	internal static std.basic_string<sbyte>* Allocate(std.allocator<std.basic_string<sbyte>>* allocator, uint* count)
	{
		uint size = *count;
		if (size > 178956970u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.basic_string<sbyte>*)Allocate(size * 24u);
	}

	/// <summary>
	/// Holders of this kind own 20-byte nodes, so the released size differs from the 44-byte
	/// holders.
	/// </summary>
	internal static void DestroyNodeHolder(std.bdz* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 20u);
		}
	}

	internal static std.baz* ReleaseNode(std.bea* holder)
	{
		int node = *(int*)((byte*)holder + 4);
		*(int*)((byte*)holder + 4) = 0;
		return (std.baz*)node;
	}

	internal static nxProfitAndLossObserver** AddressOf(nxProfitAndLossObserver** value)
	{
		return value;
	}

	/// <summary>
	/// Moves first up to last, so the tracked range becomes empty and its end is returned. The
	/// allocator in word 8 is left as it was.
	/// </summary>
	internal static std.basic_string<sbyte>* ReleaseStrings(std._Uninitialized_backout_al<std.allocator<std.basic_string<sbyte>>>* backout)
	{
		int last = *(int*)((byte*)backout + 4);
		*(int*)backout = last;
		return (std.basic_string<sbyte>*)last;
	}

	/// <summary>
	/// Starts with first and last both at destination, so nothing is tracked until last is
	/// advanced. The allocator is kept in word 8.
	/// </summary>
	internal static std._Uninitialized_backout_al<std.allocator<std.basic_string<sbyte>>>* ConstructStringBackout(std._Uninitialized_backout_al<std.allocator<std.basic_string<sbyte>>>* backout, std.basic_string<sbyte>* destination, std.allocator<std.basic_string<sbyte>>* allocator)
	{
		*(int*)backout = (int)destination;
		*(int*)((byte*)backout + 4) = (int)destination;
		*(int*)((byte*)backout + 8) = (int)allocator;
		return backout;
	}

	internal static void DestroyCacheEntryRange(std.ban* vector, nxProfitAndLossCacheEntry** first, nxProfitAndLossCacheEntry** last)
	{
	}

	/// <summary>
	/// Passes the old block to mob sized by its full capacity, then installs the new one. For
	/// example, newSize 3 and newCapacity 6 put last at newVector + 12 and end at newVector + 24.
	/// The old block is released before the words change, so the caller must have finished copying
	/// out of it.
	/// </summary>
	internal static void ChangeArray(std.ban* vector, nxProfitAndLossCacheEntry** newVector, uint newSize, uint newCapacity)
	{
		int* last = (int*)((byte*)vector + 4);
		uint oldFirst = (uint)(*(int*)vector);
		if (oldFirst != 0u)
		{
			mob((void*)oldFirst, (uint)((int)((uint)(*(int*)((byte*)vector + 8)) - oldFirst) >> 2 << 2));
		}
		*(int*)vector = (int)newVector;
		*last = (int)newSize * 4 + (int)newVector;
		*(int*)((byte*)vector + 8) = (int)newCapacity * 4 + (int)newVector;
	}

	internal static uint CalculateGrowth(std.ban* vector, uint newSize)
	{
		// Same growth rule as the std.vector<std.basic_string<sbyte>> overload, but with 4-byte slots, so capacity is the byte
		// span shifted right by 2.
		uint oldCapacity = (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
		uint maxSize = MaxSize(vector);
		uint half = oldCapacity >> 1;
		if (oldCapacity > maxSize - half)
		{
			return maxSize;
		}
		uint geometric = half + oldCapacity;
		uint result;
		if (geometric >= newSize)
		{
			result = geometric;
		}
		else
		{
			result = newSize;
		}
		return result;
	}

	internal static uint MaxSize(std.ban* vector)
	{
		// 1073741823 * 4 = 4294967292, the largest slot count whose byte size fits in 32 bits.
		return 1073741823u;
	}

	internal static std.baf* ConstructEmpty(std.baf* value)
	{
		*(int*)value = 0;
		*(int*)((byte*)value + 4) = 0;
		return value;
	}

	internal static void DeallocateNodes(std.baq* allocator, std.bae* pointer, uint count)
	{
		mob((void*)pointer, count * 44u);
	}

	internal static std.baq* ConstructAllocator(std.baq* allocator)
	{
		return allocator;
	}

	internal static std.bax* ConstructEmpty(std.bax* value)
	{
		*(int*)value = 0;
		*(int*)((byte*)value + 4) = 0;
		return value;
	}

	internal static void Deallocate(std.bbk* allocator, std.baw* pointer, uint count)
	{
		mob((void*)pointer, count * 20u);
	}

	internal static std.bbk* ConstructAllocator(std.bbk* allocator)
	{
		return allocator;
	}

	internal static std.bbs* ConstructEmpty(std.bbs* value)
	{
		*(int*)value = 0;
		*(int*)((byte*)value + 4) = 0;
		return value;
	}

	internal static std.less<std.basic_string<sbyte>>* GetKeyCompare(std.bbo* tree)
	{
		return (std.less<std.basic_string<sbyte>>*)tree;
	}

	internal static void DeallocateNodes(std.bca* allocator, std.bbr* pointer, uint count)
	{
		mob((void*)pointer, count * 44u);
	}

	internal static std.bca* ConstructAllocator(std.bca* allocator)
	{
		return allocator;
	}

	internal static std.bba* ConstructEmpty(std.bba* value)
	{
		*(int*)value = 0;
		*(int*)((byte*)value + 4) = 0;
		return value;
	}

	/// <summary>
	/// Same guard as the other CheckSize overloads, with the limit taken from this tree type's
	/// MaxSize.
	/// </summary>
	internal static void CheckSize(std.bas* tree)
	{
		if ((int)MaxSize(tree) == *(int*)((byte*)tree + 4))
		{
			TreeTooLong();
		}
	}

	internal static void Deallocate(std.bbp* allocator, std.baz* pointer, uint count)
	{
		mob((void*)pointer, count * 20u);
	}

	internal static std.bbp* ConstructAllocator(std.bbp* allocator)
	{
		return allocator;
	}

	internal static std.basic_string<sbyte>* Allocate(std.allocator<std.basic_string<sbyte>>* allocator, uint count)
	{
		if (count > 178956970u)
		{
			ThrowBadArrayNewLength();
		}
		return (std.basic_string<sbyte>*)Allocate(count * 24u);
	}

	internal static void DestroyNodeHolder(std.bee* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 20u);
		}
	}

	internal static void DestroyNodeHolder(std.bea* holder)
	{
		uint node = (uint)(*(int*)((byte*)holder + 4));
		if (node != 0u)
		{
			mob((void*)node, 20u);
		}
	}

	/// <summary>
	/// Afterwards word 4 owns a fresh 44-byte block. The holder must already have been set up by
	/// ConstructNodeHolder, since word 0 is left untouched.
	/// </summary>
	internal static void AllocateNodeHolder(std.bdi* holder)
	{
		*(int*)((byte*)holder + 4) = 0;
		*(int*)((byte*)holder + 4) = (int)Allocate(44u);
	}

	/// <summary>
	/// Records the allocator in word 0 and an empty node in word 4. An unfilled holder therefore
	/// passes nothing to mob when destroyed.
	/// </summary>
	internal static std.bdi* ConstructNodeHolder(std.bdi* holder, std.bca* allocator)
	{
		*(int*)holder = (int)allocator;
		*(int*)((byte*)holder + 4) = 0;
		return holder;
	}

	internal static void AllocateNodeHolder(std.bdk* holder)
	{
		*(int*)((byte*)holder + 4) = 0;
		*(int*)((byte*)holder + 4) = (int)Allocate(44u);
	}

	internal static std.bdk* ConstructNodeHolder(std.bdk* holder, std.baq* allocator)
	{
		*(int*)holder = (int)allocator;
		*(int*)((byte*)holder + 4) = 0;
		return holder;
	}

	internal static std.bbw* GetAllocator(std.ban* vector)
	{
		return (std.bbw*)vector;
	}

	/// <summary>
	/// Counts 4-byte slots from first to capacity end, ignoring how many are filled.
	/// </summary>
	internal static uint Capacity(std.ban* vector)
	{
		return (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
	}

	internal static uint MaxSize(std.bbw* allocator)
	{
		return 1073741823u;
	}
}
