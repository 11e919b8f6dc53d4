/*
 * Low-level helpers that work directly on native memory for a profit and loss helper and the price
 * and product callbacks around it. They copy a spread-leg price record, set two one-byte flags
 * inside the helper, read and write fields of a broadcast header, and map the managed price-type
 * enum to native enum codes. Most of the code drives tree maps, lists and vectors through raw
 * 32-bit words at fixed byte offsets. Tree iterators hold one node address and find the value at
 * node+16. Vector iterators hold one element address and step 4 bytes. Vectors keep first, last
 * and end-of-capacity at offsets 0, 4 and 8, and maps keep a head node at offset 0 and a count at
 * offset 4.
 */
using System.Runtime.InteropServices;

using bool_ = System.Boolean;


internal partial class Module1
{
    /// <summary>
    /// Works like an assignment operator. It copies the leading 32-bit field as a raw int, then
    /// copies the two nxDecimal fields at byte offsets 8 and 32 through Assign. It returns the
    /// destination so calls can be chained.
    /// </summary>
    internal static unsafe nxSpreadTakeoutLegPriceDetails* uoo(nxSpreadTakeoutLegPriceDetails* 
        _Left, nxSpreadTakeoutLegPriceDetails* _Right
    )
    {
        *(int*)_Left = *(int*)_Right;
        nxDecimal* ptr = (nxDecimal*)((nint)_Left + 8);
        Assign(ptr, (nxDecimal*)((nint)_Right + 8));
        Assign((nxDecimal*)((nint)_Left + 32), (nxDecimal*)((nint)_Right + 32));
        return _Left;
    }
    internal static unsafe void uop(nxClientPriceCallback* callback, nxErrorEnum* error, std.akn* prices, void* tagData)
    {
    }
    internal static unsafe void uoq(nxClientPriceCallback* callback, nxErrorEnum* error, std.tx* depths, void* tagData)
    {
    }
    internal static unsafe void uor(nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.akn* prices, void* tagData)
    {
    }
    internal static unsafe void uos(
        nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.bez* theoPriceUpdates, void* tagData)
    {
    }
    internal static unsafe void uot(nxClientPriceCallback* callback, nxErrorEnum* error, std.bez* theoPrices, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void uou(nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.akn* prices, void* tagData)
    {
    }
    internal static unsafe void uov(
        nxClientPriceCallback* callback, nxDecimal* spreadPrice, nxDecimal* availablePrice, dv* availableVolume, std.bfa* legPriceDetails, void* tagData
        )
    {
    }
    internal static unsafe void uow(nxClientPriceCallback* callback, nxSpreadWorkingLegPriceDetails* legPriceDetails, uint* legIndex, void* tagData)
    {
    }
    internal static unsafe void uox(nxClientPriceCallback* callback, nxDecimal* spreadPrice, nxDecimal* availablePrice, dv* availableVolume, std.bfa* legPriceDetails, void* tagData
        )
    {
    }
    internal static unsafe void uoy(nxClientPriceCallback* callback, nxSpreadWorkingLegPriceDetails* legPriceDetails, uint* legIndex, void* tagData
        )
    {
    }
    internal static unsafe void uoz(nxClientPriceCallback* callback, nxBroadcastMessageHeader* header, std.bfb* userDefinedPrices, void* tagData)
    {
    }
    internal static unsafe void upa(nxClientPriceCallback* callback, nxBroadcastMessageHeader* header, std.bfc* rfqs, void* tagData)
    {
    }
    internal static unsafe void upb(nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.bfd* mbos, void* tagData)
    {
    }
    internal static unsafe void upc(nxClientPriceCallback* callback, nxErrorEnum* error, nxResponseMessageHeader* responseHeader, uint responseCount, std.bfd* mbos, void* tagData
        )
    {
    }
    internal static unsafe void upd(nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.bfe* updates, void* tagData)
    {
    }
    internal static unsafe void upe(nxClientPriceCallback* callback, std.bff* supplementalPriceUpdates, void* tagData)
    {
    }
    internal static unsafe void upf(nxClientPriceCallback* callback, nxErrorEnum* error, std.bff* supplementalPrices, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void upg(nxClientPriceCallback* callback, nxBroadcastMessageHeader* header, std.tx* depths, void* tagData)
    {
    }
    internal static unsafe void upg(nxClientPriceCallback* callback, nxLightBroadcastMessageHeader* header, std.tx* depths, void* tagData)
    {
    }
    internal static unsafe void uph(nxClientPriceCallback* callback, nxErrorEnum* error, std.tx* supplementalDepths, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void upi(nxClientPriceCallback* callback, nxErrorEnum* error, std.bfg* historicLastPrices, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void upj(nxClientProductCallback* callback, nxErrorEnum* error, nxGenericResponseHeader* genericResponseHeader, void* tagData)
    {
    }
    internal static unsafe void upk(nxClientProductCallback* callback, nxErrorEnum* error, nxGenericResponseHeader* genericResponseHeader, void* tagData)
    {
    }
    internal static unsafe void upl(nxClientProductCallback* callback, nxErrorEnum* error, std.bfh* searchResults, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void upm(nxClientProductCallback* callback, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe nxProfitAndLossHelperProductDefinitionNotificationCallback* usw(nxProfitAndLossHelperProductDefinitionNotificationCallback* 
        _Left, nxProfitAndLossHelperProductDefinitionNotificationCallback* _Right
    )
    {
        return _Left;
    }
    internal static unsafe nxProfitAndLossHelperProductDefinitionNotificationCallback* aclb(nxProfitAndLossHelperProductDefinitionNotificationCallback* 
        _Left, nxProfitAndLossHelperProductDefinitionNotificationCallback* _Right
    )
    {
        return _Left;
    }
    /// <summary>
    /// The flag is one byte at offset 366 of the helper, and the parameter is marshalled as a
    /// single byte to match. Only that byte changes, so the setting has effect only where other
    /// code reads offset 366 later.
    /// </summary>
    internal static unsafe void SetUseRateLimitedPriceUpdates(nxProfitAndLossHelper* helper, [MarshalAs(UnmanagedType.U1)] bool_ useRateLimitedPriceUpdates)
    {
        *(bool*)((nint)helper + 366) = useRateLimitedPriceUpdates;
    }
    /// <summary>
    /// Writes the byte at offset 365, right next to the rate-limit flag at 366. If the helper
    /// layout changes, both offsets must move together or one setter will overwrite the other's
    /// flag.
    /// </summary>
    internal static unsafe void SetEnableUserPositions(nxProfitAndLossHelper* helper, [MarshalAs(UnmanagedType.U1)] bool_ enableUserPositions)
    {
        *(bool*)((nint)helper + 365) = enableUserPositions;
    }
    internal static unsafe void usz(nxProfitAndLossHelper* helper, nxErrorEnum* error, std.aev* positions, void* tagData)
    {
    }
    internal static unsafe void uta(nxProfitAndLossHelper* helper, nxErrorEnum* error, std.tx* depths, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void utb(nxProfitAndLossHelper* helper, nxBroadcastMessageHeader* header, std.tx* depths, void* tagData)
    {
    }
    internal static unsafe void utc(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void utd(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void ute(nxProfitAndLossHelper* helper, nxErrorEnum* error, std.axh* products, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void utf(nxProfitAndLossHelper* helper, nxBroadcastMessageHeader* header, std.bfi* intraDayUpdates, void* tagData)
    {
    }
    internal static unsafe void utg(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void uth(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void uti(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void utj(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void utk(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void utl(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void utm(nxProfitAndLossHelper* helper, nxErrorEnum* error, std.bfj* priceTradeVolumes, void* tagData, uint partIndex, uint partTotal)
    {
    }
    internal static unsafe void utn(nxProfitAndLossHelper* helper, nxErrorEnum* error, void* tagData)
    {
    }
    internal static unsafe void uto(nxProfitAndLossHelper* helper, nxDecimal* spreadPrice, nxDecimal* availablePrice, dv* availableVolume, std.bfa* legPrices, void* tagData)
    {
    }
    internal static unsafe void utp(nxProfitAndLossHelper* helper, nxSpreadWorkingLegPriceDetails* legPriceDetails, uint* legIndex, void* tagData
        )
    {
    }
    internal static unsafe void utq(nxProfitAndLossHelper* helper, nxDecimal* spreadPrice, nxDecimal* availablePrice, dv* availableVolume, std.bfa* legPrices, void* tagData)
    {
    }
    internal static unsafe void utr(nxProfitAndLossHelper* helper, nxSpreadWorkingLegPriceDetails* legPriceDetails, uint* legIndex, void* tagData
        )
    {
    }
    /// <summary>
    /// Tears the helper down in a fixed order. Destroy runs on the helper first, then
    /// DestroyCallback runs on the nxCallback that sits at byte offset 384 inside the same block.
    /// Because the callback is addressed from the helper pointer, that memory must stay valid until
    /// both calls have returned.
    /// </summary>
    internal static unsafe void uts(nxProfitAndLossHelper* helper)
    {
        Destroy(helper);
        DestroyCallback((nxCallback*)((nint)helper + 384));
    }
    /// <summary>
    /// The subject string sits at offset 0 of the header, so the header pointer is simply
    /// reinterpreted. The result points into the header, so writes through it change the header,
    /// and it is valid only as long as the header is.
    /// </summary>
    internal static unsafe std.basic_string<sbyte>* GetSendSubject(nxLightBroadcastMessageHeader* header)
    {
        return (std.basic_string<sbyte>*)header;
    }
    /// <summary>
    /// Replaces the string at offset 0 of the header with sendSubject through StringAssign. It uses
    /// the same address that GetSendSubject returns.
    /// </summary>
    internal static unsafe void SetSendSubject(nxLightBroadcastMessageHeader* header, std.basic_string<sbyte>* sendSubject)
    {
        StringAssign((std.basic_string<sbyte>*)header, sendSubject);
    }
    /// <summary>
    /// The channel field starts at offset 24, right after the subject string. That string takes 24
    /// bytes, the same element size uup divides by. The return value points into the header rather
    /// than holding a separate value.
    /// </summary>
    internal static unsafe nxMessageChannelEnum* GetMessageChannel(nxLightBroadcastMessageHeader* header)
    {
        return (nxMessageChannelEnum*)((nint)header + 24);
    }
    /// <summary>
    /// Writes through Assign into the same offset-24 field that GetMessageChannel exposes.
    /// </summary>
    internal static unsafe void SetMessageChannel(nxLightBroadcastMessageHeader* header, nxMessageChannelEnum* messageChannel)
    {
        Assign((nxMessageChannelEnum*)((nint)header + 24), messageChannel);
    }
    internal static unsafe void uub(std.azy* map)
    {
        DestroyTree((std.bac*)map);
    }
    /// <summary>
    /// Constructs the native enum in place from the managed price type and returns the same pointer
    /// for chaining. The native codes do not follow the managed enum's order, so each case must be
    /// mapped on its own rather than worked out by arithmetic.
    /// </summary>
    internal static unsafe nxProfitAndLossCalculationPriceTypeEnum* uud(
        nxProfitAndLossCalculationPriceTypeEnum* priceType, Stellar.ProfitAndLossCalculationPriceType calcPriceType
    )
    {
        switch (calcPriceType)
        {
            case Stellar.ProfitAndLossCalculationPriceType.LAST_DEFAULT:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8401);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.SETTLEMENT:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8402);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.PREV_SETTLEMENT:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8403);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.MID_PRICE:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8405);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.LAST_WITH_MID_PRICE:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8406);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.THEO_1:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8407);
                break;
            case Stellar.ProfitAndLossCalculationPriceType.THEO_2:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8408);
                break;
            // Any value not listed, including an out-of-range cast integer, gets the same code as
            // LAST_DEFAULT instead of failing.
            default:
                ProfitAndLossCalculationPriceTypeEnumConstruct(priceType, (nxEnumValue)8401);
                break;
        }
        return priceType;
    }
    /// <summary>
    /// This iterator has the same one-word layout as std.azm, so the step is delegated to azm's
    /// Increment, which advances the same word in place.
    /// </summary>
    internal static unsafe std.azz* Increment(std.azz* iterator)
    {
        Increment((std.azm*)iterator);
        return iterator;
    }
    /// <summary>
    /// The iterator's single int is a node address, and the stored value begins 16 bytes into the
    /// node. The same +16 rule holds for every tree iterator dereference in this class.
    /// </summary>
    internal static unsafe std.baa* Dereference(std.azz* iterator)
    {
        return (std.baa*)(*(int*)iterator + 16);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bab* this_, std.bab* _Right)
    {
        // Two iterators are equal exactly when they hold the same node address. No check is made
        // that they belong to the same container.
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Builds an empty map in place. The head pointer (offset 0) and element count (offset 4) are
    /// zeroed, then AllocateHead stores a new head node at offset 0. That head acts as the end
    /// position, so End returns it and a failed lookup yields it (see uxm).
    /// </summary>
    internal static unsafe std.azy* uui(std.azy* map)
    {
        *(int*)map = 0;
        *(int*)((nint)map + 4) = 0;
        AllocateHead((std.bac*)map);
        return map;
    }
    /// <summary>
    /// The result iterator takes whatever node FindNode returns. Callers detect a miss by comparing
    /// it with End(map), as uxm does with the head pointer.
    /// </summary>
    internal static unsafe std.azz* uuj(std.bac* map, std.azz* result, std.basic_string<sbyte>* keyval)
    {
        *(int*)result = FindNode(map, keyval);
        return result;
    }
    /// <summary>
    /// Empties the map but keeps its head. It starts at the node linked from head+4 and keeps going
    /// while the byte at node+13 is zero, which is how real nodes are told apart from the head.
    /// Each pass erases the subtree linked at +8, follows the +0 link and frees the node it left.
    /// Afterwards the head's three links at 0, 4 and 8 point back to the head and the count at
    /// map+4 is zero. For example, with one node, the node's +8 subtree is erased, the loop steps
    /// to the head, and the node is freed.
    /// </summary>
    internal static unsafe void uuk(std.bac* map)
    {
        std.bae* node;
        std.bae* head;
        head = (std.bae*)(*(int*)map);
        node = (std.bae*)(*(int*)((nint)head + 4));
        if (*(sbyte*)((nint)node + 13) == (sbyte)0)
        {
            do
            {
                // Erases the subtree hanging off offset 8 first, because that link is gone once
                // this node is freed.
                vdi((std.baf*)map, (std.baq*)map, *(int*)((nint)node + 8));
                std.bae* erased = node;
                node = (std.bae*)(*(int*)node);
                // The node is freed only after its offset-0 link has been read into node. Swapping
                // these two lines would read freed memory.
                vet((std.baq*)map, erased);
            } while (*(sbyte*)((nint)node + 13) == (sbyte)0);
        }
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)map + 4) = 0;
    }
    /// <summary>
    /// The end iterator of a map is its head node, read from offset 0.
    /// </summary>
    internal static unsafe std.azz* End(std.bac* map, std.azz* result)
    {
        *(int*)result = *(int*)map;
        return result;
    }
    /// <summary>
    /// Passes the same map address as both the node-storage view and the allocator view that
    /// EraseHead expects.
    /// </summary>
    internal static unsafe void DestroyTree(std.bac* map)
    {
        EraseHead((std.baf*)map, (std.baq*)map);
    }
    /// <summary>
    /// Assigns one string vector to another and returns the destination. Self-assignment is skipped
    /// because source and destination share the same storage. The element count is the byte
    /// distance from first to last divided by 24, the size of one string. For example, first=0x1000
    /// and last=0x1030 gives 48 bytes, so 2 strings.
    /// </summary>
    internal static unsafe std.vector<std.basic_string<sbyte>>* uup(std.vector<std.basic_string<sbyte>>* vector, std.vector<std.basic_string<sbyte>>* _Right)
    {
        int first;
        if (vector != _Right)
        {
            first = *(int*)_Right;
            AssignCountedRange(vector, first, (uint)((*(int*)((nint)_Right + 4) - first) / 24));
        }
        return vector;
    }
    internal static unsafe void uur(azx* handler, nxProfitAndLossResult* key)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ uux(azx* handler)
    {
        return true;
    }
    /// <summary>
    /// Reads the result pointer stored as a 32-bit int at byte offset 28 of the handler. aclc below
    /// reads the same field.
    /// </summary>
    internal static unsafe nxProfitAndLossResult* uvk(azw* handler)
    {
        return (nxProfitAndLossResult*)(*(int*)((nint)handler + 28));
    }
    internal static unsafe nxProfitAndLossResult* aclc(azw* handler)
    {
        return (nxProfitAndLossResult*)(*(int*)((nint)handler + 28));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ uvn(azv* handler, nxProfitAndLossResult* update)
    {
        return true;
    }
    /// <summary>
    /// A tree iterator is a single node address, so construction stores only the node. The
    /// container argument has no effect on the iterator's contents.
    /// </summary>
    internal static unsafe std.azz* ConstructIterator(std.azz* iterator, std.bae* node, std.baf* list)
    {
        *(int*)iterator = (int)node;
        return iterator;
    }
    internal static unsafe void uvw(std.bah* list)
    {
        DestroyTree((std.bar*)list);
    }
    internal static unsafe void uvx(std.bai* map)
    {
        DestroyTree((std.bas*)map);
    }
    internal static unsafe std.bab* ConstructIterator(std.bab* iterator, std.bae* node, std.baf* list)
    {
        *(int*)iterator = (int)node;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.baj* this_, std.baj* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    internal static unsafe std.baj* Increment(std.baj* iterator)
    {
        Increment((std.azo*)iterator);
        return iterator;
    }
    /// <summary>
    /// The map's value at node+16 is an observer pointer, so this returns the address of that
    /// pointer slot.
    /// </summary>
    internal static unsafe nxProfitAndLossObserver** Dereference(std.baj* this_)
    {
        return (nxProfitAndLossObserver**)(*(int*)this_ + 16);
    }
    /// <summary>
    /// Vector iterators step by one 4-byte pointer element. For example, 0x2000 becomes 0x2004.
    /// </summary>
    internal static unsafe std.bal* Increment(std.bal* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    /// <summary>
    /// For vector iterators, the stored int is itself the element's address, so no offset is added.
    /// </summary>
    internal static unsafe nxProfitAndLossResult** Dereference(std.bal* iterator)
    {
        return (nxProfitAndLossResult**)(*(int*)iterator);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bam* this_, std.bam* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IsEmpty(std.bad* vector)
    {
        // The vector is empty when first (offset 0) equals last (offset 4). This includes a
        // freshly constructed vector, where both are zero.
        return ((byte)((*(int*)vector == *(int*)((nint)vector + 4)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// End is the last pointer at offset 4, one past the final element.
    /// </summary>
    internal static unsafe std.bal* End(std.bad* vector, std.bal* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe std.bal* ConstructIterator(std.bal* iterator, nxProfitAndLossResult** pointer, std._Container_base0* container)
    {
        *(int*)iterator = (int)pointer;
        return iterator;
    }
    /// <summary>
    /// Begin is the first pointer at offset 0. Iterating from Begin to End with Increment visits
    /// each 4-byte element once.
    /// </summary>
    internal static unsafe std.bal* Begin(std.bad* vector, std.bal* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IsEmpty(std.ban* this_)
    {
        return ((byte)((*(int*)this_ == *(int*)((nint)this_ + 4)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Delegates to PushBack with the cache-entry pointer slot.
    /// </summary>
    internal static unsafe void uwn(std.ban* this_, nxProfitAndLossCacheEntry** _Val)
    {
        PushBack(this_, _Val);
    }
    internal static unsafe void uwo(std.ban* this_)
    {
        Tidy(this_);
    }
    /// <summary>
    /// Zeroes first, last and end-of-capacity. Tidy treats a null first as nothing to free, so a
    /// vector in this state can be tidied safely more than once.
    /// </summary>
    internal static unsafe std.ban* ConstructEmpty(std.ban* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe void uwq(bag* handler, nxProfitAndLossResult* update)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bao* this_, std.bao* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    internal static unsafe std.bao* Increment(std.bao* iterator)
    {
        Increment((std.bbi*)iterator);
        return iterator;
    }
    internal static unsafe bag** Dereference(std.bao* iterator)
    {
        // Values in this tree are bag pointers stored at node+16.
        return (bag**)(*(int*)iterator + 16);
    }
    internal static unsafe std.baa* uwv(std.baa* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Same result as Dereference on std.azz: the value 16 bytes into the node.
    /// </summary>
    internal static unsafe std.baa* uww(std.azz* iterator)
    {
        return (std.baa*)(*(int*)iterator + 16);
    }
    internal static unsafe std.bab* Increment(std.bab* iterator)
    {
        Increment((std.azm*)iterator);
        return iterator;
    }
    internal static unsafe std.azm* ConstructIterator(std.azm* iterator, std.bae* _Pnode, std.baf* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe void uwz(std.baf* list, std.bae* _Ptr)
    {
    }
    /// <summary>
    /// The map object begins with its node storage, so the same address doubles as the list-data
    /// view. uxb does the same for the allocator view.
    /// </summary>
    internal static unsafe std.baf* uxa(std.bac* map)
    {
        return (std.baf*)map;
    }
    internal static unsafe std.baq* uxb(std.bac* map)
    {
        return (std.baq*)map;
    }
    /// <summary>
    /// Same empty-map construction as uui: zero head and count, then allocate a head node. The
    /// comparator pointer is not stored.
    /// </summary>
    internal static unsafe std.bac* uxd(std.bac* map, std.less<std.basic_string<sbyte>>* _Parg)
    {
        *(int*)map = 0;
        *(int*)((nint)map + 4) = 0;
        AllocateHead(map);
        return map;
    }
    internal static unsafe std.allocator<std.basic_string<sbyte>>* achh(std.vector<std.basic_string<sbyte>>* _Valty)
    {
        return (std.allocator<std.basic_string<sbyte>>*)_Valty;
    }
    /// <summary>
    /// Empty-list construction on the std.bar layout: zero head and count, then allocate the head
    /// node.
    /// </summary>
    internal static unsafe std.bah* uxe(std.bah* list)
    {
        *(int*)list = 0;
        *(int*)((nint)list + 4) = 0;
        AllocateHead((std.bar*)list);
        return list;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ uxf(std.bar* list)
    {
        // Unlike the vector IsEmpty checks, which compare two pointers, emptiness here is read
        // from the element count at offset 4.
        return ((byte)((*(int*)((nint)list + 4) == 0) ? 1 : 0) != 0);
    }
    /// <summary>
    /// The end iterator of this list is its head node at offset 0.
    /// </summary>
    internal static unsafe std.bao* End(std.bar* list, std.bao* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }
    internal static unsafe void DestroyTree(std.bar* list)
    {
        EraseHead((std.bax*)list, (std.bbk*)list);
    }
    /// <summary>
    /// Looks up a cache entry by key. FindNode returns the head node when the key is absent, so a
    /// node equal to *map means a miss and the result is null. On a hit, the entry pointer is the
    /// 32-bit value at node+40. Callers must check for null before using the result.
    /// </summary>
    internal static unsafe nxProfitAndLossCacheEntry* uxm(bak* map, std.basic_string<sbyte>* key)
    {
        int entry;
        std.bbr* node;
        node = (std.bbr*)FindNode((std.bbo*)map, key);
        if ((byte)(((nint)node != *(int*)map) ? 1 : 0) != 0)
        {
            entry = *(int*)((nint)node + 40);
        }
        else
        {
            entry = 0;
        }
        return (nxProfitAndLossCacheEntry*)entry;
    }
    /// <summary>
    /// Same zero-then-build pattern as uui, except the head is created by vbw rather than
    /// AllocateHead.
    /// </summary>
    internal static unsafe std.bai* uxs(std.bai* map)
    {
        *(int*)map = 0;
        *(int*)((nint)map + 4) = 0;
        vbw((std.bas*)map);
        return map;
    }
    /// <summary>
    /// The end iterator of this map is its head node at offset 0.
    /// </summary>
    internal static unsafe std.baj* End(std.bas* map, std.baj* result)
    {
        *(int*)result = *(int*)map;
        return result;
    }
    internal static unsafe void DestroyTree(std.bas* map)
    {
        EraseHead((std.bba*)map, (std.bbp*)map);
    }
    internal static unsafe std.bao* ConstructIterator(std.bao* iterator, std.baw* _Pnode, std.bax* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe void uyb(std.bay* map)
    {
        DestroyTree((std.bbo*)map);
    }
    internal static unsafe std.baj* ConstructIterator(std.baj* iterator, std.baz* _Pnode, std.bba* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bbb* this_, std.bbb* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps to the next cache-entry pointer, 4 bytes on.
    /// </summary>
    internal static unsafe std.bbb* Increment(std.bbb* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    internal static unsafe nxProfitAndLossCacheEntry** Dereference(std.bbb* iterator)
    {
        return (nxProfitAndLossCacheEntry**)(*(int*)iterator);
    }
    internal static unsafe std.bbc* Increment(std.bbc* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    /// <summary>
    /// Like the other vector iterators, the stored int is the element's own address.
    /// </summary>
    internal static unsafe bak.nxIndexedMapIndex** Dereference(std.bbc* iterator)
    {
        return (bak.nxIndexedMapIndex**)(*(int*)iterator);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bbd* this_, std.bbd* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Map values of type std.bbf start 16 bytes into the node.
    /// </summary>
    internal static unsafe std.bbf* Dereference(std.bbe* iterator)
    {
        return (std.bbf*)(*(int*)iterator + 16);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.bbg* this_, std.bbg* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Delegates the step to the bbv iterator, which shares this one-word layout.
    /// </summary>
    internal static unsafe std.bbg* Increment(std.bbg* iterator)
    {
        Increment((std.bbv*)iterator);
        return iterator;
    }
    internal static unsafe std.bbf* Dereference(std.bbg* iterator)
    {
        return (std.bbf*)(*(int*)iterator + 16);
    }
    internal static unsafe std.azo* ConstructIterator(std.azo* iterator, std.baz* _Pnode, std.bba* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe void uys(std.bam* this_, std.bam* _Right)
    {
    }
    internal static unsafe std.bam* Increment(std.bam* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    internal static unsafe nxProfitAndLossResult** Dereference(std.bam* iterator)
    {
        return (nxProfitAndLossResult**)(*(int*)iterator);
    }
    internal static unsafe std.bam* ConstructIterator(std.bam* iterator, nxProfitAndLossResult** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    /// <summary>
    /// Frees the vector's whole capacity and leaves it empty. The byte size passed to mob is
    /// end-of-capacity minus first, rounded down to a multiple of 4 by the shift pair. For example,
    /// first=0x3000 and end=0x3010 gives 16 bytes, which is four pointer slots. Resetting all three
    /// words to zero afterwards means a second Tidy finds first null and frees nothing.
    /// </summary>
    internal static unsafe void Tidy(std.ban* this_)
    {
        void* first;
        first = (void*)(*(int*)this_);
        if (first != null)
        {
            mob(first, (uint)(((int)(*(int*)((nint)this_ + 8) - (int)first) >> 2) << 2));
            *(int*)this_ = 0;
            *(int*)((nint)this_ + 4) = 0;
            *(int*)((nint)this_ + 8) = 0;
        }
    }
    /// <summary>
    /// End reads last at offset 4, and Begin below reads first at offset 0.
    /// </summary>
    internal static unsafe std.bbh* End(std.ban* this_, std.bbh* result)
    {
        *(int*)result = *(int*)((nint)this_ + 4);
        return result;
    }
    internal static unsafe std.bbh* ConstructIterator(std.bbh* iterator, nxProfitAndLossCacheEntry** pointer, std._Container_base0* container)
    {
        *(int*)iterator = (int)pointer;
        return iterator;
    }
    internal static unsafe std.bbh* Begin(std.ban* this_, std.bbh* result)
    {
        *(int*)result = *(int*)this_;
        return result;
    }
    internal static unsafe std.bbi* ConstructIterator(std.bbi* iterator, std.baw* _Pnode, std.bax* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe std.baa* Dereference(std.bab* iterator)
    {
        return (std.baa*)(*(int*)iterator + 16);
    }
    internal static unsafe std.baq* uze(std.bbj* map)
    {
        return (std.baq*)map;
    }
    /// <summary>
    /// Stores the head node made by BuyHead at offset 0, where End and the clear routines read it.
    /// </summary>
    internal static unsafe void AllocateHead(std.bac* map)
    {
        *(int*)map = BuyHead((std.baq*)map);
    }
    internal static unsafe std.allocator<std.basic_string<sbyte>>* achi(std.oq* _Valty)
    {
        return (std.allocator<std.basic_string<sbyte>>*)_Valty;
    }
    internal static unsafe std.bax* uzh(std.bar* list)
    {
        return (std.bax*)list;
    }
    internal static unsafe std.bax* aclg(std.bar* list)
    {
        return (std.bax*)list;
    }
    internal static unsafe std.bbk* uzi(std.bar* list)
    {
        return (std.bbk*)list;
    }
    /// <summary>
    /// List construction on std.bar. The extra argument takes no part in it: head and count are
    /// zeroed and a head node is allocated.
    /// </summary>
    internal static unsafe std.bar* uzj(std.bar* list, std.bbl* _Parg)
    {
        *(int*)list = 0;
        *(int*)((nint)list + 4) = 0;
        AllocateHead(list);
        return list;
    }
    /// <summary>
    /// Releases the vector's storage through Tidy, which also resets it to the empty state.
    /// </summary>
    internal static unsafe void uzk(std.bbm* vector)
    {
        Tidy(vector);
    }
    internal static unsafe std.bbm* ConstructEmpty(std.bbm* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    /// <summary>
    /// End and Begin for this vector read last (offset 4) and first (offset 0) respectively.
    /// </summary>
    internal static unsafe std.bbc* End(std.bbn* vector, std.bbc* result)
    {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe std.bbc* ConstructIterator(std.bbc* iterator, bak.nxIndexedMapIndex** pointer, std._Container_base0* container)
    {
        *(int*)iterator = (int)pointer;
        return iterator;
    }
    internal static unsafe std.bbc* Begin(std.bbn* vector, std.bbc* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Clears the vector by moving last back to first. Capacity at offset 8 and the allocation are
    /// kept, so later insertions can reuse the storage. Only the pointers are dropped; the
    /// nxIndexedMapIndex objects they point to are not touched.
    /// </summary>
    internal static unsafe void uzp(std.bbn* vector)
    {
        uint first;
        first = (uint)(*(int*)vector);
        if ((int)first != *(int*)((nint)vector + 4))
        {
            *(int*)((nint)vector + 4) = (int)first;
        }
    }
    internal static unsafe void uzq(std.bbn* vector)
    {
        vbi(vector);
    }
    /// <summary>
    /// Zeroes first, last and end-of-capacity so the vector starts empty with no storage.
    /// </summary>
    internal static unsafe std.bbn* ConstructEmpty(std.bbn* vector)
    {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    /// <summary>
    /// Empty-map construction on std.bay: zero head and count, then vcr sets up the head through
    /// the std.bbo view.
    /// </summary>
    internal static unsafe std.bay* uzs(std.bay* map)
    {
        *(int*)map = 0;
        *(int*)((nint)map + 4) = 0;
        vcr((std.bbo*)map);
        return map;
    }
    /// <summary>
    /// The result holds FindNode's node. A miss gives the head, which equals End(map).
    /// </summary>
    internal static unsafe std.bbe* uzt(std.bbo* map, std.bbe* result, std.basic_string<sbyte>* keyval)
    {
        *(int*)result = FindNode(map, keyval);
        return result;
    }
    /// <summary>
    /// The same clear routine as uuk, adapted to this node type. It erases each node's offset-8
    /// subtree with vek, reads the offset-0 link before freeing the node with via, and stops at a
    /// node whose byte 13 is nonzero. Then it points the head's links at itself and zeroes the
    /// count.
    /// </summary>
    internal static unsafe void uzu(std.bbo* map)
    {
        std.bbr* node;
        std.bbr* head;
        head = (std.bbr*)(*(int*)map);
        node = (std.bbr*)(*(int*)((nint)head + 4));
        if (*(sbyte*)((nint)node + 13) == (sbyte)0)
        {
            do
            {
                // The subtree must be erased before the node that links to it is freed.
                vek((std.bbs*)map, (std.bca*)map, *(int*)((nint)node + 8));
                std.bbr* erased = node;
                node = (std.bbr*)(*(int*)node);
                via((std.bca*)map, erased);
            } while (*(sbyte*)((nint)node + 13) == (sbyte)0);
        }
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)map + 4) = 0;
    }
    internal static unsafe std.bbe* End(std.bbo* map, std.bbe* result)
    {
        *(int*)result = *(int*)map;
        return result;
    }
    internal static unsafe void DestroyTree(std.bbo* map)
    {
        EraseHead((std.bbs*)map, (std.bca*)map);
    }
    internal static unsafe std.bba* vab(std.bas* map)
    {
        return (std.bba*)map;
    }
    internal static unsafe std.bbp* vac(std.bas* map)
    {
        return (std.bbp*)map;
    }
    /// <summary>
    /// Clears the observer map with the same walk as uuk and uzu, using ven for subtrees and vfc
    /// for nodes. The map keeps its head node, so it stays usable after clearing.
    /// </summary>
    internal static unsafe void vad(std.bas* map)
    {
        std.baz* node;
        std.baz* head;
        head = (std.baz*)(*(int*)map);
        node = (std.baz*)(*(int*)((nint)head + 4));
        if (*(sbyte*)((nint)node + 13) == (sbyte)0)
        {
            do
            {
                ven((std.bba*)map, (std.bbp*)map, *(int*)((nint)node + 8));
                std.baz* erased = node;
                node = (std.baz*)(*(int*)node);
                vfc((std.bbp*)map, erased);
            } while (*(sbyte*)((nint)node + 13) == (sbyte)0);
        }
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)map + 4) = 0;
    }
    /// <summary>
    /// Constructs the observer map empty through vbw, like uxs. The extra argument is not stored.
    /// </summary>
    internal static unsafe std.bas* vaf(std.bas* map, std.bbq* _Parg)
    {
        *(int*)map = 0;
        *(int*)((nint)map + 4) = 0;
        vbw(map);
        return map;
    }
    internal static unsafe std.bbe* ConstructIterator(std.bbe* iterator, std.bbr* _Pnode, std.bbs* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe std.bbg* ConstructIterator(std.bbg* iterator, std.bbr* _Pnode, std.bbs* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    internal static unsafe std.bbf* vai(std.bbf* _Val)
    {
        return _Val;
    }
    internal static unsafe std.bbf* vaj(std.bbf* _Val)
    {
        return _Val;
    }
    internal static unsafe void vak(std.bbb* _Left, std.bbb* _Right)
    {
    }
    internal static unsafe std.bbb* ConstructIterator(std.bbb* iterator, nxProfitAndLossCacheEntry** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe void van(std.bbd* _Left, std.bbd* _Right)
    {
    }
    internal static unsafe std.bbd* Increment(std.bbd* iterator)
    {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    internal static unsafe bak.nxIndexedMapIndex** Dereference(std.bbd* iterator)
    {
        return (bak.nxIndexedMapIndex**)(*(int*)iterator);
    }
    internal static unsafe std.bbd* ConstructIterator(std.bbd* iterator, bak.nxIndexedMapIndex** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }
    internal static unsafe std.bbe* Increment(std.bbe* iterator)
    {
        Increment((std.bbv*)iterator);
        return iterator;
    }
    /// <summary>
    /// Same +16 value offset as the other tree dereferences. vau below does the same for std.bbg
    /// iterators.
    /// </summary>
    internal static unsafe std.bbf* vat(std.bbe* iterator)
    {
        return (std.bbf*)(*(int*)iterator + 16);
    }
    internal static unsafe std.bbf* vau(std.bbg* iterator)
    {
        return (std.bbf*)(*(int*)iterator + 16);
    }
    internal static unsafe std.bbv* ConstructIterator(std.bbv* iterator, std.bbr* _Pnode, std.bbs* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }
    /// <summary>
    /// Reads the byte at offset 4 of the action, and any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ vax(bak.nxIndexedMapAction* action)
    {
        return (*(byte*)((nint)action + 4) != 0);
    }
    internal static unsafe std.bbw* vay(std.ban* vector)
    {
        return (std.bbw*)vector;
    }
    /// <summary>
    /// Frees storage for _Count pointer slots at 4 bytes each. For example, a count of 3 frees 12
    /// bytes.
    /// </summary>
    internal static unsafe void vaz(std.bbw* allocator, nxProfitAndLossCacheEntry** _Ptr, uint _Count)
    {
        mob((void*)_Ptr, _Count << 2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool_ IteratorsEqual(std.azm* this_, std.azm* _Right)
    {
        return ((byte)((*(int*)this_ == *(int*)_Right) ? 1 : 0) != 0);
    }
    internal static unsafe std.bbk* vbd(std.bby* list)
    {
        return (std.bbk*)list;
    }
    /// <summary>
    /// Stores the head node from BuyHead at offset 0 of the list.
    /// </summary>
    internal static unsafe void AllocateHead(std.bar* list)
    {
        *(int*)list = BuyHead((std.bbk*)list);
    }
    /// <summary>
    /// Same release as Tidy on std.ban. The freed byte count comes from end-of-capacity minus
    /// first, and the three words are zeroed so a repeat call does nothing.
    /// </summary>
    internal static unsafe void Tidy(std.bbm* vector)
    {
        void* first;
        first = (void*)(*(int*)vector);
        if (first != null)
        {
            mob(first, (uint)(((int)(*(int*)((nint)vector + 8) - (int)first) >> 2) << 2));
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
        }
    }
    internal static unsafe std.bbz* vbh(std.bbn* vector)
    {
        return (std.bbz*)vector;
    }
}
