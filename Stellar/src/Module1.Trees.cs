/*
 * The red-black tree helpers that Module1 calls and no file holds, in the layout the files use: a
 * tree is its head node in word 0 and its count in word 4; a node keeps left at 0, parent at 4,
 * right at 8, its colour at 12 (1 black, as the head is) and its nil flag at 13, and its value from
 * 16. Trees keyed by a string (found through Less, or built with the std.less<std.basic_string<sbyte>> comparer) are maps from a
 * string to a pointer, 44-byte nodes with the string at 16 and the pointer at 40 (UiFindEntry, qrr
 * and uxm read it there); the other trees hold one pointer, 20-byte nodes. Node memory goes through
 * Allocate and mob like the twins EraseNodes, FreeNode, xzc and xzl. Each named helper below is one of
 * these operations on one tree type.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// A new head node: all three links point at itself, black, marked nil.
	/// </summary>
	internal static int TreeBuyHead(uint nodeSize)
	{
		int head = (int)Allocate(nodeSize);
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(head + 8) = head;
		*(byte*)(head + 12) = 1;
		*(byte*)(head + 13) = 1;
		return head;
	}

	/// <summary>
	/// Destroys a node's value (the string key of a 44-byte node) and releases the node.
	/// </summary>
	internal static void TreeFreeNode(int node, uint nodeSize)
	{
		if (nodeSize == 44u)
		{
			StringTidyDeallocate((std.basic_string<sbyte>*)(node + 16));
		}
		mob((void*)node, nodeSize);
	}

	/// <summary>
	/// Releases the subtree under rootNode the way EraseNodes does: recursion to the right, a loop to
	/// the left, each link read before its node is released.
	/// </summary>
	internal static void TreeEraseNodes(int rootNode, uint nodeSize)
	{
		while (*(sbyte*)(rootNode + 13) == 0)
		{
			TreeEraseNodes(*(int*)(rootNode + 8), nodeSize);
			int node = rootNode;
			rootNode = *(int*)rootNode;
			TreeFreeNode(node, nodeSize);
		}
	}

	/// <summary>
	/// The tree's destructor: every node and then the head go back to mob.
	/// </summary>
	internal static void TreeDestroy(void* tree, uint nodeSize)
	{
		int head = *(int*)tree;
		TreeEraseNodes(*(int*)(head + 4), nodeSize);
		mob((void*)head, nodeSize);
	}

	/// <summary>
	/// Empties the tree but keeps its head, as ClearTwTree does.
	/// </summary>
	internal static void TreeClear(void* tree, uint nodeSize)
	{
		int head = *(int*)tree;
		TreeEraseNodes(*(int*)(head + 4), nodeSize);
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)(head + 8) = head;
		*(int*)((byte*)tree + 4) = 0;
	}

	/// <summary>
	/// Copies the subtree under node (of source, whose head is sourceHead) below parent, keeping
	/// every node's colour, and returns the copy's root; nil links become head.
	/// </summary>
	internal static int TreeCopyNodes(int node, int sourceHead, int parent, int head, uint nodeSize)
	{
		if (node == sourceHead)
		{
			return head;
		}
		int copy = (int)Allocate(nodeSize);
		*(int*)(copy + 4) = parent;
		*(byte*)(copy + 12) = *(byte*)(node + 12);
		*(byte*)(copy + 13) = 0;
		if (nodeSize == 44u)
		{
			StringConstructCopy((std.basic_string<sbyte>*)(copy + 16), (std.basic_string<sbyte>*)(node + 16));
			*(int*)(copy + 40) = *(int*)(node + 40);
		}
		else
		{
			*(int*)(copy + 16) = *(int*)(node + 16);
		}
		*(int*)copy = TreeCopyNodes(*(int*)node, sourceHead, copy, head, nodeSize);
		*(int*)(copy + 8) = TreeCopyNodes(*(int*)(node + 8), sourceHead, copy, head, nodeSize);
		return copy;
	}

	/// <summary>
	/// Copies source's nodes into the empty tree; the head's left and right links then point at the
	/// smallest and largest node, as the tree keeps them.
	/// </summary>
	internal static void TreeCopy(void* tree, void* source, uint nodeSize)
	{
		int head = *(int*)tree;
		int sourceHead = *(int*)source;
		int root = TreeCopyNodes(*(int*)(sourceHead + 4), sourceHead, head, head, nodeSize);
		*(int*)(head + 4) = root;
		int smallest = root;
		int largest = root;
		if (root != head)
		{
			while (*(sbyte*)(*(int*)smallest + 13) == 0)
			{
				smallest = *(int*)smallest;
			}
			while (*(sbyte*)(*(int*)(largest + 8) + 13) == 0)
			{
				largest = *(int*)(largest + 8);
			}
		}
		*(int*)head = smallest;
		*(int*)(head + 8) = largest;
		*(int*)((byte*)tree + 4) = *(int*)((byte*)source + 4);
	}

	/// <summary>
	/// Finds the node whose string key equals keyValue, or the head when there is none: the lower
	/// bound by Less, then a check that the key is not less than the bound's.
	/// </summary>
	internal static int TreeFindString(void* tree, std.basic_string<sbyte>* keyValue)
	{
		int head = *(int*)tree;
		int bound = head;
		int node = *(int*)(head + 4);
		while (*(sbyte*)(node + 13) == 0)
		{
			if (Less((std.less<std.basic_string<sbyte>>*)tree, (std.basic_string<sbyte>*)(node + 16), keyValue))
			{
				node = *(int*)(node + 8);
			}
			else
			{
				bound = node;
				node = *(int*)node;
			}
		}
		if (bound == head || Less((std.less<std.basic_string<sbyte>>*)tree, keyValue, (std.basic_string<sbyte>*)(bound + 16)))
		{
			return head;
		}
		return bound;
	}

	/// <summary>
	/// Steps an iterator to the next node in order: the leftmost node of the right subtree, or else
	/// the first ancestor reached from its left. The end position (the head) stays where it is.
	/// </summary>
	internal static void TreeIncrement(void* iterator)
	{
		int node = *(int*)iterator;
		if (*(sbyte*)(node + 13) != 0)
		{
			return;
		}
		int right = *(int*)(node + 8);
		if (*(sbyte*)(right + 13) == 0)
		{
			node = right;
			while (*(sbyte*)(*(int*)node + 13) == 0)
			{
				node = *(int*)node;
			}
		}
		else
		{
			int parent = *(int*)(node + 4);
			while (*(sbyte*)(parent + 13) == 0 && node == *(int*)(parent + 8))
			{
				node = parent;
				parent = *(int*)(node + 4);
			}
			node = parent;
		}
		*(int*)iterator = node;
	}
	internal static std.sj* Increment(std.sj* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.vt* Increment(std.vt* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.sc* Increment(std.sc* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.vr* Increment(std.vr* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.su* Increment(std.su* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.sw* Increment(std.sw* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.sx* Increment(std.sx* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.azo* Increment(std.azo* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.bbi* Increment(std.bbi* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.azm* Increment(std.azm* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.bbv* Increment(std.bbv* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.rt* Increment(std.rt* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.bnf* Increment(std.bnf* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.aei* Increment(std.aei* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.agc* Increment(std.agc* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.aeg* Increment(std.aeg* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.agq* Increment(std.agq* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.ana* Increment(std.ana* iterator) { TreeIncrement(iterator); return iterator; }
	internal static std.aki* Increment(std.aki* iterator) { TreeIncrement(iterator); return iterator; }

	internal static std.ty* FindNode(std.tw* tree, std.basic_string<sbyte>* _Keyval) { return (std.ty*)TreeFindString(tree, _Keyval); }
	internal static std.wf* FindNode(std.vy* tree, std.basic_string<sbyte>* _Keyval) { return (std.wf*)TreeFindString(tree, _Keyval); }
	internal static std.ve* FindNode(std.ut* tree, std.basic_string<sbyte>* _Keyval) { return (std.ve*)TreeFindString(tree, _Keyval); }
	internal static std.wx* FindNode(std.wm* tree, std.basic_string<sbyte>* _Keyval) { return (std.wx*)TreeFindString(tree, _Keyval); }
	internal static std.afa* FindNode(std.aez* tree, std.basic_string<sbyte>* _Keyval) { return (std.afa*)TreeFindString(tree, _Keyval); }
	internal static std.agm* FindNode(std.agj* tree, std.basic_string<sbyte>* _Keyval) { return (std.agm*)TreeFindString(tree, _Keyval); }
	internal static int FindNode(std.amp* tree, std.basic_string<sbyte>* _Keyval) { return TreeFindString(tree, _Keyval); }
	internal static int FindNode(std.bac* tree, std.basic_string<sbyte>* _Keyval) { return TreeFindString(tree, _Keyval); }
	internal static int FindNode(std.bbo* tree, std.basic_string<sbyte>* _Keyval) { return TreeFindString(tree, _Keyval); }
	internal static nint FindNode(std.bmy* tree, std.basic_string<sbyte>* _Keyval) { return TreeFindString(tree, _Keyval); }

	internal static std.ty* BuyHead(std.uo* allocator) { return (std.ty*)TreeBuyHead(44u); }
	internal static std.afa* BuyHead(std.afk* allocator) { return (std.afa*)TreeBuyHead(44u); }
	internal static std.baz* BuyHead(std.bbp* allocator) { return (std.baz*)TreeBuyHead(20u); }
	internal static std.bbr* BuyHead(std.bca* allocator) { return (std.bbr*)TreeBuyHead(44u); }
	internal static int BuyHead(std.aln* allocator) { return TreeBuyHead(20u); }
	internal static int BuyHead(std.amq* allocator) { return TreeBuyHead(20u); }
	internal static int BuyHead(std.anb* allocator) { return TreeBuyHead(44u); }
	internal static int BuyHead(std.baq* allocator) { return TreeBuyHead(44u); }
	internal static int BuyHead(std.bbk* allocator) { return TreeBuyHead(20u); }
	internal static nint BuyHead(std.bma* allocator) { return TreeBuyHead(44u); }
	internal static nint BuyHead(std.bmz* allocator) { return TreeBuyHead(20u); }
	internal static uint MaxSize(std.bas* tree) { return 214748364u; }

	internal static void AllocateHead(std.ur* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static void AllocateHead(std.vq* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static void AllocateHead(std.up* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static void AllocateHead(std.ut* tree) { *(int*)tree = TreeBuyHead(44u); }
	internal static void AllocateHead(std.wm* tree) { *(int*)tree = TreeBuyHead(44u); }
	internal static void vbw(std.bas* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static void vcr(std.bbo* tree) { *(int*)tree = TreeBuyHead(44u); }
	internal static void AllocateHead(std.afl* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static void AllocateHead(std.afm* tree) { *(int*)tree = TreeBuyHead(20u); }
	internal static std.va* ConstructEmpty(std.va* map) { *(int*)map = 0; *(int*)((byte*)map + 4) = 0; *(int*)map = TreeBuyHead(44u); return map; }

	internal static void EraseNodes(std.tz* tree, std.uo* allocator, int rootNode) { TreeEraseNodes(rootNode, 44u); }
	internal static void EraseNodes(std.vf* tree, std.wb* allocator, int rootNode) { TreeEraseNodes(rootNode, 44u); }
	internal static void EraseNodes(std.we* tree, std.wn* allocator, int rootNode) { TreeEraseNodes(rootNode, 20u); }
	internal static void EraseNodes(std.wg* tree, std.wt* allocator, int rootNode) { TreeEraseNodes(rootNode, 44u); }
	internal static void EraseNodes(std.wy* tree, std.xd* allocator, int rootNode) { TreeEraseNodes(rootNode, 44u); }
	internal static void EraseNodes(std.vd* tree, std.vz* allocator, int rootNode) { TreeEraseNodes(rootNode, 20u); }
	internal static void EraseNodes(std.afb* tree, std.afk* allocator, std.afa* rootNode) { TreeEraseNodes((int)rootNode, 44u); }
	internal static void vdi(std.baf* tree, std.baq* allocator, int rootNode) { EraseNodes(tree, allocator, (std.bae*)rootNode); }
	internal static void vek(std.bbs* tree, std.bca* allocator, int rootNode) { EraseNodes(tree, allocator, (std.bbr*)rootNode); }
	internal static void ven(std.bba* tree, std.bbp* allocator, int rootNode) { EraseNodes(tree, allocator, (std.baz*)rootNode); }

	internal static void EraseHead(std.tz* tree, std.uo* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.vf* tree, std.wb* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.we* tree, std.wn* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.wg* tree, std.wt* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.wy* tree, std.xd* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.vd* tree, std.vz* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.uz* tree, std.vv* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.afb* tree, std.afk* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.afr* tree, std.agf* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.afu* tree, std.agk* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.amt* tree, std.anb* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.amv* tree, std.anh* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.baf* tree, std.baq* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.bbs* tree, std.bca* allocator) { TreeDestroy(tree, 44u); }
	internal static void EraseHead(std.bax* tree, std.bbk* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.bba* tree, std.bbp* allocator) { TreeDestroy(tree, 20u); }
	internal static void EraseHead(std.bnc* tree, std.bnl* allocator) { TreeDestroy(tree, 44u); }
	internal static void DestroyTree(std.agj* tree) { TreeDestroy(tree, 44u); }

	internal static void FreeNode(std.uo* allocator, std.ty* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.vz* allocator, std.vb* node) { TreeFreeNode((int)node, 20u); }
	internal static void FreeNode(std.wt* allocator, std.wf* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.wb* allocator, std.ve* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.wn* allocator, std.wd* node) { TreeFreeNode((int)node, 20u); }
	internal static void FreeNode(std.xd* allocator, std.wx* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.afk* allocator, std.afa* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.aln* allocator, std.ald* node) { TreeFreeNode((int)node, 20u); }
	internal static void FreeNode(std.anb* allocator, std.ams* node) { TreeFreeNode((int)node, 44u); }
	internal static void FreeNode(std.anh* allocator, std.amu* node) { TreeFreeNode((int)node, 44u); }
	internal static void vet(std.baq* allocator, std.bae* node) { StringTidyDeallocate((std.basic_string<sbyte>*)((byte*)node + 16)); FreeNode(allocator, node); }
	internal static void via(std.bca* allocator, std.bbr* node) { StringTidyDeallocate((std.basic_string<sbyte>*)((byte*)node + 16)); FreeNode(allocator, node); }
	internal static void xwv(std.bma* allocator, std.bll* node) { StringTidyDeallocate((std.basic_string<sbyte>*)((byte*)node + 16)); xzc(allocator, node); }
	internal static void xzr(std.bnl* allocator, std.bnb* node) { StringTidyDeallocate((std.basic_string<sbyte>*)((byte*)node + 16)); xzs(allocator, node); }
	internal static void vfc(std.bbp* allocator, std.baz* node) { FreeNode(allocator, node); }
	internal static void vli(std.bbk* allocator, std.baw* node) { FreeNode(allocator, node); }
	internal static void ydd(std.bmv* allocator, std.bmg* node) { xzl(allocator, node); }

	/// <summary>
	/// Assignment of the std.mg tree (string keys): Clear empties it and Copy copies _Right's nodes in.
	/// </summary>
	internal static void Clear(std.mg* tree) { TreeClear(tree, 44u); }
	internal static void Copy(std.mg* tree, std.mg* _Right) { TreeCopy(tree, _Right, 44u); }
}
