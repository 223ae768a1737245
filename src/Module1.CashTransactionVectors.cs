// Native helpers called from Module1.CashTransaction.cs and Module1.BankStatement.cs: the static
// fields set by their init functions, the cash transaction and bank entry vectors (range errors,
// reallocating insert, deleting destructor), the feedback queue sizes, checked array iterators, the
// TAO sequence buffers (swap, pointer-array allocation and release, struct array delete), the wide
// string elements of the string vector and the reallocating inserts of the bank statement vectors.
internal partial class Module1
{
    /// <summary>
    /// Result of the ORB initializer for Module1.CashTransaction's part of the module (see
    /// InitializeOrbSupport).
    /// </summary>
    internal static int CashTransactionOrbInitResult;

    /// <summary>
    /// Result of the ORB initializer for Module1.BankStatement's part of the module (see
    /// InitializeBankStatementOrbSupport).
    /// </summary>
    internal static int BankStatementOrbInitResult;

    /// <summary>
    /// The per-file ORB initializer each module file runs once at start-up (its result is kept in
    /// OrbInitResult, CashTransactionOrbInitResult and PaymentRunOrbInitResult). It stands for the
    /// registration of the ORB's type-code support, which needs no work in this process; it reports
    /// 0, the status of a registration that succeeded.
    /// </summary>
    internal static int InitializeOrbSupport()
    {
        return 0;
    }

    /// <summary>
    /// The same per-file ORB initializer as InitializeOrbSupport, for Module1.BankStatement's part
    /// of the module.
    /// </summary>
    internal static int InitializeBankStatementOrbSupport()
    {
        return InitializeOrbSupport();
    }

    // ----- Range and length errors of the vectors -----

    internal static void ThrowCashTransactionRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowBankEntryReconciliationRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowBankReconciliationRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowBankReconciliationShortRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowTransferFieldRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowImportPostingSessionRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowOiIdentificationFieldRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowIdentificationFieldRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowStatementEntryRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowOpenItemRangeError()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    /// <summary>
    /// Raised by GetByteCount when a string vector is asked for more than 178956970 elements.
    /// </summary>
    internal static void ThrowLengthError()
    {
        _Xlength_error("vector<T> too long");
    }

    // ----- Cash transaction and bank entry vectors (first/last/end at 0/4/8, 4-byte slots) -----

    /// <summary>
    /// The reallocating insert PushBackCashTransactionImpl takes when end has reached the capacity
    /// end. The new capacity is the old one plus half of it, at least one more than the count and
    /// at most 1073741823 pointers; a vector already holding that many raises the length error.
    /// The value is stored in its slot of the new block first, then the pointers before _Whereptr
    /// are copied in front of it and the rest behind it, so the order is kept. The old block is
    /// freed and first, last and end move to the new block. Returns the new element's slot.
    /// </summary>
    internal static unsafe priravio.CashTransaction** InsertCashTransactionWithGrowth(std.CashTransactionVector* vector, priravio.CashTransaction** _Whereptr, priravio.CashTransaction** _Val)
    {
        var temp = (std.CashTransactionVectorBase*)vector;
        var first = (priravio.CashTransaction***)temp;
        var last = (priravio.CashTransaction***)((nint)temp + 4);
        var end = (priravio.CashTransaction***)((nint)temp + 8);
        uint whereoff = (uint)(_Whereptr - *first);
        uint oldsize = (uint)(*last - *first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint oldcapacity = (uint)(*end - *first);
        uint newcapacity = oldcapacity > 1073741823u - oldcapacity / 2u ? 1073741823u : oldcapacity + oldcapacity / 2u;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        var newvec = (priravio.CashTransaction**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.CashTransaction** newptr = newvec + whereoff;
        ConstructCashTransactionAt(GetCashTransactionVectorBase(vector), newptr, _Val);
        memcpy(newvec, *first, whereoff * 4u);
        memcpy(newptr + 1, _Whereptr, (oldsize - whereoff) * 4u);
        if (*first != null)
        {
            DestroyCashTransactionRange(vector, *first, *last);
            FreeRaw(*first, oldcapacity * 4u);
        }
        *first = newvec;
        *last = newvec + newsize;
        *end = newvec + newcapacity;
        return newptr;
    }

    /// <summary>
    /// Same reallocating insert as InsertCashTransactionWithGrowth, for the bank entry
    /// reconciliation list.
    /// </summary>
    internal static unsafe priravio.BankEntryReconciliation** InsertBankEntryReconciliationWithGrowth(std.BankEntryReconciliationVector* vector, priravio.BankEntryReconciliation** _Whereptr, priravio.BankEntryReconciliation** _Val)
    {
        var temp = (std.BankEntryReconciliationVectorBase*)vector;
        var first = (priravio.BankEntryReconciliation***)temp;
        var last = (priravio.BankEntryReconciliation***)((nint)temp + 4);
        var end = (priravio.BankEntryReconciliation***)((nint)temp + 8);
        uint whereoff = (uint)(_Whereptr - *first);
        uint oldsize = (uint)(*last - *first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint oldcapacity = (uint)(*end - *first);
        uint newcapacity = oldcapacity > 1073741823u - oldcapacity / 2u ? 1073741823u : oldcapacity + oldcapacity / 2u;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        var newvec = (priravio.BankEntryReconciliation**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.BankEntryReconciliation** newptr = newvec + whereoff;
        ConstructBankEntryReconciliationAt(GetBankEntryVectorBase(vector), newptr, _Val);
        memcpy(newvec, *first, whereoff * 4u);
        memcpy(newptr + 1, _Whereptr, (oldsize - whereoff) * 4u);
        if (*first != null)
        {
            DestroyBankEntryRange(vector, *first, *last);
            FreeRaw(*first, oldcapacity * 4u);
        }
        *first = newvec;
        *last = newvec + newsize;
        *end = newvec + newcapacity;
        return newptr;
    }

    /// <summary>
    /// Deleting destructor of the list: its block of pointer slots is freed (the elements it
    /// points to are not touched; the one-parameter form deletes them first) and the list reads
    /// empty. Bit 0 of flags also frees the 12-byte list object. The pointer is returned either
    /// way.
    /// </summary>
    internal static unsafe void* DestroyCashTransactionVector(std.CashTransactionVector* b, uint flags)
    {
        var temp = (std.CashTransactionVectorBase*)b;
        var first = (priravio.CashTransaction***)temp;
        var last = (priravio.CashTransaction***)((nint)temp + 4);
        var end = (priravio.CashTransaction***)((nint)temp + 8);
        if (*first != null)
        {
            DestroyCashTransactionRange(b, *first, *last);
            FreeRaw(*first, (uint)(*end - *first) * 4u);
            *first = null;
            *last = null;
            *end = null;
        }
        if ((flags & 1u) != 0u)
            delete(b, 12u);
        return b;
    }

    internal static unsafe void* DestroyBankEntryReconciliationVector(std.BankEntryReconciliationVector* b, uint flags)
    {
        var temp = (std.BankEntryReconciliationVectorBase*)b;
        var first = (priravio.BankEntryReconciliation***)temp;
        var last = (priravio.BankEntryReconciliation***)((nint)temp + 4);
        var end = (priravio.BankEntryReconciliation***)((nint)temp + 8);
        if (*first != null)
        {
            DestroyBankEntryRange(b, *first, *last);
            FreeRaw(*first, (uint)(*end - *first) * 4u);
            *first = null;
            *last = null;
            *end = null;
        }
        if ((flags & 1u) != 0u)
            delete(b, 12u);
        return b;
    }

    /// <summary>
    /// The slots hold plain pointers, so freeing the block is all the teardown there is.
    /// </summary>
    internal static unsafe void* DestroyBankReconciliationVector(std.BankReconciliationVector* b, uint flags)
    {
        var temp = (std.BankReconciliationVectorBase*)b;
        var first = (priravio.BankReconciliation***)temp;
        var last = (priravio.BankReconciliation***)((nint)temp + 4);
        var end = (priravio.BankReconciliation***)((nint)temp + 8);
        if (*first != null)
        {
            FreeRaw(*first, (uint)(*end - *first) * 4u);
            *first = null;
            *last = null;
            *end = null;
        }
        if ((flags & 1u) != 0u)
            delete(b, 12u);
        return b;
    }

    internal static unsafe void* DestroyBankReconciliationShortVector(std.BankReconciliationShortVector* b, uint flags)
    {
        var temp = (std.BankReconciliationShortVectorBase*)b;
        var first = (priravio.BankReconciliationShort***)temp;
        var last = (priravio.BankReconciliationShort***)((nint)temp + 4);
        var end = (priravio.BankReconciliationShort***)((nint)temp + 8);
        if (*first != null)
        {
            FreeRaw(*first, (uint)(*end - *first) * 4u);
            *first = null;
            *last = null;
            *end = null;
        }
        if ((flags & 1u) != 0u)
            delete(b, 12u);
        return b;
    }

    /// <summary>
    /// The allocator is empty and shares the vector's address.
    /// </summary>
    internal static unsafe std.CashTransactionAllocator* GetCashTransactionAllocator(std.CashTransactionAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe std.BankEntryReconciliationAllocator* GetBankEntryReconciliationAllocator(std.BankEntryReconciliationAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// An empty vector: first, last and end all null, no block owned.
    /// </summary>
    internal static unsafe std.CashTransactionVectorBase* InitializeCashTransactionVectorHeader(std.CashTransactionVectorBase* header)
    {
        *(int*)header = 0;
        *(int*)((nint)header + 4) = 0;
        *(int*)((nint)header + 8) = 0;
        return header;
    }

    internal static unsafe std.BankEntryReconciliationVectorBase* InitializeBankEntryReconciliationVectorHeader(std.BankEntryReconciliationVectorBase* header)
    {
        *(int*)header = 0;
        *(int*)((nint)header + 4) = 0;
        *(int*)((nint)header + 8) = 0;
        return header;
    }

    // ----- Feedback queues: the queue at +8 of a feedback host is a deque whose size is at +16 -----

    internal static unsafe uint GetCashTransactionListSize(std.CashTransactionList* list)
    {
        return GetDequeCountTyped((std.DequeBase2*)list);
    }

    internal static unsafe uint GetCashTransactionWithBatchTotalsListSize(std.CashTransactionWithBatchTotalsList* list)
    {
        return GetDequeCountTyped((std.DequeBase2*)list);
    }

    internal static unsafe uint GetBankEntryReconciliationListSize(std.BankEntryReconciliationList* list)
    {
        return GetDequeCountTyped((std.DequeBase2*)list);
    }

    internal static unsafe uint GetVStringListSize(std.FeedbackCounter* list)
    {
        return GetDequeCountTyped((std.DequeBase2*)list);
    }

    // ----- Checked array iterators: array at 0, size at 4, index at 8 -----

    /// <summary>
    /// Stores the array, its size and the position. The fields are written before the check, and
    /// an index past size (size itself is the end position and allowed) goes to the
    /// invalid-parameter handler.
    /// </summary>
    internal static unsafe std.BankEntryReconciliationIterator* InitializeBankEntryReconciliationIterator(std.BankEntryReconciliationIterator* iterator, com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct* array, uint size, uint index)
    {
        *(com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct**)iterator = array;
        *(uint*)((byte*)iterator + 4) = size;
        *(uint*)((byte*)iterator + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return iterator;
    }

    internal static unsafe std.CashTransactionIterator* InitializeCashTransactionIterator(std.CashTransactionIterator* iterator, com.priravio.accounting.cashtransaction.CashTransactionStruct* array, uint size, uint index)
    {
        *(com.priravio.accounting.cashtransaction.CashTransactionStruct**)iterator = array;
        *(uint*)((byte*)iterator + 4) = size;
        *(uint*)((byte*)iterator + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return iterator;
    }

    internal static unsafe std.InvoiceAllocationIterator* InitializeInvoiceAllocationIterator(std.InvoiceAllocationIterator* iterator, com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct* array, uint size, uint index)
    {
        *(com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct**)iterator = array;
        *(uint*)((byte*)iterator + 4) = size;
        *(uint*)((byte*)iterator + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return iterator;
    }

    internal static unsafe std.CharBufferRange* InitializeCharIterator(std.CharBufferRange* iterator, char** array, uint size, uint index)
    {
        *(char***)iterator = array;
        *(uint*)((byte*)iterator + 4) = size;
        *(uint*)((byte*)iterator + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return iterator;
    }

    internal static unsafe std.NarrowStringCursor* InitializeSbyteIterator(std.NarrowStringCursor* iterator, sbyte** array, uint size, uint index)
    {
        *(sbyte***)iterator = array;
        *(uint*)((byte*)iterator + 4) = size;
        *(uint*)((byte*)iterator + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return iterator;
    }

    // ----- TAO sequence buffers (maximum, length, buffer, release at 0/4/8/12) -----
    // The CopyAssign*/Copy*Buffer methods exchange the four fields with these swaps.

    internal static unsafe void SwapBankEntryReconciliationStructPointer(com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct** _Left, com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct** _Right)
    {
        com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapCashTransactionStructPointer(com.priravio.accounting.cashtransaction.CashTransactionStruct** _Left, com.priravio.accounting.cashtransaction.CashTransactionStruct** _Right)
    {
        com.priravio.accounting.cashtransaction.CashTransactionStruct* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapInvoiceAllocationStructPointer(com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct** _Left, com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct** _Right)
    {
        com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapCharBufferPointer(char*** _Left, char*** _Right)
    {
        char** temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapSByteBufferPointer(sbyte*** _Left, sbyte*** _Right)
    {
        sbyte** temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapUInt32(uint* _Left, uint* _Right)
    {
        uint temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapBool(bool* _Left, bool* _Right)
    {
        bool temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapOiFieldStructPointer(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct** _Left, com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct** _Right)
    {
        com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapIdentificationFieldStructPointer(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct** _Left, com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct** _Right)
    {
        com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Array new: a block of size bytes. uint.MaxValue, which AllocateSBytePointerArray and
    /// AllocateCharPointerArray ask for when the slot count would overflow, cannot be had and fails.
    /// </summary>
    internal static unsafe void* AllocateArray(uint size)
    {
        return @new(size);
    }

    /// <summary>
    /// Array delete of a block from AllocateArray; null does nothing. Array delete is not told the
    /// block's size, so 0 is passed for it.
    /// </summary>
    internal static unsafe void DeleteArray(void* block)
    {
        delete(block, 0u);
    }

    /// <summary>
    /// Frees each narrow string in [begin, end).
    /// </summary>
    internal static unsafe void ReleaseBytesRange(sbyte** begin, sbyte** end)
    {
        for (; begin != end; ++begin)
        {
            ReleaseBytes(*begin);
        }
    }

    /// <summary>
    /// Frees each wide string in [begin, end).
    /// </summary>
    internal static unsafe void ReleaseCharsRange(char** begin, char** end)
    {
        for (; begin != end; ++begin)
        {
            ReleaseChars(*begin);
        }
    }

    /// <summary>
    /// Deleting destructor of a cash transaction struct array. With bit 1 of flags set, _This is
    /// the first element of an array whose element count sits in the 4-byte word just below it,
    /// and bit 0 then frees the whole block, count word included (count * size + 4 bytes); the
    /// block's start is returned. Without bit 1 it is a single struct and bit 0 frees just that
    /// struct. The structs carry no members of their own in this module, so no element needs
    /// destroying.
    /// </summary>
    internal static unsafe void* DeleteCashTransactionStructArray(com.priravio.accounting.cashtransaction.CashTransactionStruct* _This, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1u) != 0u)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.cashtransaction.CashTransactionStruct) + 4u);
            }
            return cookie;
        }
        if ((flags & 1u) != 0u)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.cashtransaction.CashTransactionStruct));
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeleteCashTransactionStructArray, for bank entry reconciliation structs.
    /// </summary>
    internal static unsafe void* DeleteBankEntryReconciliationStructArray(com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct* _This, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1u) != 0u)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct) + 4u);
            }
            return cookie;
        }
        if ((flags & 1u) != 0u)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct));
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeleteCashTransactionStructArray, for invoice allocation structs.
    /// </summary>
    internal static unsafe void* DeleteInvoiceAllocationStructArray(com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct* _This, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1u) != 0u)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct) + 4u);
            }
            return cookie;
        }
        if ((flags & 1u) != 0u)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.invoiceallocation.InvoiceAllocationStruct));
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeleteCashTransactionStructArray, for identification field structs.
    /// </summary>
    internal static unsafe void* DeleteIdentificationFieldStructArray(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct* _This, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1u) != 0u)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct) + 4u);
            }
            return cookie;
        }
        if ((flags & 1u) != 0u)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.bankstatementposting.BankStatementIdentificationFieldStruct));
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeleteCashTransactionStructArray, for open item identification field structs.
    /// </summary>
    internal static unsafe void* DeleteOiFieldStructArray(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct* _This, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1u) != 0u)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct) + 4u);
            }
            return cookie;
        }
        if ((flags & 1u) != 0u)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.bankstatementposting.BankStatementOiIdentificationFieldStruct));
        }
        return _This;
    }

    // ----- Wide string elements of the string vector (24 bytes: inline room or heap pointer at 0,
    // size at 16, capacity at 20; up to 7 chars fit inline) -----

    /// <summary>
    /// The allocator is empty and sits at the vector's address.
    /// </summary>
    internal static unsafe std.ElementAllocator* GetStringVectorAllocator(std.StringVector* b)
    {
        return (std.ElementAllocator*)b;
    }

    internal static unsafe std.ElementNode24* PassThroughStringElementPointer(std.ElementNode24* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copy-constructs the strings of [_First, _Last) into the raw storage at _Dest, in order, and
    /// returns the end of the copies. If a copy throws, the copies already made are destroyed
    /// before the exception goes on, so no half-built range is left behind.
    /// </summary>
    internal static unsafe std.ElementNode24* UninitializedCopy(std.ElementNode24* _First, std.ElementNode24* _Last, std.ElementNode24* _Dest, std.ElementAllocator* _Al)
    {
        byte* proxy = stackalloc byte[12];
        var backout = (std.ElementVector*)proxy;
        InitVectorProxy(backout, _Dest, _Al);
        try
        {
            for (; (nint)_First != (nint)_Last; _First = (std.ElementNode24*)((nint)_First + StringElementSize))
            {
                AppendElement(backout, _First);
            }
        }
        catch
        {
            DestroyVectorElements(backout);
            throw;
        }

        return ResetFirstToLast(backout);
    }

    /// <summary>
    /// Copy constructor. Up to 7 chars go inline with capacity 7; a longer text gets a heap block
    /// of capacity + 1 chars, the capacity being the size rounded up to 8n - 1. The terminating
    /// zero is copied with the text.
    /// </summary>
    internal static unsafe std.ElementNode24* CopyConstructElementNode(std.ElementNode24* b, std.ElementNode24* _Right)
    {
        uint size = (uint)(*(int*)((nint)_Right + 16));
        char* source = GetBufferChars(_Right);
        if (size < 8u)
        {
            CopyChars((char*)b, source, size + 1u);
            *(int*)((nint)b + 16) = (int)size;
            *(int*)((nint)b + 20) = 7;
        }
        else
        {
            uint capacity = size | 7u;
            char* heap = AllocateCharBuffer(GetBufferProxy(b), capacity + 1u);
            CopyChars(heap, source, size + 1u);
            *(int*)b = (int)heap;
            *(int*)((nint)b + 16) = (int)size;
            *(int*)((nint)b + 20) = (int)capacity;
        }
        return b;
    }

    /// <summary>
    /// Destructor. A heap block (capacity 8 or more) is freed with its capacity + 1 chars; the
    /// string is then left empty with the inline capacity 7.
    /// </summary>
    internal static unsafe void DestructElementNode(std.ElementNode24* b)
    {
        if (IsLocalStorage((std.gk*)b))
        {
            ResetCharBuffer(GetBufferProxy(b), (char*)(*(int*)b), (uint)(*(int*)((nint)b + 20)) + 1u);
        }
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 7;
        *(char*)b = '\0';
    }

    // ----- Reallocating inserts of the bank statement vectors (first/last/end at 0/4/8) -----

    /// <summary>
    /// The insert AddTransferFieldInternal takes when end has reached the capacity end. A vector
    /// already holding 1073741823 pointers raises the length error. The new capacity comes from
    /// GetTransferFieldDataGrowth for one more element; the value is stored in its slot of the new
    /// block first, then the pointers before _Whereptr are moved in front of it and the rest behind
    /// it, so the order is kept. ReallocateTransferFieldData frees the old block and points first,
    /// last and end into the new one. Returns the new element's slot.
    /// </summary>
    internal static unsafe priravio.TransferFieldData** InsertTransferFieldWithGrowth(std.TransferFieldDataVector* b, priravio.TransferFieldData** _Whereptr, priravio.TransferFieldData** _Val)
    {
        std.TransferFieldDataStorage* c = (std.TransferFieldDataStorage*)b;
        priravio.TransferFieldData** first = *(priravio.TransferFieldData***)c;
        priravio.TransferFieldData** last = *(priravio.TransferFieldData***)((nint)c + 4);
        uint whereoff = (uint)(_Whereptr - first);
        uint oldsize = (uint)(last - first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint newcapacity = GetTransferFieldDataGrowth(b, newsize);
        priravio.TransferFieldData** newvec = AllocateTransferFieldData(GetTransferFieldAllocator(b), newcapacity);
        priravio.TransferFieldData** newptr = newvec + whereoff;
        ConstructTransferFieldDataElement(GetTransferFieldAllocator(b), newptr, _Val);
        MoveTransferFieldDataRange(b, first, _Whereptr, newvec);
        MoveTransferFieldDataRange(b, _Whereptr, last, newptr + 1);
        ReallocateTransferFieldData(b, newvec, newsize, newcapacity);
        return newptr;
    }

    /// <summary>
    /// Same reallocating insert as InsertTransferFieldWithGrowth, for import posting sessions.
    /// </summary>
    internal static unsafe priravio.BankStatementImportPostingSession** InsertImportPostingSessionWithGrowth(std.BankStatementImportPostingVector* b, priravio.BankStatementImportPostingSession** _Whereptr, priravio.BankStatementImportPostingSession** _Val)
    {
        std.BankStatementImportPostingVectorData* c = (std.BankStatementImportPostingVectorData*)b;
        priravio.BankStatementImportPostingSession** first = *(priravio.BankStatementImportPostingSession***)c;
        priravio.BankStatementImportPostingSession** last = *(priravio.BankStatementImportPostingSession***)((nint)c + 4);
        uint whereoff = (uint)(_Whereptr - first);
        uint oldsize = (uint)(last - first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint newcapacity = GetImportPostingSessionGrowth(b, newsize);
        priravio.BankStatementImportPostingSession** newvec = AllocateImportPostingSessions(GetImportPostingSessionAllocator(b), newcapacity);
        priravio.BankStatementImportPostingSession** newptr = newvec + whereoff;
        ConstructImportPostingSessionElement(GetImportPostingSessionAllocator(b), newptr, _Val);
        MoveImportPostingSessionRange(b, first, _Whereptr, newvec);
        MoveImportPostingSessionRange(b, _Whereptr, last, newptr + 1);
        ReallocateImportPostingSessions(b, newvec, newsize, newcapacity);
        return newptr;
    }

    /// <summary>
    /// Same reallocating insert as InsertTransferFieldWithGrowth, for open item identification
    /// fields.
    /// </summary>
    internal static unsafe priravio.BankStatementOIIdentificationField** InsertOiIdentificationFieldWithGrowth(std.BankStatementOIIdentificationFieldVector* b, priravio.BankStatementOIIdentificationField** _Whereptr, priravio.BankStatementOIIdentificationField** _Val)
    {
        std.BankStatementOIIdentificationFieldVectorData* c = (std.BankStatementOIIdentificationFieldVectorData*)b;
        priravio.BankStatementOIIdentificationField** first = *(priravio.BankStatementOIIdentificationField***)c;
        priravio.BankStatementOIIdentificationField** last = *(priravio.BankStatementOIIdentificationField***)((nint)c + 4);
        uint whereoff = (uint)(_Whereptr - first);
        uint oldsize = (uint)(last - first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint newcapacity = GetOiIdentificationFieldGrowth(b, newsize);
        priravio.BankStatementOIIdentificationField** newvec = AllocateOiIdentificationFields(GetOiIdentificationFieldAllocator(b), newcapacity);
        priravio.BankStatementOIIdentificationField** newptr = newvec + whereoff;
        ConstructOiIdentificationFieldElement(GetOiIdentificationFieldAllocator(b), newptr, _Val);
        MoveOiIdentificationFieldRange(b, first, _Whereptr, newvec);
        MoveOiIdentificationFieldRange(b, _Whereptr, last, newptr + 1);
        ReallocateOiIdentificationFields(b, newvec, newsize, newcapacity);
        return newptr;
    }

    /// <summary>
    /// Same reallocating insert as InsertTransferFieldWithGrowth, for identification fields.
    /// </summary>
    internal static unsafe priravio.BankStatementIdentificationField** InsertIdentificationFieldWithGrowth(std.BankStatementIdentificationFieldVector* b, priravio.BankStatementIdentificationField** _Whereptr, priravio.BankStatementIdentificationField** _Val)
    {
        std.BankStatementIdentificationFieldVectorData* c = (std.BankStatementIdentificationFieldVectorData*)b;
        priravio.BankStatementIdentificationField** first = *(priravio.BankStatementIdentificationField***)c;
        priravio.BankStatementIdentificationField** last = *(priravio.BankStatementIdentificationField***)((nint)c + 4);
        uint whereoff = (uint)(_Whereptr - first);
        uint oldsize = (uint)(last - first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint newcapacity = GetIdentificationFieldGrowth(b, newsize);
        priravio.BankStatementIdentificationField** newvec = AllocateIdentificationFields(GetIdentificationFieldAllocator(b), newcapacity);
        priravio.BankStatementIdentificationField** newptr = newvec + whereoff;
        ConstructIdentificationFieldElement(GetIdentificationFieldAllocator(b), newptr, _Val);
        MoveIdentificationFieldRange(b, first, _Whereptr, newvec);
        MoveIdentificationFieldRange(b, _Whereptr, last, newptr + 1);
        ReallocateIdentificationFields(b, newvec, newsize, newcapacity);
        return newptr;
    }

    /// <summary>
    /// Same reallocating insert as InsertTransferFieldWithGrowth, for statement identifications.
    /// </summary>
    internal static unsafe priravio.BankStatementIdentification** InsertStatementIdentificationWithGrowth(std.BankStatementIdentificationVector* b, priravio.BankStatementIdentification** _Whereptr, priravio.BankStatementIdentification** _Val)
    {
        std.BankStatementIdentificationStorage* c = (std.BankStatementIdentificationStorage*)b;
        priravio.BankStatementIdentification** first = *(priravio.BankStatementIdentification***)c;
        priravio.BankStatementIdentification** last = *(priravio.BankStatementIdentification***)((nint)c + 4);
        uint whereoff = (uint)(_Whereptr - first);
        uint oldsize = (uint)(last - first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint newcapacity = GetBankStatementIdentificationGrowth(b, newsize);
        priravio.BankStatementIdentification** newvec = AllocateBankStatementIdentifications(GetStatementIdentificationAllocator(b), newcapacity);
        priravio.BankStatementIdentification** newptr = newvec + whereoff;
        ConstructBankStatementIdentificationElement(GetStatementIdentificationAllocator(b), newptr, _Val);
        MoveBankStatementIdentificationRange(b, first, _Whereptr, newvec);
        MoveBankStatementIdentificationRange(b, _Whereptr, last, newptr + 1);
        ReallocateBankStatementIdentifications(b, newvec, newsize, newcapacity);
        return newptr;
    }

    /// <summary>
    /// Reallocating insert for file contents. This vector has no growth or reallocation helpers
    /// of its own, so the same rule is spelled out here: the new capacity is the old one plus half
    /// of it, at least one more than the count and at most 1073741823 pointers; the value goes
    /// into its slot of the new block first, the old pointers are copied around it in order, the
    /// old block is freed and first, last and end move to the new block.
    /// </summary>
    internal static unsafe NativeCashbookBaseStructs.FileContent** InsertFileContentWithGrowth(std.FileContentVector* b, NativeCashbookBaseStructs.FileContent** _Whereptr, NativeCashbookBaseStructs.FileContent** _Val)
    {
        std.FileContentStorage* c = (std.FileContentStorage*)b;
        var first = (NativeCashbookBaseStructs.FileContent***)c;
        var last = (NativeCashbookBaseStructs.FileContent***)((nint)c + 4);
        var end = (NativeCashbookBaseStructs.FileContent***)((nint)c + 8);
        uint whereoff = (uint)(_Whereptr - *first);
        uint oldsize = (uint)(*last - *first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint oldcapacity = (uint)(*end - *first);
        uint newcapacity = oldcapacity > 1073741823u - oldcapacity / 2u ? 1073741823u : oldcapacity + oldcapacity / 2u;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        var newvec = (NativeCashbookBaseStructs.FileContent**)AllocateRaw(ComputeWideByteCount(newcapacity));
        NativeCashbookBaseStructs.FileContent** newptr = newvec + whereoff;
        ConstructFileContentElement(GetFileContentAllocator(b), newptr, _Val);
        memcpy(newvec, *first, whereoff * 4u);
        memcpy(newptr + 1, _Whereptr, (oldsize - whereoff) * 4u);
        if (*first != null)
        {
            FreeRaw(*first, oldcapacity * 4u);
        }
        *first = newvec;
        *last = newvec + newsize;
        *end = newvec + newcapacity;
        return newptr;
    }

    /// <summary>
    /// Same rule as InsertFileContentWithGrowth, for statement entries.
    /// </summary>
    internal static unsafe priravio.BankStatementEntry** InsertStatementEntryWithGrowth(std.BankStatementEntryVector* b, priravio.BankStatementEntry** _Whereptr, priravio.BankStatementEntry** _Val)
    {
        std.BankStatementEntryVectorData* c = (std.BankStatementEntryVectorData*)b;
        var first = (priravio.BankStatementEntry***)c;
        var last = (priravio.BankStatementEntry***)((nint)c + 4);
        var end = (priravio.BankStatementEntry***)((nint)c + 8);
        uint whereoff = (uint)(_Whereptr - *first);
        uint oldsize = (uint)(*last - *first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint oldcapacity = (uint)(*end - *first);
        uint newcapacity = oldcapacity > 1073741823u - oldcapacity / 2u ? 1073741823u : oldcapacity + oldcapacity / 2u;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        var newvec = (priravio.BankStatementEntry**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.BankStatementEntry** newptr = newvec + whereoff;
        ConstructBankStatementEntryElement(GetStatementEntryAllocator(b), newptr, _Val);
        memcpy(newvec, *first, whereoff * 4u);
        memcpy(newptr + 1, _Whereptr, (oldsize - whereoff) * 4u);
        if (*first != null)
        {
            FreeRaw(*first, oldcapacity * 4u);
        }
        *first = newvec;
        *last = newvec + newsize;
        *end = newvec + newcapacity;
        return newptr;
    }

    /// <summary>
    /// Same rule as InsertFileContentWithGrowth, for invoice allocation open items.
    /// </summary>
    internal static unsafe priravio.InvoiceAllocationOpenItem** InsertOpenItemWithGrowth(std.InvoiceAllocationVector* b, priravio.InvoiceAllocationOpenItem** _Whereptr, priravio.InvoiceAllocationOpenItem** _Val)
    {
        std.InvoiceAllocationVectorData* c = (std.InvoiceAllocationVectorData*)b;
        var first = (priravio.InvoiceAllocationOpenItem***)c;
        var last = (priravio.InvoiceAllocationOpenItem***)((nint)c + 4);
        var end = (priravio.InvoiceAllocationOpenItem***)((nint)c + 8);
        uint whereoff = (uint)(_Whereptr - *first);
        uint oldsize = (uint)(*last - *first);
        if (oldsize == 1073741823u)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1u;
        uint oldcapacity = (uint)(*end - *first);
        uint newcapacity = oldcapacity > 1073741823u - oldcapacity / 2u ? 1073741823u : oldcapacity + oldcapacity / 2u;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        var newvec = (priravio.InvoiceAllocationOpenItem**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.InvoiceAllocationOpenItem** newptr = newvec + whereoff;
        ConstructInvoiceAllocationElement(GetOpenItemAllocator(b), newptr, _Val);
        memcpy(newvec, *first, whereoff * 4u);
        memcpy(newptr + 1, _Whereptr, (oldsize - whereoff) * 4u);
        if (*first != null)
        {
            FreeRaw(*first, oldcapacity * 4u);
        }
        *first = newvec;
        *last = newvec + newsize;
        *end = newvec + newcapacity;
        return newptr;
    }
}
