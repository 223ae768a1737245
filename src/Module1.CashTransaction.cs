/*
 * Low-level helpers over raw native memory for the cash transaction, bank reconciliation and
 * invoice allocation data. Pointer lists keep begin, end and capacity words at +0, +4 and +8, with
 * one 4-byte slot per element. Push-back appends in place while end differs from capacity and
 * otherwise hands off to a growth routine, and indexed reads reject positions at or past the
 * count. The destroy-vector helpers scalar-delete each non-null element before passing the list to
 * its two-argument destroy overload. Buffer records hold max, used, data and a release flag at +0,
 * +4, +8 and +12: assignment swaps all four fields, and destruction frees data only when the flag
 * is set. Pointer arrays get a hidden header slot holding their end address, which the matching
 * deallocate reads back, and four feedback host types share one field layout, with their
 * pending-list size read under a critical section at +52.
 */
using System.Runtime.InteropServices;
using com.priravio.accounting.cashtransaction;
using com.priravio.accounting.bankreconciliation;
using com.priravio.accounting.invoiceallocation;
using com.priravio.framework.analysiscode;
using com.priravio.serverbase.language;
using NativeCashbookBaseStructs;
using stdext;
using std;
using TAO.details;
using u;
using priravio;

internal partial class Module1
{
    /// <summary>
    /// Dereferences _UIt to get the LocalizedStringStruct pointer it holds and hands that to
    /// SetLocalizedStringEnd, so the word at +8 is recomputed from that element's address.
    /// </summary>
    internal static unsafe void SetLocalizedStringOffsetFromIndex(LocalizedStringVector* _It, LocalizedStringStruct** _UIt)
    {
        SetLocalizedStringEnd(_It, *CopyLocalizedStringPtr(_UIt));
    }

    internal static unsafe AdviceRemittance** ForwardAdviceRemittancePtr(AdviceRemittance** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Removes one level of indirection: given the address of a slot, it returns the
    /// AdviceRemittance** stored in that slot.
    /// </summary>
    internal static unsafe AdviceRemittance** LoadAdviceRemittancePtr(AdviceRemittance*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Reads the word at +8 as the allocator tag and the word at +4 as the end pointer, constructs
    /// the value in the end slot, then moves end up by one 4-byte slot. No capacity word is
    /// compared here, so the slot at end must already be available.
    /// </summary>
    internal static unsafe void AppendAdviceRemittance(AdviceRemittanceVector* value, AdviceRemittance** arg)
    {
        ConstructAdviceRemittanceAt((AllocatorTag*)*(int*)((nint)value + 8), GetRemittancePtrPointer((AdviceRemittance**)*(int*)((nint)value + 4)), CopyAdviceRemittanceRef(arg));
        *(int*)((nint)value + 4) = *(int*)((nint)value + 4) + 4;
    }

    /// <summary>
    /// Stores into the word at +8 the distance from the begin word at +0 to val, counted in 8-byte
    /// steps. Example: begin 0x2000 and val 0x2028 give 0x28 &gt;&gt; 3 = 5.
    /// </summary>
    internal static unsafe void SetLocalizedStringEnd(LocalizedStringVector* value, LocalizedStringStruct* val)
    {
        *(int*)((nint)value + 8) = (int)((nint)val - *(int*)value >> 3);
    }

    /// <summary>
    /// Same computation as SetLocalizedStringEnd for the analysis code preset list: begin 0x3000
    /// and val 0x3010 store 2.
    /// </summary>
    internal static unsafe void SetAnalysisCodePresetEnd(AnalysisCodePresetVector* value, AnalysisCodePresetStruct* val)
    {
        *(int*)((nint)value + 8) = (int)((nint)val - *(int*)value >> 3);
    }

    internal static unsafe AnalysisCodePresetStruct** CopyAnalysisCodePresetPtr(AnalysisCodePresetStruct** _Arg)
    {
        return _Arg;
    }

    internal static unsafe LocalizedStringStruct** CopyLocalizedStringPtr(LocalizedStringStruct** _Arg)
    {
        return _Arg;
    }

    internal static unsafe AdviceRemittance** CopyAdviceRemittanceRef(AdviceRemittance** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The tag argument is not read. The 4-byte value held by _UArgs is written to the address
    /// AllocateAt returns for the slot that GetRemittanceIteratorRaw yields from _Ptr.
    /// </summary>
    internal static unsafe void ConstructAdviceRemittanceAt(AllocatorTag* tag, AdviceRemittance** _Ptr, AdviceRemittance** _UArgs)
    {
        *(int*)AllocateAt(4u, GetRemittanceIteratorRaw(_Ptr)) = *(int*)CopyAdviceRemittanceRef(_UArgs);
    }

    /// <summary>
    /// No memory is taken here. Size and placement are ignored and the caller's address comes back
    /// unchanged, so the object is built in storage the caller already holds.
    /// </summary>
    internal static unsafe void* PlacementNew(uint size, void* _Where, __clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement release does nothing, since placement new reserved nothing; the storage
    /// stays with whoever supplied it.
    /// </summary>
    internal static unsafe void delete(void *obj, void *where, __clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Returns whatever memset returns for the same destination, fill byte and byte length.
    /// </summary>
    internal static unsafe void* FillMemoryBytes(void *destination, int fill, uint length)
    {
        return memset(destination, fill, length);
    }

    internal static unsafe VString** CopyVStringPtr(VString** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each call runs InitializeOrbSupport and keeps its result in CashTransactionOrbInitResult, so
    /// a second call overwrites the stored result.
    /// </summary>
    internal static void InitializeCashTransactionStatics()
    {
        CashTransactionOrbInitResult = InitializeOrbSupport();
    }

    /// <summary>
    /// Every ScalarDelete method here follows this pattern. The per-type routine (here hbu) runs on
    /// obj first, then bit 0 of flags decides whether delete also releases the storage. obj is
    /// returned either way; with bit 0 set, the returned address is already released and must not
    /// be dereferenced.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashTransactionFilter(CashTransactionFilter *obj, uint flags)
    {
        hbu(obj);
        // Only bit 0 is tested, so other bits have no effect. With flags 0 the storage stays in
        // place and only hbu has run.
        if ((flags & 1u) != 0u)
            delete(obj, 108u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same pattern with hbv. The release comes after hbv, so hbv never receives released storage.
    /// </summary>
    internal static unsafe void *ScalarDeleteNominalLedgerSplit(NominalLedgerSplit *obj, uint flags)
    {
        hbv(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 392u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hbw runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashSeveralPersonalAccountEntry(CashSeveralPersonalAccountEntry *obj, uint flags)
    {
        hbw(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 196u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hbx runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashSeveralNLAccountEntry(CashSeveralNLAccountEntry *obj, uint flags)
    {
        hbx(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 60u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hip runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteBankAccount(BankAccount *obj, uint flags)
    {
        hip(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 412u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hby runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteLanguage(Language *obj, uint flags)
    {
        hby(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 92u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hiu runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteNotReconciliatedReportFilter(NotReconciliatedReportFilter *obj, uint flags)
    {
        hiu(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 1400u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same pattern with hey. DestroyBankReconciliationVector calls it with flag 1 for each
    /// non-null element.
    /// </summary>
    internal static unsafe void *ScalarDeleteBankReconciliation(BankReconciliation *obj, uint flags)
    {
        hey(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 580u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same pattern with hhw. DestroyBankEntryReconciliationVector calls it with flag 1 for each
    /// non-null element.
    /// </summary>
    internal static unsafe void *ScalarDeleteBankEntryReconciliation(BankEntryReconciliation *obj, uint flags)
    {
        hhw(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 508u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same scalar-delete pattern; hck runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashTransactionWithBatchTotals(CashTransactionWithBatchTotals *obj, uint flags)
    {
        hck(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 596u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Same pattern with hdr. DestroyCashTransactionVector passes flag 1, so each element goes
    /// through hdr and then has its storage released.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashTransaction(CashTransaction *obj, uint flags)
    {
        hdr(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 424u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Index into a native pointer list whose first word is the begin pointer and second the end
    /// pointer. The count is (end - begin) &gt;&gt; 2 because each slot holds one 4-byte pointer. A
    /// position at or past the count goes to ThrowCashTransactionRangeError before any address is
    /// formed, so position == count is rejected too.
    /// </summary>
    internal static unsafe CashTransaction** GetCashTransactionAt(CashTransactionVector *vector, uint position)
    {
        var temp = (CashTransactionVectorBase*)vector;
        if ((uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2) <= position)
            ThrowCashTransactionRangeError();
        // The slot address is begin plus four bytes per position: begin 0x1000 and position 2 give
        // 0x1008. The result points at the slot itself, so a caller can read or overwrite the
        // stored pointer.
        return (CashTransaction**)(*(int*)temp + (int)(position * 4u));
    }

    /// <summary>
    /// Count from the begin (+0) and end (+4) words. Words 12 bytes apart give 3, and an empty list
    /// with begin equal to end gives 0.
    /// </summary>
    internal static unsafe uint GetCashTransactionCount(CashTransactionVector *vector)
    {
        var temp = (CashTransactionVectorBase*)vector;
        return (uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2);
    }

    /// <summary>
    /// Forwards to PushBackCashTransactionImpl, which chooses between the in-place append and the
    /// growth path.
    /// </summary>
    internal static unsafe void PushBackCashTransaction(CashTransactionVector *vector, CashTransaction** _Val)
    {
        PushBackCashTransactionImpl(vector, _Val);
    }

    /// <summary>
    /// The word at +8 marks the end of capacity. When end differs from it there is still room: the
    /// value is constructed in the slot at end and end moves up by one pointer. When end equals it
    /// the list is full, and InsertCashTransactionWithGrowth takes the value together with the
    /// current end.
    /// </summary>
    internal static unsafe void PushBackCashTransactionImpl(CashTransactionVector *vector, CashTransaction** value)
    {
        var temp = (CashTransactionVectorBase*)vector;
        var end = (CashTransaction***)((nint)temp + 4);
        if (*(int*)end != *(int*)((nint)temp + 8))
            ReallocateAppendCashTransaction(vector, CopyCashTransactionPtr(value));
        else
            InsertCashTransactionWithGrowth(vector, *end, CopyCashTransactionPtr(value));
    }

    /// <summary>
    /// In-place append, used while capacity remains. The pointer is constructed in the end slot
    /// before end advances, so GetCashTransactionCount never counts an unconstructed slot.
    /// DestroyCashTransactionRange receives the empty range [end, end), and its body is empty, so
    /// that call changes nothing.
    /// </summary>
    internal static unsafe void ReallocateAppendCashTransaction(CashTransactionVector *vector, CashTransaction** value)
    {
        var end = (CashTransaction***)((nint)(CashTransactionVectorBase*)vector + 4);
        ConstructCashTransactionAt(GetCashTransactionVectorBase(vector), LoadCashTransactionPtr(*end), CopyCashTransactionPtr(value));
        DestroyCashTransactionRange(vector, *end, *end);
        *end = (CashTransaction**)((nint)(*end) + 4);
    }

    /// <summary>
    /// Bounds-checked index like GetCashTransactionAt. A position at or past (end - begin) &gt;&gt;
    /// 2 goes to ThrowBankEntryReconciliationRangeError before any address is formed.
    /// </summary>
    internal static unsafe BankEntryReconciliation** GetBankEntryReconciliationAt(BankEntryReconciliationVector *vector, uint position)
    {
        var temp = (BankEntryReconciliationVectorBase*)vector;
        if ((uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2) <= position)
            ThrowBankEntryReconciliationRangeError();
        return (BankEntryReconciliation**)(*(int*)temp + (int)(position * 4u));
    }

    /// <summary>
    /// Count as in the cash transaction list: begin and end 20 bytes apart give 5.
    /// </summary>
    internal static unsafe uint GetBankEntryReconciliationCount(BankEntryReconciliationVector *vector)
    {
        var temp = (BankEntryReconciliationVectorBase*)vector;
        return (uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2);
    }

    /// <summary>
    /// Forwards to PushBackBankEntryReconciliationImpl.
    /// </summary>
    internal static unsafe void PushBackBankEntryReconciliation(BankEntryReconciliationVector *vector, BankEntryReconciliation** _Val)
    {
        PushBackBankEntryReconciliationImpl(vector, _Val);
    }

    /// <summary>
    /// Same growth rule as the cash transaction list. There is room while end differs from the
    /// capacity word at +8; otherwise InsertBankEntryReconciliationWithGrowth takes the append.
    /// </summary>
    internal static unsafe void PushBackBankEntryReconciliationImpl(BankEntryReconciliationVector *vector, BankEntryReconciliation** value)
    {
        var temp = (BankEntryReconciliationVectorBase*)vector;
        var end = (BankEntryReconciliation***)((nint)temp + 4);
        if (*(int*)end != *(int*)((nint)temp + 8))
            ReallocateAppendBankEntryReconciliation(vector, CopyBankEntryReconciliationPtr(value));
        else
            InsertBankEntryReconciliationWithGrowth(vector, *end, CopyBankEntryReconciliationPtr(value));
    }

    /// <summary>
    /// Same order as ReallocateAppendCashTransaction: construct at end, pass the empty range [end,
    /// end) to DestroyBankEntryRange, then move end up 4 bytes.
    /// </summary>
    internal static unsafe void ReallocateAppendBankEntryReconciliation(BankEntryReconciliationVector *vector, BankEntryReconciliation** value)
    {
        var end = (BankEntryReconciliation***)((nint)(BankEntryReconciliationVectorBase*)vector + 4);
        ConstructBankEntryReconciliationAt(GetBankEntryVectorBase(vector), LoadBankEntryReconciliationPtr(*end), CopyBankEntryReconciliationPtr(value));
        DestroyBankEntryRange(vector, *end, *end);
        *end = (BankEntryReconciliation**)((nint)(*end) + 4);
    }

    /// <summary>
    /// Indexed read for the bank reconciliation list. Position equal to the count is rejected
    /// through ThrowBankReconciliationRangeError.
    /// </summary>
    internal static unsafe BankReconciliation** GetBankReconciliationAt(BankReconciliationVector *vector, uint position)
    {
        var temp = (BankReconciliationVectorBase*)vector;
        if ((uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2) <= position)
            ThrowBankReconciliationRangeError();
        return (BankReconciliation**)(*(int*)temp + (int)(position * 4u));
    }

    /// <summary>
    /// Count of 4-byte slots between the begin and end words; 0 when they are equal.
    /// </summary>
    internal static unsafe uint GetBankReconciliationCount(BankReconciliationVector *vector)
    {
        var temp = (BankReconciliationVectorBase*)vector;
        return (uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2);
    }

    /// <summary>
    /// Indexed read for the short reconciliation list, with the same check of position against (end
    /// - begin) &gt;&gt; 2.
    /// </summary>
    internal static unsafe BankReconciliationShort** GetBankReconciliationShortAt(BankReconciliationShortVector *vector, uint position)
    {
        var temp = (BankReconciliationShortVectorBase*)vector;
        if ((uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2) <= position)
            ThrowBankReconciliationShortRangeError();
        return (BankReconciliationShort**)(*(int*)temp + (int)(position * 4u));
    }

    /// <summary>
    /// Count of 4-byte slots between the begin and end words; 0 when they are equal.
    /// </summary>
    internal static unsafe uint GetBankReconciliationShortCount(BankReconciliationShortVector *vector)
    {
        var temp = (BankReconciliationShortVectorBase*)vector;
        return (uint)(*(int*)((nint)temp + 4) - *(int*)temp >> 2);
    }

    /// <summary>
    /// Every field is exchanged with rhs rather than copied: max at +0, used at +4, data pointer at
    /// +8 and release flag at +12. The release flag travels with its data pointer, so after the
    /// call, responsibility for freeing that data sits with the buffer that now holds it.
    /// </summary>
    internal static unsafe void CopyAssignBankEntryReconciliationBuffer(BankEntryReconciliationBuffer* _This, BankEntryReconciliationBuffer* rhs)
    {
        SwapUInt32((uint*)_This, (uint*)rhs);
        SwapUInt32((uint*)((nint)_This + 4), (uint*)((nint)rhs + 4));
        SwapBankEntryReconciliationStructPointer((BankEntryReconciliationStruct**)((nint)_This + 8), (BankEntryReconciliationStruct**)((nint)rhs + 8));
        SwapBool((bool*)((nint)_This + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// The data at +8 is freed only when the release byte at +12 is nonzero. With the flag clear,
    /// the data is left to whoever else holds it. The max and used words are not consulted.
    /// </summary>
    internal static unsafe void DestroyBankEntryReconciliationBuffer(BankEntryReconciliationBuffer* _This)
    {
        if (*((byte*)_This + 12) != 0)
            FreeBankEntryReconciliationBuffer((BankEntryReconciliationStruct*)*(int*)((nint)_This + 8));
    }

    /// <summary>
    /// Same four-field swap as the bank entry buffer, so the release flag moves together with the
    /// CashTransactionStruct pointer.
    /// </summary>
    internal static unsafe void CopyAssignCashTransactionBuffer(CashTransactionBuffer* _This, CashTransactionBuffer* rhs)
    {
        SwapUInt32((uint*)_This, (uint*)rhs);
        SwapUInt32((uint*)((nint)_This + 4), (uint*)((nint)rhs + 4));
        SwapCashTransactionStructPointer((CashTransactionStruct**)((nint)_This + 8), (CashTransactionStruct**)((nint)rhs + 8));
        SwapBool((bool*)((nint)_This + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// Frees the pointer at +8 through FreeCashTransactionBuffer only when the release byte at +12
    /// is set.
    /// </summary>
    internal static unsafe void DestroyCashTransactionBuffer(CashTransactionBuffer* _This)
    {
        if (*((byte*)_This + 12) != 0)
            FreeCashTransactionBuffer((CashTransactionStruct*)*(int*)((nint)_This + 8));
    }

    /// <summary>
    /// Same pattern with hdu. DestroyBankReconciliationShortVector calls it with flag 1.
    /// </summary>
    internal static unsafe void *ScalarDeleteBankReconciliationShort(BankReconciliationShort *obj, uint flags)
    {
        hdu(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 344u);
        void *result = obj;
        return result;
    }

    /// <summary>
    /// Stores the IFeedback pointer in the word at +88, the same offset used by all four feedback
    /// host setters. No other field is touched and nothing is done to the previous value.
    /// </summary>
    internal static unsafe void SetFeedbackHostAFeedback(FeedbackHostA* _This, IFeedback* value)
    {
        *(int*)((nint)_This + 88) = (int)value;
    }

    internal static unsafe void SetFeedbackHostBFeedback(FeedbackHostB* _This, IFeedback* value)
    {
        *(int*)((nint)_This + 88) = (int)value;
    }

    internal static unsafe void SetFeedbackHostCFeedback(FeedbackHostC* _This, IFeedback* value)
    {
        *(int*)((nint)_This + 88) = (int)value;
    }

    /// <summary>
    /// Reinterprets the vector's address as its allocator through AsCashTransactionVectorProxy. No
    /// offset is added, so the allocator and the list share one start address.
    /// </summary>
    internal static unsafe CashTransactionAllocator* GetCashTransactionVectorBase(CashTransactionVector *vector)
    {
        return AsCashTransactionVectorProxy((CashTransactionAllocatorBase*)vector);
    }

    /// <summary>
    /// Empty body, so destroying a range of slots leaves the pointed-to CashTransaction objects
    /// alone; DestroyCashTransactionVector is where they are scalar-deleted.
    /// </summary>
    internal static unsafe void DestroyCashTransactionRange(CashTransactionVector *vector, CashTransaction** first, CashTransaction** last)
    {
    }

    /// <summary>
    /// Same zero-offset reinterpretation as GetCashTransactionVectorBase, for the bank entry list.
    /// </summary>
    internal static unsafe BankEntryReconciliationAllocator* GetBankEntryVectorBase(BankEntryReconciliationVector *vector)
    {
        return AsBankEntryVectorProxy((BankEntryReconciliationAllocatorBase*)vector);
    }

    /// <summary>
    /// Empty body; elements are scalar-deleted in DestroyBankEntryReconciliationVector, not here.
    /// </summary>
    internal static unsafe void DestroyBankEntryRange(BankEntryReconciliationVector *vector, BankEntryReconciliation** first, BankEntryReconciliation** last)
    {
    }

    internal static unsafe void SetFeedbackHostDFeedback(FeedbackHostD* _This, IFeedback* value)
    {
        *(int*)((nint)_This + 88) = (int)value;
    }

    /// <summary>
    /// Forwards to DeleteBankEntryReconciliationStruct, which skips a null pointer.
    /// </summary>
    internal static unsafe void FreeBankEntryReconciliationBuffer(BankEntryReconciliationStruct *buf)
    {
        DeleteBankEntryReconciliationStruct(buf);
    }

    /// <summary>
    /// Writes the layout the swap and destroy helpers read: mx at +0, used at +4, data at +8, and
    /// release as byte 1 or 0 at +12. With release true, DestroyBankEntryReconciliationBuffer will
    /// free data; with false it will not. Returns _This so the call can be chained.
    /// </summary>
    internal static unsafe BankEntryReconciliationBuffer* InitBankEntryReconciliationBuffer(BankEntryReconciliationBuffer* _This, uint mx, uint used, BankEntryReconciliationStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(int*)_This = (int)mx;
        *(int*)((nint)_This + 4) = (int)used;
        *(int*)((nint)_This + 8) = (int)data;
        *((byte*)_This + 12) = release ? (byte)1 : (byte)0;
        return _This;
    }

    /// <summary>
    /// Forwards to DeleteCashTransactionStruct, which skips a null pointer.
    /// </summary>
    internal static unsafe void FreeCashTransactionBuffer(CashTransactionStruct *buf)
    {
        DeleteCashTransactionStruct(buf);
    }

    /// <summary>
    /// Same record layout as InitBankEntryReconciliationBuffer; release decides whether
    /// DestroyCashTransactionBuffer frees data.
    /// </summary>
    internal static unsafe CashTransactionBuffer* InitCashTransactionBuffer(CashTransactionBuffer* _This, uint mx, uint used, CashTransactionStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(int*)_This = (int)mx;
        *(int*)((nint)_This + 4) = (int)used;
        *(int*)((nint)_This + 8) = (int)data;
        *((byte*)_This + 12) = release ? (byte)1 : (byte)0;
        return _This;
    }

    /// <summary>
    /// Four-field swap with rhs; the release flag moves together with the data pointer.
    /// </summary>
    internal static unsafe void CopyAssignInvoiceAllocationBuffer(InvoiceAllocationBuffer* _This, InvoiceAllocationBuffer* rhs)
    {
        SwapUInt32((uint*)_This, (uint*)rhs);
        SwapUInt32((uint*)((nint)_This + 4), (uint*)((nint)rhs + 4));
        SwapInvoiceAllocationStructPointer((InvoiceAllocationStruct**)((nint)_This + 8), (InvoiceAllocationStruct**)((nint)rhs + 8));
        SwapBool((bool*)((nint)_This + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// Frees the InvoiceAllocationStruct data only when the release byte at +12 is set.
    /// </summary>
    internal static unsafe void DestroyInvoiceAllocationBuffer(InvoiceAllocationBuffer* _This)
    {
        if (*((byte*)_This + 12) != 0)
            FreeInvoiceAllocationBuffer((InvoiceAllocationStruct*)*(int*)((nint)_This + 8));
    }

    /// <summary>
    /// Four-field swap with rhs. The char pointer array and its release flag change hands together.
    /// </summary>
    internal static unsafe void CopyAssignStringBuffer(StringBuffer* _This, StringBuffer* rhs)
    {
        SwapUInt32((uint*)_This, (uint*)rhs);
        SwapUInt32((uint*)((nint)_This + 4), (uint*)((nint)rhs + 4));
        SwapCharBufferPointer((char***)((nint)_This + 8), (char***)((nint)rhs + 8));
        SwapBool((bool*)((nint)_This + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// When the release byte is set, the array at +8 goes to FreeStringBuffer, which expects the
    /// header-prefixed layout from AllocateCharPointerArray.
    /// </summary>
    internal static unsafe void DestroyStringBuffer(StringBuffer* _This)
    {
        if (*((byte*)_This + 12) != 0)
            FreeStringBuffer((char**)*(int*)((nint)_This + 8));
    }

    /// <summary>
    /// Four-field swap with rhs, the same as the other buffer records.
    /// </summary>
    internal static unsafe void CopyAssignSByteBuffer(SByteBuffer* _This, SByteBuffer* rhs)
    {
        SwapUInt32((uint*)_This, (uint*)rhs);
        SwapUInt32((uint*)((nint)_This + 4), (uint*)((nint)rhs + 4));
        SwapSByteBufferPointer((sbyte***)((nint)_This + 8), (sbyte***)((nint)rhs + 8));
        SwapBool((bool*)((nint)_This + 12), (bool*)((nint)rhs + 12));
    }

    /// <summary>
    /// When the release byte is set, the array at +8 goes to FreeSByteBuffer and from there to
    /// DeallocateSByteBuffer.
    /// </summary>
    internal static unsafe void DestroySByteBuffer(SByteBuffer* _This)
    {
        if (*((byte*)_This + 12) != 0)
            FreeSByteBuffer((sbyte**)*(int*)((nint)_This + 8));
    }

    /// <summary>
    /// Allocates mx pointer slots plus one header slot in front. The header holds the address just
    /// past the last slot, which DeallocateSByteBuffer reads back to find the range end. The
    /// address after the header is returned, so callers see only the mx slots.
    /// </summary>
    internal static unsafe sbyte** AllocateSBytePointerArray(uint mx)
    {
        // uint.MaxValue gives null, because mx + 1 would wrap to 0.
        if (mx == uint.MaxValue)
            return null;
        uint cb = mx + 1u;
        // Up to 1073741823 slots, cb * 4 still fits in 32 bits; larger counts request
        // uint.MaxValue instead of a wrapped, too-small size. Example: mx 3 gives cb 4 and 16
        // bytes.
        uint size = cb <= 1073741823U ? cb * 4u : uint.MaxValue;
        var chunk = (sbyte**)AllocateArray(size);
        *(int*)chunk = (int)((nint)chunk + (int)mx * 4 + 4);
        // In that example, bytes 0x5004 up to 0x5010 are zeroed, so every slot starts as null.
        ZeroSBytePointerRange((sbyte**)((nint)chunk + 4), (sbyte**)((nint)chunk + (int)(mx * 4u) + 4));
        // chunk + 1 steps over the 4-byte header, giving 0x5004 in the example.
        return chunk + 1;
    }

    /// <summary>
    /// Same layout as AllocateSBytePointerArray: a header slot holding the end address, zeroed
    /// element slots, and the address after the header returned. mx equal to uint.MaxValue yields
    /// null.
    /// </summary>
    internal static unsafe char** AllocateCharPointerArray(uint mx)
    {
        if (mx == uint.MaxValue)
            return null;
        uint cb = mx + 1;
        uint size = cb <= 1073741823U ? cb * 4U : uint.MaxValue;
        var chunk = (char**)AllocateArray(size);
        *(int*)chunk = (int)((nint)chunk + (int)mx * 4 + 4);
        ZeroCharPointerRange((char**)((nint)chunk + 4), (char**)((nint)chunk + (int)(mx * 4u) + 4));
        return chunk + 1;
    }

    /// <summary>
    /// A null buffer is skipped. Otherwise DeleteCashTransactionStructArray gets flag value 3.
    /// </summary>
    internal static unsafe void DeleteCashTransactionStruct(CashTransactionStruct* buffer)
    {
        if (buffer != null)
            DeleteCashTransactionStructArray(buffer, 3u);
    }

    /// <summary>
    /// A null buffer is skipped before DeleteBankEntryReconciliationStructArray is called with
    /// flag 3.
    /// </summary>
    internal static unsafe void DeleteBankEntryReconciliationStruct(BankEntryReconciliationStruct* buffer)
    {
        if (buffer != null)
            DeleteBankEntryReconciliationStructArray(buffer, 3u);
    }

    internal static unsafe CashTransactionAllocator* AsCashTransactionVectorProxy(CashTransactionAllocatorBase* proxy)
    {
        return (CashTransactionAllocator*)proxy;
    }

    internal static unsafe BankEntryReconciliationAllocator* AsBankEntryVectorProxy(BankEntryReconciliationAllocatorBase* proxy)
    {
        return (BankEntryReconciliationAllocator*)proxy;
    }

    internal static unsafe void FreeInvoiceAllocationBuffer(InvoiceAllocationStruct* buffer)
    {
        DeleteInvoiceAllocationStruct(buffer);
    }

    internal static unsafe InvoiceAllocationBuffer* InitInvoiceAllocationBuffer(InvoiceAllocationBuffer* _This, uint mx, uint used, InvoiceAllocationStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(int*)_This = (int)mx;
        *(int*)((nint)_This + 4) = (int)used;
        *(int*)((nint)_This + 8) = (int)data;
        *((byte*)_This + 12) = release ? (byte)1 : (byte)0;
        return _This;
    }

    internal static unsafe void FreeStringBuffer(char** buffer)
    {
        DeallocateCharBuffer(buffer);
    }

    internal static unsafe StringBuffer* InitStringBuffer(StringBuffer* _This, uint mx, uint used, char** data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(int*)_This = (int)mx;
        *(int*)((nint)_This + 4) = (int)used;
        *(int*)((nint)_This + 8) = (int)data;
        *((byte*)_This + 12) = release ? (byte)1 : (byte)0;
        return _This;
    }

    internal static unsafe void FreeSByteBuffer(sbyte** buffer)
    {
        DeallocateSByteBuffer(buffer);
    }

    internal static unsafe SByteBuffer* InitSByteBuffer(SByteBuffer* _This, uint mx, uint used, sbyte** data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(int*)_This = (int)mx;
        *(int*)((nint)_This + 4) = (int)used;
        *(int*)((nint)_This + 8) = (int)data;
        *((byte*)_This + 12) = release ? (byte)1 : (byte)0;
        return _This;
    }

    /// <summary>
    /// The byte length is rounded down to a multiple of 4 by &gt;&gt; 2 &lt;&lt; 2: 12 stays 12 and
    /// 14 becomes 12. An empty range, with begin equal to end, fills 0 bytes.
    /// </summary>
    internal static unsafe void ZeroSBytePointerRange(sbyte** begin, sbyte** end)
    {
        FillMemoryBytes(begin, 0, unchecked((uint)((int)((byte*)end - (byte*)begin) >> 2 << 2)));
    }

    /// <summary>
    /// A non-null buffer is an address returned by the allocate helper. The slot before it holds
    /// the end of the range. ReleaseBytesRange runs over [buffer, end) first, then the whole block,
    /// header included, is freed from its true start. A null buffer goes to DeleteArray unchanged.
    /// </summary>
    internal static unsafe void DeallocateSByteBuffer(sbyte** buffer)
    {
        if (buffer != null)
        {
            var temp = buffer - 1;
            var end = *(sbyte***)temp;
            ReleaseBytesRange(buffer, end);
            buffer = temp;
        }
        DeleteArray(buffer);
    }

    /// <summary>
    /// Same rounding as ZeroSBytePointerRange: whole 4-byte slots from begin up to end are set to
    /// zero.
    /// </summary>
    internal static unsafe void ZeroCharPointerRange(char** begin, char** end)
    {
        FillMemoryBytes(begin, 0, unchecked((uint)((int)((byte*)end - (byte*)begin) >> 2 << 2)));
    }

    /// <summary>
    /// Mirrors DeallocateSByteBuffer. The range end is read from the slot before buffer,
    /// ReleaseCharsRange runs over the elements, then the block is freed from the header.
    /// </summary>
    internal static unsafe void DeallocateCharBuffer(char** buffer)
    {
        if (buffer != null)
        {
            char **temp = buffer - 1;
            char **end = *(char***)temp;
            ReleaseCharsRange(buffer, end);
            buffer = temp;
        }

        DeleteArray(buffer);
    }

    /// <summary>
    /// A null buffer is skipped before DeleteInvoiceAllocationStructArray is called with flag 3.
    /// </summary>
    internal static unsafe void DeleteInvoiceAllocationStruct(InvoiceAllocationStruct* buffer)
    {
        if (buffer != null)
            DeleteInvoiceAllocationStructArray(buffer, 3u);
    }

    /// <summary>
    /// Any nonzero byte at +48 counts as active.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFeedbackHostAActive(FeedbackHostA* obj)
    {
        return *((byte*)obj + 48) != 0;
    }

    /// <summary>
    /// The list at +8 is sized while the critical section at +52 is held, and the result is fixed
    /// before the section is left. The answer reflects that moment only and can change once the
    /// lock is released.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingReferenceA(FeedbackHostA* obj)
    {
        var temp = obj;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        int hasPending = (GetCashTransactionListSize((CashTransactionList*)((nint)obj + 8)) > 0U) ? 1 : 0;
        bool result = hasPending != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        return result;
    }

    /// <summary>
    /// Writes the bool at +84; the same offset is used for every feedback host type.
    /// </summary>
    internal static unsafe void SetFeedbackHostAFlag(FeedbackHostA* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)_This + 84) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFeedbackHostBActive(FeedbackHostB* obj)
    {
        // Same active-byte test at +48 as IsFeedbackHostAActive.
        return *((byte*)obj + 48) != 0;
    }

    /// <summary>
    /// Same locked size check as HasPendingReferenceA, reading the batch-totals list at +8 under
    /// the section at +52.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingReferenceB(FeedbackHostB* obj)
    {
        var temp = obj;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        int hasPending = (GetCashTransactionWithBatchTotalsListSize((CashTransactionWithBatchTotalsList*)((nint)obj + 8)) > 0U) ? 1 : 0;
        bool result = hasPending != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        return result;
    }

    internal static unsafe void SetFeedbackHostBFlag(FeedbackHostB* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)_This + 84) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFeedbackHostDActive(FeedbackHostD* obj)
    {
        // Same active-byte test at +48.
        return *((byte*)obj + 48) != 0;
    }

    /// <summary>
    /// Locked size check on the FeedbackCounter at +8, between entering and leaving the section at
    /// +52.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingReferenceD(FeedbackHostD* obj)
    {
        var temp = obj;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        int hasPending = (GetVStringListSize((FeedbackCounter*)((nint)obj + 8)) > 0U) ? 1 : 0;
        bool result = hasPending != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        return result;
    }

    internal static unsafe void SetFeedbackHostDFlag(FeedbackHostD* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)_This + 84) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFeedbackHostCActive(FeedbackHostC* obj)
    {
        // Same active-byte test at +48.
        return *((byte*)obj + 48) != 0;
    }

    /// <summary>
    /// Locked size check on the bank entry reconciliation list at +8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingReferenceC(FeedbackHostC* obj)
    {
        var temp = obj;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        int hasPending = (GetBankEntryReconciliationListSize((BankEntryReconciliationList*)((nint)obj + 8)) > 0U) ? 1 : 0;
        bool result = hasPending != 0;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)temp + 52));
        return result;
    }

    internal static unsafe void SetFeedbackHostCFlag(FeedbackHostC* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)_This + 84) = value;
    }

    /// <summary>
    /// Null b does nothing. Otherwise each non-null element is scalar-deleted with flag 1 (routine
    /// plus release), then the list itself goes to the two-argument overload with 1. The count is
    /// re-read on each pass, and null slots are skipped.
    /// </summary>
    internal static unsafe void DestroyCashTransactionVector(CashTransactionVector *b)
    {
        if (b == null)
        {
            return;
        }

        for (uint i = 0; i < GetCashTransactionCount(b); ++i)
        {
            var c = *GetCashTransactionAt(b, i);
            if (c != null)
                ScalarDeleteCashTransaction(c, 1u);
        }

        DestroyCashTransactionVector(b, 1u);
    }

    /// <summary>
    /// Same teardown as DestroyCashTransactionVector: elements through
    /// ScalarDeleteBankEntryReconciliation with flag 1, then the list.
    /// </summary>
    internal static unsafe void DestroyBankEntryReconciliationVector(BankEntryReconciliationVector *b)
    {
        if (b == null)
        {
            return;
        }

        for (uint i = 0; i < GetBankEntryReconciliationCount(b); ++i)
        {
            var c = *GetBankEntryReconciliationAt(b, i);
            if (c != null)
                ScalarDeleteBankEntryReconciliation(c, 1u);
        }

        DestroyBankEntryReconciliationVector(b, 1u);
    }

    /// <summary>
    /// Same teardown for bank reconciliations, using ScalarDeleteBankReconciliation with flag 1.
    /// </summary>
    internal static unsafe void DestroyBankReconciliationVector(BankReconciliationVector *b)
    {
        if (b == null)
        {
            return;
        }

        for (uint i = 0; i < GetBankReconciliationCount(b); ++i)
        {
            var c = *GetBankReconciliationAt(b, i);
            if (c != null)
                ScalarDeleteBankReconciliation(c, 1u);
        }

        DestroyBankReconciliationVector(b, 1u);
    }

    /// <summary>
    /// Same teardown for short reconciliations, using ScalarDeleteBankReconciliationShort with flag
    /// 1.
    /// </summary>
    internal static unsafe void DestroyBankReconciliationShortVector(BankReconciliationShortVector *b)
    {
        if (b == null)
        {
            return;
        }

        for (uint i = 0; i < GetBankReconciliationShortCount(b); ++i)
        {
            var c = *GetBankReconciliationShortAt(b, i);
            if (c != null)
                ScalarDeleteBankReconciliationShort(c, 1u);
        }

        DestroyBankReconciliationShortVector(b, 1u);
    }

    internal static unsafe CashTransaction** CopyCashTransactionPtr(CashTransaction** _Arg)
    {
        return _Arg;
    }

    internal static unsafe CashTransaction** LoadCashTransactionPtr(CashTransaction** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator argument is not read. The 4-byte pointer value held by _UArgs is written to
    /// the address AllocateAt gives for _Ptr.
    /// </summary>
    internal static unsafe void ConstructCashTransactionAt(CashTransactionAllocator* allocator, CashTransaction** _Ptr, CashTransaction** _UArgs)
    {
        *(int*)AllocateAt(4u, LoadCashTransactionPtr(_Ptr)) = *(int*)CopyCashTransactionPtr(_UArgs);
    }

    /// <summary>
    /// Allocator setup and header setup both act on the same address, so the allocator sits at the
    /// start of the list. The tag only selects this overload and is not read.
    /// </summary>
    internal static unsafe CashTransactionAllocatorBase* InitCashTransactionVectorRoot(CashTransactionAllocatorBase* _This, _Zero_then_variadic_args_t tag)
    {
        GetCashTransactionAllocator((CashTransactionAllocator*)_This);
        InitializeCashTransactionVectorHeader((CashTransactionVectorBase*)_This);
        return _This;
    }

    internal static unsafe BankEntryReconciliation** CopyBankEntryReconciliationPtr(BankEntryReconciliation** _Arg)
    {
        return _Arg;
    }

    internal static unsafe BankEntryReconciliation** LoadBankEntryReconciliationPtr(BankEntryReconciliation** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator is not read; the pointer value from _UArgs is copied into the slot at _Ptr.
    /// </summary>
    internal static unsafe void ConstructBankEntryReconciliationAt(BankEntryReconciliationAllocator* allocator, BankEntryReconciliation** _Ptr, BankEntryReconciliation** _UArgs)
    {
        *(int*)AllocateAt(4u, LoadBankEntryReconciliationPtr(_Ptr)) = *(int*)CopyBankEntryReconciliationPtr(_UArgs);
    }

    /// <summary>
    /// Same two-step setup as InitCashTransactionVectorRoot, on one shared address.
    /// </summary>
    internal static unsafe BankEntryReconciliationAllocatorBase* InitBankEntryVectorRoot(BankEntryReconciliationAllocatorBase* _This, _Zero_then_variadic_args_t tag)
    {
        GetBankEntryReconciliationAllocator((BankEntryReconciliationAllocator*)_This);
        InitializeBankEntryReconciliationVectorHeader((BankEntryReconciliationVectorBase*)_This);
        return _This;
    }

    /// <summary>
    /// Sets up an iterator over len elements of buf, starting at index 0.
    /// </summary>
    internal static unsafe BankEntryReconciliationIterator* InitBankEntryBufferRange(BankEntryReconciliationIterator* _This, BankEntryReconciliationStruct* buf, uint len)
    {
        InitializeBankEntryReconciliationIterator(_This, buf, len, 0u);
        return _This;
    }

    /// <summary>
    /// Iterator over len CashTransactionStruct elements, starting at index 0.
    /// </summary>
    internal static unsafe CashTransactionIterator* InitCashTransactionBufferRange(CashTransactionIterator* _This, CashTransactionStruct* buf, uint len)
    {
        InitializeCashTransactionIterator(_This, buf, len, 0u);
        return _This;
    }

    /// <summary>
    /// Returns the element pointer held in the iterator slot.
    /// </summary>
    internal static unsafe CashTransactionStruct* GetCashTransactionStructAt(CashTransactionStruct** _It)
    {
        return *_It;
    }

    internal static unsafe BankEntryReconciliationStruct* GetBankEntryReconciliationStructAt(BankEntryReconciliationStruct** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Iterator over len InvoiceAllocationStruct elements, starting at index 0.
    /// </summary>
    internal static unsafe InvoiceAllocationIterator* InitInvoiceAllocationBufferRange(InvoiceAllocationIterator* _This, InvoiceAllocationStruct* buf, uint len)
    {
        InitializeInvoiceAllocationIterator(_This, buf, len, 0u);
        return _This;
    }

    /// <summary>
    /// Iterator over len char pointers in buf, starting at index 0.
    /// </summary>
    internal static unsafe CharBufferRange* InitCharBufferRange(CharBufferRange* _This, char** buf, uint len)
    {
        InitializeCharIterator(_This, buf, len, 0u);
        return _This;
    }

    /// <summary>
    /// Iterator over len sbyte pointers in buf, starting at index 0.
    /// </summary>
    internal static unsafe NarrowStringCursor* InitSByteBufferRange(NarrowStringCursor* _This, sbyte** buf, uint len)
    {
        InitializeSbyteIterator(_This, buf, len, 0u);
        return _This;
    }

    internal static unsafe sbyte** GetSByteBufferTarget(sbyte*** _It)
    {
        return *_It;
    }

    internal static unsafe char** GetCharBufferTarget(char*** _It)
    {
        return *_It;
    }

    internal static unsafe InvoiceAllocationStruct* GetInvoiceAllocationStructAt(InvoiceAllocationStruct** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Same scalar-delete pattern; hcv runs before the optional release.
    /// </summary>
    internal static unsafe void *ScalarDeleteCashSeveralAccountEntry(CashSeveralAccountEntry *obj, uint flags)
    {
        hcv(obj);
        if ((flags & 1u) != 0u)
            delete(obj, 44u);
        void *result = obj;
        return result;
    }

}
