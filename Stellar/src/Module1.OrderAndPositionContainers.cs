/*
 * Helpers for the pointer vectors and string-keyed trees that hold orders, positions and cache
 * entries, plus field accessors and deleting destructors for the position cache classes. Each
 * object is handled as raw 32-bit words. A vector is three words: begin at 0, last (one past the
 * final element) at 4, and end of storage at 8, with 4-byte pointer elements. A tree is a head
 * node pointer at 0 and an element count at 4. Iterators are one word holding an element address
 * or a node address. Pushes append in place while last is below end of storage, otherwise they go
 * to the reallocating path, whose growth rule qcg sets.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void delete(void* p0, uint p1) { free(p0); }

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void* memmove(void* p0, void* p1, uint p2) { Buffer.MemoryCopy(p1, p0, p2, p2); return p0; }

	[SuppressUnmanagedCodeSecurity]
	internal unsafe static void Destroy(nxPositionCache* p0) { Destroy((aer*)p0); }

	internal unsafe static std.yt** pot(std.yt** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.yt** pou(std.yt** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wx** pow(std.wx** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wx** pox(std.wx** _Location, std.wx** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static std.wf** poz(std.wf** _Location, std.wf** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	/// <summary>
	/// Byte size of an array of 4-byte elements. Counts above 1073741823 throw, because that is the
	/// largest count whose size still fits in 32 bits: 1073741823 &lt;&lt; 2 = 4294967292.
	/// </summary>
	internal static uint ppa(uint _Count)
	{
		if (_Count > 1073741823)
		{
			ThrowBadArrayNewLength();
		}
		return _Count << 2;
	}

	internal unsafe static std.yu* ppb(std.yu* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Byte size of an array of 40-byte elements. The limit 107374182 is the largest count whose
	/// product fits in 32 bits: 107374182 * 40 = 4294967280.
	/// </summary>
	internal static uint ppc(uint _Count)
	{
		if (_Count > 107374182)
		{
			ThrowBadArrayNewLength();
		}
		return _Count * 40;
	}

	internal unsafe static std.fc* ppj(std.fc* b, std._Exact_args_t A_0)
	{
		return b;
	}

	internal unsafe static std.abl* ppk(std.abl* b, std.basic_string<sbyte>* _Arg)
	{
		*(int*)b = (int)_Arg;
		return b;
	}

	internal unsafe static nxMarketDepthObserver** ppl(nxMarketDepthObserver** _Location, nxMarketDepthObserver** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static std.vb** ppm(std.vb** _Location, std.vb** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static nxMarketDepth** ppn(nxMarketDepth** _Val)
	{
		return _Val;
	}

	internal unsafe static nxMarketDepth** ppo(nxMarketDepth** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ppp(std.xp* __unnamed000, nxMarketDepth** _Ptr, nxMarketDepth** b)
	{
		*(int*)_Ptr = *(int*)b;
	}

	internal unsafe static nxMarketDepthCacheEntry** ppq(nxMarketDepthCacheEntry** _Val)
	{
		return _Val;
	}

	internal unsafe static nxMarketDepthCacheEntry** ppr(nxMarketDepthCacheEntry** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void pps(std.wo* __unnamed000, nxMarketDepthCacheEntry** _Ptr, nxMarketDepthCacheEntry** b)
	{
		*(int*)_Ptr = *(int*)b;
	}

	internal unsafe static void ppt(ua** _Location)
	{
	}

	internal unsafe static ti.nxThrottledDataSlot** ppu(ti.nxThrottledDataSlot** _Val)
	{
		return _Val;
	}

	internal unsafe static ui.nxIndexedMapIndex** ppv(ui.nxIndexedMapIndex** _Val)
	{
		return _Val;
	}

	internal unsafe static std.basic_string<sbyte>* ppw(std.basic_string<sbyte>* _Location, std.basic_string<sbyte>* b)
	{
		return StringConstructCopy(_Location, b);
	}

	internal unsafe static std.yt** ppx(std.yt** _Val)
	{
		return _Val;
	}

	internal unsafe static std.yt** ppy(std.yt** _Location, std.yt** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static std.basic_string<sbyte>* pqa(std.zy* _Tuple)
	{
		return (std.basic_string<sbyte>*)(*(int*)_Tuple);
	}

	internal unsafe static nxMarketDepth** pqe(nxMarketDepth** _Location, nxMarketDepth** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static nxMarketDepthCacheEntry** pqf(nxMarketDepthCacheEntry** _Location, nxMarketDepthCacheEntry** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static std.zy* pqg(std.zy* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Placement new gives back the address it was passed, so the object is built in memory the
	/// caller already owns; the size argument is not used.
	/// </summary>
	internal unsafe static void* @new(uint __unnamed000, void* _Where, bg.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint __unnamed000, void* _Where, ag.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// puv to pvb return the addresses of seven 4-byte fields that sit next to each other in
	/// nxOptionalOrderParameters, at offsets 340, 344 and so on up to 364.
	/// </summary>
	internal unsafe static dv* puv(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 340);
	}

	internal unsafe static dv* puw(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 344);
	}

	internal unsafe static dv* pux(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 348);
	}

	internal unsafe static dv* puy(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 352);
	}

	internal unsafe static dv* puz(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 356);
	}

	internal unsafe static dv* pva(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 360);
	}

	internal unsafe static dv* pvb(nxOptionalOrderParameters* b)
	{
		return (dv*)((byte*)b + 364);
	}

	/// <summary>
	/// Reads the exchange data pointer stored at 276 of the transaction. The result is null when
	/// that word is zero.
	/// </summary>
	internal unsafe static nxExchangeOrderData* pvd(nxOrderTransaction* b)
	{
		return (nxExchangeOrderData*)(*(int*)((byte*)b + 276));
	}

	internal unsafe static nxProductID* pvf(std.acv* b)
	{
		return (nxProductID*)(*(int*)b);
	}

	internal unsafe static nxProductID* pvg(std.acv* b)
	{
		return (nxProductID*)(*(int*)b);
	}

	internal unsafe static int pvi(me* b)
	{
		return *(int*)b;
	}

	internal unsafe static me* pvj(me* b, int value)
	{
		*(int*)b = value;
		return b;
	}

	internal unsafe static std.acx* pvk(std.acw* b)
	{
		return (std.acx*)b;
	}

	internal unsafe static std.acv* pvm(std.acv* b, nxProductID* _Ptr)
	{
		*(int*)b = (int)_Ptr;
		return b;
	}

	internal unsafe static std.acw* pvn(std.acw* b, std._Zero_then_variadic_args_t __unnamed000, nxProductID** n)
	{
		*(int*)b = *(int*)n;
		return b;
	}

	internal unsafe static nxProductID** pvo(nxProductID** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* @new(uint __unnamed000, void* _Where, r.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// The vector is empty when begin equals last. A vector that was never allocated (all words
	/// zero) also counts as empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmpty(std.na* b)
	{
		return *(int*)b == *(int*)((byte*)b + 4);
	}

	internal unsafe static void qbf(std.na* b, nxOrder** _Val)
	{
		qbo(b, _Val);
	}

	internal unsafe static void aciv(std.na* b, nxOrder** _Val)
	{
		qbp(b, _Val);
	}

	internal unsafe static void qbg(std.na* b)
	{
		Tidy(b);
	}

	/// <summary>
	/// Zeroing all three words gives the empty state that Tidy and IsEmpty expect. No buffer is
	/// allocated until the first push.
	/// </summary>
	internal unsafe static std.na* ConstructEmpty(std.na* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// Frees the buffer and zeroes the three words, but only when begin is non-zero, so calling it
	/// twice or on an empty vector does nothing. The size passed to mob is the capacity in bytes:
	/// (end of storage - begin) &gt;&gt; 2 &lt;&lt; 2, for example 24 bytes for a capacity of six.
	/// </summary>
	internal unsafe static void Tidy(std.na* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)(*(int*)((byte*)b + 8) - num >> 2 << 2));
			*(int*)b = 0;
			*(int*)((byte*)b + 4) = 0;
			*(int*)((byte*)b + 8) = 0;
		}
	}

	internal unsafe static std.adg* qbj(std.na* b)
	{
		return (std.adg*)b;
	}

	internal unsafe static void qbk(std.adg* b, nxOrder** _Ptr, uint _Count)
	{
		mob((void*)_Ptr, _Count << 2);
	}

	internal unsafe static std.adg* qbl(std.adh* b)
	{
		return (std.adg*)b;
	}

	internal unsafe static nxOrder** qbn(nxOrder** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Appends one element. When last differs from end of storage, the pointer is copied into the
	/// slot at last, last moves 4 bytes on, and the slot's address is returned. When the buffer is
	/// full (including the all-zero empty vector), EmplaceReallocate receives the current last so
	/// it can place the new element there after growing.
	/// </summary>
	internal unsafe static nxOrder** qbo(std.na* b, nxOrder** n)
	{
		std.na* ptr = (std.na*)((byte*)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((byte*)b + 8))
		{
			nxOrder*** ptr2 = (nxOrder***)ptr;
			qck((nxOrder**)(*(int*)ptr2), n);
			nxOrder** result = (nxOrder**)(*(int*)ptr2);
			*(int*)ptr2 = (int)((byte*)result + (nint)4);
			return result;
		}
		int num2 = (int)num;
		return EmplaceReallocate(b, num2, n);
	}

	/// <summary>
	/// Does the same as qbo but copies with qcq and grows through qcc.
	/// </summary>
	internal unsafe static nxOrder** qbp(std.na* b, nxOrder** n)
	{
		std.na* ptr = (std.na*)((byte*)b + 4);
		uint num = (uint)(*(int*)ptr);
		if ((int)num != *(int*)((byte*)b + 8))
		{
			nxOrder*** ptr2 = (nxOrder***)ptr;
			qcq((nxOrder**)(*(int*)ptr2), n);
			nxOrder** result = (nxOrder**)(*(int*)ptr2);
			*(int*)ptr2 = (int)((byte*)result + (nint)4);
			return result;
		}
		int num2 = (int)num;
		return qcc(b, num2, n);
	}

	internal unsafe static std.adh* ConstructEmpty(std.adh* b, std._Zero_then_variadic_args_t A_0)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	internal unsafe static void qbr(nxOrder** _First, nxOrder** _Last, std.adg* _Al)
	{
	}

	internal unsafe static std.nc* Increment(std.nc* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxOrder** Dereference(std.nc* b)
	{
		return (nxOrder**)(*(int*)b);
	}

	internal unsafe static std.nf* ConstructEmpty(std.nf* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// Clears the vector by moving last back to begin. The buffer and capacity stay, so later
	/// pushes reuse the buffer without reallocating.
	/// </summary>
	internal unsafe static void qbv(std.na* b)
	{
		uint num = (uint)(*(int*)b);
		if ((int)num != *(int*)((byte*)b + 4))
		{
			*(int*)((byte*)b + 4) = (int)num;
		}
	}

	internal unsafe static std.adg* qbw(std.adg* b)
	{
		return b;
	}

	internal unsafe static nxOrder** qbx(nxOrder** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Appends without any capacity check. The caller must already know that last is below end of
	/// storage, otherwise the write lands past the buffer.
	/// </summary>
	internal unsafe static nxOrder** qby(std.na* b, nxOrder** n)
	{
		qck((nxOrder**)(*(int*)((byte*)b + 4)), n);
		int num = *(int*)((byte*)b + 4);
		int result = num;
		*(int*)((byte*)b + 4) = num + 4;
		return (nxOrder**)result;
	}

	internal unsafe static nxOrder** qca(nxOrder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static nxOrder** qcb(std.na* b, nxOrder** n)
	{
		qcq((nxOrder**)(*(int*)((byte*)b + 4)), n);
		int num = *(int*)((byte*)b + 4);
		int result = num;
		*(int*)((byte*)b + 4) = num + 4;
		return (nxOrder**)result;
	}

	internal unsafe static void qcd(std.na* b, nxOrder** A_0, nxOrder** A_1)
	{
	}

	/// <summary>
	/// Swaps in a new buffer. The old one is freed with its full capacity in bytes, then the three
	/// words are rebuilt from the new base. For example, with size 3 and capacity 6, last = new +
	/// 12 and end of storage = new + 24. The caller must already have moved the elements into
	/// _Newvec.
	/// </summary>
	internal unsafe static void qcf(std.na* b, nxOrder** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		int num = *(int*)b;
		uint num2 = (uint)num;
		if (num2 != 0)
		{
			mob((void*)num2, (uint)(*(int*)((byte*)b + 8) - num >> 2 << 2));
		}
		*(int*)b = (int)_Newvec;
		*(int*)((byte*)b + 4) = (int)((byte*)_Newvec + (nint)_Newsize * (nint)4);
		*(int*)((byte*)b + 8) = (int)((byte*)_Newvec + (nint)_Newcapacity * (nint)4);
	}

	/// <summary>
	/// Picks the new capacity: the old capacity plus half of it, but at least _Newsize. The maximum
	/// from qch is returned when adding half would pass it. Example: capacity 10 gives 15, so a
	/// request for 11 gets 15 and a request for 20 gets 20. An empty vector has capacity 0, so it
	/// gets exactly _Newsize.
	/// </summary>
	internal unsafe static uint qcg(std.na* b, uint _Newsize)
	{
		uint num = (uint)(*(int*)((byte*)b + 8) - *(int*)b >> 2);
		uint num2 = qch(b);
		uint num3 = num >> 1;
		if (num > num2 - num3)
		{
			return num2;
		}
		uint num4 = num3 + num;
		if (num4 >= _Newsize)
		{
			return num4;
		}
		return _Newsize;
	}

	internal unsafe static uint qch(std.na* b)
	{
		return 1073741823u;
	}

	internal unsafe static std.adg* aciw(std.na* b)
	{
		return (std.adg*)b;
	}

	/// <summary>
	/// Capacity in elements, not size: (end of storage - begin) / 4.
	/// </summary>
	internal unsafe static uint qci(std.na* b)
	{
		return (uint)(*(int*)((byte*)b + 8) - *(int*)b >> 2);
	}

	internal unsafe static uint qcj(std.adg* A_0)
	{
		return 1073741823u;
	}

	internal unsafe static std.adg* acix(std.adh* b)
	{
		return (std.adg*)b;
	}

	internal unsafe static void qck(nxOrder** _Obj, nxOrder** b)
	{
		*(int*)_Obj = *(int*)b;
	}

	/// <summary>
	/// Reads the element count through the pointer, then uses the same overflow limit as ppa before
	/// allocating count * 4 bytes.
	/// </summary>
	internal unsafe static nxOrder** qcl(std.adg* _Al, uint* _Count)
	{
		uint num = (uint)(*(int*)_Count);
		if (num > 1073741823)
		{
			ThrowBadArrayNewLength();
		}
		return (nxOrder**)Allocate(num << 2);
	}

	internal unsafe static nxOrder** qcm(nxOrder** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void qcn(std.adg* __unnamed000, nxOrder** _Ptr, nxOrder** b)
	{
		*(int*)_Ptr = *(int*)b;
	}

	internal unsafe static nxOrder** qco(nxOrder*** _It)
	{
		return (nxOrder**)(*(int*)_It);
	}

	/// <summary>
	/// Moves the 4-byte elements from [_First, _Last) to _Dest and returns the address just past
	/// the last moved element. Because the elements are plain pointers, a byte copy is enough.
	/// </summary>
	internal unsafe static nxOrder** qcp(nxOrder** _First, nxOrder** _Last, nxOrder** _Dest, std.adg* _Al)
	{
		qcy(_First, _Last, _Dest);
		return (nxOrder**)((byte*)_Dest + (nint)((long)_Last - (long)_First >> 2 << 2));
	}

	internal unsafe static void qcq(nxOrder** _Obj, nxOrder** b)
	{
		*(int*)_Obj = *(int*)b;
	}

	internal unsafe static void qcr(std.adg* __unnamed000, nxOrder** _Ptr, nxOrder** b)
	{
		*(int*)_Ptr = *(int*)b;
	}

	/// <summary>
	/// Resets the word at 0 to the position held at 4 and returns that position. qcu stores both
	/// words with the same destination.
	/// </summary>
	internal unsafe static nxOrder** qcs(std.adj* b)
	{
		int num = *(int*)((byte*)b + 4);
		*(int*)b = num;
		return (nxOrder**)num;
	}

	internal unsafe static void qct(std.adj* b)
	{
	}

	/// <summary>
	/// Builds a three-word record: the current and starting positions, both set to _Dest, and the
	/// allocator address at 8.
	/// </summary>
	internal unsafe static std.adj* qcu(std.adj* b, nxOrder** _Dest, std.adg* _Al_)
	{
		*(int*)b = (int)_Dest;
		*(int*)((byte*)b + 4) = (int)_Dest;
		*(int*)((byte*)b + 8) = (int)_Al_;
		return b;
	}

	internal unsafe static nxOrder** qcv(std.adg* b, uint _Count)
	{
		if (_Count > 1073741823)
		{
			ThrowBadArrayNewLength();
		}
		return (nxOrder**)Allocate(_Count << 2);
	}

	internal unsafe static nxOrder** qcw(nxOrder** _Val)
	{
		return _Val;
	}

	internal unsafe static nxOrder** qcx(nxOrder** _Location, nxOrder** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	/// <summary>
	/// Byte count is _Last - _First. The return value is _Dest advanced by that many bytes, so a
	/// caller can chain copies.
	/// </summary>
	internal unsafe static nxOrder** qcy(nxOrder** _First, nxOrder** _Last, nxOrder** _Dest)
	{
		uint num = (uint)((long)_Last - (long)_First);
		memmove(_Dest, _First, num);
		return (nxOrder**)((byte*)_Dest + num);
	}

	internal unsafe static nxOrder** qcz(nxOrder*** _Val)
	{
		return (nxOrder**)(*(int*)_Val);
	}

	internal unsafe static nxOrder** qdb(nxOrder** _Location, nxOrder** b)
	{
		*(int*)_Location = *(int*)b;
		return _Location;
	}

	internal unsafe static nxOrder** qdc(nxOrder** _Val)
	{
		return _Val;
	}

	internal unsafe static void* @new(uint __unnamed000, void* _Where, ak.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static void* @new(uint __unnamed000, void* _Where, ba.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal unsafe static nxPositionObserver* qly(nxPositionObserver* b, nxPositionObserver* other)
	{
		return b;
	}

	internal unsafe static nxPositionCacheEntry* PositionCacheEntryAssign(nxPositionCacheEntry* b, nxPositionCacheEntry* other)
	{
		return b;
	}

	/// <summary>
	/// Runs the destructor, then frees the 32 bytes only when bit 0 of A_0 is set. Without that bit
	/// the memory stays with the caller and only the cleanup runs.
	/// </summary>
	internal unsafe static void* DeleteAeq(aeq* b, uint A_0)
	{
		Destroy(b);
		if ((A_0 & 1u) != 0)
		{
			delete(b, 32u);
		}
		return b;
	}

	internal unsafe static nxPositionCache* PositionCacheAssign(nxPositionCache* b, nxPositionCache* other)
	{
		return b;
	}

	internal unsafe static void* DeleteAer(aer* b, uint A_0)
	{
		Destroy(b);
		if ((A_0 & 1u) != 0)
		{
			delete(b, 120u);
		}
		return b;
	}

	/// <summary>
	/// Frees the 120-byte object only when bit 0 of A_0 is set. The pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeletePositionCache(nxPositionCache* b, uint A_0)
	{
		Destroy(b);
		if ((A_0 & 1u) != 0)
		{
			delete(b, 120u);
		}
		return b;
	}

	internal unsafe static nxPositionCacheHelper* qmq(nxPositionCacheHelper* b, nxPositionCacheHelper* A_0)
	{
		return b;
	}

	internal unsafe static nxPositionCacheHelper* aciy(nxPositionCacheHelper* b, nxPositionCacheHelper* A_0)
	{
		return b;
	}

	internal unsafe static void qob(std.aes* b)
	{
		DestroyTree((std.aez*)b);
	}

	internal unsafe static std.aet* Increment(std.aet* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxPosition** Dereference(std.aet* b)
	{
		return (nxPosition**)(*(int*)b);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.aeu* b, std.aeu* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	/// <summary>
	/// The end iterator is the vector's last word, so a loop from Begin stops after the final
	/// element.
	/// </summary>
	internal unsafe static std.aet* End(std.aev* b, std.aet* n)
	{
		*(int*)n = *(int*)((byte*)b + 4);
		return n;
	}

	internal unsafe static std.aet* ConstructIterator(std.aet* b, nxPosition** A_0, std._Container_base0* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	internal unsafe static std.aet* Begin(std.aev* b, std.aet* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal unsafe static void qoj(std.aev* b)
	{
		Tidy(b);
	}

	internal unsafe static std.aev* ConstructEmpty(std.aev* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	internal unsafe static std.aew* Increment(std.aew* b)
	{
		Increment((std.aeg*)b);
		return b;
	}

	/// <summary>
	/// Tree node values start 16 bytes into the node, so the iterator's node address plus 16 gives
	/// the stored element.
	/// </summary>
	internal unsafe static std.aex* Dereference(std.aew* b)
	{
		return (std.aex*)(*(int*)b + (nint)16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.aey* b, std.aey* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	/// <summary>
	/// Zeroes the head and count words, then AllocateHead stores a fresh head node at 0. Every tree
	/// needs this head before FindNode, End or clearing can use it.
	/// </summary>
	internal unsafe static std.aes* qop(std.aes* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		AllocateHead((std.aez*)b);
		return b;
	}

	/// <summary>
	/// FindNode returns the node for _Keyval. When the key is absent it presumably returns the
	/// head, which End also returns, so comparing with End detects a miss.
	/// </summary>
	internal unsafe static std.aew* qoq(std.aez* b, std.aew* n, std.basic_string<sbyte>* _Keyval)
	{
		*(int*)n = (int)FindNode(b, _Keyval);
		return n;
	}

	/// <summary>
	/// Empties the tree but keeps its head. Starting from the head's word at 4 (the root), each
	/// pass erases the subtree linked at 8 through EraseNodes, follows the link at 0, and frees the
	/// node it just left. The loop stops at a node whose byte at 13 is non-zero. Afterwards the
	/// head's three links point back to the head itself and the count at 4 is zero, which is the
	/// state an empty tree needs.
	/// </summary>
	internal unsafe static void qor(std.aez* b)
	{
		std.afa* ptr = (std.afa*)(*(int*)b);
		std.afa* ptr2 = (std.afa*)(*(int*)((byte*)ptr + 4));
		if (*(sbyte*)((byte*)ptr2 + 13) == 0)
		{
			do
			{
				EraseNodes((std.afb*)b, (std.afk*)b, (std.afa*)(*(int*)((byte*)ptr2 + 8)));
				std.afa* ptr3 = ptr2;
				ptr2 = (std.afa*)(*(int*)ptr2);
				FreeNode((std.afk*)b, ptr3);
			}
			while (*(sbyte*)((byte*)ptr2 + 13) == 0);
		}
		*(int*)((byte*)ptr + 4) = (int)ptr;
		*(int*)ptr = (int)ptr;
		*(int*)((byte*)ptr + 8) = (int)ptr;
		*(int*)((byte*)b + 4) = 0;
	}

	/// <summary>
	/// A tree's end iterator is its head node.
	/// </summary>
	internal unsafe static std.aew* End(std.aez* b, std.aew* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	/// <summary>
	/// EraseHead receives the whole tree, head included. Construction goes through AllocateHead
	/// again before the tree is used.
	/// </summary>
	internal unsafe static void DestroyTree(std.aez* b)
	{
		EraseHead((std.afb*)b, (std.afk*)b);
	}

	internal unsafe static void qox(aer* b, nxPosition* key)
	{
	}

	/// <summary>
	/// Returns true without reading the cache.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qpd(aer* b)
	{
		return true;
	}

	internal unsafe static nxPosition* qpq(aeq* b)
	{
		return (nxPosition*)(*(int*)((byte*)b + 28));
	}

	internal unsafe static nxPosition* aciz(aeq* b)
	{
		return (nxPosition*)(*(int*)((byte*)b + 28));
	}

	/// <summary>
	/// Returns true whatever update it is given.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qpt(aep* b, nxPosition* update)
	{
		return true;
	}

	internal unsafe static std.aew* ConstructIterator(std.aew* b, std.afa* A_0, std.afb* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	internal unsafe static void qqc(std.afd* b)
	{
		DestroyTree((std.afl*)b);
	}

	internal unsafe static void qqd(std.afe* b)
	{
		DestroyTree((std.afm*)b);
	}

	internal unsafe static std.aey* ConstructIterator(std.aey* b, std.afa* A_0, std.afb* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.aff* b, std.aff* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	internal unsafe static std.aff* Increment(std.aff* b)
	{
		Increment((std.aei*)b);
		return b;
	}

	internal unsafe static nxPositionObserver** Dereference(std.aff* b)
	{
		return (nxPositionObserver**)(*(int*)b + (nint)16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmpty(std.afh* b)
	{
		return *(int*)b == *(int*)((byte*)b + 4);
	}

	internal unsafe static void qqm(std.afh* b, nxPositionCacheEntry** _Val)
	{
		PushBack(b, _Val);
	}

	internal unsafe static void qqn(std.afh* b)
	{
		Tidy(b);
	}

	internal unsafe static std.afh* ConstructEmpty(std.afh* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	internal unsafe static void qqp(afc* b, nxPosition* update)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.afi* b, std.afi* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	internal unsafe static std.afi* Increment(std.afi* b)
	{
		Increment((std.agc*)b);
		return b;
	}

	internal unsafe static afc** Dereference(std.afi* b)
	{
		return (afc**)(*(int*)b + (nint)16);
	}

	internal unsafe static std.aex* qqu(std.aex* _Val)
	{
		return _Val;
	}

	internal unsafe static void qqv(std.aeu* b, std.aeu* _Right)
	{
	}

	internal unsafe static std.aeu* Increment(std.aeu* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxPosition** Dereference(std.aeu* b)
	{
		return (nxPosition**)(*(int*)b);
	}

	internal unsafe static std.aeu* ConstructIterator(std.aeu* b, nxPosition** _Parg, std._Container_base0* _Pvector)
	{
		*(int*)b = (int)_Parg;
		return b;
	}

	internal unsafe static void Tidy(std.aev* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)(*(int*)((byte*)b + 8) - num >> 2 << 2));
			*(int*)b = 0;
			*(int*)((byte*)b + 4) = 0;
			*(int*)((byte*)b + 8) = 0;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmpty(std.aev* b)
	{
		return *(int*)b == *(int*)((byte*)b + 4);
	}

	internal unsafe static std.aex* qrb(std.aew* b)
	{
		return (std.aex*)(*(int*)b + (nint)16);
	}

	internal unsafe static std.aey* Increment(std.aey* b)
	{
		Increment((std.aeg*)b);
		return b;
	}

	internal unsafe static std.aeg* ConstructIterator(std.aeg* b, std.afa* _Pnode, std.afb* _Plist)
	{
		*(int*)b = (int)_Pnode;
		return b;
	}

	internal unsafe static void qre(std.afb* b, std.afa* _Ptr)
	{
	}

	internal unsafe static std.afb* qrf(std.aez* b)
	{
		return (std.afb*)b;
	}

	internal unsafe static std.afk* qrg(std.aez* b)
	{
		return (std.afk*)b;
	}

	internal unsafe static std.aez* qri(std.aez* b, std.less<std.basic_string<sbyte>>* _Parg)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		AllocateHead(b);
		return b;
	}

	internal unsafe static std.afd* qrj(std.afd* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		AllocateHead((std.afl*)b);
		return b;
	}

	/// <summary>
	/// The tree is empty when the element count at 4 is zero. The head node is not counted.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qrk(std.afl* b)
	{
		return *(int*)((byte*)b + 4) == 0;
	}

	internal unsafe static std.afi* End(std.afl* b, std.afi* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal unsafe static void DestroyTree(std.afl* b)
	{
		EraseHead((std.afr*)b, (std.agf*)b);
	}

	/// <summary>
	/// Looks up key and returns the entry pointer stored at 40 of the found node, or null when
	/// FindNode gives back the head, meaning the key is absent. A stored null pointer therefore
	/// looks the same as a missing key to the caller.
	/// </summary>
	internal unsafe static nxPositionCacheEntry* qrr(afg* b, std.basic_string<sbyte>* key)
	{
		int num = 0;
		std.agm* ptr = FindNode((std.agj*)b, key);
		std.agm* ptr2 = (std.agm*)(*(int*)b);
		if (ptr != ptr2)
		{
			num = *(int*)((byte*)ptr + 40);
		}
		return (nxPositionCacheEntry*)num;
	}

	internal unsafe static std.afe* qrx(std.afe* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		AllocateHead((std.afm*)b);
		return b;
	}

	internal unsafe static std.aff* End(std.afm* b, std.aff* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal unsafe static void DestroyTree(std.afm* b)
	{
		EraseHead((std.afu*)b, (std.agk*)b);
	}

	internal unsafe static std.afi* ConstructIterator(std.afi* b, std.afq* A_0, std.afr* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	internal unsafe static void qsg(std.afs* b)
	{
		DestroyTree((std.agj*)b);
	}

	internal unsafe static std.aff* ConstructIterator(std.aff* b, std.aft* A_0, std.afu* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.afv* b, std.afv* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	internal unsafe static std.afv* Increment(std.afv* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static nxPositionCacheEntry** Dereference(std.afv* b)
	{
		return (nxPositionCacheEntry**)(*(int*)b);
	}

	internal unsafe static std.afw* Increment(std.afw* b)
	{
		*(int*)b += 4;
		return b;
	}

	internal unsafe static afg.nxIndexedMapIndex** Dereference(std.afw* b)
	{
		return (afg.nxIndexedMapIndex**)(*(int*)b);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.afx* b, std.afx* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	/// <summary>
	/// As with the other tree iterators, the node value starts at 16 bytes into the node.
	/// </summary>
	internal unsafe static std.afz* Dereference(std.afy* b)
	{
		return (std.afz*)(*(int*)b + (nint)16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std.aga* b, std.aga* _Right)
	{
		return *(int*)b == *(int*)_Right;
	}

	internal unsafe static std.aga* Increment(std.aga* b)
	{
		Increment((std.agq*)b);
		return b;
	}

	internal unsafe static std.afz* Dereference(std.aga* b)
	{
		return (std.afz*)(*(int*)b + (nint)16);
	}

	internal unsafe static std.aei* ConstructIterator(std.aei* b, std.aft* _Pnode, std.afu* _Plist)
	{
		*(int*)b = (int)_Pnode;
		return b;
	}

	/// <summary>
	/// Works the same way as Tidy for order vectors: it frees the full capacity in bytes and zeroes
	/// the words only when a buffer exists.
	/// </summary>
	internal unsafe static void Tidy(std.afh* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0)
		{
			mob((void*)num, (uint)(*(int*)((byte*)b + 8) - num >> 2 << 2));
			*(int*)b = 0;
			*(int*)((byte*)b + 4) = 0;
			*(int*)((byte*)b + 8) = 0;
		}
	}

	internal unsafe static std.agb* End(std.afh* b, std.agb* n)
	{
		*(int*)n = *(int*)((byte*)b + 4);
		return n;
	}

	internal unsafe static std.agb* ConstructIterator(std.agb* b, nxPositionCacheEntry** A_0, std._Container_base0* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}

	internal unsafe static std.agb* Begin(std.afh* b, std.agb* n)
	{
		*(int*)n = *(int*)b;
		return n;
	}

	internal unsafe static std.agc* ConstructIterator(std.agc* b, std.afq* _Pnode, std.afr* _Plist)
	{
		*(int*)b = (int)_Pnode;
		return b;
	}

	internal unsafe static std.agd* qtd(std.aev* b)
	{
		return (std.agd*)b;
	}

	/// <summary>
	/// Frees count * 4 bytes. The count must be the capacity that was allocated, not the current
	/// size.
	/// </summary>
	internal unsafe static void qte(std.agd* b, nxPosition** _Ptr, uint _Count)
	{
		mob((void*)_Ptr, _Count << 2);
	}

	internal unsafe static std.aex* Dereference(std.aey* b)
	{
		return (std.aex*)(*(int*)b + (nint)16);
	}

	internal unsafe static std.afk* qth(std.age* b)
	{
		return (std.afk*)b;
	}

	/// <summary>
	/// BuyHead creates the head node. Its address becomes the tree's word at 0, which End, FindNode
	/// and the clearing loop all start from.
	/// </summary>
	internal unsafe static void AllocateHead(std.aez* b)
	{
		*(int*)b = (int)BuyHead((std.afk*)b);
	}

	internal unsafe static std.afr* qtk(std.afl* b)
	{
		return (std.afr*)b;
	}

	internal unsafe static std.afr* acjd(std.afl* b)
	{
		return (std.afr*)b;
	}

	internal unsafe static std.agf* qtl(std.afl* b)
	{
		return (std.agf*)b;
	}

	internal unsafe static std.afl* qtm(std.afl* b, std.agg* _Parg)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		AllocateHead(b);
		return b;
	}

	internal unsafe static void qtn(std.agh* b)
	{
		Tidy(b);
	}

	internal unsafe static std.agh* ConstructEmpty(std.agh* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// End reads last, the word at 4, so iteration covers begin up to but not including last.
	/// </summary>
	internal unsafe static std.afw* End(std.agi* b, std.afw* n)
	{
		*(int*)n = *(int*)((byte*)b + 4);
		return n;
	}

	internal unsafe static std.afw* ConstructIterator(std.afw* b, afg.nxIndexedMapIndex** A_0, std._Container_base0* A_1)
	{
		*(int*)b = (int)A_0;
		return b;
	}
}
