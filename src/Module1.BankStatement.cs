internal partial class Module1
{
    internal static unsafe std.ElementNode24* AllocateElements(std.ElementAllocator* b, uint _Count)
    {
        return (std.ElementNode24*)AllocateRaw(GetByteCount(_Count));
    }

    /// <summary>
    /// Releases storage that AllocateElements obtained. _Count must be the same count used for that
    /// allocation, because the size given to FreeRaw is recomputed here as _Count × 24 with no
    /// limit check. The allocator argument b is not read.
    /// </summary>
    internal static unsafe void DeallocateElements(std.ElementAllocator* b, std.ElementNode24* _Ptr, uint _Count)
    {
        FreeRaw(_Ptr, _Count * 24u);
    }

    /// <summary>
    /// Returns the allocator unchanged, so asking an allocator for its allocator yields the same
    /// pointer.
    /// </summary>
    internal static unsafe std.ElementAllocator* GetAllocator(std.ElementAllocator* b)
    {
        return b;
    }

    /// <summary>
    /// Treats the start of the string vector as its allocator header and passes it to
    /// GetHeaderAllocator. That call only reinterprets the pointer, so the allocator returned has
    /// the same address as the vector.
    /// </summary>
    internal static unsafe std.ElementAllocator* GetProxyAllocator(std.StringVector* b)
    {
        return GetHeaderAllocator((std.AllocatorHeader*)b);
    }

    /// <summary>
    /// Copies the elements in the half-open range [_First, _Last) into the uninitialized storage
    /// that starts at _Dest, constructing them through the vector's allocator. The tag argument is
    /// not read in the body.
    /// </summary>
    internal static unsafe void CopyElementRange(std.StringVector* b, std.ElementNode24* _First, std.ElementNode24* _Last, std.ElementNode24* _Dest, std.AllocTag __unnamed003)
    {
        UninitializedCopy(_First, _Last, _Dest, GetStringVectorAllocator(b));
    }

    internal static unsafe uint GetElementCount(std.StringVector* b)
    {
        // Both pointers are read as 32-bit integers, so this count is only correct for a layout
        // with 4-byte pointers at offsets 0 and 4.
        std.VectorLayout* c = (std.VectorLayout*)b;
        // The end pointer is at offset 4 and the begin pointer at offset 0. The byte distance
        // divided by the 24-byte element size gives the count: a 72-byte span holds 3 elements.
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) / StringElementSize);
    }

    /// <summary>
    /// alloc max size
    /// </summary>
    internal static unsafe uint GetMaxElementCount(std.ElementAllocator* A_0)
    {
        // Matches the limit that GetByteCount enforces, so any count at or below this value
        // converts to bytes without throwing. The allocator argument is not read.
        return 178956970u;
    }

    /// <summary>
    /// Pure reinterpretation: the header and the allocator share one address.
    /// </summary>
    internal static unsafe std.ElementAllocator* GetHeaderAllocator(std.AllocatorHeader* b)
    {
        return (std.ElementAllocator*)b;
    }

    /// <summary>
    /// Drops the element type so the address can be passed to AllocateAt; the address itself is not
    /// adjusted.
    /// </summary>
    internal static unsafe void* ToVoidPointer(std.ElementNode24* _It)
    {
        return _It;
    }

    /// <summary>
    /// Destroys each element in the half-open range [_First, _Last), from first to last, stepping
    /// by StringElementSize. An empty range, where _First == _Last, does nothing. The loop tests
    /// for equality, so _Last must lie a whole number of element steps past _First.
    /// </summary>
    internal static unsafe void DestroyElementRange(std.ElementNode24* _First, std.ElementNode24* _Last, std.ElementAllocator* _Al)
    {
        while ((nint)_First != (nint)_Last)
        {
            // DestroyElement passes flag 0 to ReleaseElement, so the element's destructor runs but
            // its 24 bytes stay allocated; freeing the storage is left to a separate call such as
            // DeallocateElements.
            DestroyElement(_Al, PassThroughStringElementPointer(_First));
            _First = (std.ElementNode24*)((nint)_First + StringElementSize);
        }
    }

    /// <summary>
    /// Dereferences the iterator slot and returns the element pointer stored there, without
    /// changing it.
    /// </summary>
    internal static unsafe std.ElementNode24* ReadElementPointer(std.ElementNode24** _It)
    {
        return (std.ElementNode24*)(*_It);
    }

    /// <summary>
    /// Returns _Count × 24, the byte size of _Count elements. Counts above 178956970 raise a length
    /// error first, which keeps the product inside uint: 178956970 × 24 = 4,294,967,280, while one
    /// more element would give 4,294,967,304, past the uint maximum of 4,294,967,295. Example:
    /// _Count = 3 gives 72.
    /// </summary>
    internal static uint GetByteCount(uint _Count)
    {
        uint b;
        uint c;
        bool f = true;
        uint i = 178956970u;
        uint p = 24u;

        c = i;
        // Only counts strictly above the limit throw; a count of exactly 178956970 is accepted.
        if (_Count > i)
        {
            ThrowLengthError();
        }

        b = _Count * p;
        return b;
    }

    /// <summary>
    /// Moves the first pointer at offset 0 up to the last pointer at offset 4 and returns that
    /// address. Afterwards the tracked range is empty, so a later DestroyVectorElements on the same
    /// proxy destroys nothing, and elements appended before the reset stay alive.
    /// </summary>
    internal static unsafe std.ElementNode24* ResetFirstToLast(std.ElementVector* b)
    {
        *(int*)b = *(int*)((nint)b + 4);
        return (std.ElementNode24*)(*(int*)((nint)b + 4));
    }

    internal static unsafe void DestroyVectorElements(std.ElementVector* b)
    {
        // Destroys every element the proxy has appended so far, the range [first, last), using the
        // allocator pointer stored at offset 8. Before any AppendElement, or after
        // ResetFirstToLast, the range is empty and nothing is destroyed.
        DestroyElementRange((std.ElementNode24*)(*(int*)b), (std.ElementNode24*)(*(int*)((nint)b + 4)), (std.ElementAllocator*)(*(int*)((nint)b + 8)));
    }

    /// <summary>
    /// Sets up a proxy over uninitialized storage at _Dest. First and last both start at _Dest, so
    /// the range is empty, and the allocator is kept at offset 8 for later construction and
    /// destruction. All three pointers are stored as 32-bit ints. It returns b so the call can be
    /// chained.
    /// </summary>
    internal static unsafe std.ElementVector* InitVectorProxy(std.ElementVector* b, std.ElementNode24* _Dest, std.ElementAllocator* _Al_)
    {
        *(int*)b = (int)_Dest;
        *(int*)((nint)b + 4) = (int)_Dest;
        *(int*)((nint)b + 8) = (int)_Al_;
        return b;
    }

    /// <summary>
    /// Runs the element's destructor only: flag 0 leaves bit 0 clear, so ReleaseElement does not
    /// free the 24 bytes. The allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyElement(std.ElementAllocator* __unnamed000, std.ElementNode24* _Ptr)
    {
        ReleaseElement(_Ptr, 0u);
    }

    /// <summary>
    /// Copy-constructs c into the slot at the proxy's last pointer, using the allocator stored at
    /// offset 8. Only then does it advance last by StringElementSize. Because construction comes
    /// before the advance, a construction that throws leaves the new slot uncounted, and
    /// DestroyVectorElements will not touch it. Example with 24-byte elements: after
    /// InitVectorProxy at 0x1000, two appends leave last at 0x1030.
    /// </summary>
    internal static unsafe void AppendElement(std.ElementVector* b, std.ElementNode24* c)
    {
        ConstructElementAt((std.ElementAllocator*)(*(int*)((nint)b + 8)), PassThroughStringElementPointer((std.ElementNode24*)(*(int*)((nint)b + 4))), ForwardElement(c));
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) + StringElementSize;
    }

    /// <summary>
    /// Destroys the node and, only when bit 0 of A_0 is set, also frees its 24 bytes; other bits of
    /// A_0 are ignored. It returns the node's address either way, so after a freeing call the
    /// returned pointer must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseElement(std.ElementNode24* b, uint A_0)
    {
        DestructElementNode(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 24u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Returns _Arg unchanged; it only passes the source element through to the constructor.
    /// </summary>
    internal static unsafe std.ElementNode24* ForwardElement(std.ElementNode24* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Obtains the 24-byte slot at _Ptr through AllocateAt and copy-constructs the element from b
    /// into it. The allocator argument is not read.
    /// </summary>
    internal static unsafe void ConstructElementAt(std.ElementAllocator* __unnamed000, std.ElementNode24* _Ptr, std.ElementNode24* b)
    {
        CopyConstructElementNode((std.ElementNode24*)AllocateAt(24u, ToVoidPointer(_Ptr)), ForwardElement(b));
    }

    internal static void InitializeStatics()
    {
        // Each call runs InitializeBankStatementOrbSupport again and overwrites the static
        // BankStatementOrbInitResult with its return value.
        BankStatementOrbInitResult = InitializeBankStatementOrbSupport();
    }

    /// <summary>
    /// Every Dispose method here follows one contract: run the destructor, free the object's
    /// storage only if bit 0 of A_0 is set, then return the original address. With A_0 = 0 the
    /// object is only destructed and its memory is kept; with A_0 = 1 the 12 bytes are also
    /// released.
    /// </summary>
    internal static unsafe void* DisposeKeyAnalysisFilter(priravio.BankStatementKeyAnalysisFilter* b, uint A_0)
    {
        DestructKeyAnalysisFilter(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 12u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the filter, then frees 12 bytes only when bit 0 of A_0 is set. The returned
    /// address is no longer valid after a freeing call.
    /// </summary>
    internal static unsafe void* DisposeIdentificationFilter(priravio.BankStatementIdentificationFilter* b, uint A_0)
    {
        DestructIdentificationFilter(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 12u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the query and frees 24 bytes when bit 0 of A_0 is set; with A_0 even, only the
    /// destructor runs.
    /// </summary>
    internal static unsafe void* DisposePostingSessionQuery(priravio.BankStatementPostingSessionQuery* b, uint A_0)
    {
        DestructPostingSessionQuery(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 24u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the query and, with bit 0 of A_0 set, releases its 16 bytes. It returns b either
    /// way.
    /// </summary>
    internal static unsafe void* DisposeImportSessionQuery(priravio.BankStatementImportSessionQuery* b, uint A_0)
    {
        DestructImportSessionQuery(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 16u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the import session; its 348-byte block is freed only when A_0 has bit 0 set.
    /// </summary>
    internal static unsafe void* DisposeImportSession(priravio.BankStatementImportSession* b, uint A_0)
    {
        DestructImportSession(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 348u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the identification object and frees 212 bytes if bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposeStatementIdentification(priravio.BankStatementIdentification* b, uint A_0)
    {
        DestructStatementIdentification(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 212u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the recognition object; bit 0 of A_0 decides whether its 36 bytes are freed too.
    /// </summary>
    internal static unsafe void* DisposeSpecialRecognition(priravio.SpecialRecognition* b, uint A_0)
    {
        DestructSpecialRecognition(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 36u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the export format and frees 204 bytes only for an odd A_0.
    /// </summary>
    internal static unsafe void* DisposePaymentExportFormat(priravio.PaymentExportFormat* b, uint A_0)
    {
        DestructPaymentExportFormat(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 204u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the posting session; bit 0 of A_0 controls the release of its 400 bytes.
    /// </summary>
    internal static unsafe void* DisposePostingSession(priravio.BankStatementPostingSession* b, uint A_0)
    {
        DestructPostingSession(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 400u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the statement entry and frees 396 bytes when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposeStatementEntry(priravio.BankStatementEntry* b, uint A_0)
    {
        DestructStatementEntry(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 396u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the rate object; its 36 bytes are freed only if A_0 has bit 0 set.
    /// </summary>
    internal static unsafe void* DisposeConversionRate(priravio.ConversionRate* b, uint A_0)
    {
        DestructConversionRate(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 36u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the tax code and releases 132 bytes when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposeTaxCodeShort(priravio.TaxCodeShort* b, uint A_0)
    {
        DestructTaxCodeShort(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 132u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the allocation object and frees 148 bytes only for an odd A_0.
    /// </summary>
    internal static unsafe void* DisposePersonalAccountAllocation(priravio.PersonalAccountAllocation* b, uint A_0)
    {
        DestructPersonalAccountAllocation(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 148u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the ledger item; with bit 0 of A_0 set, its 452 bytes are also freed.
    /// </summary>
    internal static unsafe void* DisposeNominalLedgerItem(priravio.NominalLedgerItemMedium* b, uint A_0)
    {
        DestructNominalLedgerItem(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 452u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the one-off object and releases 196 bytes when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposePersonalAccountOneOff(priravio.PersonalAccountOneOff* b, uint A_0)
    {
        DestructPersonalAccountOneOff(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 196u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the key analysis and frees 164 bytes if bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposeKeyAnalysis(priravio.BankStatementKeyAnalysis* b, uint A_0)
    {
        DestructKeyAnalysis(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 164u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the options object; its 84 bytes are freed only when A_0 has bit 0 set.
    /// </summary>
    internal static unsafe void* DisposeStatementOptions(priravio.BankStatementOptions* b, uint A_0)
    {
        DestructStatementOptions(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 84u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Bounds-checked indexing into a vector of 4-byte pointers, with begin at offset 0 and end at
    /// offset 4. The count is (end − begin) &gt;&gt; 2, and _Pos must be below it or a range error
    /// is thrown. Example: begin 0x2000 and end 0x200C span 12 bytes, a count of 3, so _Pos 0 to 2
    /// return begin + 4 × _Pos and _Pos 3 throws.
    /// </summary>
    internal static unsafe priravio.TransferFieldData** GetTransferFieldAt(std.TransferFieldDataVector* b, uint _Pos)
    {
        std.TransferFieldDataStorage* c = (std.TransferFieldDataStorage*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowTransferFieldRangeError();
        }

        // Returns the address of the slot rather than the pointer in it, so the caller can read or
        // overwrite the element.
        return (priravio.TransferFieldData**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Number of stored pointers: the byte distance from begin to end, shifted right by 2 to divide
    /// by the 4-byte pointer size. An empty vector has begin == end and gives 0.
    /// </summary>
    internal static unsafe uint GetTransferFieldCount(std.TransferFieldDataVector* b)
    {
        std.TransferFieldDataStorage* c = (std.TransferFieldDataStorage*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    internal static unsafe void AddTransferField(std.TransferFieldDataVector* b, priravio.TransferFieldData** _Val)
    {
        // Appends *_Val at the end; all the work is done in AddTransferFieldInternal.
        AddTransferFieldInternal(b, _Val);
    }

    /// <summary>
    /// Push-back. Offset 4 holds the end pointer and offset 8 the end of reserved capacity. While
    /// the two differ there is a free slot, so the element is built in place. When they are equal
    /// the vector is full, and InsertTransferFieldWithGrowth is called with the current end as the
    /// insert position.
    /// </summary>
    internal static unsafe void AddTransferFieldInternal(std.TransferFieldDataVector* b, priravio.TransferFieldData** c)
    {
        std.TransferFieldDataStorage* i = (std.TransferFieldDataStorage*)b;
        priravio.TransferFieldData*** f = (priravio.TransferFieldData***)((nint)i + 4);
        if (*f != *(priravio.TransferFieldData***)((nint)i + 8))
        {
            InsertTransferFieldAtEnd(b, GetTransferFieldDataArg(c));
        }
        else
        {
            priravio.TransferFieldData** p = InsertTransferFieldWithGrowth(b, *f, GetTransferFieldDataArg(c));
        }
    }

    /// <summary>
    /// Builds the new element in the free slot at the current end, then moves end forward by one
    /// 4-byte pointer. No room check is made here, so the caller must already have found end !=
    /// capacity.
    /// </summary>
    internal static unsafe void InsertTransferFieldAtEnd(std.TransferFieldDataVector* b, priravio.TransferFieldData** c)
    {
        std.TransferFieldDataStorage* i = (std.TransferFieldDataStorage*)b;
        priravio.TransferFieldData*** f = (priravio.TransferFieldData***)((nint)i + 4);
        ConstructTransferFieldDataElement(GetTransferFieldAllocator(b), GetTransferFieldDataPtr(*f), GetTransferFieldDataArg(c));
        ReserveTransferFieldSlot(b, *f, *f);
        priravio.TransferFieldData** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// Same bounds check as the other pointer vectors: the count is (end − begin) &gt;&gt; 2, and
    /// any _Pos at or above it throws. For example, a 16-byte span holds 4 sessions, so _Pos 4
    /// throws.
    /// </summary>
    internal static unsafe priravio.BankStatementImportPostingSession** GetImportPostingSessionAt(std.BankStatementImportPostingVector* b, uint _Pos)
    {
        std.BankStatementImportPostingVectorData* c = (std.BankStatementImportPostingVectorData*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowImportPostingSessionRangeError();
        }

        // Slot address = begin + 4 × _Pos, computed as a 32-bit int.
        return (priravio.BankStatementImportPostingSession**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Count of session pointers; 0 when begin and end are equal.
    /// </summary>
    internal static unsafe uint GetImportPostingSessionCount(std.BankStatementImportPostingVector* b)
    {
        std.BankStatementImportPostingVectorData* c = (std.BankStatementImportPostingVectorData*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    internal static unsafe void AddImportPostingSession(std.BankStatementImportPostingVector* b, priravio.BankStatementImportPostingSession** _Val)
    {
        // Forwards to AddImportPostingSessionInternal, which chooses between an in-place append
        // and growth.
        AddImportPostingSessionInternal(b, _Val);
    }

    /// <summary>
    /// Appends in place while end (offset 4) is below capacity (offset 8). Once they meet,
    /// InsertImportPostingSessionWithGrowth inserts at end instead.
    /// </summary>
    internal static unsafe void AddImportPostingSessionInternal(std.BankStatementImportPostingVector* b, priravio.BankStatementImportPostingSession** c)
    {
        std.BankStatementImportPostingVectorData* i = (std.BankStatementImportPostingVectorData*)b;
        priravio.BankStatementImportPostingSession*** f = (priravio.BankStatementImportPostingSession***)((nint)i + 4);
        if (*f != *(priravio.BankStatementImportPostingSession***)((nint)i + 8))
        {
            InsertImportPostingSessionAtEnd(b, GetImportPostingSessionArg(c));
        }
        else
        {
            priravio.BankStatementImportPostingSession** p = InsertImportPostingSessionWithGrowth(b, *f, GetImportPostingSessionArg(c));
        }
    }

    /// <summary>
    /// Constructs the pointer at end, then advances end by 4 bytes; it assumes the caller checked
    /// for spare capacity.
    /// </summary>
    internal static unsafe void InsertImportPostingSessionAtEnd(std.BankStatementImportPostingVector* b, priravio.BankStatementImportPostingSession** c)
    {
        std.BankStatementImportPostingVectorData* i = (std.BankStatementImportPostingVectorData*)b;
        priravio.BankStatementImportPostingSession*** f = (priravio.BankStatementImportPostingSession***)((nint)i + 4);
        ConstructImportPostingSessionElement(GetImportPostingSessionAllocator(b), GetImportPostingSessionPtr(*f), GetImportPostingSessionArg(c));
        ReserveImportPostingSessionSlot(b, *f, *f);
        priravio.BankStatementImportPostingSession** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// vector 
    /// </summary>
    internal static unsafe priravio.BankStatementOIIdentificationField** GetOiIdentificationFieldAt(std.BankStatementOIIdentificationFieldVector* b, uint _Pos)
    {
        // Range-checked access: (end − begin) >> 2 is the element count, and _Pos must be smaller
        // or ThrowOiIdentificationFieldRangeError is raised.
        std.BankStatementOIIdentificationFieldVectorData* c = (std.BankStatementOIIdentificationFieldVectorData*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowOiIdentificationFieldRangeError();
        }

        // Returns the slot's address, begin + 4 × _Pos, not the pointer stored in it.
        return (priravio.BankStatementOIIdentificationField**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// The end-minus-begin distance divided by 4 by a shift; an empty vector yields 0.
    /// </summary>
    internal static unsafe uint GetOiIdentificationFieldCount(std.BankStatementOIIdentificationFieldVector* b)
    {
        std.BankStatementOIIdentificationFieldVectorData* c = (std.BankStatementOIIdentificationFieldVectorData*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    /// <summary>
    /// Entry point for appending; it defers to AddOiIdentificationFieldInternal.
    /// </summary>
    internal static unsafe void AddOiIdentificationField(std.BankStatementOIIdentificationFieldVector* b, priravio.BankStatementOIIdentificationField** _Val)
    {
        AddOiIdentificationFieldInternal(b, _Val);
    }

    /// <summary>
    /// A full vector (end == capacity) goes to InsertOiIdentificationFieldWithGrowth; otherwise the
    /// field pointer is constructed directly at end.
    /// </summary>
    internal static unsafe void AddOiIdentificationFieldInternal(std.BankStatementOIIdentificationFieldVector* b, priravio.BankStatementOIIdentificationField** c)
    {
        std.BankStatementOIIdentificationFieldVectorData* i = (std.BankStatementOIIdentificationFieldVectorData*)b;
        priravio.BankStatementOIIdentificationField*** f = (priravio.BankStatementOIIdentificationField***)((nint)i + 4);
        if (*f != *(priravio.BankStatementOIIdentificationField***)((nint)i + 8))
        {
            InsertOiIdentificationFieldAtEnd(b, GetOiIdentificationFieldArg(c));
        }
        else
        {
            priravio.BankStatementOIIdentificationField** p = InsertOiIdentificationFieldWithGrowth(b, *f, GetOiIdentificationFieldArg(c));
        }
    }

    /// <summary>
    /// Writes the new pointer into the slot at end and moves end forward one slot; spare room is a
    /// precondition.
    /// </summary>
    internal static unsafe void InsertOiIdentificationFieldAtEnd(std.BankStatementOIIdentificationFieldVector* b, priravio.BankStatementOIIdentificationField** c)
    {
        std.BankStatementOIIdentificationFieldVectorData* i = (std.BankStatementOIIdentificationFieldVectorData*)b;
        priravio.BankStatementOIIdentificationField*** f = (priravio.BankStatementOIIdentificationField***)((nint)i + 4);
        ConstructOiIdentificationFieldElement(GetOiIdentificationFieldAllocator(b), GetOiIdentificationFieldPtr(*f), GetOiIdentificationFieldArg(c));
        ReserveOiIdentificationFieldSlot(b, *f, *f);
        priravio.BankStatementOIIdentificationField** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// vector
    /// </summary>
    internal static unsafe priravio.BankStatementIdentificationField** GetIdentificationFieldAt(std.BankStatementIdentificationFieldVector* b, uint _Pos)
    {
        // Throws when _Pos >= (end − begin) >> 2; otherwise the slot address follows from begin.
        std.BankStatementIdentificationFieldVectorData* c = (std.BankStatementIdentificationFieldVectorData*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowIdentificationFieldRangeError();
        }

        // Address of slot _Pos, 4 bytes per pointer, for example begin + 8 when _Pos is 2.
        return (priravio.BankStatementIdentificationField**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Element count from the 32-bit begin and end pointers at offsets 0 and 4.
    /// </summary>
    internal static unsafe uint GetIdentificationFieldCount(std.BankStatementIdentificationFieldVector* b)
    {
        std.BankStatementIdentificationFieldVectorData* c = (std.BankStatementIdentificationFieldVectorData*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    /// <summary>
    /// Append wrapper; AddIdentificationFieldInternal holds the logic.
    /// </summary>
    internal static unsafe void AddIdentificationField(std.BankStatementIdentificationFieldVector* b, priravio.BankStatementIdentificationField** _Val)
    {
        AddIdentificationFieldInternal(b, _Val);
    }

    /// <summary>
    /// Compares end (offset 4) with capacity (offset 8). If they differ it appends in place; if
    /// they match it takes the growth path.
    /// </summary>
    internal static unsafe void AddIdentificationFieldInternal(std.BankStatementIdentificationFieldVector* b, priravio.BankStatementIdentificationField** c)
    {
        std.BankStatementIdentificationFieldVectorData* i = (std.BankStatementIdentificationFieldVectorData*)b;
        priravio.BankStatementIdentificationField*** f = (priravio.BankStatementIdentificationField***)((nint)i + 4);
        if (*f != *(priravio.BankStatementIdentificationField***)((nint)i + 8))
        {
            InsertIdentificationFieldAtEnd(b, GetIdentificationFieldArg(c));
        }
        else
        {
            priravio.BankStatementIdentificationField** p = InsertIdentificationFieldWithGrowth(b, *f, GetIdentificationFieldArg(c));
        }
    }

    /// <summary>
    /// In-place append: construct at end, then bump end by one 4-byte slot. It needs spare
    /// capacity.
    /// </summary>
    internal static unsafe void InsertIdentificationFieldAtEnd(std.BankStatementIdentificationFieldVector* b, priravio.BankStatementIdentificationField** c)
    {
        std.BankStatementIdentificationFieldVectorData* i = (std.BankStatementIdentificationFieldVectorData*)b;
        priravio.BankStatementIdentificationField*** f = (priravio.BankStatementIdentificationField***)((nint)i + 4);
        ConstructIdentificationFieldElement(GetIdentificationFieldAllocator(b), GetIdentificationFieldPtr(*f), GetIdentificationFieldArg(c));
        ReserveIdentificationFieldSlot(b, *f, *f);
        priravio.BankStatementIdentificationField** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// Vector Insert
    /// </summary>
    internal static unsafe void AddStatementIdentification(std.BankStatementIdentificationVector* b, priravio.BankStatementIdentification** _Val)
    {
        // Appends *_Val; the capacity decision is made in AddStatementIdentificationInternal.
        AddStatementIdentificationInternal(b, _Val);
    }

    /// <summary>
    /// Takes the in-place append when end and capacity differ, and
    /// InsertStatementIdentificationWithGrowth when the storage is full.
    /// </summary>
    internal static unsafe void AddStatementIdentificationInternal(std.BankStatementIdentificationVector* b, priravio.BankStatementIdentification** c)
    {
        std.BankStatementIdentificationStorage* i = (std.BankStatementIdentificationStorage*)b;
        priravio.BankStatementIdentification*** f = (priravio.BankStatementIdentification***)((nint)i + 4);
        if (*f != *(priravio.BankStatementIdentification***)((nint)i + 8))
        {
            InsertStatementIdentificationAtEnd(b, GetBankStatementIdentificationArg(c));
        }
        else
        {
            priravio.BankStatementIdentification** p = InsertStatementIdentificationWithGrowth(b, *f, GetBankStatementIdentificationArg(c));
        }
    }

    /// <summary>
    /// Constructs the identification pointer in the free slot at end and advances end by 4 bytes;
    /// no capacity check happens here.
    /// </summary>
    internal static unsafe void InsertStatementIdentificationAtEnd(std.BankStatementIdentificationVector* b, priravio.BankStatementIdentification** c)
    {
        std.BankStatementIdentificationStorage* i = (std.BankStatementIdentificationStorage*)b;
        priravio.BankStatementIdentification*** f = (priravio.BankStatementIdentification***)((nint)i + 4);
        ConstructBankStatementIdentificationElement(GetStatementIdentificationAllocator(b), GetBankStatementIdentificationPtr(*f), GetBankStatementIdentificationArg(c));
        ReserveStatementIdentificationSlot(b, *f, *f);
        priravio.BankStatementIdentification** p = *f;
        *f = *f + 1;
    }

    internal static unsafe void AddFileContent(std.FileContentVector* b, NativeCashbookBaseStructs.FileContent** _Val)
    {
        // Appends *_Val through AddFileContentInternal.
        AddFileContentInternal(b, _Val);
    }

    /// <summary>
    /// Same push-back rule as the other vectors: free capacity means construct at end, a full
    /// buffer means grow through InsertFileContentWithGrowth.
    /// </summary>
    internal static unsafe void AddFileContentInternal(std.FileContentVector* b, NativeCashbookBaseStructs.FileContent** c)
    {
        std.FileContentStorage* i = (std.FileContentStorage*)b;
        NativeCashbookBaseStructs.FileContent*** f = (NativeCashbookBaseStructs.FileContent***)((nint)i + 4);
        if (*f != *(NativeCashbookBaseStructs.FileContent***)((nint)i + 8))
        {
            InsertFileContentAtEnd(b, GetFileContentArg(c));
        }
        else
        {
            NativeCashbookBaseStructs.FileContent** p = InsertFileContentWithGrowth(b, *f, GetFileContentArg(c));
        }
    }

    /// <summary>
    /// Builds the file content pointer at end, then increments end by one slot; the caller
    /// guarantees room.
    /// </summary>
    internal static unsafe void InsertFileContentAtEnd(std.FileContentVector* b, NativeCashbookBaseStructs.FileContent** c)
    {
        std.FileContentStorage* i = (std.FileContentStorage*)b;
        NativeCashbookBaseStructs.FileContent*** f = (NativeCashbookBaseStructs.FileContent***)((nint)i + 4);
        ConstructFileContentElement(GetFileContentAllocator(b), GetFileContentPtr(*f), GetFileContentArg(c));
        ReserveFileContentSlot(b, *f, *f);
        NativeCashbookBaseStructs.FileContent** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// Indexes the entry pointer vector, throwing ThrowStatementEntryRangeError when _Pos is not
    /// below (end − begin) &gt;&gt; 2.
    /// </summary>
    internal static unsafe priravio.BankStatementEntry** GetStatementEntryAt(std.BankStatementEntryVector* b, uint _Pos)
    {
        std.BankStatementEntryVectorData* c = (std.BankStatementEntryVectorData*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowStatementEntryRangeError();
        }

        // Slot address begin + 4 × _Pos, returned so the entry pointer can be read or replaced.
        return (priravio.BankStatementEntry**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Entry count; a vector holding 5 entries spans 20 bytes, and 20 &gt;&gt; 2 = 5.
    /// </summary>
    internal static unsafe uint GetStatementEntryCount(std.BankStatementEntryVector* b)
    {
        std.BankStatementEntryVectorData* c = (std.BankStatementEntryVectorData*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    /// <summary>
    /// Append wrapper around AddStatementEntryInternal.
    /// </summary>
    internal static unsafe void AddStatementEntry(std.BankStatementEntryVector* b, priravio.BankStatementEntry** _Val)
    {
        AddStatementEntryInternal(b, _Val);
    }

    /// <summary>
    /// When end is not yet at capacity the entry is constructed in place; otherwise
    /// InsertStatementEntryWithGrowth inserts at end.
    /// </summary>
    internal static unsafe void AddStatementEntryInternal(std.BankStatementEntryVector* b, priravio.BankStatementEntry** c)
    {
        std.BankStatementEntryVectorData* i = (std.BankStatementEntryVectorData*)b;
        priravio.BankStatementEntry*** f = (priravio.BankStatementEntry***)((nint)i + 4);
        if (*f != *(priravio.BankStatementEntry***)((nint)i + 8))
        {
            InsertStatementEntryAtEnd(b, GetBankStatementEntryArg(c));
        }
        else
        {
            priravio.BankStatementEntry** p = InsertStatementEntryWithGrowth(b, *f, GetBankStatementEntryArg(c));
        }
    }

    /// <summary>
    /// Constructs at end and moves end forward by 4 bytes; spare capacity must already be known.
    /// </summary>
    internal static unsafe void InsertStatementEntryAtEnd(std.BankStatementEntryVector* b, priravio.BankStatementEntry** c)
    {
        std.BankStatementEntryVectorData* i = (std.BankStatementEntryVectorData*)b;
        priravio.BankStatementEntry*** f = (priravio.BankStatementEntry***)((nint)i + 4);
        ConstructBankStatementEntryElement(GetStatementEntryAllocator(b), GetBankStatementEntryPtr(*f), GetBankStatementEntryArg(c));
        ReserveStatementEntrySlot(b, *f, *f);
        priravio.BankStatementEntry** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// Bounds-checked access to the open item pointers; _Pos equal to or above the count throws
    /// ThrowOpenItemRangeError.
    /// </summary>
    internal static unsafe priravio.InvoiceAllocationOpenItem** GetOpenItemAt(std.InvoiceAllocationVector* b, uint _Pos)
    {
        std.InvoiceAllocationVectorData* c = (std.InvoiceAllocationVectorData*)b;
        if ((uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2) <= _Pos)
        {
            ThrowOpenItemRangeError();
        }

        // Returns the slot address, begin + 4 × _Pos.
        return (priravio.InvoiceAllocationOpenItem**)(*(int*)c + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Open item count from the byte span between begin and end, divided by 4.
    /// </summary>
    internal static unsafe uint GetOpenItemCount(std.InvoiceAllocationVector* b)
    {
        std.InvoiceAllocationVectorData* c = (std.InvoiceAllocationVectorData*)b;
        return (uint)((*(int*)((nint)c + 4) - *(int*)c) >> 2);
    }

    /// <summary>
    /// Appends *_Val via AddOpenItemInternal.
    /// </summary>
    internal static unsafe void AddOpenItem(std.InvoiceAllocationVector* b, priravio.InvoiceAllocationOpenItem** _Val)
    {
        AddOpenItemInternal(b, _Val);
    }

    /// <summary>
    /// Chooses an in-place append while end differs from capacity, and InsertOpenItemWithGrowth
    /// once the buffer is full.
    /// </summary>
    internal static unsafe void AddOpenItemInternal(std.InvoiceAllocationVector* b, priravio.InvoiceAllocationOpenItem** c)
    {
        std.InvoiceAllocationVectorData* i = (std.InvoiceAllocationVectorData*)b;
        priravio.InvoiceAllocationOpenItem*** f = (priravio.InvoiceAllocationOpenItem***)((nint)i + 4);
        if (*f != *(priravio.InvoiceAllocationOpenItem***)((nint)i + 8))
        {
            InsertOpenItemAtEnd(b, GetInvoiceAllocationArg(c));
        }
        else
        {
            priravio.InvoiceAllocationOpenItem** p = InsertOpenItemWithGrowth(b, *f, GetInvoiceAllocationArg(c));
        }
    }

    /// <summary>
    /// Puts the new pointer at end and advances end one slot; there is no room check here.
    /// </summary>
    internal static unsafe void InsertOpenItemAtEnd(std.InvoiceAllocationVector* b, priravio.InvoiceAllocationOpenItem** c)
    {
        std.InvoiceAllocationVectorData* i = (std.InvoiceAllocationVectorData*)b;
        priravio.InvoiceAllocationOpenItem*** f = (priravio.InvoiceAllocationOpenItem***)((nint)i + 4);
        ConstructInvoiceAllocationElement(GetOpenItemAllocator(b), GetInvoiceAllocationPtr(*f), GetInvoiceAllocationArg(c));
        ReserveOpenItemSlot(b, *f, *f);
        priravio.InvoiceAllocationOpenItem** p = *f;
        *f = *f + 1;
    }

    /// <summary>
    /// Destructs the field and frees 84 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DisposeIdentificationField(priravio.BankStatementIdentificationField* b, uint A_0)
    {
        DestructIdentificationField(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 84u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the field; its 156 bytes are released only for an odd A_0.
    /// </summary>
    internal static unsafe void* DisposeOiIdentificationField(priravio.BankStatementOIIdentificationField* b, uint A_0)
    {
        DestructOiIdentificationField(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 156u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Destructs the session and frees 84 bytes if bit 0 of A_0 is set; it returns b either way.
    /// </summary>
    internal static unsafe void* DisposeImportPostingSession(priravio.BankStatementImportPostingSession* b, uint A_0)
    {
        DestructImportPostingSession(b);
        if ((A_0 & 1) != 0)
        {
            delete(b, 84u);
        }

        return (void*)b;
    }

    /// <summary>
    /// Stores the feedback pointer as a 32-bit value at offset 88. It takes no lock and changes no
    /// other field.
    /// </summary>
    internal static unsafe void SetJobFeedback(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* b, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((nint)b + 88) = (int)value;
    }

    /// <summary>
    /// Writes the feedback pointer to offset 88 of the posting session collection, without locking.
    /// </summary>
    internal static unsafe void SetTaskFeedback(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* b, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((nint)b + 88) = (int)value;
    }

    /// <summary>
    /// Same 32-bit store at offset 88, here on the import session collection.
    /// </summary>
    internal static unsafe void SetBatchFeedback(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* b, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((nint)b + 88) = (int)value;
    }

    /// <summary>
    /// Puts the feedback pointer at offset 88 of the generic collection; a null value is stored as
    /// 0.
    /// </summary>
    internal static unsafe void SetSessionFeedback(NativeCashbookBaseStructs.SynchronizedCollection* b, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((nint)b + 88) = (int)value;
    }

    /// <summary>
    /// The vector's own address is returned as its allocator through two reinterpreting casts, so
    /// no separate allocator object is looked up.
    /// </summary>
    internal static unsafe std.TransferFieldAllocator* GetTransferFieldAllocator(std.TransferFieldDataVector* b)
    {
        return AsTransferFieldAllocator((std.TransferFieldAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveTransferFieldSlot(std.TransferFieldDataVector* b, priravio.TransferFieldData** A_0, priravio.TransferFieldData** A_1)
    {
    }

    /// <summary>
    /// Reinterprets the vector address as its allocator; no state is read.
    /// </summary>
    internal static unsafe std.BankStatementImportPostingAllocator* GetImportPostingSessionAllocator(std.BankStatementImportPostingVector* b)
    {
        return AsImportPostingAllocator((std.BankStatementImportPostingAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveImportPostingSessionSlot(std.BankStatementImportPostingVector* b, priravio.BankStatementImportPostingSession** A_0, priravio.BankStatementImportPostingSession** A_1)
    {
    }

    /// <summary>
    /// The allocator pointer is the vector's address under another type.
    /// </summary>
    internal static unsafe std.BankStatementOIIdentificationFieldAllocator* GetOiIdentificationFieldAllocator(std.BankStatementOIIdentificationFieldVector* b)
    {
        return AsOiFieldAllocator((std.BankStatementOIIdentificationFieldAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveOiIdentificationFieldSlot(std.BankStatementOIIdentificationFieldVector* b, priravio.BankStatementOIIdentificationField** A_0, priravio.BankStatementOIIdentificationField** A_1)
    {
    }

    /// <summary>
    /// Casts the vector address through its wrapper type to the allocator type.
    /// </summary>
    internal static unsafe std.BankStatementIdentificationFieldAllocator* GetIdentificationFieldAllocator(std.BankStatementIdentificationFieldVector* b)
    {
        return AsIdentificationFieldAllocator((std.BankStatementIdentificationFieldAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveIdentificationFieldSlot(std.BankStatementIdentificationFieldVector* b, priravio.BankStatementIdentificationField** A_0, priravio.BankStatementIdentificationField** A_1)
    {
    }

    /// <summary>
    /// Returns the vector's address typed as its allocator.
    /// </summary>
    internal static unsafe std.BankStatementIdentificationAllocator* GetStatementIdentificationAllocator(std.BankStatementIdentificationVector* b)
    {
        return AsStatementIdentificationAllocator((std.BankStatementIdentificationAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveStatementIdentificationSlot(std.BankStatementIdentificationVector* b, priravio.BankStatementIdentification** A_0, priravio.BankStatementIdentification** A_1)
    {
    }

    /// <summary>
    /// Same address, reinterpreted as the file content allocator.
    /// </summary>
    internal static unsafe std.FileContentAllocator* GetFileContentAllocator(std.FileContentVector* b)
    {
        return AsFileContentAllocator((std.FileContentAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveFileContentSlot(std.FileContentVector* b, NativeCashbookBaseStructs.FileContent** A_0, NativeCashbookBaseStructs.FileContent** A_1)
    {
    }

    /// <summary>
    /// Reinterprets the entry vector's address as its allocator.
    /// </summary>
    internal static unsafe std.BankStatementEntryAllocator* GetStatementEntryAllocator(std.BankStatementEntryVector* b)
    {
        return AsStatementEntryAllocator((std.BankStatementEntryAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveStatementEntrySlot(std.BankStatementEntryVector* b, priravio.BankStatementEntry** A_0, priravio.BankStatementEntry** A_1)
    {
    }

    /// <summary>
    /// The open item allocator shares the vector's address.
    /// </summary>
    internal static unsafe std.InvoiceAllocationAllocator* GetOpenItemAllocator(std.InvoiceAllocationVector* b)
    {
        return AsOpenItemAllocator((std.InvoiceAllocationAllocatorWrapper*)b);
    }

    internal static unsafe void ReserveOpenItemSlot(std.InvoiceAllocationVector* b, priravio.InvoiceAllocationOpenItem** A_0, priravio.InvoiceAllocationOpenItem** A_1)
    {
    }

    /// <summary>
    /// Exchanges all four fields with rhs: maximum at offset 0, length at 4, data pointer at 8 and
    /// release flag at 12. The release flag moves together with the data pointer, so whichever
    /// buffer ends up holding the pointer also carries the duty to free it.
    /// </summary>
    internal static unsafe void CopyOiFieldBuffer(TAO.details.OiIdentificationFieldBuffer* b, TAO.details.OiIdentificationFieldBuffer* rhs)
    {
        SwapUInt32((uint*)b, (uint*)rhs);
        SwapUInt32((uint*)((nint)b + 4), (uint*)((nint)rhs + 4));
        SwapOiFieldStructPointer((com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct**)((nint)b + 8), (com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct**)((nint)rhs + 8));
        SwapBool((bool*)((nint)b + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// Frees the data only when the release flag at offset 12 is set; a buffer built with release =
    /// false leaves its data alone. A null data pointer reaches ReleaseOiFieldStruct, which skips
    /// it.
    /// </summary>
    internal static unsafe void ReleaseOiFieldBuffer(TAO.details.OiIdentificationFieldBuffer* b)
    {
        if (*((byte*)((nint)b + 12)) != 0)
        {
            FreeOiFieldBuffer(*((com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct**)((nint)b + 8)));
        }
    }

    /// <summary>
    /// Swaps maximum, length, data pointer and release flag with rhs field by field, so ownership
    /// of the struct array follows its pointer.
    /// </summary>
    internal static unsafe void CopyIdentificationFieldBuffer(TAO.details.IdentificationFieldBuffer* b, TAO.details.IdentificationFieldBuffer* rhs)
    {
        SwapUInt32((uint*)b, (uint*)rhs);
        SwapUInt32((uint*)((nint)b + 4), (uint*)((nint)rhs + 4));
        SwapIdentificationFieldStructPointer((com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct**)((nint)b + 8), (com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct**)((nint)rhs + 8));
        SwapBool((bool*)((nint)b + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// Releases the struct array at offset 8 only if the byte at offset 12 is nonzero.
    /// </summary>
    internal static unsafe void ReleaseIdentificationFieldBuffer(TAO.details.IdentificationFieldBuffer* b)
    {
        if (*((byte*)((nint)b + 12)) != 0)
        {
            FreeIdentificationFieldBuffer(*((com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct**)((nint)b + 8)));
        }
    }

    /// <summary>
    /// Pure cast; the wrapper and the allocator share one address.
    /// </summary>
    internal static unsafe std.TransferFieldAllocator* AsTransferFieldAllocator(std.TransferFieldAllocatorWrapper* b)
    {
        return (std.TransferFieldAllocator*)b;
    }

    internal static unsafe std.BankStatementImportPostingAllocator* AsImportPostingAllocator(std.BankStatementImportPostingAllocatorWrapper* b)
    {
        return (std.BankStatementImportPostingAllocator*)b;
    }

    internal static unsafe std.BankStatementOIIdentificationFieldAllocator* AsOiFieldAllocator(std.BankStatementOIIdentificationFieldAllocatorWrapper* b)
    {
        return (std.BankStatementOIIdentificationFieldAllocator*)b;
    }

    internal static unsafe std.BankStatementIdentificationFieldAllocator* AsIdentificationFieldAllocator(std.BankStatementIdentificationFieldAllocatorWrapper* b)
    {
        return (std.BankStatementIdentificationFieldAllocator*)b;
    }

    internal static unsafe std.BankStatementIdentificationAllocator* AsStatementIdentificationAllocator(std.BankStatementIdentificationAllocatorWrapper* b)
    {
        return (std.BankStatementIdentificationAllocator*)b;
    }

    internal static unsafe std.FileContentAllocator* AsFileContentAllocator(std.FileContentAllocatorWrapper* b)
    {
        return (std.FileContentAllocator*)b;
    }

    internal static unsafe std.BankStatementEntryAllocator* AsStatementEntryAllocator(std.BankStatementEntryAllocatorWrapper* b)
    {
        return (std.BankStatementEntryAllocator*)b;
    }

    internal static unsafe std.InvoiceAllocationAllocator* AsOpenItemAllocator(std.InvoiceAllocationAllocatorWrapper* b)
    {
        return (std.InvoiceAllocationAllocator*)b;
    }

    /// <summary>
    /// Delegates to ReleaseOiFieldStruct, which ignores a null buffer.
    /// </summary>
    internal static unsafe void FreeOiFieldBuffer(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* buffer)
    {
        ReleaseOiFieldStruct(buffer);
    }

    /// <summary>
    /// Fills the 13-byte layout that the swap and release methods read: maximum, length, data
    /// pointer, and release stored as byte 1 or 0. The release flag decides whether
    /// ReleaseOiFieldBuffer later frees data. It returns b for chaining.
    /// </summary>
    internal static unsafe TAO.details.OiIdentificationFieldBuffer* InitOiFieldBuffer(TAO.details.OiIdentificationFieldBuffer* b, uint maximum, uint length, com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool release)
    {
        *((uint*)(b)) = maximum;
        *((uint*)((nint)b + 4)) = length;
        *((com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct**)((nint)b + 8)) = data;
        *((byte*)((nint)b + 12)) = (byte)(release ? 1 : 0);
        return b;
    }

    /// <summary>
    /// Forwards to ReleaseIdentificationFieldStruct, where null is skipped.
    /// </summary>
    internal static unsafe void FreeIdentificationFieldBuffer(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* buffer)
    {
        ReleaseIdentificationFieldStruct(buffer);
    }

    /// <summary>
    /// Writes maximum, length and data at offsets 0, 4 and 8, and release as a 1-or-0 byte at
    /// offset 12. ReleaseIdentificationFieldBuffer only frees data when that byte is 1.
    /// </summary>
    internal static unsafe TAO.details.IdentificationFieldBuffer* InitIdentificationFieldBuffer(TAO.details.IdentificationFieldBuffer* b, uint maximum, uint length, com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* data, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool release)
    {
        *((uint*)(b)) = maximum;
        *((uint*)((nint)b + 4)) = length;
        *((com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct**)((nint)b + 8)) = data;
        *((byte*)((nint)b + 12)) = (byte)(release ? 1 : 0);
        return b;
    }

    /// <summary>
    /// Passes a non-null buffer to DeleteIdentificationFieldStructArray with the value 3; a null
    /// buffer does nothing. The value the delete call returns is not used.
    /// </summary>
    internal static unsafe void ReleaseIdentificationFieldStruct(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* buffer)
    {
        com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* b = buffer;
        void* c;
        if (b != null)
        {
            c = DeleteIdentificationFieldStructArray(b, 3u);
        }
        else
        {
            c = null;
        }
    }

    /// <summary>
    /// A null buffer is skipped; otherwise the array is handed to DeleteOiFieldStructArray with the
    /// value 3.
    /// </summary>
    internal static unsafe void ReleaseOiFieldStruct(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* buffer)
    {
        com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* b = buffer;
        void* c;
        if (b != null)
        {
            c = DeleteOiFieldStructArray(b, 3u);
        }
        else
        {
            c = null;
        }
    }

    /// <summary>
    /// Reads the map count at offset 8 while holding the critical section at offset 52, so the
    /// check sees the map as it stands under that lock. It returns true when the map holds at least
    /// one entry. The result is copied into i before LeaveCriticalSection, so the value returned is
    /// the one read under the lock.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasWaiters(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* b)
    {
        NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* c = b;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        int v3;
        if (GetBankStatementKeyAnalysisCount((std.KeyAnalysisMap*)((nint)b + 8)) > 0)
        {
            v3 = 1;
        }
        else
        {
            v3 = 0;
        }

        bool f;
        bool i = v3 != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        f = i;
        return f;
    }

    /// <summary>
    /// Counts the posting session map at offset 8 under the critical section at offset 52. It
    /// returns true for one or more entries and releases the lock before returning.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasActiveSubscribers(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* b)
    {
        NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* c = b;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        int v3;
        if (GetPostingSessionCount((std.PostingSessionMap*)((nint)b + 8)) > 0)
        {
            v3 = 1;
        }
        else
        {
            v3 = 0;
        }

        bool f;
        bool i = v3 != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        f = i;
        return f;
    }

    /// <summary>
    /// Under the lock at offset 52, reports whether the import session map at offset 8 is
    /// non-empty; false for an empty map.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPendingTasks(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* b)
    {
        NativeCashbookBaseStructs.SynchronizedImportSessionCollection* c = b;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        int v3;
        if (GetImportSessionCount((std.ImportSessionMap*)((nint)b + 8)) > 0)
        {
            v3 = 1;
        }
        else
        {
            v3 = 0;
        }

        bool f;
        bool i = v3 != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)c + 52));
        f = i;
        return f;
    }

    /// <summary>
    /// Reads the byte at offset 48 without taking the lock; any nonzero value counts as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPaused(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* b)
    {
        return *(byte*)((nint)b + 48) != 0;
    }

    /// <summary>
    /// Unlocked read of the byte at offset 48, where nonzero means true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsReady(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* b)
    {
        return *(byte*)((nint)b + 48) != 0;
    }

    /// <summary>
    /// True when the byte at offset 48 is nonzero; no lock is taken.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsClosed(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* b)
    {
        return *(byte*)((nint)b + 48) != 0;
    }

    /// <summary>
    /// Returns whether the byte at offset 48 is nonzero, read without locking.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCanceled(NativeCashbookBaseStructs.SynchronizedCollection* b)
    {
        return *(byte*)((nint)b + 48) != 0;
    }

    /// <summary>
    /// Writes 1 or 0 to the byte at offset 84, without taking the collection's lock.
    /// </summary>
    internal static unsafe void SetReady(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
        *((byte*)((nint)b + 84)) = (byte)(A_0 ? 1 : 0);
    }

    /// <summary>
    /// Stores the flag as byte 1 or 0 at offset 84; no lock is taken.
    /// </summary>
    internal static unsafe void SetPaused(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
        *((byte*)((nint)b + 84)) = (byte)(A_0 ? 1 : 0);
    }

    /// <summary>
    /// Sets the byte at offset 84 to 1 for true and 0 for false, without locking.
    /// </summary>
    internal static unsafe void SetClosed(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* b, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
        *((byte*)((nint)b + 84)) = (byte)(A_0 ? 1 : 0);
    }
}
