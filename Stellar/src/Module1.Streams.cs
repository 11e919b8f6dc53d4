internal partial class Module1 {
    /// <summary>
    /// Returns the offset of the first place at or after _Start_at where all _Needle_size needle
    /// bytes occur in the haystack, or uint.MaxValue when there is none. The size test comes first
    /// so _Hay_size - _Needle_size cannot wrap. An empty needle matches at _Start_at itself, as
    /// long as _Start_at is not past the end.
    /// </summary>
    internal static unsafe uint FindSubstring(sbyte* _Haystack, uint _Hay_size, uint _Start_at, sbyte* _Needle, uint _Needle_size) {
        if ((_Needle_size <= _Hay_size) && (_Start_at <= (_Hay_size - _Needle_size))) {
            if (_Needle_size == 0) {
                return _Start_at;
            }
            sbyte* _First = ((_Haystack + _Start_at));
            // _Last is one past the final position where a whole needle still fits. For a 6-byte
            // haystack and a 3-byte needle it is offset 4, so the candidates are 0 to 3.
            sbyte* _Last = (_Haystack + (_Hay_size - _Needle_size + 1));
            sbyte _Needle_first_byte = *(_Needle);

            for (;;) {
                uint _Remaining = (uint)((_Last - _First));
                sbyte* _Found_at = _First;

                // Scans the remaining candidates for the needle's first byte. _Found_at becomes
                // null when none is left, which ends the search with uint.MaxValue.
                if (0 < _Remaining) {
                    if (*_First != _Needle_first_byte) {
                        for (;;) {
                            if (--_Remaining == 0) {
                                _Found_at = null;
                                break;
                            }
                            if (*++_Found_at == _Needle_first_byte) {
                                break;
                            }
                        }
                    }
                } else {
                    _Found_at = null;
                }
                _First = _Found_at;

                if (_First == null) {
                    return uint.MaxValue;
                }
                uint _Match_end_at = _Needle_size;
                sbyte* _Match_needle_pos = _Needle;
                // _Test_needle_diff lets one pointer walk the needle while that pointer plus the
                // difference walks the haystack in step. The loop compares all _Needle_size bytes,
                // including the first one again.
                long _Test_needle_diff = _First - _Needle;

                for (;;) {
                    if (*(byte*)(_Match_needle_pos + _Test_needle_diff) != *(byte*)(_Match_needle_pos)) {
                        break;
                    }
                    // Trace: haystack "abcabd", needle "abd". At 0, "ab" matches but 'c' differs
                    // from 'd', so _First moves to 1. The scan then skips to 3, where all three
                    // bytes match, and 3 is returned.
                    if (_Match_end_at == 1) {
                        return ((uint)((_First - _Haystack)));
                    }
                    _Match_end_at = _Match_end_at - 1;
                    _Match_needle_pos = _Match_needle_pos + 1;
                }

                // After a mismatch the search resumes one byte past the candidate, so overlapping
                // matches are not skipped.
                _First = _First + 1;
            }
        }

        return uint.MaxValue;
    }

    /// <summary>
    /// The bitmap holds one byte per character value, indexed by the character's unsigned byte, so
    /// -1 reads entry 255. Any nonzero entry counts as a match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BitmapMatch(std._String_bitmap* b, sbyte _Ch) {
        return *((byte*)b + (byte)_Ch) != 0;
    }

    /// <summary>
    /// Sets the entry of every character in [_First, _Last) to 1; a repeated character just sets it
    /// again. An empty range leaves the bitmap as it was. The result is always true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BitmapMark(std._String_bitmap* b, sbyte* _First, sbyte* _Last) {
        if (_First != _Last) {
            do {
                *((byte*)b + (byte)*(_First)) = 1;
            } while (++_First != _Last);
        }

        return true;
    }

    /// <summary>
    /// Zeroes the object's three 4-byte words and returns the same pointer.
    /// </summary>
    internal static unsafe std.ot* nht(std.ot* b) {
        ((int*)b)[0] = 0;
        ((int*)b)[1] = 0;
        ((int*)b)[2] = 0;
        return b;
    }

    internal static unsafe std.allocator<std.basic_string<sbyte>>* nhu(std.allocator<std.basic_string<sbyte>>* b) {
        return b;
    }

    /// <summary>
    /// Returns a pointer to the first of the _Count characters that equals *_Ch, or null when none
    /// does. A zero count returns null without reading anything. The wanted character is read once,
    /// before the scan.
    /// </summary>
    internal static unsafe sbyte* FindChar(sbyte* _First, uint _Count, sbyte* _Ch) {
        sbyte _Skip = *_Ch;
        sbyte* _Found = null;
        if (0 < _Count) {
            sbyte* _Ptr = _First;
            while (*_Ptr != _Skip) {
                if (--_Count == 0) {
                    return null;
                }
                ++_Ptr;
            }

            _Found = _Ptr;
        }

        return _Found;
    }

    /// <summary>
    /// The caller keeps _Off within the string; the sum is not checked against the size.
    /// </summary>
    internal static unsafe sbyte* StringAt(std.basic_string<sbyte>* b, uint _Off) {
        return StringPointer((std._String_val*)b) + _Off;
    }

    /// <summary>
    /// Compares _Count bytes as unsigned values and returns -1, 0 or 1 from the first pair that
    /// differs. Zero bytes, or equal ranges, give 0. Since bytes are unsigned, 0x80 sorts above
    /// 0x7F even though the sbyte reads negative. Example: "ab" against "ac" gives -1 at the second
    /// byte.
    /// </summary>
    internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count) {
        int _Result = 0;

        uint _Idx = _Count;

        sbyte* _Ptr;

        byte _Left;
        byte _Right;

        _Ptr = _First2;
        if (0 < _Count) {
            // The two ranges are walked through one pointer plus a fixed distance, as in
            // FindSubstring.
            long _Diff = _First1 - _First2;

            for (;;) {
                _Left = *(byte*)(_Ptr + _Diff);
                _Right = *(byte*)(_Ptr);
                if (_Left < _Right) {
                    _Result = -1;
                    break;
                }

                if (_Right < _Left) {
                    _Result = 1;
                    break;
                }
                if (--_Idx == 0) {
                    break;
                }
                _Ptr = _Ptr + 1;
            }
        }

        return _Result;
    }

    /// <summary>
    /// Returns the offset of the first haystack byte at or after _Start_at that appears anywhere
    /// among the needle bytes, or uint.MaxValue. An empty needle, or a start at or past the end,
    /// finds nothing. Example: haystack "hello", needle "lo": 'h' and 'e' miss, 'l' hits, giving 2.
    /// </summary>
    internal static unsafe uint FindFirstOf(sbyte* _Haystack, uint _Hay_size, uint _Start_at, sbyte* _Needle, uint _Needle_size) {
        if ((0 < _Needle_size) && (_Start_at < _Hay_size)) {
            sbyte* _First = ((_Haystack + _Start_at));
            sbyte* _Last = (_Haystack + _Hay_size);

            while (_First < _Last) {
                uint _Remaining = _Needle_size;
                sbyte* _Found_at = _Needle;
                sbyte _Target_byte = *_First;

                // Each haystack byte is checked against the whole needle, so the cost is haystack
                // length times needle length.
                while (*_Found_at != _Target_byte) {
                    if (--_Remaining == 0) {
                        _Found_at = null;
                        break;
                    }
                    ++_Found_at;
                }

                if (_Found_at != null) {
                    return (uint)((_First - _Haystack));
                }
                _First = _First + 1;
            }
        }

        return uint.MaxValue;
    }

    internal static unsafe std.basic_string<sbyte>* nhy(std.basic_string<sbyte>* _Ptr) {
        return _Ptr;
    }

    internal static unsafe std.allocator<sbyte>* nia(std.allocator<sbyte>* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Placement form: no memory is taken. The size is ignored and _Where comes back unchanged, for
    /// the caller to construct in place. The last parameter only selects this overload.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, bi.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ac.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Reads the owned pointer from the first word of the unique_ptr; ownership stays where it was.
    /// </summary>
    internal static unsafe nxProductDefinition* njh(std.unique_ptr<nxProductDefinition>* b) {
        return *(nxProductDefinition**)b;
    }

    internal static unsafe nxExtendedProductExchangeDefinition* njj(std.unique_ptr<nxExtendedProductExchangeDefinition>* b) {
        return *(nxExtendedProductExchangeDefinition**)b;
    }

    /// <summary>
    /// Nothing is read: the deleter is addressed at the pair's own address.
    /// </summary>
    internal static unsafe std.default_delete<nxProductDefinition>* GetDeleter(std.pn* b) {
        return (std.default_delete<nxProductDefinition>*)b;
    }

    internal static unsafe nxExtendedProductExchangeDefinition* njk(std.unique_ptr<nxExtendedProductExchangeDefinition>* b) {
        return *(nxExtendedProductExchangeDefinition**)b;
    }

    internal static unsafe std.default_delete<nxExtendedProductExchangeDefinition>* GetDeleter(std.pp* b) {
        return (std.default_delete<nxExtendedProductExchangeDefinition>*)b;
    }

    /// <summary>
    /// Stores _Ptr in the first word, treating b as fresh storage, so whatever was there is
    /// overwritten, not released. Returns b so calls can chain.
    /// </summary>
    internal static unsafe std.unique_ptr<nxExtendedProductExchangeDefinition>* ConstructUniquePtr(std.unique_ptr<nxExtendedProductExchangeDefinition>* b, nxExtendedProductExchangeDefinition* _Ptr) {
        *(nxExtendedProductExchangeDefinition**)b = _Ptr;
        return b;
    }

    internal static unsafe std.unique_ptr<nxProductDefinition>* ConstructUniquePtr(std.unique_ptr<nxProductDefinition>* b, nxProductDefinition* _Ptr) {
        *(nxProductDefinition**)b = _Ptr;
        return b;
    }

    /// <summary>
    /// Copies the pointer that _Args points to into the first word; the tag argument only selects
    /// this overload.
    /// </summary>
    internal static unsafe std.pp* ConstructDeleterPair(std.pp* b, std._Zero_then_variadic_args_t __unnamed000, nxExtendedProductExchangeDefinition** _Args) {
        *(nxExtendedProductExchangeDefinition**)b = *(_Args);
        return b;
    }

    internal static unsafe std.pn* ConstructDeleterPair(std.pn* b, std._Zero_then_variadic_args_t __unnamed000, nxProductDefinition** _Args) {
        *(nxProductDefinition**)b = *(_Args);
        return b;
    }

    internal static unsafe nxExtendedProductExchangeDefinition** Forward(nxExtendedProductExchangeDefinition** _Arg) {
        return _Arg;
    }

    internal static unsafe nxProductDefinition** Forward(nxProductDefinition** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same placement behaviour; only the tag type differs.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// An nxCompressedString holds a full value string at offset 0, a prefix length at 24 and a
    /// suffix string at 28. Each string takes 24 bytes, with its size at 16 and its capacity at 20,
    /// which is where StringAppend and StringReserve read them.
    /// </summary>
    internal static unsafe std.basic_string<sbyte>* GetValue(nxCompressedString* b) {
        return (std.basic_string<sbyte>*)b;
    }

    internal static unsafe std.basic_string<sbyte>* GetSuffix(nxCompressedString* b) {
        return (std.basic_string<sbyte>*)((byte*)b + 28);
    }

    internal static unsafe uint GetPrefixLength(nxCompressedString* b) {
        return *(uint*)((byte*)b + 24);
    }

    /// <summary>
    /// An nxCompressedOutStream begins with a BinaryOutStream (begin at 4, cursor at 8, end at 12).
    /// The id slot follows at 16, the exchange slot at 68 and a flag byte at 120.
    /// </summary>
    internal static unsafe void* GetBuffer(nxCompressedOutStream* b) {
        return *(void**)((byte*)b + 4);
    }

    /// <summary>
    /// The bytes written so far: cursor minus begin, the same number GetPosition returns.
    /// </summary>
    internal static unsafe uint GetSize(nxCompressedOutStream* b) {
        return (uint)(*(byte**)((byte*)b + 8) - *(byte**)((byte*)b + 4));
    }

    /// <summary>
    /// The cast works because the BinaryOutStream part sits at offset 0.
    /// </summary>
    internal static unsafe void Write(nxCompressedOutStream* b, void* s, uint n) {
        Write((BinaryOutStream*)b, s, n);
    }

    /// <summary>
    /// Updates the id slot through Compress without writing anything to the stream. WriteId does
    /// the same update and then writes the slot.
    /// </summary>
    internal static unsafe void SetInitialId(nxCompressedOutStream* b, std.basic_string<sbyte>* id) {
        Compress((nxCompressedString*)((byte*)b + 16), id);
    }

    internal static unsafe void WriteId(nxCompressedOutStream* b, std.basic_string<sbyte>* id) {
        nxCompressedString* _Id = (nxCompressedString*)((byte*)b + 16);
        Compress(_Id, id);
        // The slot is written after Compress has updated it, so the order of these two calls
        // matters.
        WriteCompressedString(b, _Id);
    }

    internal static unsafe void WriteExchange(nxCompressedOutStream* b, std.basic_string<sbyte>* exchange) {
        // The exchange has its own slot at 68, separate from the id slot, so compressing one does
        // not disturb the other.
        nxCompressedString* _Exchange = (nxCompressedString*)((byte*)b + 68);
        Compress(_Exchange, exchange);
        WriteCompressedString(b, _Exchange);
    }

    internal static unsafe uint GetPosition(nxCompressedOutStream* b) {
        return (uint)(*(byte**)((byte*)b + 8) - *(byte**)((byte*)b + 4));
    }

    /// <summary>
    /// pos is taken as is; the caller keeps it within the capacity.
    /// </summary>
    internal static unsafe void SetPosition(nxCompressedOutStream* b, uint pos) {
        *(byte**)((byte*)b + 8) = *(byte**)((byte*)b + 4) + pos;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUsingBinaryXMLMessaging(nxCompressedOutStream* b) {
        return *((byte*)b + 120) != 0;
    }

    internal static unsafe void SetUsingBinaryXMLMessaging(nxCompressedOutStream* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool usingBinaryXMLMessaging) {
        *(bool*)((byte*)b + 120) = usingBinaryXMLMessaging;
    }

    /// <summary>
    /// Writes only the prefix length and the suffix, never the full value at offset 0. Example:
    /// prefix 3 and suffix "XY" become the bytes 03 02 'X' 'Y', which is the prefix followed by the
    /// length-prefixed suffix.
    /// </summary>
    internal static unsafe void WriteCompressedString(nxCompressedOutStream* b, nxCompressedString* value) {
        WriteVariableUInt(*(uint*)((byte*)value + 24), (BinaryOutStream*)b);
        Serialise((nxVariableBinarySerialiser*)b, (std.basic_string<sbyte>*)((byte*)value + 28), (BinaryOutStream*)b);
    }

    /// <summary>
    /// Copies the base stream through Assign, then both slots and the flag byte. The two streams
    /// then compress their next id and exchange from the same state.
    /// </summary>
    internal static unsafe nxCompressedOutStream* CompressedOutStreamAssign(nxCompressedOutStream* b, nxCompressedOutStream* other) {
        Assign((BinaryOutStream*)b, (BinaryOutStream*)other);
        CompressedStringAssign((nxCompressedString*)((byte*)b + 16), (nxCompressedString*)((byte*)other + 16));
        CompressedStringAssign((nxCompressedString*)((byte*)b + 68), (nxCompressedString*)((byte*)other + 68));
        *((byte*)b + 120) = *((byte*)other + 120);
        return b;
    }

    /// <summary>
    /// Copies the value, the prefix length and the suffix in layout order; the prefix length is
    /// copied as a plain word.
    /// </summary>
    internal static unsafe nxCompressedString* CompressedStringAssign(nxCompressedString* b, nxCompressedString* other) {
        StringAssign((std.basic_string<sbyte>*)b, (std.basic_string<sbyte>*)other);
        *(int*)((byte*)b + 24) = *(int*)((byte*)other + 24);
        StringAssign((std.basic_string<sbyte>*)((byte*)b + 28), (std.basic_string<sbyte>*)((byte*)other + 28));
        return b;
    }

    /// <summary>
    /// The two slots' strings are moved, but the BinaryOutStream part goes through the same Assign
    /// as the copy.
    /// </summary>
    internal static unsafe nxCompressedOutStream* CompressedOutStreamMoveAssign(nxCompressedOutStream* b, nxCompressedOutStream* other) {
        Assign((BinaryOutStream*)b, (BinaryOutStream*)other);
        CompressedStringMoveAssign((nxCompressedString*)((byte*)b + 16), (nxCompressedString*)((byte*)other + 16));
        CompressedStringMoveAssign((nxCompressedString*)((byte*)b + 68), (nxCompressedString*)((byte*)other + 68));
        *((byte*)b + 120) = *((byte*)other + 120);
        return b;
    }

    internal static unsafe nxCompressedString* CompressedStringMoveAssign(nxCompressedString* b, nxCompressedString* other) {
        StringMoveAssign((std.basic_string<sbyte>*)b, (std.basic_string<sbyte>*)other);
        *(int*)((byte*)b + 24) = *(int*)((byte*)other + 24);
        StringMoveAssign((std.basic_string<sbyte>*)((byte*)b + 28), (std.basic_string<sbyte>*)((byte*)other + 28));
        return b;
    }

    /// <summary>
    /// Copies only the id and exchange slots of an nxCompressedInStream, at 24 and 76. Its buffer,
    /// cursor and flags are left unchanged.
    /// </summary>
    internal static unsafe void nlm(nxCompressedInStream* b, nxCompressedInStream* other) {
        CompressedStringAssign((nxCompressedString*)((byte*)b + 24), (nxCompressedString*)((byte*)other + 24));
        CompressedStringAssign((nxCompressedString*)((byte*)b + 76), (nxCompressedString*)((byte*)other + 76));
    }

    /// <summary>
    /// The in-stream begins with a BinaryInStream, so this is the same failed byte at 20 that
    /// ReadBytes sets when a read overruns. Failures from either level show here.
    /// </summary>
    internal static unsafe void SetFailed(nxCompressedInStream* b) {
        *((byte*)b + 20) = 1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFailed(nxCompressedInStream* b) {
        return *((byte*)b + 20) != 0;
    }

    /// <summary>
    /// The filtered-out byte at 129 is separate from the failed byte at 20, which is the only one
    /// ReadBytes checks. Filtering a message therefore does not stop later reads.
    /// </summary>
    internal static unsafe void SetFilteredOut(nxCompressedInStream* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool filtedOut) {
        *(bool*)((byte*)b + 129) = filtedOut;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFilteredOut(nxCompressedInStream* b) {
        return *((byte*)b + 129) != 0;
    }

    /// <summary>
    /// Fills the id slot through ReadCompressedString and returns its value string at offset 0. The
    /// pointer points into the stream itself, and each ReadId reuses the same slot.
    /// </summary>
    internal static unsafe std.basic_string<sbyte>* ReadId(nxCompressedInStream* b) {
        nxCompressedString* _Id = (nxCompressedString*)((byte*)b + 24);
        ReadCompressedString(b, _Id);
        return (std.basic_string<sbyte>*)_Id;
    }

    internal static unsafe std.basic_string<sbyte>* ReadExchange(nxCompressedInStream* b) {
        nxCompressedString* _Exchange = (nxCompressedString*)((byte*)b + 76);
        ReadCompressedString(b, _Exchange);
        return (std.basic_string<sbyte>*)_Exchange;
    }

    /// <summary>
    /// Only the id slot is set; the exchange slot keeps its state.
    /// </summary>
    internal static unsafe void SetInitialId(nxCompressedInStream* b, std.basic_string<sbyte>* initial) {
        Compress((nxCompressedString*)((byte*)b + 24), initial);
    }

    internal static unsafe void* GetCurrent(nxCompressedInStream* b) {
        return *(void**)((byte*)b + 8);
    }

    internal static unsafe void* ReadBytes(nxCompressedInStream* b, uint n) {
        return ReadBytes((BinaryInStream*)b, n);
    }

    internal static unsafe void Read(nxCompressedInStream* b, void* s, uint n) {
        Read((BinaryInStream*)b, s, n);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUsingBinaryXMLMessaging(nxCompressedInStream* b) {
        return *((byte*)b + 128) != 0;
    }

    internal static unsafe void SetUsingBinaryXMLMessaging(nxCompressedInStream* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool usingBinaryXMLMessaging) {
        *(bool*)((byte*)b + 128) = usingBinaryXMLMessaging;
    }

    /// <summary>
    /// If n is more than the bytes between cursor and end, sets the failed byte and returns null.
    /// Otherwise, if the stream has not failed, returns the cursor and advances it by n; a stream
    /// that has already failed returns null and stays put. Example: with 4 bytes left, n 6 sets
    /// failed, while n 0 returns the cursor without moving it.
    /// </summary>
    internal static unsafe void* ReadBytes(BinaryInStream* b, uint n) {
        void* _Result = null;
        byte* _Current = *(byte**)((byte*)b + 8);
        if (n > (uint)(*(byte**)((byte*)b + 12) - _Current)) {
            *((byte*)b + 20) = 1;
        } else if (*((byte*)b + 20) == 0) {
            _Result = _Current;
            *(byte**)((byte*)b + 8) = _Current + n;
        }
        return _Result;
    }

    internal static unsafe void SetFailed(BinaryInStream* b) {
        *((byte*)b + 20) = 1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFailed(BinaryInStream* b) {
        return *((byte*)b + 20) != 0;
    }

    /// <summary>
    /// Frees the block recorded at offset 16, not the begin pointer at 4. free does nothing for
    /// null, so a zero word releases nothing.
    /// </summary>
    internal static unsafe void FreeBuffer(BinaryInStream* b) {
        free(*(void**)((byte*)b + 16));
    }

    internal static unsafe void* GetCurrent(BinaryInStream* b) {
        return *(void**)((byte*)b + 8);
    }

    internal static unsafe void SetPosition(BinaryOutStream* b, uint pos) {
        *(byte**)((byte*)b + 8) = *(byte**)((byte*)b + 4) + pos;
    }

    internal static unsafe uint GetPosition(BinaryOutStream* b) {
        return (uint)(*(byte**)((byte*)b + 8) - *(byte**)((byte*)b + 4));
    }

    internal static unsafe void* GetBuffer(BinaryOutStream* b) {
        return *(void**)((byte*)b + 4);
    }

    /// <summary>
    /// Moves the cursor back to begin. The block and its capacity stay, so the next write starts
    /// over the old bytes.
    /// </summary>
    internal static unsafe void Rewind(BinaryOutStream* b) {
        *(byte**)((byte*)b + 8) = *(byte**)((byte*)b + 4);
    }

    /// <summary>
    /// Unlike the in-stream, the out-stream frees its begin pointer itself.
    /// </summary>
    internal static unsafe void FreeBuffer(BinaryOutStream* b) {
        free(*(void**)((byte*)b + 4));
    }

    /// <summary>
    /// Size is measured to the cursor, so moving the cursor back with SetPosition or Rewind also
    /// lowers the size.
    /// </summary>
    internal static unsafe uint GetSize(BinaryOutStream* b) {
        return (uint)(*(byte**)((byte*)b + 8) - *(byte**)((byte*)b + 4));
    }

    internal static unsafe std.basic_string<sbyte>* StringAppend(std.basic_string<sbyte>* b, std.basic_string<sbyte>* _Right) {
        uint _Right_size = *(uint*)((byte*)_Right + 16);
        sbyte* _Right_ptr = StringPointer((std._String_val*)_Right);
        return StringAppend(b, _Right_ptr, _Right_size);
    }

    /// <summary>
    /// Bytes still unread: end minus cursor.
    /// </summary>
    internal static unsafe uint GetRemaining(BinaryInStream* b) {
        return (uint)(*(byte**)((byte*)b + 12) - *(byte**)((byte*)b + 8));
    }

    /// <summary>
    /// Counts the whole buffer from begin to end, however much has been read.
    /// </summary>
    internal static unsafe uint GetSize(BinaryInStream* b) {
        return (uint)(*(byte**)((byte*)b + 12) - *(byte**)((byte*)b + 4));
    }

    /// <summary>
    /// Makes the capacity at least n in total, not n more. Growth goes to the larger of n and twice
    /// the capacity, and the cursor keeps its offset in the moved block. Example: capacity 100, 40
    /// used, n 150: the block becomes 200 bytes, the cursor sits at begin+40 and the end at
    /// begin+200. With no buffer yet, begin is null and realloc takes a fresh block of n bytes.
    /// </summary>
    internal static unsafe void Reserve(BinaryOutStream* b, uint n) {
        byte* _Begin = *(byte**)((byte*)b + 4);
        uint _Capacity = (uint)(*(byte**)((byte*)b + 12) - _Begin);
        if (n > _Capacity) {
            // For capacities of 2^31 or more the doubling wraps, and the comparison below then
            // picks n.
            uint _Doubled = _Capacity * 2;
            n = (_Doubled <= n) ? n : _Doubled;
            uint _Used = (uint)(*(byte**)((byte*)b + 8) - _Begin);
            byte* _Buffer = (byte*)realloc((void*)_Begin, n);
            *(byte**)((byte*)b + 4) = _Buffer;
            *(byte**)((byte*)b + 8) = _Buffer + _Used;
            *(byte**)((byte*)b + 12) = _Buffer + n;
        }
    }

    internal static unsafe uint GetCapacity(BinaryOutStream* b) {
        return (uint)(*(byte**)((byte*)b + 12) - *(byte**)((byte*)b + 4));
    }

    /// <summary>
    /// Only moves the cursor and end words relative to begin. Nothing is allocated, so cap must not
    /// exceed the block's real size.
    /// </summary>
    internal static unsafe void SetSizeAndCapacity(BinaryOutStream* b, uint sz, uint cap) {
        byte* _Begin = *(byte**)((byte*)b + 4);
        *(byte**)((byte*)b + 8) = _Begin + sz;
        *(byte**)((byte*)b + 12) = _Begin + cap;
    }

    /// <summary>
    /// Shrinking, or keeping the same size, sets the size word and writes a zero byte at the new
    /// end. Growing appends _New_size - _Old_size copies of _Ch. Example: "abc" resized to 5 with
    /// 'x' becomes "abcxx".
    /// </summary>
    internal static unsafe void StringResize(std.basic_string<sbyte>* b, uint _New_size, sbyte _Ch) {
        uint _Old_size = *(uint*)((byte*)b + 16);
        if (_New_size <= _Old_size) {
            *(uint*)((byte*)b + 16) = _New_size;
            *((byte*)mlz((std._String_val*)b) + _New_size) = 0;
        } else {
            StringAppend(b, _New_size - _Old_size, _Ch);
        }
    }

    /// <summary>
    /// Sets the size and the terminator without filling. Bytes between the old and new size keep
    /// whatever the buffer held, and _New_size must stay within the capacity.
    /// </summary>
    internal static unsafe void StringSetSize(std.basic_string<sbyte>* b, uint _New_size) {
        *(uint*)((byte*)b + 16) = _New_size;
        *((byte*)mlz((std._String_val*)b) + _New_size) = 0;
    }

    /// <summary>
    /// Returns the stream so writes can chain.
    /// </summary>
    internal static unsafe BinaryOutStream* Write(BinaryOutStream* b, uint* x) {
        WriteVariableUInt(*x, b);
        return b;
    }

    internal static unsafe BinaryOutStream* Write(BinaryOutStream* b, std.basic_string<sbyte>* x) {
        Serialise((nxVariableBinarySerialiser*)b, x, b);
        return b;
    }

    /// <summary>
    /// Reads only if the stream has not failed. The start position is saved first, and if the read
    /// fails the cursor goes back to it, so a failed value leaves the stream where that value
    /// began.
    /// </summary>
    internal static unsafe BinaryInStream* Read(BinaryInStream* b, uint* x) {
        if (*((byte*)b + 20) == 0) {
            uint _Position = GetPosition(b);
            ReadVariableUInt(x, b);
            if (*((byte*)b + 20) != 0) {
                SetPosition(b, _Position);
            }
        }
        return b;
    }

    internal static unsafe BinaryInStream* Read(BinaryInStream* b, std.basic_string<sbyte>* x) {
        if (*((byte*)b + 20) == 0) {
            uint _Position = GetPosition(b);
            Deserialise((nxVariableBinarySerialiser*)b, x, b);
            if (*((byte*)b + 20) != 0) {
                SetPosition(b, _Position);
            }
        }
        return b;
    }

    internal static unsafe uint GetPosition(BinaryInStream* b) {
        return (uint)(*(byte**)((byte*)b + 8) - *(byte**)((byte*)b + 4));
    }

    /// <summary>
    /// Ignores any p at or past the total size, so the cursor cannot be set to the end itself.
    /// Example: with size 10, p 10 leaves the cursor where it was.
    /// </summary>
    internal static unsafe void SetPosition(BinaryInStream* b, uint p) {
        byte* _Begin = *(byte**)((byte*)b + 4);
        if (p < (uint)(*(byte**)((byte*)b + 12) - _Begin)) {
            *(byte**)((byte*)b + 8) = _Begin + p;
        }
    }

    /// <summary>
    /// The same pointer as the character data. StringResize and StringSetSize keep a zero byte
    /// after the last character.
    /// </summary>
    internal static unsafe sbyte* StringCStr(std.basic_string<sbyte>* b) {
        return StringPointer((std._String_val*)b);
    }

    internal static unsafe void Serialise(nxVariableBinarySerialiser* b, uint x, BinaryOutStream* os) {
        WriteVariableUInt(x, os);
    }

    /// <summary>
    /// Writes the length as a variable-length number, then the bytes, so an empty string becomes
    /// the single byte 0. The serialiser pointer b is not used.
    /// </summary>
    internal static unsafe void Serialise(nxVariableBinarySerialiser* b, std.basic_string<sbyte>* s, BinaryOutStream* os) {
        uint _Length = *(uint*)((byte*)s + 16);
        WriteVariableUInt(_Length, os);
        if (_Length > 0) {
            sbyte* _Chars = StringPointer((std._String_val*)s);
            Write(os, (void*)_Chars, _Length);
        }
    }

    internal static unsafe void Deserialise(nxVariableBinarySerialiser* b, uint* x, BinaryInStream* @is) {
        ReadVariableUInt(x, @is);
    }

    /// <summary>
    /// Grows only when the capacity word at 20 is below _Newcap. StringReallocateGrowBy is asked
    /// for _Newcap - _Old_size more characters, and the old size is written back afterwards, so
    /// only the capacity changes and the length stays as it was.
    /// </summary>
    internal static unsafe void StringReserve(std.basic_string<sbyte>* b, uint _Newcap) {
        if (*(uint*)((byte*)b + 20) < _Newcap) {
            uint _Old_size = *(uint*)((byte*)b + 16);
            std.cd.__l2.pz _Fill = default(std.cd.__l2.pz);
            StringReallocateGrowBy(b, _Newcap - _Old_size, _Fill);
            *(uint*)((byte*)b + 16) = _Old_size;
        }
    }

    /// <summary>
    /// Writes x seven bits at a time, lowest group first, setting bit 7 on every byte but the last.
    /// Example: 300 becomes 0xAC then 0x02. Values up to 127 take one byte; uint.MaxValue takes
    /// five.
    /// </summary>
    internal static unsafe void WriteVariableUInt(uint x, BinaryOutStream* os) {
        while (x > 127) {
            // The byte cast keeps the low eight bits, so x | 128 yields the next seven bits with
            // the continuation bit set.
            WriteByte(os, (byte)(x | 128));
            x = x >> 7;
        }
        WriteByte(os, (byte)x);
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, ay.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Assigns the nxObject base, the trading-period enum at 20 and the string at 28, then copies
    /// the plain words at 56, 60 and 68.
    /// </summary>
    internal static unsafe nxIntraDayProductDefinitionUpdate* IntraDayProductDefinitionUpdateAssign(nxIntraDayProductDefinitionUpdate* b, nxIntraDayProductDefinitionUpdate* other) {
        Assign((nxObject*)b, (nxObject*)other);
        Assign((nxTradingPeriodEnum*)((byte*)b + 20), (nxTradingPeriodEnum*)((byte*)other + 20));
        StringAssign((std.basic_string<sbyte>*)((byte*)b + 28), (std.basic_string<sbyte>*)((byte*)other + 28));
        *(int*)((byte*)b + 56) = *(int*)((byte*)other + 56);
        *(int*)((byte*)b + 60) = *(int*)((byte*)other + 60);
        *(int*)((byte*)b + 68) = *(int*)((byte*)other + 68);
        return b;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, bl.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Two iterators are equal when they hold the same node pointer; nothing else is compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RnIteratorEquals(std.rn* b, std.rn* _Right) {
        return (*(void**)b == *(void**)_Right);
    }

    /// <summary>
    /// Reuses the std.rt Increment on the same storage, since both iterators keep only a node
    /// pointer in their first word.
    /// </summary>
    internal static unsafe std.rn* IncrementRnIterator(std.rn* b) {
        Increment((std.rt*)b);
        return b;
    }

    /// <summary>
    /// The value sits 16 bytes into the node; RnIteratorPointer below computes the same address.
    /// </summary>
    internal static unsafe std.ro* RnIteratorValue(std.rn* b) {
        return (std.ro*)(*(byte**)b + 16);
    }

    /// <summary>
    /// Writes the container's first word into the caller's iterator and returns that iterator.
    /// </summary>
    internal static unsafe std.rn* RpTreeEnd(std.rp* b, std.rn* _Next) {
        *(void**)_Next = *(void**)b;
        return _Next;
    }

    /// <summary>
    /// Stores the node pointer only; _Plist is not recorded.
    /// </summary>
    internal static unsafe std.rn* ConstructRnIterator(std.rn* b, std.rq* _Pnode, std.rr* _Plist) {
        *(std.rq**)b = _Pnode;
        return b;
    }

    internal static unsafe std.ro* nvv(std.ro* _Val) {
        return _Val;
    }

    internal static unsafe std.ro* RnIteratorPointer(std.rn* b) {
        return (std.ro*)(*(byte**)b + 16);
    }
    internal static unsafe std.rt* ConstructRtIterator(std.rt* b, std.rq* _Pnode, std.rr* _Plist) {
        *(std.rq**)b = _Pnode;
        return b;
    }

    internal static unsafe std.rr* RpAsRr(std.rp* b) {
        return (std.rr*)b;
    }

    internal static unsafe std.ro* nwb(std.ro* _Val) {
        return _Val;
    }

    internal static unsafe std.rr* Forward(std.rr* _Val) {
        return _Val;
    }

    internal static unsafe void* @new(uint __unnamed000, void* _Where, q.__clr_placement_new_t __unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Always null: this iterator base keeps no container link.
    /// </summary>
    internal static unsafe std._Container_base0* IteratorBase0GetContainer(std._Iterator_base0* b) {
        return null;
    }

    /// <summary>
    /// The observer's options object starts at offset 8. Its value word, 4 bytes into it, is the
    /// observer's word at 12, which SetOptions writes.
    /// </summary>
    internal static unsafe nxDataObjectCacheObserverBitMask* GetOptions(nxDataObjectCacheObserver* b) {
        return (nxDataObjectCacheObserverBitMask*)((byte*)b + 8);
    }

    /// <summary>
    /// Reads the same word at 4 as GetObservedCacheEntry.
    /// </summary>
    internal static unsafe nxDataObjectCacheEntry* achp(nxDataObjectCacheObserver* b) {
        return *(nxDataObjectCacheEntry**)((byte*)b + 4);
    }

    internal static unsafe void SetOptions(nxDataObjectCacheObserver* b, nxDataObjectCacheObserverBitMask* options) {
        *(int*)((byte*)b + 12) = *(int*)((byte*)options + 4);
    }

    internal static unsafe nxDataObjectCacheEntry* GetObservedCacheEntry(nxDataObjectCacheObserver* b) {
        return *(nxDataObjectCacheEntry**)((byte*)b + 4);
    }

    internal static unsafe void SetObservedCacheEntry(nxDataObjectCacheObserver* b, nxDataObjectCacheEntry* observedCacheEntry) {
        *(nxDataObjectCacheEntry**)((byte*)b + 4) = observedCacheEntry;
    }

    /// <summary>
    /// Copies the observed entry and the options value only; words 0 and 8 are left as they are.
    /// </summary>
    internal static unsafe nxDataObjectCacheObserver* DataObjectCacheObserverAssign(nxDataObjectCacheObserver* b, nxDataObjectCacheObserver* other) {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        *(int*)((byte*)b + 12) = *(int*)((byte*)other + 12);
        return b;
    }

    /// <summary>
    /// This method and the next two take their arguments and do nothing.
    /// </summary>
    internal static unsafe void oaw(nxDataObjectCacheEntry* b) {
        return;
    }

    internal static unsafe void oav(nxDataObjectCacheEntry* b, nxDataObjectCache* cache) {
        return;
    }

    internal static unsafe void oax(nxDataObjectCacheEntry* b) {
        return;
    }

    internal static unsafe void SetParentCache(nxDataObjectCacheEntry* b, nxDataObjectCache* parentCache) {
        *(nxDataObjectCache**)((byte*)b + 4) = parentCache;
    }

    /// <summary>
    /// Writes cacheObserver's entry word, the same slot SetObservedCacheEntry sets; b is not used.
    /// </summary>
    internal static unsafe void SetObserverCacheEntry(nxDataObjectCacheEntry* b, nxDataObjectCacheObserver* cacheObserver, nxDataObjectCacheEntry* cacheEntry) {
        *(nxDataObjectCacheEntry**)((byte*)cacheObserver + 4) = cacheEntry;
    }

    /// <summary>
    /// Copies only the parent cache pointer at 4.
    /// </summary>
    internal static unsafe nxDataObjectCacheEntry* DataObjectCacheEntryAssign(nxDataObjectCacheEntry* b, nxDataObjectCacheEntry* other) {
        *(int*)((byte*)b + 4) = *(int*)((byte*)other + 4);
        return b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool obh(nxDataObjectCache* b) {
        return *((byte*)b + 4) != 0;
    }

    /// <summary>
    /// The same store as SetOptions on the observer; b is not used.
    /// </summary>
    internal static unsafe void SetObserverOptions(nxDataObjectCache* b, nxDataObjectCacheObserver* cacheObserver, nxDataObjectCacheObserverBitMask* observerOptions) {
        *(int*)((byte*)cacheObserver + 12) = *(int*)((byte*)observerOptions + 4);
    }

    internal static unsafe nxDataObjectCache* DataObjectCacheAssign(nxDataObjectCache* b, nxDataObjectCache* other) {
        *((byte*)b + 4) = *((byte*)other + 4);
        return b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool obq(nxUpdateThrottlerControllerUpdateHint* b) {
        return *((byte*)b + 4) != 0;
    }

    internal static unsafe uint GetSlotNo(nxUpdateThrottlerControllerUpdateHint* b) {
        return *(uint*)((byte*)b + 8);
    }

    internal static unsafe void SetSlotNo(nxUpdateThrottlerControllerUpdateHint* b, uint slotNo) {
        *(uint*)((byte*)b + 8) = slotNo;
    }

    /// <summary>
    /// Copies the flag byte at 4 and the slot number at 8.
    /// </summary>
    internal static unsafe nxUpdateThrottlerControllerUpdateHint* UpdateThrottlerControllerUpdateHintAssign(nxUpdateThrottlerControllerUpdateHint* b, nxUpdateThrottlerControllerUpdateHint* other) {
        *((byte*)b + 4) = *((byte*)other + 4);
        *(int*)((byte*)b + 8) = *(int*)((byte*)other + 8);
        return b;
    }

    /// <summary>
    /// Destroys the object and, when bit 0 of flags is set, also releases its 76-byte block through
    /// delete. With the bit clear the storage stays with the caller. The pointer is returned either
    /// way.
    /// </summary>
    internal static unsafe void* DeleteTi(ti* b, uint flags) {
        Destroy(b);
        if ((flags & 1) != 0) {
            delete((void*)b, 76u);
        }
        return (void*)b;
    }

    /// <summary>
    /// Returns b without copying anything from other; ocp and ocx below do the same.
    /// </summary>
    internal static unsafe nxMarketDepthObserver* ocg(nxMarketDepthObserver* b, nxMarketDepthObserver* other) {
        return b;
    }

    internal static unsafe nxMarketDepthCacheEntry* ocp(nxMarketDepthCacheEntry* b, nxMarketDepthCacheEntry* other) {
        return b;
    }

    /// <summary>
    /// As DeleteTi, for a 32-byte block.
    /// </summary>
    internal static unsafe void* DeleteTo(to* b, uint flags) {
        Destroy(b);
        if ((flags & 1) != 0) {
            delete((void*)b, 32u);
        }
        return (void*)b;
    }

    /// <summary>
    /// As DeleteTi, for a 36-byte block.
    /// </summary>
    internal static unsafe void* DeleteTp(tp* b, uint flags) {
        Destroy(b);
        if ((flags & 1) != 0) {
            delete((void*)b, 36u);
        }
        return (void*)b;
    }

    internal static unsafe nxMarketDepthCache* ocx(nxMarketDepthCache* b, nxMarketDepthCache* other) {
        return b;
    }

    /// <summary>
    /// As DeleteTi, for a 120-byte block.
    /// </summary>
    internal static unsafe void* DeleteTq(tq* b, uint flags) {
        Destroy(b);
        if ((flags & 1) != 0) {
            delete((void*)b, 120u);
        }
        return (void*)b;
    }
}
