internal partial class Module1
{
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.akn* b)
	{
		return (byte)((*(int*)b == *(int*)((nint)b + 4)) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Forwards the same address to DestroyTree, which passes it as both tree arguments of EraseHead. No field of
	/// the alu is reset here.
	/// </summary>
	internal static unsafe void rwb(std.alu* b)
	{
		DestroyTree((std.ami*)b);
	}

	/// <summary>
	/// Sets the iterator's single word to A_0. A_1 is never read, so the iterator keeps no link to
	/// its container. The other ConstructIterator overloads fill their iterators the
	/// same way.
	/// </summary>
	internal static unsafe std.all* ConstructIterator(std.all* b, std.alv* A_0, std.alw* A_1)
	{
		*(std.alv**)b = A_0;
		return b;
	}

	/// <summary>
	/// Forwards the same address to DestroyTree, which hands it to EraseHead twice, once under each tree type.
	/// </summary>
	internal static unsafe void rwf(std.alx* b)
	{
		DestroyTree((std.amp*)b);
	}

	internal static unsafe std.ali* ConstructIterator(std.ali* b, std.aly* A_0, std.alz* A_1)
	{
		*(std.aly**)b = A_0;
		return b;
	}

	/// <summary>
	/// Two iterators compare equal exactly when their stored position words match. Nothing checks
	/// that both came from the same list.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.ama* b, std.ama* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Steps forward one element by adding 4 bytes, the width of one stored pointer. A position of
	/// 0x1000 becomes 0x1004. The new position is not checked against the list's end.
	/// </summary>
	internal static unsafe std.ama* Increment(std.ama* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	/// <summary>
	/// Hands back the stored slot address, through which the caller reads or replaces the pointer
	/// held there.
	/// </summary>
	internal static unsafe nxPriceCacheEntry** Dereference(std.ama* b)
	{
		return *(nxPriceCacheEntry***)b;
	}

	/// <summary>
	/// Same one-slot step as Increment(std.ama*), for positions in a list of index pointers.
	/// </summary>
	internal static unsafe std.amb* Increment(std.amb* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	internal static unsafe alj.nxIndexedMapIndex** Dereference(std.amb* b)
	{
		return *(alj.nxIndexedMapIndex***)b;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.amc* b, std.amc* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Reads the stored word as a node address and returns the address 16 bytes into that node,
	/// typed as ame. A node at 0x3000 yields 0x3010. Dereference(std.amf*), rze and rzf do the same for their
	/// iterator types.
	/// </summary>
	internal static unsafe std.ame* Dereference(std.amd* b)
	{
		return (std.ame*)(*(byte**)b + 16);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.amf* b, std.amf* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Advances in place through Increment(std.ana*) and returns the same iterator, so the step can be used inside
	/// a larger expression.
	/// </summary>
	internal static unsafe std.amf* Increment(std.amf* b)
	{
		Increment((std.ana*)b);
		return b;
	}

	internal static unsafe std.ame* Dereference(std.amf* b)
	{
		return (std.ame*)(*(byte**)b + 16);
	}

	/// <summary>
	/// Advances in place through Increment(std.aki*) and returns the same iterator. Increment(std.amh*) does the same for those
	/// iterators.
	/// </summary>
	internal static unsafe std.akf* Increment(std.akf* b)
	{
		Increment((std.aki*)b);
		return b;
	}

	/// <summary>
	/// Returns the address 16 bytes past the current node, typed as amg.
	/// </summary>
	internal static unsafe std.amg* Dereference(std.akf* b)
	{
		return (std.amg*)(*(byte**)b + 16);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.amh* b, std.amh* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Builds an empty tree. The head word and the count word at offset 4 are zeroed first. AllocateHead
	/// then replaces the head word with the node that BuyHead returns, and the count stays zero.
	/// </summary>
	internal static unsafe std.alu* rww(std.alu* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		AllocateHead((std.ami*)b);
		return b;
	}

	/// <summary>
	/// Removes every node but keeps the head. Afterwards the head's links at offsets 4, 0 and 8 all
	/// point back at the head, and the count at offset 4 of the tree is set to 0.
	/// </summary>
	internal static unsafe void rwx(std.ami* b)
	{
		std.ams* ptr = *(std.ams**)b;
		std.ams* ptr2 = *(std.ams**)((nint)ptr + 4);
		// A zero byte at offset 13 marks a node to remove. Once the tree is emptied, the head's
		// offset-4 link points at the head itself. A repeated call therefore reads the head's own
		// byte, which must be nonzero for that call to do nothing.
		if (*(sbyte*)((nint)ptr2 + 13) == 0)
		{
			do
			{
				// The whole subtree under the offset-8 link goes to sdo first. The current node is
				// then saved and the walk moves on through its offset-0 link. That link has to be
				// read before FreeNode receives the node.
				sdo((std.amt*)b, (std.anb*)b, *(std.ams**)((nint)ptr2 + 8));
				std.ams* ptr3 = ptr2;
				ptr2 = *(std.ams**)ptr2;
				FreeNode((std.anb*)b, ptr3);
			}
			while (*(sbyte*)((nint)ptr2 + 13) == 0);
		}
		*(std.ams**)((nint)ptr + 4) = ptr;
		*(std.ams**)ptr = ptr;
		*(std.ams**)((nint)ptr + 8) = ptr;
		*(int*)((nint)b + 4) = 0;
	}

	/// <summary>
	/// Copies the tree's head pointer into n, so the result marks the head rather than any stored
	/// node.
	/// </summary>
	internal static unsafe std.akf* End(std.ami* b, std.akf* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal static unsafe void DestroyTree(std.ami* b)
	{
		EraseHead((std.amt*)b, (std.anb*)b);
	}

	internal static unsafe std.ake* ConstructIterator(std.ake* b, std.aly* _Pnode, std.alz* _Plist)
	{
		*(std.aly**)b = _Pnode;
		return b;
	}

	/// <summary>
	/// Words 0, 4 and 8 hold first, last and end of capacity. When first is nonzero, mob receives
	/// first and the distance from first to end, rounded down to a multiple of 4. For example,
	/// first 0x1000 and end 0x1010 give 16 bytes. Zeroing all three words afterwards leaves the
	/// list empty and makes a second call do nothing.
	/// </summary>
	internal static unsafe void Tidy(std.alk* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	/// <summary>
	/// Builds the past-the-last iterator from the last word at offset 4. Begin, just below, builds
	/// the first-element iterator from word 0.
	/// </summary>
	internal static unsafe std.amj* End(std.alk* b, std.amj* n)
	{
		*(int*)n = *(int*)((nint)b + 4);
		return n;
	}

	/// <summary>
	/// A_1 is not read. Only the slot pointer is kept.
	/// </summary>
	internal static unsafe std.amj* ConstructIterator(std.amj* b, nxPriceCacheEntry** A_0, std._Container_base0* A_1)
	{
		*(nxPriceCacheEntry***)b = A_0;
		return b;
	}

	internal static unsafe std.amj* Begin(std.alk* b, std.amj* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal static unsafe std.amk* ConstructIterator(std.amk* b, std.alv* _Pnode, std.alw* _Plist)
	{
		*(std.alv**)b = _Pnode;
		return b;
	}

	/// <summary>
	/// Returns the address 16 bytes into the node the iterator holds, typed as aky.
	/// </summary>
	internal static unsafe std.aky* Dereference(std.akz* b)
	{
		return (std.aky*)(*(byte**)b + 16);
	}

	/// <summary>
	/// Reinterprets the same address as another type, with no offset and no read. rxp, acjs, rxq,
	/// ryf, ryg and the other one-line casts below work the same way.
	/// </summary>
	internal static unsafe std.aln* rxm(std.aml* b)
	{
		return (std.aln*)b;
	}

	/// <summary>
	/// Replaces the head word with the result of BuyHead. Nothing that the word held before is released
	/// here.
	/// </summary>
	internal static unsafe void AllocateHead(std.ala* b)
	{
		*(int*)b = BuyHead((std.aln*)b);
	}

	internal static unsafe std.alw* rxp(std.alo* b)
	{
		return (std.alw*)b;
	}

	internal static unsafe std.alw* acjs(std.alo* b)
	{
		return (std.alw*)b;
	}

	internal static unsafe std.amm* rxq(std.alo* b)
	{
		return (std.amm*)b;
	}

	internal static unsafe void rxr(std.amn* b)
	{
		Tidy(b);
	}

	/// <summary>
	/// Past-the-last iterator for the index-pointer list, taken from offset 4. Begin takes the first
	/// position from word 0.
	/// </summary>
	internal static unsafe std.amb* End(std.amo* b, std.amb* n)
	{
		*(int*)n = *(int*)((nint)b + 4);
		return n;
	}

	internal static unsafe std.amb* ConstructIterator(std.amb* b, alj.nxIndexedMapIndex** A_0, std._Container_base0* A_1)
	{
		*(alj.nxIndexedMapIndex***)b = A_0;
		return b;
	}

	internal static unsafe std.amb* Begin(std.amo* b, std.amb* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	/// <summary>
	/// Empties the list without releasing its buffer. Last is set back to first, and the
	/// end-of-capacity word at offset 8 is left untouched. The comparison only skips the store when
	/// the list is already empty.
	/// </summary>
	internal static unsafe void rxv(std.amo* b)
	{
		uint num = (uint)(*(int*)b);
		if ((int)num != *(int*)((nint)b + 4))
		{
			*(int*)((nint)b + 4) = (int)num;
		}
	}

	internal static unsafe void rxw(std.amo* b)
	{
		Tidy(b);
	}

	/// <summary>
	/// Stores the position that FindNode reports for _Keyval into n. What a missing key yields is
	/// decided by FindNode.
	/// </summary>
	internal static unsafe std.amd* rxx(std.amp* b, std.amd* n, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)n = FindNode(b, _Keyval);
		return n;
	}

	/// <summary>
	/// Same emptying as rwx, but for amu nodes. Subtrees go to sdy and single nodes go to FreeNode; the
	/// head is then relinked to itself and the count is zeroed.
	/// </summary>
	internal static unsafe void rxy(std.amp* b)
	{
		std.amu* ptr = *(std.amu**)b;
		std.amu* ptr2 = *(std.amu**)((nint)ptr + 4);
		if (*(sbyte*)((nint)ptr2 + 13) == 0)
		{
			do
			{
				sdy((std.amv*)b, (std.anh*)b, *(std.amu**)((nint)ptr2 + 8));
				std.amu* ptr3 = ptr2;
				ptr2 = *(std.amu**)ptr2;
				FreeNode((std.anh*)b, ptr3);
			}
			while (*(sbyte*)((nint)ptr2 + 13) == 0);
		}
		*(std.amu**)((nint)ptr + 4) = ptr;
		*(std.amu**)ptr = ptr;
		*(std.amu**)((nint)ptr + 8) = ptr;
		*(int*)((nint)b + 4) = 0;
	}

	internal static unsafe std.amd* End(std.amp* b, std.amd* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	/// <summary>
	/// Forwards the same address to EraseHead as both of its tree arguments.
	/// </summary>
	internal static unsafe void DestroyTree(std.amp* b)
	{
		EraseHead((std.amv*)b, (std.anh*)b);
	}

	internal static unsafe std.alz* ryf(std.alp* b)
	{
		return (std.alz*)b;
	}

	internal static unsafe std.amq* ryg(std.alp* b)
	{
		return (std.amq*)b;
	}

	/// <summary>
	/// Same emptying steps for aly nodes, using seb and sfa. sfa passes each node to mob with a
	/// size of 20 bytes.
	/// </summary>
	internal static unsafe void ryh(std.alp* b)
	{
		std.aly* ptr = *(std.aly**)b;
		std.aly* ptr2 = *(std.aly**)((nint)ptr + 4);
		if (*(sbyte*)((nint)ptr2 + 13) == 0)
		{
			do
			{
				seb((std.alz*)b, (std.amq*)b, *(std.aly**)((nint)ptr2 + 8));
				std.aly* ptr3 = ptr2;
				ptr2 = *(std.aly**)ptr2;
				sfa((std.amq*)b, ptr3);
			}
			while (*(sbyte*)((nint)ptr2 + 13) == 0);
		}
		*(std.aly**)((nint)ptr + 4) = ptr;
		*(std.aly**)ptr = ptr;
		*(std.aly**)((nint)ptr + 8) = ptr;
		*(int*)((nint)b + 4) = 0;
	}

	/// <summary>
	/// _Parg is not read. The two words are zeroed, then AllocateHead installs the head returned by BuyHead.
	/// </summary>
	internal static unsafe std.alp* ryj(std.alp* b, std.amr* _Parg)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		AllocateHead(b);
		return b;
	}

	/// <summary>
	/// Releases a list of slot pointers the same way Tidy(std.alk*) does: only when first is nonzero, with all
	/// three words zeroed afterwards.
	/// </summary>
	internal static unsafe void Tidy(std.alq* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	/// <summary>
	/// Counts the pointers in a list that starts at offset 60 of an ako. The last word at 64 minus
	/// the first word at 60 is shifted right by 2. For example, 0x2000 and 0x200C give 3.
	/// </summary>
	internal static unsafe uint rym(ako* b)
	{
		return (uint)(*(int*)((nint)b + 60 + 4) - *(int*)((nint)b + 60) >> 2);
	}

	internal static unsafe std.akf* ConstructIterator(std.akf* b, std.ams* A_0, std.amt* A_1)
	{
		*(std.ams**)b = A_0;
		return b;
	}

	internal static unsafe std.amd* ConstructIterator(std.amd* b, std.amu* A_0, std.amv* A_1)
	{
		*(std.amu**)b = A_0;
		return b;
	}

	internal static unsafe std.amh* ConstructIterator(std.amh* b, std.ams* A_0, std.amt* A_1)
	{
		*(std.ams**)b = A_0;
		return b;
	}

	internal static unsafe std.amf* ConstructIterator(std.amf* b, std.amu* A_0, std.amv* A_1)
	{
		*(std.amu**)b = A_0;
		return b;
	}

	/// <summary>
	/// Appends through sei and discards the returned slot address.
	/// </summary>
	internal static unsafe void ryr(std.amw* b, nxPriceUpdateThrottlerPriceContainer** _Val)
	{
		sei(b, _Val);
	}

	internal static unsafe void rys(std.amw* b)
	{
		Tidy(b);
	}

	/// <summary>
	/// Zeroes first, last and end. This is the state in which Tidy skips its release and IsEmpty reports
	/// empty.
	/// </summary>
	internal static unsafe std.amw* ConstructEmpty(std.amw* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// Returns its argument unchanged. The other one-line functions that only return _Val or _It
	/// behave the same way.
	/// </summary>
	internal static unsafe std.amg* ryu(std.amg* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ame* ryv(std.ame* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ame* ryw(std.ame* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has no body, so calling it changes neither iterator.
	/// </summary>
	internal static unsafe void ryx(std.ama* b, std.ama* _Right)
	{
	}

	/// <summary>
	/// Stores _Parg as the position. _Pvector is ignored.
	/// </summary>
	internal static unsafe std.ama* ConstructIterator(std.ama* b, nxPriceCacheEntry** _Parg, std._Container_base0* _Pvector)
	{
		*(nxPriceCacheEntry***)b = _Parg;
		return b;
	}

	internal static unsafe void ryz(std.amc* b, std.amc* _Right)
	{
	}

	/// <summary>
	/// Moves an amc position forward by one 4-byte slot, with no end check.
	/// </summary>
	internal static unsafe std.amc* Increment(std.amc* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	internal static unsafe alj.nxIndexedMapIndex** Dereference(std.amc* b)
	{
		return *(alj.nxIndexedMapIndex***)b;
	}

	/// <summary>
	/// Keeps only _Parg. The container argument is not stored.
	/// </summary>
	internal static unsafe std.amc* ConstructIterator(std.amc* b, alj.nxIndexedMapIndex** _Parg, std._Container_base0* _Pvector)
	{
		*(alj.nxIndexedMapIndex***)b = _Parg;
		return b;
	}

	internal static unsafe std.amd* Increment(std.amd* b)
	{
		Increment((std.ana*)b);
		return b;
	}

	internal static unsafe std.ame* rze(std.amd* b)
	{
		return (std.ame*)(*(byte**)b + 16);
	}

	internal static unsafe std.ame* rzf(std.amf* b)
	{
		return (std.ame*)(*(byte**)b + 16);
	}

	internal static unsafe std.ana* ConstructIterator(std.ana* b, std.amu* _Pnode, std.amv* _Plist)
	{
		*(std.amu**)b = _Pnode;
		return b;
	}

	internal static unsafe std.amg* rzi(std.akf* b)
	{
		return (std.amg*)(*(byte**)b + 16);
	}

	internal static unsafe std.amh* Increment(std.amh* b)
	{
		Increment((std.aki*)b);
		return b;
	}

	internal static unsafe std.aki* ConstructIterator(std.aki* b, std.ams* _Pnode, std.amt* _Plist)
	{
		*(std.ams**)b = _Pnode;
		return b;
	}

	internal static unsafe void rzl(std.amt* b, std.ams* _Ptr)
	{
	}

	internal static unsafe std.amt* rzm(std.ami* b)
	{
		return (std.amt*)b;
	}

	internal static unsafe std.anb* rzn(std.ami* b)
	{
		return (std.anb*)b;
	}

	/// <summary>
	/// Looks only at the count word at offset 4. A count of zero reports empty whatever the head
	/// holds.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool rzo(std.ami* b) => ((byte)((*(int*)((nint)b + 4) == 0) ? 1u : 0u) != 0) ? true : false;

	/// <summary>
	/// _Parg is not read. The tree is zeroed, and then AllocateHead sets its head.
	/// </summary>
	internal static unsafe std.ami* rzp(std.ami* b, std.less<std.basic_string<sbyte>>* _Parg)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		AllocateHead(b);
		return b;
	}

	/// <summary>
	/// Returns the address 12 bytes into the slot, typed as alu. No memory is read.
	/// </summary>
	internal static unsafe std.alu* rzq(ako.nxThrottledDataSlot* b)
	{
		return (std.alu*)((nint)b + 12);
	}

	/// <summary>
	/// True when the byte at offset 4 is nonzero. Any nonzero value counts.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool rzt(alj.nxIndexedMapAction* b) => ((*(sbyte*)((nint)b + 4) != 0) ? 1u : 0u) != 0;

	internal static unsafe std.anc* rzu(std.alk* b)
	{
		return (std.anc*)b;
	}

	/// <summary>
	/// mob receives _Count shifted left by 2 as the byte size, so 5 pointers give 20 bytes. sav,
	/// sbr, sbu, scf and scn size their blocks the same way.
	/// </summary>
	internal static unsafe void rzv(std.anc* b, nxPriceCacheEntry** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.akc* b, std.akc* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	internal static unsafe std.amm* rzz(std.anf* b)
	{
		return (std.amm*)b;
	}

	/// <summary>
	/// Same release as Tidy(std.alk*), for lists of unique-index pointers.
	/// </summary>
	internal static unsafe void Tidy(std.amn* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	internal static unsafe std.ang* sac(std.amo* b)
	{
		return (std.ang*)b;
	}

	/// <summary>
	/// Release for the index-pointer list. Zeroing all three words lets IsEmpty report it empty
	/// afterwards.
	/// </summary>
	internal static unsafe void Tidy(std.amo* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	/// <summary>
	/// Has no body. The node is not touched.
	/// </summary>
	internal static unsafe void saf(std.amv* b, std.amu* _Ptr)
	{
	}

	internal static unsafe std.amv* sag(std.amp* b)
	{
		return (std.amv*)b;
	}

	internal static unsafe std.anh* sah(std.amp* b)
	{
		return (std.anh*)b;
	}

	/// <summary>
	/// Searches str for '*' starting at position 0 using StringFind. Only a result of uint.MaxValue counts
	/// as no match, so an asterisk at any position, including position 0, gives true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool saj(std.basic_string<sbyte>* str)
	{
		if (StringFind(str, (sbyte)'*', 0u) == uint.MaxValue)
		{
			return false;
		}
		return true;
	}

	internal static unsafe std.amq* san(std.ani* b)
	{
		return (std.amq*)b;
	}

	internal static unsafe void sao(std.alz* b, std.aly* _Ptr)
	{
	}

	/// <summary>
	/// Replaces the head word with the node that BuyHead returns.
	/// </summary>
	internal static unsafe void AllocateHead(std.alp* b)
	{
		*(int*)b = BuyHead((std.amq*)b);
	}

	internal static unsafe std.anj* sas(std.alq* b)
	{
		return (std.anj*)b;
	}

	/// <summary>
	/// Returns the address of element _Pos, which is first plus _Pos pointer slots. For example,
	/// _Pos 2 is 8 bytes past first. _Pos is not checked against last.
	/// </summary>
	internal static unsafe ako.nxThrottledDataSlot** sat(std.alq* b, uint _Pos)
	{
		return *(ako.nxThrottledDataSlot***)b + _Pos;
	}

	/// <summary>
	/// Element count of the slot list, taken as the distance from first to last divided by 4.
	/// </summary>
	internal static unsafe uint sau(std.alq* b)
	{
		return (uint)(*(int*)((nint)b + 4) - *(int*)b >> 2);
	}

	internal static unsafe void sav(std.anj* b, ako.nxThrottledDataSlot** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	/// <summary>
	/// Same count for the price-pointer list.
	/// </summary>
	internal static unsafe uint saw(std.akn* b)
	{
		return (uint)(*(int*)((nint)b + 4) - *(int*)b >> 2);
	}

	internal static unsafe void sax(std.akn* b)
	{
		Tidy(b);
	}

	/// <summary>
	/// Zeroes all three words, leaving no buffer and an empty list.
	/// </summary>
	internal static unsafe std.akn* ConstructEmpty(std.akn* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	internal static unsafe std.ane* ConstructIterator(std.ane* b, std.ald* A_0, std.ale* A_1)
	{
		*(std.ald**)b = A_0;
		return b;
	}

	/// <summary>
	/// Advances a unique-index position by 4 bytes. Dereference then reads the slot address.
	/// </summary>
	internal static unsafe std.ank* Increment(std.ank* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	internal static unsafe alj.nxIndexedMapUniqueIndex** Dereference(std.ank* b)
	{
		return *(alj.nxIndexedMapUniqueIndex***)b;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.anl* b, std.anl* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Releases the container list only when its first word is nonzero, then zeroes all three words
	/// so that later calls see an empty list.
	/// </summary>
	internal static unsafe void Tidy(std.amw* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	/// <summary>
	/// Returns the address 4 bytes into the index entry, typed as uq.
	/// </summary>
	internal static unsafe std.uq* sbe(alj.nxIndexedMapIndex* b)
	{
		return (std.uq*)((nint)b + 4);
	}

	internal static unsafe std.amg* Dereference(std.amh* b)
	{
		return (std.amg*)(*(byte**)b + 16);
	}

	internal static unsafe std.anb* sbh(std.anm* b)
	{
		return (std.anb*)b;
	}

	internal static unsafe std.amt* acjv(std.ami* b)
	{
		return (std.amt*)b;
	}

	/// <summary>
	/// Replaces the head word with the node that BuyHead returns. rww and rzp zero the count before
	/// calling it.
	/// </summary>
	internal static unsafe void AllocateHead(std.ami* b)
	{
		*(int*)b = BuyHead((std.anb*)b);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorsEqual(std.ake* b, std.ake* _Right)
	{
		return (byte)((*(int*)b == *(int*)_Right) ? 1u : 0u) != 0;
	}

	internal static unsafe std.anc* sbk(std.ann* b)
	{
		return (std.anc*)b;
	}

	internal static unsafe std.ano* sbm(std.amn* b)
	{
		return (std.ano*)b;
	}

	/// <summary>
	/// Empty exactly when first equals last. A list whose words were zeroed also reads as empty.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.amn* b)
	{
		return (byte)((*(int*)b == *(int*)((nint)b + 4)) ? 1u : 0u) != 0;
	}

	internal static unsafe std.ank* End(std.amn* b, std.ank* n)
	{
		*(int*)n = *(int*)((nint)b + 4);
		return n;
	}

	internal static unsafe std.ank* ConstructIterator(std.ank* b, alj.nxIndexedMapUniqueIndex** A_0, std._Container_base0* A_1)
	{
		*(alj.nxIndexedMapUniqueIndex***)b = A_0;
		return b;
	}

	internal static unsafe std.ank* Begin(std.amn* b, std.ank* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal static unsafe void sbr(std.ano* b, alj.nxIndexedMapUniqueIndex** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	internal static unsafe std.ang* sbs(std.anp* b)
	{
		return (std.ang*)b;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.amo* b)
	{
		return (byte)((*(int*)b == *(int*)((nint)b + 4)) ? 1u : 0u) != 0;
	}

	internal static unsafe void sbu(std.ang* b, alj.nxIndexedMapIndex** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	internal static unsafe std.anh* sbv(std.anq* b)
	{
		return (std.anh*)b;
	}

	internal static unsafe std.anj* sby(std.anr* b)
	{
		return (std.anj*)b;
	}

	/// <summary>
	/// Release for the price-pointer list, called through sax.
	/// </summary>
	internal static unsafe void Tidy(std.akn* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)((*(int*)((nint)b + 8) - num) >> 2 << 2));
			*(int*)b = 0;
			*(int*)((nint)b + 4) = 0;
			*(int*)((nint)b + 8) = 0;
		}
	}

	/// <summary>
	/// Has no body, so the iterator is left unchanged.
	/// </summary>
	internal static unsafe void sca(std.anl* b, std.anl* _Right)
	{
	}

	internal static unsafe std.anl* Increment(std.anl* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	internal static unsafe alj.nxIndexedMapUniqueIndex** Dereference(std.anl* b)
	{
		return *(alj.nxIndexedMapUniqueIndex***)b;
	}

	internal static unsafe std.anl* ConstructIterator(std.anl* b, alj.nxIndexedMapUniqueIndex** _Parg, std._Container_base0* _Pvector)
	{
		*(alj.nxIndexedMapUniqueIndex***)b = _Parg;
		return b;
	}

	internal static unsafe std.anw* sce(std.amw* b)
	{
		return (std.anw*)b;
	}

	internal static unsafe void scf(std.anw* b, nxPriceUpdateThrottlerPriceContainer** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	internal static unsafe std.ano* sck(std.anx* b)
	{
		return (std.ano*)b;
	}

	internal static unsafe std.any* scm(std.akn* b)
	{
		return (std.any*)b;
	}

	internal static unsafe void scn(std.any* b, nxPrice** _Ptr, uint _Count)
	{
		mob(_Ptr, _Count << 2);
	}

	internal static unsafe std.anw* sco(std.aoe* b)
	{
		return (std.anw*)b;
	}

	internal static unsafe std.any* scs(std.aof* b)
	{
		return (std.any*)b;
	}

	/// <summary>
	/// Walks ald nodes whose byte at offset 13 is zero. The offset-8 side is handled by recursion,
	/// while offset-0 links are followed in the loop. Each node's offset-0 link is read before FreeNode
	/// receives the node, so recursion depth only grows with chains of offset-8 links.
	/// </summary>
	internal static unsafe void scw(std.ale* b, std.aln* _Al, std.ald* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				scw(b, _Al, *(std.ald**)((nint)_Rootnode + 8));
				std.ald* ptr = _Rootnode;
				_Rootnode = *(std.ald**)_Rootnode;
				FreeNode(_Al, ptr);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	internal static unsafe std.aoj* sdb(std.aoj* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Appends n to the price-pointer list. If last (offset 4) differs from end of capacity (offset
	/// 8), ConstructInPlace places n at last, last moves one slot, and the old last is returned. For example,
	/// with first 0x1000, last 0x1008 and end 0x1010, the element lands at 0x1008 and last becomes
	/// 0x100C. A full list is passed to EmplaceReallocate with the current last as an int.
	/// </summary>
	internal static unsafe nxPrice** sdc(std.akn* b, nxPrice** n)
	{
		std.akn* ptr = (std.akn*)((nint)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((nint)b + 8))
		{
			nxPrice*** ptr2 = (nxPrice***)ptr;
			ConstructInPlace(*ptr2, n);
			nxPrice** result = *ptr2;
			*ptr2 = result + 1;
			return result;
		}
		return EmplaceReallocate(b, (int)num, n);
	}

	/// <summary>
	/// Same append for cache-entry pointers: ConstructInPlace handles the case with room left, and EmplaceReallocate handles a
	/// full list.
	/// </summary>
	internal static unsafe nxPriceCacheEntry** sdd(std.alk* b, nxPriceCacheEntry** n)
	{
		std.alk* ptr = (std.alk*)((nint)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((nint)b + 8))
		{
			nxPriceCacheEntry*** ptr2 = (nxPriceCacheEntry***)ptr;
			ConstructInPlace(*ptr2, n);
			nxPriceCacheEntry** result = *ptr2;
			*ptr2 = result + 1;
			return result;
		}
		return EmplaceReallocate(b, (int)num, n);
	}

	/// <summary>
	/// The tag argument is unused. All three words start at zero.
	/// </summary>
	internal static unsafe std.ann* ConstructEmpty(std.ann* b, std._Zero_then_variadic_args_t A_0)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	internal static unsafe std.aky* sdf(std.aky* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ale* sdg(std.ale* _Val)
	{
		return _Val;
	}

	internal static unsafe std.akc* sdi(std.akc* _It)
	{
		return _It;
	}

	/// <summary>
	/// Zeroes two words and ignores every argument, including _Val1.
	/// </summary>
	internal static unsafe std.aok* sdj(std.aok* b, std._One_then_variadic_args_t __unnamed000, std.less<std.basic_string<sbyte>>* _Val1, std._Zero_then_variadic_args_t* n)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		return b;
	}

	internal static unsafe ako.nxThrottledDataSlot** sdm(ako.nxThrottledDataSlot** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Append for slot pointers: ConstructInPlace writes into free room at last, and EmplaceReallocate takes over when last
	/// has reached end.
	/// </summary>
	internal static unsafe ako.nxThrottledDataSlot** sdn(std.alq* b, ako.nxThrottledDataSlot** n)
	{
		std.alq* ptr = (std.alq*)((nint)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((nint)b + 8))
		{
			ako.nxThrottledDataSlot*** ptr2 = (ako.nxThrottledDataSlot***)ptr;
			ConstructInPlace(*ptr2, n);
			ako.nxThrottledDataSlot** result = *ptr2;
			*ptr2 = result + 1;
			return result;
		}
		return EmplaceReallocate(b, (int)num, n);
	}

	/// <summary>
	/// Same recursive walk as scw for ams nodes, handing each node to FreeNode after reading its
	/// offset-0 link.
	/// </summary>
	internal static unsafe void sdo(std.amt* b, std.anb* _Al, std.ams* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				sdo(b, _Al, *(std.ams**)((nint)_Rootnode + 8));
				std.ams* ptr = _Rootnode;
				_Rootnode = *(std.ams**)_Rootnode;
				FreeNode(_Al, ptr);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	/// <summary>
	/// Has no body, so nothing is done to the pointers between _First and _Last. sdw, sef, seq, sew
	/// and sfb are likewise empty.
	/// </summary>
	internal static unsafe void sdq(nxPriceCacheEntry** _First, nxPriceCacheEntry** _Last, std.anc* _Al)
	{
	}

	internal static unsafe std.aol* sdr(std.aol* _Val)
	{
		return _Val;
	}

	internal static unsafe std.alw* sdt(std.alw* _Val)
	{
		return _Val;
	}

	internal static unsafe std.alw* sdu(std.alw* _Val)
	{
		return _Val;
	}

	internal static unsafe std.aom* sdv(std.aom* _Val)
	{
		return _Val;
	}

	internal static unsafe void sdw(alj.nxIndexedMapIndex** _First, alj.nxIndexedMapIndex** _Last, std.ang* _Al)
	{
	}

	/// <summary>
	/// Recursive walk over amu nodes, handing each node to FreeNode.
	/// </summary>
	internal static unsafe void sdy(std.amv* b, std.anh* _Al, std.amu* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				sdy(b, _Al, *(std.amu**)((nint)_Rootnode + 8));
				std.amu* ptr = _Rootnode;
				_Rootnode = *(std.amu**)_Rootnode;
				FreeNode(_Al, ptr);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	internal static unsafe std.alz* sea(std.alz* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Recursive walk over aly nodes, handing each node to sfa.
	/// </summary>
	internal static unsafe void seb(std.alz* b, std.amq* _Al, std.aly* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				seb(b, _Al, *(std.aly**)((nint)_Rootnode + 8));
				std.aly* ptr = _Rootnode;
				_Rootnode = *(std.aly**)_Rootnode;
				sfa(_Al, ptr);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	internal static unsafe std.ake* sed(std.ake* _It)
	{
		return _It;
	}

	/// <summary>
	/// Zeroes two words. _Val1 and n are not read.
	/// </summary>
	internal static unsafe std.aon* see(std.aon* b, std._One_then_variadic_args_t __unnamed000, std.amr* _Val1, std._Zero_then_variadic_args_t* n)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		return b;
	}

	internal static unsafe void sef(ako.nxThrottledDataSlot** _First, ako.nxThrottledDataSlot** _Last, std.anj* _Al)
	{
	}

	/// <summary>
	/// Append for container pointers: ConstructInPlace writes at last when there is room, otherwise EmplaceReallocate receives
	/// the list, the last address and n.
	/// </summary>
	internal static unsafe nxPriceUpdateThrottlerPriceContainer** sei(std.amw* b, nxPriceUpdateThrottlerPriceContainer** n)
	{
		std.amw* ptr = (std.amw*)((nint)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((nint)b + 8))
		{
			nxPriceUpdateThrottlerPriceContainer*** ptr2 = (nxPriceUpdateThrottlerPriceContainer***)ptr;
			ConstructInPlace(*ptr2, n);
			nxPriceUpdateThrottlerPriceContainer** result = *ptr2;
			*ptr2 = result + 1;
			return result;
		}
		return EmplaceReallocate(b, (int)num, n);
	}

	/// <summary>
	/// Zeroes first, last and end, the state that Tidy(std.amw*) and Tidy(std.akn*) treat as holding no buffer.
	/// </summary>
	internal static unsafe std.aoe* ConstructEmpty(std.aoe* b, std._Zero_then_variadic_args_t A_0)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	internal static unsafe std.amg* sek(std.amg* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ame* sel(std.ame* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ame* sem(std.ame* _Val)
	{
		return _Val;
	}

	internal static unsafe std.amt* sen(std.amt* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroes two words and ignores its arguments.
	/// </summary>
	internal static unsafe std.aoo* seo(std.aoo* b, std._One_then_variadic_args_t __unnamed000, std.less<std.basic_string<sbyte>>* _Val1, std._Zero_then_variadic_args_t* n)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		return b;
	}

	internal static unsafe void seq(alj.nxIndexedMapUniqueIndex** _First, alj.nxIndexedMapUniqueIndex** _Last, std.ano* _Al)
	{
	}

	internal static unsafe std.amv* ses(std.amv* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same three-word zeroing, for the aof list.
	/// </summary>
	internal static unsafe std.aof* ConstructEmpty(std.aof* b, std._Zero_then_variadic_args_t A_0)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	internal static unsafe void sew(nxPriceUpdateThrottlerPriceContainer** _First, nxPriceUpdateThrottlerPriceContainer** _Last, std.anw* _Al)
	{
	}

	internal static unsafe std.amt* sex(std.amt* _Val)
	{
		return _Val;
	}

	internal static unsafe std.aoq* sez(std.aoq* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Every aly node is handed to mob with a fixed size of 20 bytes, whatever the node holds.
	/// </summary>
	internal static unsafe void sfa(std.amq* _Al, std.aly* _Ptr)
	{
		mob(_Ptr, 20u);
	}

	internal static unsafe void sfb(nxPrice** _First, nxPrice** _Last, std.any* _Al)
	{
	}

	/// <summary>
	/// Takes the pointer at offset 4 and clears that word. Afterwards the caller holds the only
	/// copy, and later reads through b find zero.
	/// </summary>
	internal static unsafe std.amu* sfd(std.aov* b)
	{
		std.amu* result = *(std.amu**)((nint)b + 4);
		*(int*)((nint)b + 4) = 0;
		return result;
	}

	/// <summary>
	/// Advances a container-pointer position by one 4-byte slot. Dereference then reads the slot address.
	/// </summary>
	internal static unsafe std.aow* Increment(std.aow* b)
	{
		*(int*)b = *(int*)b + 4;
		return b;
	}

	internal static unsafe nxPriceUpdateThrottlerPriceContainer** Dereference(std.aow* b)
	{
		return *(nxPriceUpdateThrottlerPriceContainer***)b;
	}
}
