// Native helpers of the cash transaction, reconciliation and bank statement session wrappers: the
// 4-byte pointer vectors of the list converters (std.aqh invoice allocations, aqi several-account
// entries, aqj object IDs, aqk nominal ledger entries; first, last and end at 0, 4 and 8), and the
// result queues of the callbacks (the 92-byte layout: a deque of pointers at 8 with map at +4, map
// size at +8, start offset at +12 and count at +16, closed flag at 48, lock at 52, feedback at 88).
internal partial class Module1
{
    // ----- Pointer vectors -----

    internal static unsafe uint PointerVectorSize(void* vector)
    {
        return (uint)(*(int*)((byte*)vector + 4) - *(int*)vector >> 2);
    }

    /// <summary>
    /// The slot at position; a position at or past the count is the vector's range error.
    /// </summary>
    internal static unsafe int* PointerVectorAt(void* vector, uint position)
    {
        if (PointerVectorSize(vector) <= position)
        {
            _Xout_of_range("invalid vector<T> subscript");
        }
        return (int*)(*(int*)vector + (int)(position * 4u));
    }

    /// <summary>
    /// Appends the pointer; a full vector moves to a block half as large again (at least one
    /// slot more), as the other vectors of this module grow.
    /// </summary>
    internal static unsafe void PushBackPointer(void* vector, void* value)
    {
        int** first = (int**)vector;
        int** last = (int**)((byte*)vector + 4);
        int** end = (int**)((byte*)vector + 8);
        if (*last == *end)
        {
            uint size = PointerVectorSize(vector);
            uint capacity = (uint)(*end - *first);
            uint grown = capacity + capacity / 2u;
            if (grown < size + 1u)
            {
                grown = size + 1u;
            }
            int* block = (int*)AllocateRaw(ComputeWideByteCount(grown));
            if (*first != null)
            {
                memcpy(block, *first, size * 4u);
                FreeRaw(*first, capacity * 4u);
            }
            *first = block;
            *last = block + size;
            *end = block + grown;
        }
        **last = (int)value;
        *last = *last + 1;
    }

    /// <summary>
    /// Frees the slot block and the 12-byte vector; the elements are the caller's.
    /// </summary>
    internal static unsafe void FreePointerVector(void* vector)
    {
        int* first = *(int**)vector;
        if (first != null)
        {
            FreeRaw(first, (uint)(*(int**)((byte*)vector + 8) - first) * 4u);
        }
        delete(vector, 12u);
    }

    internal static unsafe int* InvoiceAllocationVectorAt(std.aqh* vector, uint position) => PointerVectorAt(vector, position);

    internal static unsafe uint InvoiceAllocationVectorSize(std.aqh* vector) => PointerVectorSize(vector);

    internal static unsafe int* SeveralAccountEntryVectorAt(std.aqi* vector, uint position) => PointerVectorAt(vector, position);

    internal static unsafe uint SeveralAccountEntryVectorSize(std.aqi* vector) => PointerVectorSize(vector);

    internal static unsafe int* ObjectIdVectorAt(std.aqj* vector, uint position) => PointerVectorAt(vector, position);

    internal static unsafe uint ObjectIdVectorSize(std.aqj* vector) => PointerVectorSize(vector);

    internal static unsafe int* NominalLedgerEntryVectorAt(std.aqk* vector, uint position) => PointerVectorAt(vector, position);

    internal static unsafe uint NominalLedgerEntryVectorSize(std.aqk* vector) => PointerVectorSize(vector);

    /// <summary>
    /// Destroys the invoice allocation vector: each element, then the vector.
    /// </summary>
    internal static unsafe void DeleteInvoiceAllocationVector(std.aqh* vector)
    {
        for (uint i = 0; i < PointerVectorSize(vector); i++)
        {
            ScalarDeleteInvoiceAllocation((priravio.InvoiceAllocation*)*PointerVectorAt(vector, i), 1u);
        }
        FreePointerVector(vector);
    }

    internal static unsafe void DeleteSeveralAccountEntryVector(std.aqi* vector)
    {
        for (uint i = 0; i < PointerVectorSize(vector); i++)
        {
            ScalarDeleteCashSeveralAccountEntry((priravio.CashSeveralAccountEntry*)*PointerVectorAt(vector, i), 1u);
        }
        FreePointerVector(vector);
    }

    internal static unsafe void DeleteObjectIdVector(std.aqj* vector)
    {
        for (uint i = 0; i < PointerVectorSize(vector); i++)
        {
            DeleteObjectID((NativeCashbookBaseStructs.ObjectID*)*PointerVectorAt(vector, i), 1u);
        }
        FreePointerVector(vector);
    }

    internal static unsafe void DeleteNominalLedgerEntryVector(std.aqk* vector)
    {
        for (uint i = 0; i < PointerVectorSize(vector); i++)
        {
            ScalarDeleteNominalLedgerEntry((priravio.NominalLedgerEntry*)*PointerVectorAt(vector, i), 1u);
        }
        FreePointerVector(vector);
    }

    // ----- Result queues -----

    /// <summary>
    /// Takes the front pointer off the deque at +8 of the queue under the queue's lock; an empty
    /// queue gives null. The object now belongs to the caller.
    /// </summary>
    internal static unsafe void* PopQueueFront(void* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        void* result = null;
        byte* deque = (byte*)queue + 8;
        uint* offset = (uint*)(deque + 12);
        uint* count = (uint*)(deque + 16);
        if (*count != 0u)
        {
            uint block = *offset / 4u & (*(uint*)(deque + 8) - 1u);
            void** slots = *(void***)(*(int*)(deque + 4) + (int)(block * 4u));
            result = slots[*offset % 4u];
            *count -= 1u;
            *offset = *count == 0u ? 0u : *offset + 1u;
        }
        LeaveCriticalSection(section);
        return result;
    }

    /// <summary>
    /// Reports the number of waiting objects through the feedback at 88 (EventPutData), when
    /// there are any and a callback is attached.
    /// </summary>
    internal static unsafe void CheckQueuePutData(void* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        uint count = *(uint*)((byte*)queue + 24);
        LeaveCriticalSection(section);
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (count != 0u && feedback != null)
        {
            RaisePutData(feedback, (int)count);
        }
    }

    /// <summary>
    /// Reports the end of the queue through the feedback at 88 (EventFinish with the number of
    /// objects still waiting), once the closed flag at 48 is set.
    /// </summary>
    internal static unsafe void CheckQueueFinished(void* queue)
    {
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (*((byte*)queue + 48) != 0 && feedback != null)
        {
            RaiseFinish(feedback, (int)*(uint*)((byte*)queue + 24));
        }
    }

    /// <summary>
    /// The queue's layout carries no exception from the engine's workers, so there is nothing to
    /// rethrow.
    /// </summary>
    internal static unsafe void CheckQueueException(void* queue)
    {
    }

    /// <summary>
    /// PopFront of the cash transaction queue.
    /// </summary>
    internal static unsafe priravio.CashTransaction* PopCashTransaction(NativeCashbookBaseStructs.FeedbackHostA* queue) => (priravio.CashTransaction*)PopQueueFront(queue);

    internal static unsafe void CheckCashTransactionPutData(NativeCashbookBaseStructs.FeedbackHostA* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckCashTransactionFinished(NativeCashbookBaseStructs.FeedbackHostA* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckCashTransactionException(NativeCashbookBaseStructs.FeedbackHostA* queue) => CheckQueueException(queue);

    /// <summary>
    /// PopFront of the queue of cash transactions with batch totals.
    /// </summary>
    internal static unsafe priravio.CashTransactionWithBatchTotals* PopCashTransactionWithBatchTotals(NativeCashbookBaseStructs.FeedbackHostB* queue) => (priravio.CashTransactionWithBatchTotals*)PopQueueFront(queue);

    internal static unsafe void CheckCashTransactionWithBatchTotalsPutData(NativeCashbookBaseStructs.FeedbackHostB* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckCashTransactionWithBatchTotalsFinished(NativeCashbookBaseStructs.FeedbackHostB* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckCashTransactionWithBatchTotalsException(NativeCashbookBaseStructs.FeedbackHostB* queue) => CheckQueueException(queue);

    internal static unsafe void CheckNonReconciledEntriesPutData(NativeCashbookBaseStructs.FeedbackHostD* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckNonReconciledEntriesFinished(NativeCashbookBaseStructs.FeedbackHostD* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckNonReconciledEntriesException(NativeCashbookBaseStructs.FeedbackHostD* queue) => CheckQueueException(queue);

    /// <summary>
    /// PopFront of the bank entry reconciliation queue.
    /// </summary>
    internal static unsafe priravio.BankEntryReconciliation* PopBankEntryReconciliation(NativeCashbookBaseStructs.FeedbackHostC* queue) => (priravio.BankEntryReconciliation*)PopQueueFront(queue);

    internal static unsafe void CheckBankEntryReconciliationPutData(NativeCashbookBaseStructs.FeedbackHostC* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckBankEntryReconciliationFinished(NativeCashbookBaseStructs.FeedbackHostC* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckBankEntryReconciliationException(NativeCashbookBaseStructs.FeedbackHostC* queue) => CheckQueueException(queue);

    internal static unsafe priravio.BankStatementKeyAnalysis* PopKeyAnalysis(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* queue) => (priravio.BankStatementKeyAnalysis*)PopQueueFront(queue);

    internal static unsafe void CheckKeyAnalysisPutData(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckKeyAnalysisFinished(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckKeyAnalysisException(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* queue) => CheckQueueException(queue);

    internal static unsafe priravio.BankStatementPostingSession* PopPostingSession(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* queue) => (priravio.BankStatementPostingSession*)PopQueueFront(queue);

    internal static unsafe void CheckPostingSessionPutData(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckPostingSessionFinished(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckPostingSessionException(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* queue) => CheckQueueException(queue);

    internal static unsafe priravio.BankStatementImportSession* PopImportSession(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* queue) => (priravio.BankStatementImportSession*)PopQueueFront(queue);

    internal static unsafe void CheckImportSessionPutData(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckImportSessionFinished(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckImportSessionException(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* queue) => CheckQueueException(queue);

    internal static unsafe priravio.BankStatementIdentification* PopStatementIdentification(NativeCashbookBaseStructs.SynchronizedCollection* queue) => (priravio.BankStatementIdentification*)PopQueueFront(queue);

    internal static unsafe void CheckStatementIdentificationPutData(NativeCashbookBaseStructs.SynchronizedCollection* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckStatementIdentificationFinished(NativeCashbookBaseStructs.SynchronizedCollection* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckStatementIdentificationException(NativeCashbookBaseStructs.SynchronizedCollection* queue) => CheckQueueException(queue);
}
