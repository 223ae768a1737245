internal partial class Module1
{
    /// <summary>
    /// The module's shared state, set by InitializeSharedState. Nothing in the module reads it
    /// back.
    /// </summary>
    internal static object sharedState;

    /// <summary>
    /// A new, separate instance on every call, so InitializeSharedState replaces the one before.
    /// </summary>
    internal static object CreateSharedState()
    {
        return new object();
    }

    /// <summary>
    /// Destroys the sessions in [first, last). The slots hold plain pointers, which need no
    /// destruction, and the sessions they point to belong to the caller, so nothing is done.
    /// </summary>
    internal unsafe static void ReleaseSessionRange(priravio.DunningLetterSession** first, priravio.DunningLetterSession** last, std.SessionAllocator* al)
    {
    }

    /// <summary>
    /// Destroys the open item lists in [first, last). As with sessions, the slots are plain
    /// pointers, so nothing is done.
    /// </summary>
    internal unsafe static void ReleaseOpenItemRange(priravio.DunningLetterOpenItemList** first, priravio.DunningLetterOpenItemList** last, std.OpenItemListAllocator* al)
    {
    }

    internal static void ThrowPaymentVectorRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowOpenItemVectorRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowErrorlistVectorRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowBankAccountVectorRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowAdvanceVectorRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal unsafe static priravio.GeneratePayment** GetPaymentArgPointer(priravio.GeneratePayment** _Arg)
    {
        return _Arg;
    }

    internal unsafe static priravio.GeneratePayment** GetPaymentPtrPointer(priravio.GeneratePayment** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the pointer value held in _Val into the 4-byte slot at _Ptr. The payment run it
    /// points to is not copied.
    /// </summary>
    internal unsafe static void ConstructPaymentElement(std.GeneratePaymentVectorProxy* allocator, priravio.GeneratePayment** _Ptr, priravio.GeneratePayment** _Val)
    {
        *(priravio.GeneratePayment**)AllocateAt(4U, _Ptr) = *GetPaymentArgPointer(_Val);
    }

    /// <summary>
    /// Inserts _Val at _Whereptr when the storage is full. The new capacity is the old capacity
    /// plus half of it (at least one more than the count, at most 1073741823 pointers); a vector
    /// already at that maximum raises the length error. The new element is built first, then the
    /// old pointers are copied in order before and after it, the old block is freed and first,
    /// last and end move to the new block. Returns the new element's slot.
    /// </summary>
    internal unsafe static priravio.GeneratePayment** InsertPaymentWithReallocation(std.GeneratePaymentVector* _This, priravio.GeneratePayment** _Whereptr, priravio.GeneratePayment** _Val)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        uint whereoff = (uint)(_Whereptr - data->first);
        uint oldsize = (uint)(data->last - data->first);
        uint maxsize = 1073741823U;
        if (oldsize == maxsize)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1U;
        uint oldcapacity = (uint)(data->end - data->first);
        uint newcapacity = oldcapacity > maxsize - oldcapacity / 2U ? maxsize : oldcapacity + oldcapacity / 2U;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        priravio.GeneratePayment** newvec = (priravio.GeneratePayment**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.GeneratePayment** newptr = newvec + whereoff;
        ConstructPaymentElement(GetGeneratePaymentVectorProxy(_This), newptr, _Val);
        priravio.GeneratePayment** dest = newvec;
        for (priravio.GeneratePayment** src = data->first; src != _Whereptr; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        dest = newptr + 1;
        for (priravio.GeneratePayment** src = _Whereptr; src != data->last; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        if (data->first != null)
        {
            FreeRaw(data->first, oldcapacity * 4U);
        }
        data->first = newvec;
        data->last = newvec + newsize;
        data->end = newvec + newcapacity;
        return newptr;
    }

    internal unsafe static priravio.GeneratePaymentOpenItem** GetOpenItemArgPointer(priravio.GeneratePaymentOpenItem** _Arg)
    {
        return _Arg;
    }

    internal unsafe static priravio.GeneratePaymentOpenItem** GetOpenItemPtrPointer(priravio.GeneratePaymentOpenItem** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the pointer value held in _Val into the 4-byte slot at _Ptr.
    /// </summary>
    internal unsafe static void ConstructOpenItemElement(std.OpenItemVectorProxy* allocator, priravio.GeneratePaymentOpenItem** _Ptr, priravio.GeneratePaymentOpenItem** _Val)
    {
        *(priravio.GeneratePaymentOpenItem**)AllocateAt(4U, _Ptr) = *GetOpenItemArgPointer(_Val);
    }

    /// <summary>
    /// Same rule as InsertPaymentWithReallocation, for open items.
    /// </summary>
    internal unsafe static priravio.GeneratePaymentOpenItem** InsertOpenItemWithReallocation(std.NativeOpenItemList* _This, priravio.GeneratePaymentOpenItem** _Whereptr, priravio.GeneratePaymentOpenItem** _Val)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        uint whereoff = (uint)(_Whereptr - data->first);
        uint oldsize = (uint)(data->last - data->first);
        uint maxsize = 1073741823U;
        if (oldsize == maxsize)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1U;
        uint oldcapacity = (uint)(data->end - data->first);
        uint newcapacity = oldcapacity > maxsize - oldcapacity / 2U ? maxsize : oldcapacity + oldcapacity / 2U;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        priravio.GeneratePaymentOpenItem** newvec = (priravio.GeneratePaymentOpenItem**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.GeneratePaymentOpenItem** newptr = newvec + whereoff;
        ConstructOpenItemElement(GetOpenItemVectorProxy(_This), newptr, _Val);
        priravio.GeneratePaymentOpenItem** dest = newvec;
        for (priravio.GeneratePaymentOpenItem** src = data->first; src != _Whereptr; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        dest = newptr + 1;
        for (priravio.GeneratePaymentOpenItem** src = _Whereptr; src != data->last; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        if (data->first != null)
        {
            FreeRaw(data->first, oldcapacity * 4U);
        }
        data->first = newvec;
        data->last = newvec + newsize;
        data->end = newvec + newcapacity;
        return newptr;
    }

    internal unsafe static priravio.GeneratePaymentErrorlist** GetErrorlistArgPointer(priravio.GeneratePaymentErrorlist** _Arg)
    {
        return _Arg;
    }

    internal unsafe static priravio.GeneratePaymentErrorlist** GetErrorlistPtrPointer(priravio.GeneratePaymentErrorlist** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the pointer value held in _Val into the 4-byte slot at _Ptr.
    /// </summary>
    internal unsafe static void ConstructErrorlistElement(std.ErrorlistVectorProxy* allocator, priravio.GeneratePaymentErrorlist** _Ptr, priravio.GeneratePaymentErrorlist** _Val)
    {
        *(priravio.GeneratePaymentErrorlist**)AllocateAt(4U, _Ptr) = *GetErrorlistArgPointer(_Val);
    }

    /// <summary>
    /// Same rule as InsertPaymentWithReallocation, for error list entries.
    /// </summary>
    internal unsafe static priravio.GeneratePaymentErrorlist** InsertErrorlistWithReallocation(std.ErrorlistVector* _This, priravio.GeneratePaymentErrorlist** _Whereptr, priravio.GeneratePaymentErrorlist** _Val)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        uint whereoff = (uint)(_Whereptr - data->first);
        uint oldsize = (uint)(data->last - data->first);
        uint maxsize = 1073741823U;
        if (oldsize == maxsize)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1U;
        uint oldcapacity = (uint)(data->end - data->first);
        uint newcapacity = oldcapacity > maxsize - oldcapacity / 2U ? maxsize : oldcapacity + oldcapacity / 2U;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        priravio.GeneratePaymentErrorlist** newvec = (priravio.GeneratePaymentErrorlist**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.GeneratePaymentErrorlist** newptr = newvec + whereoff;
        ConstructErrorlistElement(GetErrorlistVectorProxy(_This), newptr, _Val);
        priravio.GeneratePaymentErrorlist** dest = newvec;
        for (priravio.GeneratePaymentErrorlist** src = data->first; src != _Whereptr; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        dest = newptr + 1;
        for (priravio.GeneratePaymentErrorlist** src = _Whereptr; src != data->last; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        if (data->first != null)
        {
            FreeRaw(data->first, oldcapacity * 4U);
        }
        data->first = newvec;
        data->last = newvec + newsize;
        data->end = newvec + newcapacity;
        return newptr;
    }

    internal unsafe static priravio.PaymentSessionBankAccount** GetBankAccountArgPointer(priravio.PaymentSessionBankAccount** _Arg)
    {
        return _Arg;
    }

    internal unsafe static priravio.PaymentSessionBankAccount** GetBankAccountPtrPointer(priravio.PaymentSessionBankAccount** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the pointer value held in _Val into the 4-byte slot at _Ptr.
    /// </summary>
    internal unsafe static void ConstructBankAccountElement(std.BankAccountVectorProxy* allocator, priravio.PaymentSessionBankAccount** _Ptr, priravio.PaymentSessionBankAccount** _Val)
    {
        *(priravio.PaymentSessionBankAccount**)AllocateAt(4U, _Ptr) = *GetBankAccountArgPointer(_Val);
    }

    /// <summary>
    /// Same rule as InsertPaymentWithReallocation, for bank accounts.
    /// </summary>
    internal unsafe static priravio.PaymentSessionBankAccount** InsertBankAccountWithReallocation(std.BankAccountVector* _This, priravio.PaymentSessionBankAccount** _Whereptr, priravio.PaymentSessionBankAccount** _Val)
    {
        std.BankAccountVectorData* data = (std.BankAccountVectorData*)_This;
        uint whereoff = (uint)(_Whereptr - data->first);
        uint oldsize = (uint)(data->last - data->first);
        uint maxsize = 1073741823U;
        if (oldsize == maxsize)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1U;
        uint oldcapacity = (uint)(data->end - data->first);
        uint newcapacity = oldcapacity > maxsize - oldcapacity / 2U ? maxsize : oldcapacity + oldcapacity / 2U;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        priravio.PaymentSessionBankAccount** newvec = (priravio.PaymentSessionBankAccount**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.PaymentSessionBankAccount** newptr = newvec + whereoff;
        ConstructBankAccountElement(GetBankAccountVectorProxy(_This), newptr, _Val);
        priravio.PaymentSessionBankAccount** dest = newvec;
        for (priravio.PaymentSessionBankAccount** src = data->first; src != _Whereptr; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        dest = newptr + 1;
        for (priravio.PaymentSessionBankAccount** src = _Whereptr; src != data->last; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        if (data->first != null)
        {
            FreeRaw(data->first, oldcapacity * 4U);
        }
        data->first = newvec;
        data->last = newvec + newsize;
        data->end = newvec + newcapacity;
        return newptr;
    }

    internal unsafe static priravio.AdvancePayment** GetAdvanceArgPointer(priravio.AdvancePayment** _Arg)
    {
        return _Arg;
    }

    internal unsafe static priravio.AdvancePayment** GetAdvancePtrPointer(priravio.AdvancePayment** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Stores the pointer value held in _Val into the 4-byte slot at _Ptr.
    /// </summary>
    internal unsafe static void ConstructAdvanceElement(std.AdvanceVectorProxy* allocator, priravio.AdvancePayment** _Ptr, priravio.AdvancePayment** _Val)
    {
        *(priravio.AdvancePayment**)AllocateAt(4U, _Ptr) = *GetAdvanceArgPointer(_Val);
    }

    /// <summary>
    /// Same rule as InsertPaymentWithReallocation, for advance payments.
    /// </summary>
    internal unsafe static priravio.AdvancePayment** InsertAdvanceWithReallocation(std.NativeAdvancePaymentList* _This, priravio.AdvancePayment** _Whereptr, priravio.AdvancePayment** _Val)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        uint whereoff = (uint)(_Whereptr - data->first);
        uint oldsize = (uint)(data->last - data->first);
        uint maxsize = 1073741823U;
        if (oldsize == maxsize)
        {
            _Xlength_error("vector<T> too long");
        }
        uint newsize = oldsize + 1U;
        uint oldcapacity = (uint)(data->end - data->first);
        uint newcapacity = oldcapacity > maxsize - oldcapacity / 2U ? maxsize : oldcapacity + oldcapacity / 2U;
        if (newcapacity < newsize)
        {
            newcapacity = newsize;
        }
        priravio.AdvancePayment** newvec = (priravio.AdvancePayment**)AllocateRaw(ComputeWideByteCount(newcapacity));
        priravio.AdvancePayment** newptr = newvec + whereoff;
        ConstructAdvanceElement(GetAdvanceVectorProxy(_This), newptr, _Val);
        priravio.AdvancePayment** dest = newvec;
        for (priravio.AdvancePayment** src = data->first; src != _Whereptr; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        dest = newptr + 1;
        for (priravio.AdvancePayment** src = _Whereptr; src != data->last; src = src + 1, dest = dest + 1)
        {
            *dest = *src;
        }
        if (data->first != null)
        {
            FreeRaw(data->first, oldcapacity * 4U);
        }
        data->first = newvec;
        data->last = newvec + newsize;
        data->end = newvec + newcapacity;
        return newptr;
    }

    internal unsafe static void AssignBankAccountStructPointer(com.priravio.accounting.payment.PaymentSessionBankAccountStruct** _Left, com.priravio.accounting.payment.PaymentSessionBankAccountStruct** _Right)
    {
        *_Left = *_Right;
    }

    internal unsafe static void AssignPaymentStructPointer(com.priravio.accounting.payment.PaymentStruct** _Left, com.priravio.accounting.payment.PaymentStruct** _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Deleting destructor of a payment struct array. With bit 1 of flags set, _This is the first
    /// element of an array whose element count sits in the 4-byte word just below it, and bit 0
    /// then frees the whole block, count word included (count * size + 4 bytes); the block's
    /// start is returned. Without bit 1 it is a single struct and bit 0 frees just that struct.
    /// The structs carry no members of their own in this module, so no element needs destroying.
    /// </summary>
    internal unsafe static void* DeletePaymentStructArray(com.priravio.accounting.payment.PaymentStruct* _This, uint flags)
    {
        if ((flags & 2U) != 0U)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1U) != 0U)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.payment.PaymentStruct) + 4U);
            }
            return cookie;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.payment.PaymentStruct));
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeletePaymentStructArray, for bank account structs.
    /// </summary>
    internal unsafe static void* DeleteBankAccountStructArray(com.priravio.accounting.payment.PaymentSessionBankAccountStruct* _This, uint flags)
    {
        if ((flags & 2U) != 0U)
        {
            uint* cookie = (uint*)_This - 1;
            if ((flags & 1U) != 0U)
            {
                delete(cookie, *cookie * (uint)sizeof(com.priravio.accounting.payment.PaymentSessionBankAccountStruct) + 4U);
            }
            return cookie;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, (uint)sizeof(com.priravio.accounting.payment.PaymentSessionBankAccountStruct));
        }
        return _This;
    }

    /// <summary>
    /// The element count of the queue: the deque inside it keeps its size at byte offset 16.
    /// </summary>
    internal unsafe static uint GetAdvancePaymentSessionIndex(std.AdvancePaymentSessionQueue* queue)
    {
        return *(uint*)((byte*)queue + 16);
    }

    internal unsafe static uint GetAdvancePaymentIndex(std.AdvancePaymentQueue* queue)
    {
        return *(uint*)((byte*)queue + 16);
    }

    internal unsafe static uint GetGeneratePaymentSessionIndex(std.GeneratePaymentSessionQueue* queue)
    {
        return *(uint*)((byte*)queue + 16);
    }

    internal unsafe static uint GetGeneratePaymentOpenItemIndex(std.GeneratePaymentOpenItemQueue* queue)
    {
        return *(uint*)((byte*)queue + 16);
    }

    /// <summary>
    /// The pops and checks of the four worker queues (reporter, loader, scheduler, receiver) are
    /// those of every result queue (PopQueueFront, CheckQueuePutData, ... in
    /// Module1.ResultQueues.cs).
    /// </summary>
    internal unsafe static priravio.AdvancePaymentSession* PopReporterFront(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        return (priravio.AdvancePaymentSession*)PopQueueFront(_This);
    }

    internal unsafe static priravio.AdvancePayment* PopLoaderFront(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        return (priravio.AdvancePayment*)PopQueueFront(_This);
    }

    internal unsafe static priravio.GeneratePaymentSession* PopSchedulerFront(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        return (priravio.GeneratePaymentSession*)PopQueueFront(_This);
    }

    internal unsafe static priravio.GeneratePaymentOpenItem* PopReceiverFront(NativeCashbookBaseStructs.ReceiverBase* _This)
    {
        return (priravio.GeneratePaymentOpenItem*)PopQueueFront(_This);
    }

    internal unsafe static void CheckReporterPutData(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        CheckQueuePutData(_This);
    }

    internal unsafe static void CheckReporterFinished(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        CheckQueueFinished(_This);
    }

    internal unsafe static void CheckReporterException(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        CheckQueueException(_This);
    }

    internal unsafe static void CheckLoaderPutData(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        CheckQueuePutData(_This);
    }

    internal unsafe static void CheckLoaderFinished(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        CheckQueueFinished(_This);
    }

    internal unsafe static void CheckLoaderException(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        CheckQueueException(_This);
    }

    internal unsafe static void CheckSchedulerPutData(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        CheckQueuePutData(_This);
    }

    internal unsafe static void CheckSchedulerFinished(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        CheckQueueFinished(_This);
    }

    internal unsafe static void CheckSchedulerException(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        CheckQueueException(_This);
    }

    /// <summary>
    /// Frees each non-null bank account entry, then the element block (capacity end - first,
    /// times 4 bytes) and the 12-byte vector object, as ClearAdvancePaymentVector does for
    /// advance payments. A null vec does nothing.
    /// </summary>
    internal unsafe static void ReleaseBankAccountVector(std.BankAccountVector* vec)
    {
        if (vec != null)
        {
            for (uint i = 0U; i < CountBankAccounts(vec); i = i + 1)
            {
                priravio.PaymentSessionBankAccount* item = *GetBankAccountAt(vec, i);
                if (item != null)
                {
                    DestroyBankAccountSessionEntry(item, 1U);
                }
            }
            std.BankAccountVectorData* data = (std.BankAccountVectorData*)vec;
            if (data->first != null)
            {
                FreeRaw(data->first, (uint)(data->end - data->first) * 4U);
            }
            delete(vec, 12U);
        }
    }

    /// <summary>
    /// Deleting destructor of the vector object. The storage block, if any, is freed (its size is
    /// the capacity, end - first, times 4 bytes) and first, last and end are nulled; the payment
    /// runs the slots point to are not touched. Bit 0 of flags also frees the 12-byte vector
    /// object itself.
    /// </summary>
    internal unsafe static void* DeletePaymentVector(std.GeneratePaymentVector* _This, uint flags)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        if (data->first != null)
        {
            FreeRaw(data->first, (uint)(data->end - data->first) * 4U);
            data->first = null;
            data->last = null;
            data->end = null;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, 12U);
        }
        return _This;
    }

    /// <summary>
    /// Same rule as DeletePaymentVector: frees the storage, then the 12-byte object when bit 0 of
    /// flags is set.
    /// </summary>
    internal unsafe static void* DeleteOpenItemVector(std.NativeOpenItemList* _This, uint flags)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        if (data->first != null)
        {
            FreeRaw(data->first, (uint)(data->end - data->first) * 4U);
            data->first = null;
            data->last = null;
            data->end = null;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, 12U);
        }
        return _This;
    }

    internal unsafe static void* DeleteErrorlistVector(std.ErrorlistVector* _This, uint flags)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        if (data->first != null)
        {
            FreeRaw(data->first, (uint)(data->end - data->first) * 4U);
            data->first = null;
            data->last = null;
            data->end = null;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, 12U);
        }
        return _This;
    }

    internal unsafe static void* DeleteAdvanceVector(std.NativeAdvancePaymentList* _This, uint flags)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        if (data->first != null)
        {
            FreeRaw(data->first, (uint)(data->end - data->first) * 4U);
            data->first = null;
            data->last = null;
            data->end = null;
        }
        if ((flags & 1U) != 0U)
        {
            delete(_This, 12U);
        }
        return _This;
    }

    /// <summary>
    /// Always destructs the payment session filter. If bit 0 of flags is set, it also frees the
    /// block, as the sibling Destroy*Entry functions do.
    /// </summary>
    internal unsafe static void* DestroyPaymentSessionFilter(priravio.GeneratePaymentSessionFilter* _This, uint flags)
    {
        DestructGeneratePaymentSessionFilter(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, (uint)sizeof(priravio.GeneratePaymentSessionFilter));
        }
        return _This;
    }
}
