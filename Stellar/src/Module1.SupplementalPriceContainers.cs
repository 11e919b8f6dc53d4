/*
 * Manages the raw layouts behind vectors, trees, iterators and node holders whose elements are
 * pointers to supplemental prices, cache entries, observers and indexed-map indexes, reading and
 * writing each layout through fixed offsets. Vectors keep first, last and end pointers at offsets
 * 0, 4 and 8, and iterators are a single pointer stepped 4 bytes at a time. Tree nodes use slot 0
 * for the left child, slot 2 for the right child, the byte at offset 13 as the nil flag and offset
 * 16 for the stored value. Node memory comes from Allocate in 44-byte or 20-byte units, and every
 * release hands mob the pointer with its byte size. Node holders keep their node at offset 4:
 * release methods clear it so the matching cleanup methods skip it afterwards.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Wraps a raw element pointer as an iterator; the vector argument is never read, so the result
    /// carries only the position.
    /// </summary>
    internal static unsafe std.blt* ConstructIterator(std.blt* b, nxSupplementalPrice** @_Parg, std._Container_base0* @_Pvector) {
        *(nint*)b = (nint) @_Parg;
        return b;
    }

    /// <summary>
    /// Releases a vector's buffer and resets it to empty; the zeroed first pointer makes a second
    /// call do nothing.
    /// </summary>
    internal static unsafe void Tidy(std.blu* b) {
        var num = (uint) (*(nint*) b);
        if (num != 0U) {
            // The byte count is end minus first, rounded down to whole 4-byte slots: first 0x1000
            // and end 0x1010 give 16 bytes, however many slots are in use.
            mob(num, (uint) (*(nint*) ((long) b + 8L) - num) / 4U * 4U);
            *(nint*) b = 0;
            *(nint*) ((long) b + (long) 4) = 0;
            *(nint*) ((long) b + 8L) = 0;
        }
    }

    /// <summary>
    /// Yields the end iterator from the last pointer at offset 4; Begin below yields begin from
    /// offset 0, so the pair spans exactly the used slots.
    /// </summary>
    internal static unsafe std.bmr* End(std.blu* b, std.bmr* n) {
        *(nint*) n = *(nint*) ((long) b + (long) 4);
        return n;
    }

    internal static unsafe std.bmr* ConstructIterator(std.bmr* b, nxSupplementalPriceCacheEntry** @A_0, std._Container_base0* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bmr* Begin(std.blu* b, std.bmr* n) {
        *(nint*) n = *(nint*) b;
        return n;
    }

    internal static unsafe std.bms* ConstructIterator(std.bms* b, std.bmg* @_Pnode, std.bmh* @_Plist) {
        *(nint*) b = (nint) @_Pnode;
        return b;
    }

    internal static unsafe std.bmt* xre(std.bff* b) {
        return (std.bmt*) b;
    }

    internal static unsafe void xrf(std.bmt* b, nxSupplementalPrice** @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 4U);
    }

    /// <summary>
    /// The stored value of the node that the iterator points at lies 16 bytes past the node's
    /// start.
    /// </summary>
    internal static unsafe std.blh* Dereference(std.bli* b) {
        return (std.blh*) (*(nint*) b + 16);
    }

    internal static int xri(int @_Mode) {
        // Worked cases: mode 1 gives 0 then 2, so 2; mode 2 gives 4; mode 3 gives 0; mode 6 gives
        // 4 | 16 = 20.
        var b = 0;
        int num;
        if ((@_Mode & 1) != 0)
            num = b;
        else
            num = 4;

        b = num;
        if ((@_Mode & 2) == 0)
            b |= 2;

        if ((@_Mode & 8) != 0)
            b |= 8;

        if ((@_Mode & 4) != 0)
            b |= 16;

        return b;
    }

    internal static unsafe std.bma* xrk(std.bmu* b) {
        return (std.bma*) b;
    }

    /// <summary>
    /// Stores the head node returned by BuyHead in the first field; this must run before any tree walk,
    /// since every traversal starts from that head.
    /// </summary>
    internal static unsafe void AllocateHead(std.blk* b) {
        *(nint*) b = BuyHead((std.bma*) b);
    }

    internal static unsafe std.bmh* xrn(std.bmb* b) {
        return (std.bmh*) b;
    }

    internal static unsafe std.bmh* acmw(std.bmb* b) {
        return (std.bmh*) b;
    }

    internal static unsafe std.bmv* xro(std.bmb* b) {
        return (std.bmv*) b;
    }

    internal static unsafe void xrp(std.bmw* b) {
        Tidy(b);
    }

    /// <summary>
    /// End yields the end iterator from offset 4 and Begin yields begin from offset 0, matching the
    /// vector layout used everywhere here.
    /// </summary>
    internal static unsafe std.bmm* End(std.bmx* b, std.bmm* n) {
        *(nint*) n = *(nint*) ((long) b + (long) 4);
        return n;
    }

    internal static unsafe std.bmm* ConstructIterator(std.bmm* b, blr.nxIndexedMapIndex** @A_0, std._Container_base0* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bmm* Begin(std.bmx* b, std.bmm* n) {
        *(nint*) n = *(nint*) b;
        return n;
    }

    /// <summary>
    /// Empties the vector by moving last back to first without touching the buffer, so the capacity
    /// survives for reuse.
    /// </summary>
    internal static unsafe void xrt(std.bmx* b) {
        var num = (uint) (*(nint*) b);
        if ((int) num != *(nint*) ((long) b + (long) 4))
            *(nint*) ((long) b + (long) 4) = (nint) num;
    }

    internal static unsafe void xru(std.bmx* b) {
        Tidy(b);
    }

    internal static unsafe std.bmo* xrv(std.bmy* b, std.bmo* n, std.basic_string<sbyte>* @_Keyval) {
        *(nint*) n = FindNode(b, @_Keyval);
        return n;
    }

    /// <summary>
    /// Empties a tree: it erases every node under the root, then makes the head point to itself and
    /// sets the size to zero.
    /// </summary>
    internal static unsafe void xrw(std.bmy* b) {
        var ptr = *(nint**) b;
        var ptr2 = (nint*) ptr[1];
        // The root is the head's slot 1. A node whose offset-13 byte is nonzero is the nil head,
        // so an empty tree skips the loop.
        if (*((sbyte*) ptr2 + 13) == 0)
            do {
                // The right subtree is cleared by recursion and the left side by this loop, so
                // recursion depth follows right links only; the next left child is read before the
                // node is freed.
                xwm((std.bnc*) b, (std.bnl*) b, (std.bnb*) ptr2[2]);
                var ptr3 = ptr2;
                ptr2 = (nint*) *ptr2;
                xzr((std.bnl*) b, (std.bnb*) ptr3);
            } while (*((sbyte*) ptr2 + 13) == 0);

        // The head's parent, left and right links all point back to itself, which is the state
        // every empty-tree check expects.
        ptr[1] = (nint) ptr;
        *ptr = (nint) ptr;
        ptr[2] = (nint) ptr;
        *(nint*) ((long) b + (long) 4) = 0;
    }

    internal static unsafe std.bmo* End(std.bmy* b, std.bmo* n) {
        *(nint*) n = *(nint*) b;
        return n;
    }

    internal static unsafe void DestroyTree(std.bmy* b) {
        EraseHead((std.bnc*) b, (std.bnl*) b);
    }

    internal static unsafe std.bmk* xsd(std.bmc* b) {
        return (std.bmk*) b;
    }

    internal static unsafe std.bmz* xse(std.bmc* b) {
        return (std.bmz*) b;
    }

    /// <summary>
    /// Same erase-and-reset as xrw for the tree of 20-byte nodes; each node goes back to mob
    /// through xxb with 20 bytes.
    /// </summary>
    internal static unsafe void xsf(std.bmc* b) {
        var ptr = *(nint**) b;
        var ptr2 = (nint*) ptr[1];
        if (*((sbyte*) ptr2 + 13) == 0)
            do {
                xwp((std.bmk*) b, (std.bmz*) b, (std.bmj*) ptr2[2]);
                var ptr3 = ptr2;
                ptr2 = (nint*) *ptr2;
                xxb((std.bmz*) b, (std.bmj*) ptr3);
            } while (*((sbyte*) ptr2 + 13) == 0);

        ptr[1] = (nint) ptr;
        *ptr = (nint) ptr;
        ptr[2] = (nint) ptr;
        *(nint*) ((long) b + (long) 4) = 0;
    }

    /// <summary>
    /// Zeroes the head and size fields, then has AllocateHead create the head node, so the tree is valid and
    /// empty on return.
    /// </summary>
    internal static unsafe std.bmc* xsh(std.bmc* b, std.bna* @_Parg) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        AllocateHead(b);
        return b;
    }

    internal static unsafe std.bmo* ConstructIterator(std.bmo* b, std.bnb* @A_0, std.bnc* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bmq* ConstructIterator(std.bmq* b, std.bnb* @A_0, std.bnc* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bmp* xsk(std.bmp* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bmp* xsl(std.bmp* @_Val) {
        return @_Val;
    }

    internal static unsafe void xsm(std.bml* b, std.bml* @_Right) {
    }

    internal static unsafe std.bml* ConstructIterator(std.bml* b, nxSupplementalPriceCacheEntry** @_Parg,
        std._Container_base0* @_Pvector) {
        *(nint*) b = (nint) @_Parg;
        return b;
    }

    internal static unsafe void xso(std.bmn* b, std.bmn* @_Right) {
    }

    /// <summary>
    /// Moves the iterator forward by one 4-byte pointer slot and returns it, in the manner of a
    /// prefix increment.
    /// </summary>
    internal static unsafe std.bmn* Increment(std.bmn* b) {
        *(nint*) b = *(nint*) b + 4;
        return b;
    }

    internal static unsafe blr.nxIndexedMapIndex** Dereference(std.bmn* b) {
        return (blr.nxIndexedMapIndex**) *(nint*) b;
    }

    internal static unsafe std.bmn* ConstructIterator(std.bmn* b, blr.nxIndexedMapIndex** @_Parg, std._Container_base0* @_Pvector) {
        *(nint*) b = (nint) @_Parg;
        return b;
    }

    /// <summary>
    /// Increment(std.bnf*) does the work in place and the same iterator is returned for chaining.
    /// </summary>
    internal static unsafe std.bmo* Increment(std.bmo* b) {
        Increment((std.bnf*) b);
        return b;
    }

    internal static unsafe std.bmp* Dereference(std.bmo* b) {
        return (std.bmp*) (*(nint*) b + 16);
    }

    internal static unsafe std.bmp* Dereference(std.bmq* b) {
        return (std.bmp*) (*(nint*) b + 16);
    }

    internal static unsafe std.bnf* ConstructIterator(std.bnf* b, std.bnb* @_Pnode, std.bnc* @_Plist) {
        *(nint*) b = (nint) @_Pnode;
        return b;
    }

    /// <summary>
    /// Reports the byte at offset 4 of the action; any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xsx(blr.nxIndexedMapAction* b) {
        return *((byte*) b + 4) != 0;
    }

    internal static unsafe std.bng* xsy(std.blu* b) {
        return (std.bng*) b;
    }

    internal static unsafe void xsz(std.bng* b, nxSupplementalPriceCacheEntry** @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 4U);
    }

    internal static unsafe std.bmt* xta(std.bnh* b) {
        return (std.bmt*) b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.bkr* b, std.bkr* @_Right) {
        // Two iterators are equal only when they hold the same node pointer.
        return (*(nint*) b == *(nint*) @_Right) ? true : false;
    }

    internal static unsafe std.bmv* xte(std.bnj* b) {
        return (std.bmv*) b;
    }

    /// <summary>
    /// Same buffer release as Tidy(std.blu*), applied to the unique-index vector.
    /// </summary>
    internal static unsafe void Tidy(std.bmw* b) {
        var num = (uint) (*(nint*) b);
        if (num != 0U) {
            mob(num, (uint) (*(nint*) ((long) b + 8L) - num) / 4U * 4U);
            *(nint*) b = 0;
            *(nint*) ((long) b + (long) 4) = 0;
            *(nint*) ((long) b + 8L) = 0;
        }
    }

    internal static unsafe std.bnk* xth(std.bmx* b) {
        return (std.bnk*) b;
    }

    /// <summary>
    /// Same release again for the index vector, reached through xru.
    /// </summary>
    internal static unsafe void Tidy(std.bmx* b) {
        var num = (uint) (*(nint*) b);
        if (num != 0U) {
            mob(num, (uint) (*(nint*) ((long) b + 8L) - num) / 4U * 4U);
            *(nint*) b = 0;
            *(nint*) ((long) b + (long) 4) = 0;
            *(nint*) ((long) b + 8L) = 0;
        }
    }

    internal static unsafe void xtk(std.bnc* b, std.bnb* @_Ptr) {
    }

    internal static unsafe std.bnc* xtl(std.bmy* b) {
        return (std.bnc*) b;
    }

    internal static unsafe std.bnl* xtm(std.bmy* b) {
        return (std.bnl*) b;
    }

    /// <summary>
    /// Looks for character code 42 in the string starting at position 0; only a uint.MaxValue
    /// result from StringFind makes this return false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xto(std.basic_string<sbyte>* @str) {
        int result;
        if (StringFind(@str, 42, 0U) == uint.MaxValue)
            result = 0;
        else
            result = 1;

        return result != 0;
    }

    internal static unsafe std.bmz* xts(std.bnm* b) {
        return (std.bmz*) b;
    }

    internal static unsafe void xtt(std.bmk* b, std.bmj* @_Ptr) {
    }

    /// <summary>
    /// Stores the head node from BuyHead in the first field, as AllocateHead(std.blk*) does for the other tree.
    /// </summary>
    internal static unsafe void AllocateHead(std.bmc* b) {
        *(nint*) b = BuyHead((std.bmz*) b);
    }

    internal static unsafe std.bni* ConstructIterator(std.bni* b, std.bll* @A_0, std.blm* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bnn* Increment(std.bnn* b) {
        *(nint*) b = *(nint*) b + 4;
        return b;
    }

    internal static unsafe blr.nxIndexedMapUniqueIndex** Dereference(std.bnn* b) {
        return (blr.nxIndexedMapUniqueIndex**) *(nint*) b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.bno* b, std.bno* @_Right) {
        return (*(nint*) b == *(nint*) @_Right) ? true : false;
    }

    /// <summary>
    /// Returns the address 4 bytes into the index, not the value stored there.
    /// </summary>
    internal static unsafe std.uq* xub(blr.nxIndexedMapIndex* b) {
        return (std.uq*) ((long) b + (long) 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorsEqual(std.bkt* b, std.bkt* @_Right) {
        return (*(nint*) b == *(nint*) @_Right) ? true : false;
    }

    internal static unsafe std.bng* xud(std.bnp* b) {
        return (std.bng*) b;
    }

    internal static unsafe std.bnq* xuf(std.bmw* b) {
        return (std.bnq*) b;
    }

    /// <summary>
    /// A vector is empty exactly when its first and last pointers are equal; capacity plays no
    /// part.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.bmw* b) {
        return (*(nint*) b == *(nint*) ((long) b + (long) 4)) ? true : false;
    }

    internal static unsafe std.bnn* End(std.bmw* b, std.bnn* n) {
        *(nint*) n = *(nint*) ((long) b + (long) 4);
        return n;
    }

    internal static unsafe std.bnn* ConstructIterator(std.bnn* b, blr.nxIndexedMapUniqueIndex** @A_0,
        std._Container_base0* @A_1) {
        *(nint*) b = (nint) @A_0;
        return b;
    }

    internal static unsafe std.bnn* Begin(std.bmw* b, std.bnn* n) {
        *(nint*) n = *(nint*) b;
        return n;
    }

    internal static unsafe void xuk(std.bnq* b, blr.nxIndexedMapUniqueIndex** @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 4U);
    }

    internal static unsafe std.bnk* xul(std.bnr* b) {
        return (std.bnk*) b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.bmx* b) {
        return (*(nint*) b == *(nint*) ((long) b + (long) 4)) ? true : false;
    }

    internal static unsafe void xun(std.bnk* b, blr.nxIndexedMapIndex** @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 4U);
    }

    internal static unsafe std.bnl* xuo(std.bns* b) {
        return (std.bnl*) b;
    }

    internal static unsafe void xur(std.bno* b, std.bno* @_Right) {
    }

    internal static unsafe std.bno* Increment(std.bno* b) {
        *(nint*) b = *(nint*) b + 4;
        return b;
    }

    internal static unsafe blr.nxIndexedMapUniqueIndex** Dereference(std.bno* b) {
        return (blr.nxIndexedMapUniqueIndex**) *(nint*) b;
    }

    internal static unsafe std.bno* ConstructIterator(std.bno* b, blr.nxIndexedMapUniqueIndex** @_Parg,
        std._Container_base0* @_Pvector) {
        *(nint*) b = (nint) @_Parg;
        return b;
    }

    internal static unsafe std.bnq* xuy(std.bnx* b) {
        return (std.bnq*) b;
    }

    /// <summary>
    /// Writes the string by passing its character pointer from StringPointer and the length held at offset
    /// 16 to WriteChars, which returns the stream.
    /// </summary>
    internal static unsafe std.basic_ostream<sbyte>* xvd(std.basic_ostream<sbyte>* @_Ostr, std.basic_string<sbyte>* @_Str) {
        var ptr = StringPointer((std._String_val*) @_Str);
        return WriteChars(@_Ostr, ptr, *(uint*) ((long) @_Str + 16L));
    }

    internal static unsafe std.blf* xvf(std.blf* b, nxSupplementalPrice* @_Ptr) {
        *(nint*) b = (nint) @_Ptr;
        return b;
    }

    internal static unsafe nxSupplementalPrice** xvh(nxSupplementalPrice** @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// Appends one element. If last differs from end there is room: the element is built at last,
    /// last moves forward one slot, and the old last position is returned.
    /// </summary>
    internal static unsafe nxSupplementalPrice** xvi(std.bff* b, nxSupplementalPrice** n) {
        var ptr = (nxSupplementalPrice***) ((long) b + (long) 4);
        var num = (uint) (*(nint*) ptr);
        if ((int) num != *(nint*) ((long) b + 8L)) {
            ConstructInPlace(*ptr, n);
            var num2 = *ptr;
            var result = num2;
            *ptr = num2 + 1;
            return result;
        }

        // With no spare capacity, the current last pointer value goes to EmplaceReallocate, which handles the
        // full-buffer path and returns the new element's position.
        var new_size = (int) num;
        return EmplaceReallocate(b, new_size, n);
    }

    /// <summary>
    /// Puts the vector in the empty, unallocated state: first, last and end are all null, which
    /// a release like Tidy(std.blu*) treats as nothing to free.
    /// </summary>
    internal static unsafe std.bnh* ConstructEmpty(std.bnh* b, std._Zero_then_variadic_args_t @__unnamed_) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        *(nint*) ((long) b + 8L) = 0;
        return b;
    }

    /// <summary>
    /// Returns whichever argument points at the larger unsigned value; on a tie the left one wins.
    /// </summary>
    internal static unsafe sbyte** xvk(sbyte** @_Left, sbyte** @_Right) {
        sbyte** result;
        if ((uint) (*(nint*) @_Left) >= (uint) (*(nint*) @_Right))
            result = @_Left;
        else
            result = @_Right;

        return result;
    }

    internal static unsafe std.blj* xvl(std.blj* @_Val) {
        return @_Val;
    }

    /// <summary>
    /// Frees every node of a subtree of 44-byte nodes: it recurses right, steps left, then frees
    /// through xwv, stopping at a nil node.
    /// </summary>
    internal static unsafe void xvo(std.blm* b, std.bma* @_Al, std.bll* @_Rootnode) {
        if (*((sbyte*) @_Rootnode + 13) == 0)
            do {
                xvo(b, @_Al, ((std.bll**) @_Rootnode)[2]);
                var ptr = @_Rootnode;
                @_Rootnode = *(std.bll**) @_Rootnode;
                xwv(@_Al, ptr);
            } while (*((sbyte*) @_Rootnode + 13) == 0);
    }

    /// <summary>
    /// Same append logic as xvi for cache-entry pointers, building in place with ConstructInPlace and falling
    /// back to EmplaceReallocate when full.
    /// </summary>
    internal static unsafe nxSupplementalPriceCacheEntry** xvs(std.blu* b, nxSupplementalPriceCacheEntry** n) {
        var ptr = (nxSupplementalPriceCacheEntry***) ((long) b + (long) 4);
        var num = (uint) (*(nint*) ptr);
        if ((int) num != *(nint*) ((long) b + 8L)) {
            ConstructInPlace(*ptr, n);
            var num2 = *ptr;
            var result = num2;
            *ptr = num2 + 1;
            return result;
        }

        var new_size = (int) num;
        return EmplaceReallocate(b, new_size, n);
    }

    internal static unsafe std.bnp* ConstructEmpty(std.bnp* b, std._Zero_then_variadic_args_t @__unnamed_) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        *(nint*) ((long) b + 8L) = 0;
        return b;
    }

    internal static unsafe sbyte* xvu(sbyte* @_Val) {
        return @_Val;
    }

    internal static unsafe std.blh* xvv(std.blh* @_Val) {
        return @_Val;
    }

    internal static unsafe void xvw(nxSupplementalPrice** @_First, nxSupplementalPrice** @_Last,
        std.bmt* @_Al) {
    }

    internal static unsafe std.bog* xvx(std.bog* @_Val) {
        return @_Val;
    }

    internal static unsafe std.blm* xvy(std.blm* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bkr* xwa(std.bkr* @_It) {
        return @_It;
    }

    internal static unsafe std.boh* xwb(std.boh* b, std._One_then_variadic_args_t @__unnamed000, std.less<std.basic_string<sbyte>>* @_Val1,
        std._Zero_then_variadic_args_t* n) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        return b;
    }

    /// <summary>
    /// Destroying pointer elements needs no work, so the range is left untouched.
    /// </summary>
    internal static unsafe void xwe(nxSupplementalPriceCacheEntry** @_First, nxSupplementalPriceCacheEntry** @_Last,
        std.bng* @_Al) {
    }

    internal static unsafe std.boi* xwf(std.boi* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bmh* xwh(std.bmh* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bmh* xwi(std.bmh* @_Val) {
        return @_Val;
    }

    internal static unsafe std.boj* xwj(std.boj* @_Val) {
        return @_Val;
    }

    internal static unsafe void xwk(blr.nxIndexedMapIndex** @_First, blr.nxIndexedMapIndex** @_Last,
        std.bnk* @_Al) {
    }

    /// <summary>
    /// Subtree erase for the other 44-byte tree, freeing each node through xzr after its right
    /// subtree is gone.
    /// </summary>
    internal static unsafe void xwm(std.bnc* b, std.bnl* @_Al, std.bnb* @_Rootnode) {
        if (*((sbyte*) @_Rootnode + 13) == 0)
            do {
                xwm(b, @_Al, ((std.bnb**) @_Rootnode)[2]);
                var ptr = @_Rootnode;
                @_Rootnode = *(std.bnb**) @_Rootnode;
                xzr(@_Al, ptr);
            } while (*((sbyte*) @_Rootnode + 13) == 0);
    }

    internal static unsafe std.bmk* xwo(std.bmk* @_Val) {
        return @_Val;
    }

    internal static unsafe void xwp(std.bmk* b, std.bmz* @_Al, std.bmj* @_Rootnode) {
        if (*((sbyte*) @_Rootnode + 13) == 0)
            do {
                xwp(b, @_Al, ((std.bmj**) @_Rootnode)[2]);
                var ptr = @_Rootnode;
                @_Rootnode = *(std.bmj**) @_Rootnode;
                xxb(@_Al, ptr);
            } while (*((sbyte*) @_Rootnode + 13) == 0);
    }

    internal static unsafe std.bkt* xwr(std.bkt* @_It) {
        return @_It;
    }

    internal static unsafe std.bok* xws(std.bok* b, std._One_then_variadic_args_t @__unnamed000, std.bna* @_Val1,
        std._Zero_then_variadic_args_t* n) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        return b;
    }

    internal static unsafe std.bmp* xwt(std.bmp* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bmp* xwu(std.bmp* @_Val) {
        return @_Val;
    }

    internal static unsafe void xww(blr.nxIndexedMapUniqueIndex** @_First, blr.nxIndexedMapUniqueIndex** @_Last,
        std.bnq* @_Al) {
    }

    internal static unsafe std.bnc* xwy(std.bnc* @_Val) {
        return @_Val;
    }

    internal static unsafe std.bom* xxa(std.bom* @_Val) {
        return @_Val;
    }

    /// <summary>
    /// Node size here is 20 bytes, matching the count * 20 used when these nodes are allocated by
    /// xxv.
    /// </summary>
    internal static unsafe void xxb(std.bmz* @_Al, std.bmj* @_Ptr) {
        mob((void*) @_Ptr, 20U);
    }

    /// <summary>
    /// Takes the node out of its holder and clears the slot, so a later xxz call sees zero and does
    /// not release the node a second time.
    /// </summary>
    internal static unsafe std.bnb* xxd(std.bor* b) {
        var num = *(nint*) ((long) b + (long) 4);
        *(nint*) ((long) b + (long) 4) = 0;
        return (std.bnb*) num;
    }

    /// <summary>
    /// Same hand-off for the other holder type, paired with xya.
    /// </summary>
    internal static unsafe std.bll* xxf(std.bot* b) {
        var num = *(nint*) ((long) b + (long) 4);
        *(nint*) ((long) b + (long) 4) = 0;
        return (std.bll*) num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xxg(std.basic_ostream<sbyte>.sentry* b) {
        return *((byte*) b + 4) != 0;
    }

    /// <summary>
    /// Zeroes all three vector fields to give an empty vector with no buffer.
    /// </summary>
    internal static unsafe std.boi* ConstructEmpty(std.boi* b) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        *(nint*) ((long) b + 8L) = 0;
        return b;
    }

    internal static unsafe std.bng* xxk(std.bng* b) {
        return b;
    }

    internal static unsafe std.bog* ConstructEmpty(std.bog* b) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        *(nint*) ((long) b + 8L) = 0;
        return b;
    }

    internal static unsafe std.bmt* xxm(std.bmt* b) {
        return b;
    }

    internal static unsafe std.blm* acms(std.blk* b) {
        return (std.blm*) b;
    }

    internal static unsafe std.less<std.basic_string<sbyte>>* xxo(std.blk* b) {
        return (std.less<std.basic_string<sbyte>>*) b;
    }

    /// <summary>
    /// Compares the size at offset 4 with the fixed cap from xye, and calls TreeTooLong when the tree
    /// already holds that many nodes, before any insert.
    /// </summary>
    internal static unsafe void xxp(std.blk* b) {
        if (xye(b) == *(nint*) ((long) b + (long) 4))
            TreeTooLong();
    }

    /// <summary>
    /// Counts above 97612893 go to ThrowBadArrayNewLength instead of allocating; otherwise the request is count * 44
    /// bytes, so a count of 3 asks Allocate for 132.
    /// </summary>
    internal static unsafe std.bll* xxq(std.bma* b, uint @_Count) {
        if (@_Count > 97612893U)
            ThrowBadArrayNewLength();

        return (std.bll*) Allocate(@_Count * 44U);
    }

    internal static unsafe std.bnc* acnb(std.bmy* b) {
        return (std.bnc*) b;
    }

    internal static unsafe void xxs(std.bmy* b) {
        if (xyh(b) == *(nint*) ((long) b + (long) 4))
            TreeTooLong();
    }

    /// <summary>
    /// Orders observers by their pointer values compared as unsigned numbers, so a tree sorted with
    /// this has one entry per distinct observer address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xxt(std.bna* b, nxSupplementalPriceObserver** @_Left,
        nxSupplementalPriceObserver** @_Right) {
        return ((uint) (*(nint*) @_Left) < (uint) (*(nint*) @_Right)) ? true : false;
    }

    internal static unsafe std.bmk* acmx(std.bmc* b) {
        return (std.bmk*) b;
    }

    internal static unsafe std.bna* xxu(std.bmc* b) {
        return (std.bna*) b;
    }

    /// <summary>
    /// Counts above 214748364 go to ThrowBadArrayNewLength; otherwise the request is count * 20 bytes, so a count of 2
    /// asks for 40.
    /// </summary>
    internal static unsafe std.bmj* xxv(std.bmz* b, uint @_Count) {
        if (@_Count > 214748364U)
            ThrowBadArrayNewLength();

        return (std.bmj*) Allocate(@_Count * 20U);
    }

    internal static unsafe nxSupplementalPriceObserver** xxw(nxSupplementalPriceObserver** @_Val) {
        return @_Val;
    }

    /// <summary>
    /// Releases the 44-byte node left in the holder, if any; a holder emptied by release or never
    /// filled has zero at offset 4 and is skipped.
    /// </summary>
    internal static unsafe void xxx(std.box* b) {
        var num = (uint) (*(nint*) ((long) b + (long) 4));
        if (num != 0U)
            mob(num, 44U);
    }

    internal static unsafe void xxy(std.boy* b) {
        var num = (uint) (*(nint*) ((long) b + (long) 4));
        if (num != 0U)
            mob(num, 44U);
    }

    internal static unsafe void xxz(std.bor* b) {
        var num = (uint) (*(nint*) ((long) b + (long) 4));
        if (num != 0U)
            mob(num, 44U);
    }

    internal static unsafe void xya(std.bot* b) {
        var num = (uint) (*(nint*) ((long) b + (long) 4));
        if (num != 0U)
            mob(num, 44U);
    }

    internal static unsafe std.less<std.basic_string<sbyte>>* xyd(std.boh* b) {
        return (std.less<std.basic_string<sbyte>>*) b;
    }

    /// <summary>
    /// The cap is fixed and ignores the tree; xyh, xyj and xyl return the same number, so the
    /// checks in xxp, xxs and xxq agree.
    /// </summary>
    internal static unsafe uint xye(std.blk* b) {
        return 97612893U;
    }

    internal static unsafe uint xyh(std.bmy* b) {
        return 97612893U;
    }

    internal static unsafe std.bna* xyi(std.bok* b) {
        return (std.bna*) b;
    }

    internal static unsafe std.bma* acmt(std.blk* b) {
        return (std.bma*) b;
    }

    internal static unsafe uint xyj(std.bma* @A_0) {
        return 97612893u;
    }

    internal static unsafe void xyk(std.bma* b, std.bll* @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 44U);
    }

    internal static unsafe std.bnl* acnc(std.bmy* b) {
        return (std.bnl*) b;
    }

    internal static unsafe uint xyl(std.bnl* @A_0) {
        return 97612893u;
    }

    internal static unsafe void xym(std.bnl* b, std.bnb* @_Ptr, uint @_Count) {
        mob((void*) @_Ptr, @_Count * 44U);
    }

    internal static unsafe std.bma* acmv(std.bmu* b) {
        return (std.bma*) b;
    }

    internal static unsafe std.bnl* acnf(std.bns* b) {
        return (std.bnl*) b;
    }

    /// <summary>
    /// Zeroes the head and size fields; the head stays null until AllocateHead(std.blk*) runs.
    /// </summary>
    internal static unsafe std.bmu* xyn(std.bmu* b, std._Zero_then_variadic_args_t @__unnamed_) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        return b;
    }

    internal static unsafe std.bnm* xyo(std.bnm* b, std._Zero_then_variadic_args_t @__unnamed_) {
        *(nint*) b = 0;
        *(nint*) ((long) b + (long) 4) = 0;
        return b;
    }

    internal static unsafe std.bly* xyq(std.bly* b, std._Zero_then_variadic_args_t @__unnamed000,
        nxSupplementalPrice** n) {
        *(nint*) b = *(nint*) n;
        return b;
    }

    internal static unsafe std.basic_string<sbyte>* xyr(std.blh* @_Val) {
        return (std.basic_string<sbyte>*) @_Val;
    }

    /// <summary>
    /// Builds a pair of two node pointers, the first at offset 0 and the second at offset 4.
    /// </summary>
    internal static unsafe std.bkq* xys(std.bkq* b, std.bll** @_Val1, std.bll** @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *(nint*) ((long) b + (long) 4) = *(nint*) @_Val2;
        return b;
    }

    internal static unsafe nxSupplementalPrice** xyt(nxSupplementalPrice** @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// Unchecked append: it builds at last and moves last by 4 bytes with no capacity test, so
    /// callers must already know there is room.
    /// </summary>
    internal static unsafe nxSupplementalPrice** xyu(std.bff* b, nxSupplementalPrice** n) {
        ConstructInPlace((nxSupplementalPrice**) *(nint*) ((long) b + (long) 4), n);
        var num = *(nint*) ((long) b + (long) 4);
        var num2 = num;
        *(nint*) ((long) b + (long) 4) = num + 4;
        return (nxSupplementalPrice**) num2;
    }

    /// <summary>
    /// True only when the bound is a real node and Less returns false for the search key compared
    /// with the node's key at offset 16; a nil bound always gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xyx(std.blk* b, std.bll* @_Bound, std.basic_string<sbyte>* @_Keyval) {
        int result;
        if (*((sbyte*) @_Bound + 13) == 0 && !Less((std.less<std.basic_string<sbyte>>*) b, @_Keyval, (std.basic_string<sbyte>*) ((long) @_Bound + 16L)))
            result = 1;
        else
            result = 0;

        return result != 0;
    }

    /// <summary>
    /// Packs a node pointer and a one-byte flag, the flag at offset 4, the shape an insert result
    /// takes.
    /// </summary>
    internal static unsafe std.boe* xyz(std.boe* b, std.bll** @_Val1, bool* @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *((byte*) b + 4) = *(byte*) @_Val2;
        return b;
    }

    internal static unsafe std.boe* xza(std.boe* b, std.bll** @_Val1, bool* @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *((byte*) b + 4) = *(byte*) @_Val2;
        return b;
    }

    /// <summary>
    /// Puts the new pointer in place and returns the old one, an exchange with no null checks.
    /// </summary>
    internal static unsafe std.bll* xzb(std.bll** @_Val, std.bll** @_New_val) {
        var num = *(nint*) @_Val;
        *(nint*) @_Val = *(nint*) @_New_val;
        return (std.bll*) num;
    }

    internal static unsafe void xzc(std.bma* @_Al, std.bll* @_Ptr) {
        mob((void*) @_Ptr, 44U);
    }

    internal static unsafe std.bks* xzf(std.bks* b, std.bmj** @_Val1, std.bmj** @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *(nint*) ((long) b + (long) 4) = *(nint*) @_Val2;
        return b;
    }

    internal static unsafe nxSupplementalPriceCacheEntry** xzg(nxSupplementalPriceCacheEntry** @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// Same unchecked append as xyu for cache-entry pointers.
    /// </summary>
    internal static unsafe nxSupplementalPriceCacheEntry** xzh(std.blu* b, nxSupplementalPriceCacheEntry** n) {
        ConstructInPlace((nxSupplementalPriceCacheEntry**) *(nint*) ((long) b + (long) 4), n);
        var num = *(nint*) ((long) b + (long) 4);
        var num2 = num;
        *(nint*) ((long) b + (long) 4) = num + 4;
        return (nxSupplementalPriceCacheEntry**) num2;
    }

    internal static unsafe void xzj(std.bkr* @_First, std.bkr* @_Last) {
    }

    /// <summary>
    /// Subtree erase for the 20-byte observer tree, freeing each node through ydd after its right
    /// subtree.
    /// </summary>
    internal static unsafe void xzk(std.bmh* b, std.bmv* @_Al, std.bmg* @_Rootnode) {
        if (*((sbyte*) @_Rootnode + 13) == 0)
            do {
                xzk(b, @_Al, ((std.bmg**) @_Rootnode)[2]);
                var ptr = @_Rootnode;
                @_Rootnode = *(std.bmg**) @_Rootnode;
                ydd(@_Al, ptr);
            } while (*((sbyte*) @_Rootnode + 13) == 0);
    }

    internal static unsafe void xzl(std.bmv* @_Al, std.bmg* @_Ptr) {
        mob((void*) @_Ptr, 20U);
    }

    internal static unsafe void xzm(std.bmz* @_Al, std.bmj* @_Ptr) {
        mob((void*) @_Ptr, 20U);
    }

    /// <summary>
    /// Copies one node pointer into the target slot.
    /// </summary>
    internal static unsafe void xzn(std.bll** @_Obj, std.bll** @__unnamed001) {
        *(nint*) @_Obj = *(nint*) @__unnamed001;
    }

    /// <summary>
    /// Same bound test as xyx for the other tree: real node, and Less false for the key against the
    /// node's key.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xzp(std.bmy* b, std.bnb* @_Bound, std.basic_string<sbyte>* @_Keyval) {
        int result;
        if (*((sbyte*) @_Bound + 13) == 0 && !Less((std.less<std.basic_string<sbyte>>*) b, @_Keyval, (std.basic_string<sbyte>*) ((long) @_Bound + 16L)))
            result = 1;
        else
            result = 0;

        return result != 0;
    }

    /// <summary>
    /// Exchange for the other node type: the new value goes in and the previous one is returned.
    /// </summary>
    internal static unsafe std.bnb* xzq(std.bnb** @_Val, std.bnb** @_New_val) {
        var num = *(nint*) @_Val;
        *(nint*) @_Val = *(nint*) @_New_val;
        return (std.bnb*) num;
    }

    internal static unsafe void xzs(std.bnl* @_Al, std.bnb* @_Ptr) {
        mob((void*) @_Ptr, 44U);
    }

    internal static unsafe std.bmj* xzt(std.bmj** @_Val, std.bmj** @_New_val) {
        var num = *(nint*) @_Val;
        *(nint*) @_Val = *(nint*) @_New_val;
        return (std.bmj*) num;
    }

    /// <summary>
    /// Empty: the iterator range is never read.
    /// </summary>
    internal static unsafe void xzu(std.bkt* @_First, std.bkt* @_Last) {
    }

    internal static unsafe std.bna* xzv(std.bna* @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// xzy and xzz are identical: a node pointer with a flag byte at offset 4.
    /// </summary>
    internal static unsafe std.bol* xzy(std.bol* b, std.bnb** @_Val1, bool* @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *((byte*) b + 4) = *(byte*) @_Val2;
        return b;
    }

    internal static unsafe std.bol* xzz(std.bol* b, std.bnb** @_Val1, bool* @_Val2) {
        *(nint*) b = *(nint*) @_Val1;
        *((byte*) b + 4) = *(byte*) @_Val2;
        return b;
    }
}
