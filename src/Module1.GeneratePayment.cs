/*
 * Support routines for the native payment-generation objects. Several families of pointer vectors
 * (payment runs, open items, error lists, bank accounts, advance payments) get bounds-checked
 * indexing, counting and append, and the Clear routines combine these with the Destroy routines to
 * free every element and then the vector. Backout records track a run of elements built into fresh
 * storage so that range can be released if building stops partway. Buffer helpers copy, fill and
 * free payment and bank-account struct arrays according to an ownership flag. Worker base objects
 * are read and written at fixed byte offsets, and their busy checks take a critical section around
 * a queue query.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Moves first up to last, which makes the tracked range empty, and returns the new first.
    /// After this, ReleaseSessionRange receives first equal to last and has nothing to release, so
    /// calling this marks the elements built so far as kept.
    /// </summary>
    internal unsafe static priravio.DunningLetterSession** RewindSessionCursor(std.SessionBackout* _This)
    {
        // Must run before any later ReleaseSessionRange call if the appended elements are to
        // survive it.
        _This->first = _This->last;
        return _This->first;
    }

    /// <summary>
    /// Releases the session pointers from first up to but not including last through the stored
    /// allocator. Once RewindSessionCursor has run, the range is empty.
    /// </summary>
    internal unsafe static void ReleaseSessionRange(std.SessionBackout* _This)
    {
        ReleaseSessionRange(_This->first, _This->last, _This->al);
    }

    /// <summary>
    /// Starts an empty tracked range at _Dest: first and last both point there, so nothing is
    /// released until AppendSessionElement moves last forward. Returns _This so the call can be
    /// chained.
    /// </summary>
    internal unsafe static std.SessionBackout* InitializeSessionVectorProxy(std.SessionBackout* _This, priravio.DunningLetterSession** _Dest, std.SessionAllocator* _Al_)
    {
        _This->first = _Dest;
        _This->last = _Dest;
        _This->al = _Al_;
        return _This;
    }

    /// <summary>
    /// Same as RewindSessionCursor, for open-item lists: first takes last's value, the tracked
    /// range becomes empty, and the new first is returned.
    /// </summary>
    internal unsafe static priravio.DunningLetterOpenItemList** RewindOpenItemListCursor(std.OpenItemListBackout* _This)
    {
        _This->first = _This->last;
        return _This->first;
    }

    /// <summary>
    /// Releases the open-item-list pointers in the range [first, last) with the stored allocator;
    /// does nothing useful on an empty range.
    /// </summary>
    internal unsafe static void ReleaseOpenItemListRange(std.OpenItemListBackout* _This)
    {
        ReleaseOpenItemRange(_This->first, _This->last, _This->al);
    }

    /// <summary>
    /// Sets first and last to _Dest and stores the allocator, so the tracked range begins empty.
    /// Elements are added to it only by AppendOpenItemListElement.
    /// </summary>
    internal unsafe static std.OpenItemListBackout* InitializeOpenItemListVectorProxy(std.OpenItemListBackout* _This, priravio.DunningLetterOpenItemList** _Dest, std.OpenItemListAllocator* _Al_)
    {
        _This->first = _Dest;
        _This->last = _Dest;
        _This->al = _Al_;
        return _This;
    }

    /// <summary>
    /// Returns its argument unchanged; used where a cursor is passed through without conversion.
    /// </summary>
    internal unsafe static priravio.DunningLetterOpenItemList** IdentityOpenItemListPointer(priravio.DunningLetterOpenItemList** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Loads and returns the pointer stored at _Val, one level of indirection lower than the
    /// argument.
    /// </summary>
    internal unsafe static priravio.DunningLetterOpenItemList** DereferenceOpenItemListPointer(priravio.DunningLetterOpenItemList*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Writes *_Val into the slot at last, then moves last forward one element. The range [first,
    /// last) then includes the new element, so a later release would free it unless the cursor has
    /// been rewound.
    /// </summary>
    internal unsafe static void AppendOpenItemListElement(std.OpenItemListBackout* _This, priravio.DunningLetterOpenItemList** _Val)
    {
        ConstructOpenItemListElement(_This->al, PassOpenItemListCursor(_This->last), IdentityOpenItemListElementPointer(_Val));
        // Advances only after the construct call has returned, so a slot counts as tracked only
        // once it holds a value.
        _This->last = _This->last + 1;
    }

    /// <summary>
    /// Returns the session pointer held at _Val.
    /// </summary>
    internal unsafe static priravio.DunningLetterSession** DereferenceSessionPointer(priravio.DunningLetterSession*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Constructs *_Val at the current last slot and then moves last forward by one, adding the
    /// element to the tracked range. Example: after InitializeSessionVectorProxy at D, two calls
    /// leave first at D and last at D + 2.
    /// </summary>
    internal unsafe static void AppendSessionElement(std.SessionBackout* _This, priravio.DunningLetterSession** _Val)
    {
        ConstructSessionElement(_This->al, PassSessionCursor(_This->last), IdentitySessionElementPointer(_Val));
        _This->last = _This->last + 1;
    }

    /// <summary>
    /// Returns the attribute pointer slot unchanged.
    /// </summary>
    internal unsafe static priravio.Attribute** IdentityAttributePointer(priravio.Attribute** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the attribute pointer held at _Val.
    /// </summary>
    internal unsafe static priravio.Attribute** DereferenceAttributePointer(priravio.Attribute*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Same append step as AppendSessionElement, for attributes: construct *_Val at last, then
    /// advance last by one element.
    /// </summary>
    internal unsafe static void AppendAttributeElement(std.AttributeBackout* _This, priravio.Attribute** _Val)
    {
        ConstructAttributeElement(_This->al, IdentityAttributePointer(_This->last), IdentityAttributeElementPointer(_Val));
        _This->last = _This->last + 1;
    }

    /// <summary>
    /// Returns the account pointer slot unchanged.
    /// </summary>
    internal unsafe static priravio.PersonalAccountShort** IdentityPersonalAccountPointer(priravio.PersonalAccountShort** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the account pointer held at _Val.
    /// </summary>
    internal unsafe static priravio.PersonalAccountShort** DereferencePersonalAccountPointer(priravio.PersonalAccountShort*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Constructs *_Val at last and advances last by one, extending the tracked account range.
    /// </summary>
    internal unsafe static void AppendPersonalAccountElement(std.PersonalAccountBackout* _This, priravio.PersonalAccountShort** _Val)
    {
        ConstructPersonalAccountElement(_This->al, IdentityPersonalAccountPointer(_This->last), IdentityPersonalAccountElementPointer(_Val));
        _This->last = _This->last + 1;
    }

    /// <summary>
    /// Returns the dunning-letter pointer slot unchanged.
    /// </summary>
    internal unsafe static priravio.DunningLetter** IdentityDunningLetterPointer(priravio.DunningLetter** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the dunning-letter pointer held at _Val.
    /// </summary>
    internal unsafe static priravio.DunningLetter** DereferenceDunningLetterPointer(priravio.DunningLetter*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Constructs *_Val at last and advances last by one, extending the tracked dunning-letter
    /// range.
    /// </summary>
    internal unsafe static void AppendDunningLetterElement(std.DunningLetterBackout* _This, priravio.DunningLetter** _Val)
    {
        ConstructDunningLetterElement(_This->al, IdentityDunningLetterPointer(_This->last), IdentityDunningLetterElementPointer(_Val));
        _This->last = _This->last + 1;
    }

    /// <summary>
    /// Returns its argument unchanged; lets ConstructSessionElement read the source slot through a
    /// uniform call.
    /// </summary>
    internal unsafe static priravio.DunningLetterSession** IdentitySessionElementPointer(priravio.DunningLetterSession** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Places a copy of the pointer held at _Val into the storage at _Ptr. AllocateAt receives a
    /// size and the target slot, and the returned address is written through. The allocator
    /// argument is not read.
    /// </summary>
    internal unsafe static void ConstructSessionElement(std.SessionAllocator* allocator, priravio.DunningLetterSession** _Ptr, priravio.DunningLetterSession** _Val)
    {
        *(priravio.DunningLetterSession**)AllocateAt(4U, PassSessionCursor(_Ptr)) = *IdentitySessionElementPointer(_Val);
    }

    /// <summary>
    /// Returns the open-item-list slot unchanged.
    /// </summary>
    internal unsafe static priravio.DunningLetterOpenItemList** IdentityOpenItemListElementPointer(priravio.DunningLetterOpenItemList** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer held at _Val into the slot at _Ptr through AllocateAt, in the same way as
    /// ConstructSessionElement. The allocator argument is not read.
    /// </summary>
    internal unsafe static void ConstructOpenItemListElement(std.OpenItemListAllocator* allocator, priravio.DunningLetterOpenItemList** _Ptr, priravio.DunningLetterOpenItemList** _Val)
    {
        *(priravio.DunningLetterOpenItemList**)AllocateAt(4U, PassOpenItemListCursor(_Ptr)) = *IdentityOpenItemListElementPointer(_Val);
    }

    /// <summary>
    /// Returns the attribute slot unchanged.
    /// </summary>
    internal unsafe static priravio.Attribute** IdentityAttributeElementPointer(priravio.Attribute** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the attribute pointer held at _Val into the slot at _Ptr through AllocateAt. The
    /// allocator argument is not read.
    /// </summary>
    internal unsafe static void ConstructAttributeElement(std.AttributeAllocator* allocator, priravio.Attribute** _Ptr, priravio.Attribute** _Val)
    {
        *(priravio.Attribute**)AllocateAt(4U, IdentityAttributePointer(_Ptr)) = *IdentityAttributeElementPointer(_Val);
    }

    /// <summary>
    /// Returns the account slot unchanged.
    /// </summary>
    internal unsafe static priravio.PersonalAccountShort** IdentityPersonalAccountElementPointer(priravio.PersonalAccountShort** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the account pointer held at _Val into the slot at _Ptr through AllocateAt. The
    /// allocator argument is not read.
    /// </summary>
    internal unsafe static void ConstructPersonalAccountElement(std.ShortAccountAllocator* allocator, priravio.PersonalAccountShort** _Ptr, priravio.PersonalAccountShort** _Val)
    {
        *(priravio.PersonalAccountShort**)AllocateAt(4U, IdentityPersonalAccountPointer(_Ptr)) = *IdentityPersonalAccountElementPointer(_Val);
    }

    /// <summary>
    /// Returns the dunning-letter slot unchanged.
    /// </summary>
    internal unsafe static priravio.DunningLetter** IdentityDunningLetterElementPointer(priravio.DunningLetter** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the dunning-letter pointer held at _Val into the slot at _Ptr through AllocateAt. The
    /// allocator argument is not read.
    /// </summary>
    internal unsafe static void ConstructDunningLetterElement(std.DunningLetterAllocator* allocator, priravio.DunningLetter** _Ptr, priravio.DunningLetter** _Val)
    {
        *(priravio.DunningLetter**)AllocateAt(4U, IdentityDunningLetterPointer(_Ptr)) = *IdentityDunningLetterElementPointer(_Val);
    }

    /// <summary>
    /// Returns _Where as is, whatever size is passed, so no memory is allocated. The tag's type
    /// selects this overload from the other two.
    /// </summary>
    internal unsafe static void* PlacementNew(uint size, void* _Where, FirstPlacementScope.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Has an empty body. It pairs with the PlacementNew overload above, which allocates nothing.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, FirstPlacementScope.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same as the first PlacementNew, selected by the second scope's tag type; returns _Where.
    /// </summary>
    internal unsafe static void* PlacementNew(uint size, void* _Where, SecondPlacementScope.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Has an empty body, like the first overload.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, SecondPlacementScope.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same as the other PlacementNew overloads, selected by the third scope's tag type; returns
    /// _Where.
    /// </summary>
    internal unsafe static void* PlacementNew(uint size, void* _Where, ThirdPlacementScope.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Has an empty body, like the other two overloads.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, ThirdPlacementScope.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Stores the result of CreateSharedState in sharedState. Calling it again replaces the stored
    /// value with a new one.
    /// </summary>
    internal static void InitializeSharedState()
    {
        sharedState = CreateSharedState();
    }

    /// <summary>
    /// Runs the filter's destructor and then, only when bit 0 of flags is set, frees the object's
    /// memory. Example: flags 1 destructs and frees; flags 0 destructs only, which suits objects
    /// whose storage the caller owns. Either way the original pointer is returned.
    /// </summary>
    internal unsafe static void* DestroyOpenItemFilter(priravio.GeneratePaymentOpenItemFilter* _This, uint flags)
    {
        DestructOpenItemFilter(_This);
        // Tests only bit 0, so flags 2 would skip the free just as 0 does.
        if ((flags & 1U) != 0U)
        {
            delete(_This, 44U);
        }
        return _This;
    }

    /// <summary>
    /// Same destruct-then-optionally-free rule, applied to one open item. The Clear routines pass
    /// 1, so the item is also freed.
    /// </summary>
    internal unsafe static void* DestroyOpenItemEntry(priravio.GeneratePaymentOpenItem* _This, uint flags)
    {
        DestructOpenItem(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 480U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs an error-list entry and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyErrorlistEntry(priravio.GeneratePaymentErrorlist* _This, uint flags)
    {
        DestructErrorlist(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 168U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a split payment and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroySplitPayment(priravio.SplitPayment* _This, uint flags)
    {
        DestructSplitPayment(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 628U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a payment run and frees it when bit 0 of flags is set. ClearGeneratePaymentVector
    /// calls this with 1 for every non-null element.
    /// </summary>
    internal unsafe static void* DestroyPaymentRun(priravio.GeneratePayment* _This, uint flags)
    {
        DestructGeneratePayment(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 808U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a session query and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyPaymentQuery(priravio.PaymentSessionQuery* _This, uint flags)
    {
        DestructPaymentSessionQuery(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 44U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs payment options and frees them when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyPaymentOptionsEntry(priravio.PaymentOptions* _This, uint flags)
    {
        DestructPaymentOptions(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 124U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a refusal reason and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyRefusalReason(priravio.RefusalReason* _This, uint flags)
    {
        DestructRefusalReason(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 132U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a new-payment entry and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyNewPaymentEntry(priravio.NewPayment* _This, uint flags)
    {
        DestructNewPayment(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 44U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a payment session job and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyPaymentSessionJob(priravio.GeneratePaymentSession* _This, uint flags)
    {
        DestructGeneratePaymentSession(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 716U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a correspondence text and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyCorrespondenceText(priravio.CorrespondenceText* _This, uint flags)
    {
        DestructCorrespondenceText(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 240U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs an advance session and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyAdvanceSession(priravio.AdvancePaymentSession* _This, uint flags)
    {
        DestructAdvancePaymentSession(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 324U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs a bank-account session entry and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyBankAccountSessionEntry(priravio.PaymentSessionBankAccount* _This, uint flags)
    {
        DestructPaymentSessionBankAccount(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 420U);
        }
        return _This;
    }

    /// <summary>
    /// Destructs an advance payment and frees it when bit 0 of flags is set.
    /// ClearAdvancePaymentVector calls this with 1.
    /// </summary>
    internal unsafe static void* DestroyAdvancePaymentEntry(priravio.AdvancePayment* _This, uint flags)
    {
        DestructAdvancePayment(_This);
        if ((flags & 1U) != 0U)
        {
            delete(_This, 592U);
        }
        return _This;
    }

    /// <summary>
    /// Stores the feedback pointer, converted to a 32-bit int, at byte offset 88 of the receiver.
    /// The reporter, loader and scheduler setters write the same offset in their own bases.
    /// </summary>
    internal unsafe static void SetReceiverFeedbackSink(NativeCashbookBaseStructs.ReceiverBase* _This, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((ulong)_This + 88UL) = (int)value;
    }

    /// <summary>
    /// Returns the address of element _Pos after a bounds check. The element count is last minus
    /// first, in elements. Example: with 3 elements, _Pos 2 yields first + 2, while _Pos 3 reaches
    /// the range-throw call.
    /// </summary>
    internal unsafe static priravio.GeneratePayment** GetGeneratePaymentAt(std.GeneratePaymentVector* _This, uint _Pos)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        // Uses <= so that _Pos equal to the count, one past the last element, is rejected as well.
        if ((uint)(data->last - data->first) <= _Pos)
        {
            ThrowPaymentVectorRange();
        }
        return data->first + _Pos;
    }

    /// <summary>
    /// Element count as the pointer difference last minus first, narrowed to uint; an empty vector
    /// gives 0.
    /// </summary>
    internal unsafe static uint CountGeneratePayments(std.GeneratePaymentVector* _This)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        return (uint)(data->last - data->first);
    }

    /// <summary>
    /// Forwards directly to EmplaceGeneratePayment.
    /// </summary>
    internal unsafe static void AddGeneratePayment(std.GeneratePaymentVector* _This, priravio.GeneratePayment** _Val)
    {
        EmplaceGeneratePayment(_This, _Val);
    }

    /// <summary>
    /// Chooses between two routes by whether spare capacity remains. When last differs from end,
    /// the pointer is built in place at last. When last equals end, InsertPaymentWithReallocation
    /// is called with last as the position, which is the path taken on a full vector.
    /// </summary>
    internal unsafe static void EmplaceGeneratePayment(std.GeneratePaymentVector* _This, priravio.GeneratePayment** _Val)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        if (data->last != data->end)
        {
            ReallocateAndAppendPayment(_This, GetPaymentArgPointer(_Val));
        }
        else
        {
            // last is passed as the insertion point, so the new element still goes at the end.
            InsertPaymentWithReallocation(_This, data->last, GetPaymentArgPointer(_Val));
        }
    }

    /// <summary>
    /// Writes *_Val into the slot at last, then advances last. The caller must already have checked
    /// that last != end, because nothing here checks capacity.
    /// </summary>
    internal unsafe static void ReallocateAndAppendPayment(std.GeneratePaymentVector* _This, priravio.GeneratePayment** _Val)
    {
        std.GeneratePaymentVectorData* data = (std.GeneratePaymentVectorData*)_This;
        ConstructPaymentElement(GetGeneratePaymentVectorProxy(_This), GetPaymentPtrPointer(data->last), GetPaymentArgPointer(_Val));
        // Passes a range whose two ends are the same, last and last; the called method has an
        // empty body.
        RelocatePaymentRange(_This, data->last, data->last);
        // Advanced only after construction, so the count grows by exactly one per call.
        data->last = data->last + 1;
    }

    /// <summary>
    /// Bounds-checked element address for the open-item vector, following the same
    /// count-&lt;=-position rule as GetGeneratePaymentAt.
    /// </summary>
    internal unsafe static priravio.GeneratePaymentOpenItem** GetOpenItemAt(std.NativeOpenItemList* _This, uint _Pos)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        if ((uint)(data->last - data->first) <= _Pos)
        {
            ThrowOpenItemVectorRange();
        }
        return data->first + _Pos;
    }

    /// <summary>
    /// Open-item count as last minus first.
    /// </summary>
    internal unsafe static uint CountOpenItems(std.NativeOpenItemList* _This)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        return (uint)(data->last - data->first);
    }

    /// <summary>
    /// Forwards directly to EmplaceOpenItem.
    /// </summary>
    internal unsafe static void AddOpenItem(std.NativeOpenItemList* _This, priravio.GeneratePaymentOpenItem** _Val)
    {
        EmplaceOpenItem(_This, _Val);
    }

    /// <summary>
    /// Constructs at last when last != end, otherwise calls InsertOpenItemWithReallocation at last;
    /// the same split as EmplaceGeneratePayment.
    /// </summary>
    internal unsafe static void EmplaceOpenItem(std.NativeOpenItemList* _This, priravio.GeneratePaymentOpenItem** _Val)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        if (data->last != data->end)
        {
            ReallocateAndAppendOpenItem(_This, GetOpenItemArgPointer(_Val));
        }
        else
        {
            InsertOpenItemWithReallocation(_This, data->last, GetOpenItemArgPointer(_Val));
        }
    }

    /// <summary>
    /// Writes the item at last and advances last; callers must ensure spare capacity first.
    /// </summary>
    internal unsafe static void ReallocateAndAppendOpenItem(std.NativeOpenItemList* _This, priravio.GeneratePaymentOpenItem** _Val)
    {
        std.OpenItemVectorData* data = (std.OpenItemVectorData*)_This;
        ConstructOpenItemElement(GetOpenItemVectorProxy(_This), GetOpenItemPtrPointer(data->last), GetOpenItemArgPointer(_Val));
        RelocateOpenItemRange(_This, data->last, data->last);
        data->last = data->last + 1;
    }

    /// <summary>
    /// Bounds-checked element address for error lists; rejects any _Pos at or above the count.
    /// </summary>
    internal unsafe static priravio.GeneratePaymentErrorlist** GetErrorlistAt(std.ErrorlistVector* _This, uint _Pos)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        if ((uint)(data->last - data->first) <= _Pos)
        {
            ThrowErrorlistVectorRange();
        }
        return data->first + _Pos;
    }

    /// <summary>
    /// Error-list count as last minus first.
    /// </summary>
    internal unsafe static uint CountErrorlists(std.ErrorlistVector* _This)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        return (uint)(data->last - data->first);
    }

    /// <summary>
    /// Forwards directly to EmplaceErrorlist.
    /// </summary>
    internal unsafe static void AddErrorlist(std.ErrorlistVector* _This, priravio.GeneratePaymentErrorlist** _Val)
    {
        EmplaceErrorlist(_This, _Val);
    }

    /// <summary>
    /// Constructs at last when capacity remains, otherwise calls InsertErrorlistWithReallocation at
    /// last.
    /// </summary>
    internal unsafe static void EmplaceErrorlist(std.ErrorlistVector* _This, priravio.GeneratePaymentErrorlist** _Val)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        if (data->last != data->end)
        {
            ReallocateAndAppendErrorlist(_This, GetErrorlistArgPointer(_Val));
        }
        else
        {
            InsertErrorlistWithReallocation(_This, data->last, GetErrorlistArgPointer(_Val));
        }
    }

    /// <summary>
    /// Writes the entry at last and advances last; capacity must already be checked.
    /// </summary>
    internal unsafe static void ReallocateAndAppendErrorlist(std.ErrorlistVector* _This, priravio.GeneratePaymentErrorlist** _Val)
    {
        std.ErrorlistVectorData* data = (std.ErrorlistVectorData*)_This;
        ConstructErrorlistElement(GetErrorlistVectorProxy(_This), GetErrorlistPtrPointer(data->last), GetErrorlistArgPointer(_Val));
        RelocateErrorlistRange(_This, data->last, data->last);
        data->last = data->last + 1;
    }

    /// <summary>
    /// Bounds-checked element address for bank accounts; rejects _Pos &gt;= count.
    /// </summary>
    internal unsafe static priravio.PaymentSessionBankAccount** GetBankAccountAt(std.BankAccountVector* _This, uint _Pos)
    {
        std.BankAccountVectorData* data = (std.BankAccountVectorData*)_This;
        if ((uint)(data->last - data->first) <= _Pos)
        {
            ThrowBankAccountVectorRange();
        }
        return data->first + _Pos;
    }

    /// <summary>
    /// Bank-account count as last minus first.
    /// </summary>
    internal unsafe static uint CountBankAccounts(std.BankAccountVector* _This)
    {
        std.BankAccountVectorData* data = (std.BankAccountVectorData*)_This;
        return (uint)(data->last - data->first);
    }

    /// <summary>
    /// Forwards directly to EmplaceBankAccount.
    /// </summary>
    internal unsafe static void AddBankAccount(std.BankAccountVector* _This, priravio.PaymentSessionBankAccount** _Val)
    {
        EmplaceBankAccount(_This, _Val);
    }

    /// <summary>
    /// Constructs at last when last != end, otherwise calls InsertBankAccountWithReallocation at
    /// last.
    /// </summary>
    internal unsafe static void EmplaceBankAccount(std.BankAccountVector* _This, priravio.PaymentSessionBankAccount** _Val)
    {
        std.BankAccountVectorData* data = (std.BankAccountVectorData*)_This;
        if (data->last != data->end)
        {
            ReallocateAndAppendBankAccount(_This, GetBankAccountArgPointer(_Val));
        }
        else
        {
            InsertBankAccountWithReallocation(_This, data->last, GetBankAccountArgPointer(_Val));
        }
    }

    /// <summary>
    /// Writes the account pointer at last and advances last; capacity must already be checked.
    /// </summary>
    internal unsafe static void ReallocateAndAppendBankAccount(std.BankAccountVector* _This, priravio.PaymentSessionBankAccount** _Val)
    {
        std.BankAccountVectorData* data = (std.BankAccountVectorData*)_This;
        ConstructBankAccountElement(GetBankAccountVectorProxy(_This), GetBankAccountPtrPointer(data->last), GetBankAccountArgPointer(_Val));
        RelocateBankAccountRange(_This, data->last, data->last);
        data->last = data->last + 1;
    }

    /// <summary>
    /// Bounds-checked element address for advance payments; rejects _Pos &gt;= count.
    /// </summary>
    internal unsafe static priravio.AdvancePayment** GetAdvancePaymentAt(std.NativeAdvancePaymentList* _This, uint _Pos)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        if ((uint)(data->last - data->first) <= _Pos)
        {
            ThrowAdvanceVectorRange();
        }
        return data->first + _Pos;
    }

    /// <summary>
    /// Advance-payment count as last minus first.
    /// </summary>
    internal unsafe static uint CountAdvancePayments(std.NativeAdvancePaymentList* _This)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        return (uint)(data->last - data->first);
    }

    /// <summary>
    /// Forwards directly to EmplaceAdvancePayment.
    /// </summary>
    internal unsafe static void AddAdvancePayment(std.NativeAdvancePaymentList* _This, priravio.AdvancePayment** _Val)
    {
        EmplaceAdvancePayment(_This, _Val);
    }

    /// <summary>
    /// Constructs at last when capacity remains, otherwise calls InsertAdvanceWithReallocation at
    /// last.
    /// </summary>
    internal unsafe static void EmplaceAdvancePayment(std.NativeAdvancePaymentList* _This, priravio.AdvancePayment** _Val)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        if (data->last != data->end)
        {
            ReallocateAndAppendAdvancePayment(_This, GetAdvanceArgPointer(_Val));
        }
        else
        {
            InsertAdvanceWithReallocation(_This, data->last, GetAdvanceArgPointer(_Val));
        }
    }

    /// <summary>
    /// Writes the advance payment at last and advances last; capacity must already be checked.
    /// </summary>
    internal unsafe static void ReallocateAndAppendAdvancePayment(std.NativeAdvancePaymentList* _This, priravio.AdvancePayment** _Val)
    {
        std.AdvanceVectorData* data = (std.AdvanceVectorData*)_This;
        ConstructAdvanceElement(GetAdvanceVectorProxy(_This), GetAdvancePtrPointer(data->last), GetAdvanceArgPointer(_Val));
        RelocateAdvanceRange(_This, data->last, data->last);
        data->last = data->last + 1;
    }

    /// <summary>
    /// Writes the feedback pointer, as a 32-bit int, at offset 88 of the reporter.
    /// </summary>
    internal unsafe static void SetReporterFeedbackSink(NativeCashbookBaseStructs.ReporterBase* _This, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((ulong)_This + 88UL) = (int)value;
    }

    /// <summary>
    /// Writes the feedback pointer, as a 32-bit int, at offset 88 of the loader.
    /// </summary>
    internal unsafe static void SetLoaderFeedbackSink(NativeCashbookBaseStructs.LoaderBase* _This, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((ulong)_This + 88UL) = (int)value;
    }

    /// <summary>
    /// Writes the feedback pointer, as a 32-bit int, at offset 88 of the scheduler.
    /// </summary>
    internal unsafe static void SetSchedulerFeedbackSink(NativeCashbookBaseStructs.SchedulerBase* _This, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((ulong)_This + 88UL) = (int)value;
    }

    /// <summary>
    /// Reinterprets the vector's address as its proxy through the pair type; no data moves, and the
    /// returned pointer equals vec.
    /// </summary>
    internal unsafe static std.GeneratePaymentVectorProxy* GetGeneratePaymentVectorProxy(std.GeneratePaymentVector* vec)
    {
        return CastToGeneratePaymentVectorProxy((std.GeneratePaymentVectorPair*)vec);
    }

    /// <summary>
    /// Has an empty body; the append routines call it with first equal to last.
    /// </summary>
    internal unsafe static void RelocatePaymentRange(std.GeneratePaymentVector* _This, priravio.GeneratePayment** first, priravio.GeneratePayment** last)
    {
    }

    /// <summary>
    /// Returns the same address as vec, viewed as the open-item proxy.
    /// </summary>
    internal unsafe static std.OpenItemVectorProxy* GetOpenItemVectorProxy(std.NativeOpenItemList* vec)
    {
        return CastToOpenItemVectorProxy((std.OpenItemVectorPair*)vec);
    }

    /// <summary>
    /// Has an empty body, like RelocatePaymentRange.
    /// </summary>
    internal unsafe static void RelocateOpenItemRange(std.NativeOpenItemList* _This, priravio.GeneratePaymentOpenItem** first, priravio.GeneratePaymentOpenItem** last)
    {
    }

    /// <summary>
    /// Returns the same address as vec, viewed as the error-list proxy.
    /// </summary>
    internal unsafe static std.ErrorlistVectorProxy* GetErrorlistVectorProxy(std.ErrorlistVector* vec)
    {
        return CastToErrorlistVectorProxy((std.ErrorlistVectorPair*)vec);
    }

    /// <summary>
    /// Has an empty body, like RelocatePaymentRange.
    /// </summary>
    internal unsafe static void RelocateErrorlistRange(std.ErrorlistVector* _This, priravio.GeneratePaymentErrorlist** first, priravio.GeneratePaymentErrorlist** last)
    {
    }

    /// <summary>
    /// Returns the same address as vec, viewed as the bank-account proxy.
    /// </summary>
    internal unsafe static std.BankAccountVectorProxy* GetBankAccountVectorProxy(std.BankAccountVector* vec)
    {
        return CastToBankAccountVectorProxy((std.BankAccountVectorPair*)vec);
    }

    /// <summary>
    /// Has an empty body, like RelocatePaymentRange.
    /// </summary>
    internal unsafe static void RelocateBankAccountRange(std.BankAccountVector* _This, priravio.PaymentSessionBankAccount** first, priravio.PaymentSessionBankAccount** last)
    {
    }

    /// <summary>
    /// Returns the same address as vec, viewed as the advance proxy.
    /// </summary>
    internal unsafe static std.AdvanceVectorProxy* GetAdvanceVectorProxy(std.NativeAdvancePaymentList* vec)
    {
        return CastToAdvanceVectorProxy((std.AdvanceVectorPair*)vec);
    }

    /// <summary>
    /// Has an empty body, like RelocatePaymentRange.
    /// </summary>
    internal unsafe static void RelocateAdvanceRange(std.NativeAdvancePaymentList* _This, priravio.AdvancePayment** first, priravio.AdvancePayment** last)
    {
    }

    /// <summary>
    /// Copies all four fields member by member. Only the buffer pointer is copied, not the structs
    /// it points to, so both objects end up referring to the same array.
    /// </summary>
    internal unsafe static void CopyBankAccountStructBuffer(TAO.details.BankAccountStructBuffer* _This, TAO.details.BankAccountStructBuffer* rhs)
    {
        AssignUInt(&_This->maximum, &rhs->maximum);
        AssignUInt(&_This->length, &rhs->length);
        AssignBankAccountStructPointer(&_This->buffer, &rhs->buffer);
        // The release flag is copied too, so both objects carry the same ownership flag.
        AssignBool(&_This->release, &rhs->release);
    }

    /// <summary>
    /// Frees the struct array only when release is true; a buffer that does not own its data is
    /// left untouched.
    /// </summary>
    internal unsafe static void ReleaseBankAccountStructIfOwned(TAO.details.BankAccountStructBuffer* _This)
    {
        if (_This->release)
        {
            FreeBankAccountStructBuffer(_This->buffer);
        }
    }

    /// <summary>
    /// Member-wise copy of the payment buffer; the pointer and the release flag are shared in the
    /// same way as CopyBankAccountStructBuffer.
    /// </summary>
    internal unsafe static void CopyPaymentStructBuffer(TAO.details.PaymentStructBuffer* _This, TAO.details.PaymentStructBuffer* rhs)
    {
        AssignUInt(&_This->maximum, &rhs->maximum);
        AssignUInt(&_This->length, &rhs->length);
        AssignPaymentStructPointer(&_This->buffer, &rhs->buffer);
        AssignBool(&_This->release, &rhs->release);
    }

    /// <summary>
    /// Frees the payment struct array only when release is true.
    /// </summary>
    internal unsafe static void ReleasePaymentStructIfOwned(TAO.details.PaymentStructBuffer* _This)
    {
        if (_This->release)
        {
            FreePaymentStructBuffer(_This->buffer);
        }
    }

    /// <summary>
    /// Pointer cast to the proxy type; the address stays the same.
    /// </summary>
    internal unsafe static std.GeneratePaymentVectorProxy* CastToGeneratePaymentVectorProxy(std.GeneratePaymentVectorPair* _This)
    {
        return (std.GeneratePaymentVectorProxy*)_This;
    }

    internal unsafe static std.OpenItemVectorProxy* CastToOpenItemVectorProxy(std.OpenItemVectorPair* _This)
    {
        return (std.OpenItemVectorProxy*)_This;
    }

    internal unsafe static std.ErrorlistVectorProxy* CastToErrorlistVectorProxy(std.ErrorlistVectorPair* _This)
    {
        return (std.ErrorlistVectorProxy*)_This;
    }

    internal unsafe static std.BankAccountVectorProxy* CastToBankAccountVectorProxy(std.BankAccountVectorPair* _This)
    {
        return (std.BankAccountVectorProxy*)_This;
    }

    internal unsafe static std.AdvanceVectorProxy* CastToAdvanceVectorProxy(std.AdvanceVectorPair* _This)
    {
        return (std.AdvanceVectorProxy*)_This;
    }

    /// <summary>
    /// Forwards to FreeBankAccountStructData, which handles a null buffer.
    /// </summary>
    internal unsafe static void FreeBankAccountStructBuffer(com.priravio.accounting.payment.PaymentSessionBankAccountStruct* buffer)
    {
        FreeBankAccountStructData(buffer);
    }

    /// <summary>
    /// Fills all four fields from the arguments and returns _This. When release is true,
    /// ReleaseBankAccountStructIfOwned will later free data.
    /// </summary>
    internal unsafe static TAO.details.BankAccountStructBuffer* InitBankAccountStructBuffer(TAO.details.BankAccountStructBuffer* _This, uint maximum, uint length, com.priravio.accounting.payment.PaymentSessionBankAccountStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        _This->maximum = maximum;
        _This->length = length;
        _This->buffer = data;
        _This->release = release;
        return _This;
    }

    /// <summary>
    /// Forwards to FreePaymentStructData, which handles a null buffer.
    /// </summary>
    internal unsafe static void FreePaymentStructBuffer(com.priravio.accounting.payment.PaymentStruct* buffer)
    {
        FreePaymentStructData(buffer);
    }

    /// <summary>
    /// Fills maximum, length, buffer and the release flag, then returns _This so the call can be
    /// chained.
    /// </summary>
    internal unsafe static TAO.details.PaymentStructBuffer* InitPaymentStructBuffer(TAO.details.PaymentStructBuffer* _This, uint maximum, uint length, com.priravio.accounting.payment.PaymentStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        _This->maximum = maximum;
        _This->length = length;
        _This->buffer = data;
        _This->release = release;
        return _This;
    }

    /// <summary>
    /// Deletes the payment struct array through DeletePaymentStructArray; a null buffer does
    /// nothing.
    /// </summary>
    internal unsafe static void FreePaymentStructData(com.priravio.accounting.payment.PaymentStruct* buffer)
    {
        com.priravio.accounting.payment.PaymentStruct* local = buffer;
        if (local != null)
        {
            DeletePaymentStructArray(local, 3U);
        }
    }

    /// <summary>
    /// Deletes the bank-account struct array; a null buffer does nothing.
    /// </summary>
    internal unsafe static void FreeBankAccountStructData(com.priravio.accounting.payment.PaymentSessionBankAccountStruct* buffer)
    {
        com.priravio.accounting.payment.PaymentSessionBankAccountStruct* local = buffer;
        if (local != null)
        {
            DeleteBankAccountStructArray(local, 3U);
        }
    }

    /// <summary>
    /// Reports whether the byte at offset 48 of the reporter is non-zero; the read takes no lock.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReporterActive(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        return *(byte*)((ulong)_This + 48UL) != 0;
    }

    /// <summary>
    /// Reporter is busy when the queue at offset 8 returns an index above zero. The query runs
    /// inside the critical section at offset 52, so it is serialised with other code that enters
    /// the same section.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReporterBusy(NativeCashbookBaseStructs.ReporterBase* _This)
    {
        NativeCashbookBaseStructs.ReporterBase* _This_0 = _This;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        bool _Result = GetAdvancePaymentSessionIndex((std.AdvancePaymentSessionQueue*)((ulong)_This + 8UL)) > 0U;
        // The section is left before returning, so each call enters and leaves it exactly once.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        return _Result;
    }

    /// <summary>
    /// Writes 1 or 0 into the byte at offset 84 of the reporter.
    /// </summary>
    internal unsafe static void SetReporterActive(NativeCashbookBaseStructs.ReporterBase* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(byte*)((ulong)_This + 84UL) = (byte)(value ? 1 : 0);
    }

    /// <summary>
    /// Reports whether the byte at offset 48 of the loader is non-zero, with no locking.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLoaderActive(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        return *(byte*)((ulong)_This + 48UL) != 0;
    }

    /// <summary>
    /// Loader is busy when the advance-payment queue at offset 8 reports an index above zero, read
    /// while holding the critical section at offset 52.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLoaderBusy(NativeCashbookBaseStructs.LoaderBase* _This)
    {
        NativeCashbookBaseStructs.LoaderBase* _This_0 = _This;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        bool _Result = GetAdvancePaymentIndex((std.AdvancePaymentQueue*)((ulong)_This + 8UL)) > 0U;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        return _Result;
    }

    /// <summary>
    /// Writes 1 or 0 at offset 84 of the loader.
    /// </summary>
    internal unsafe static void SetLoaderActive(NativeCashbookBaseStructs.LoaderBase* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(byte*)((ulong)_This + 84UL) = (byte)(value ? 1 : 0);
    }

    /// <summary>
    /// Reports whether the byte at offset 48 of the scheduler is non-zero, with no locking.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSchedulerActive(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        return *(byte*)((ulong)_This + 48UL) != 0;
    }

    /// <summary>
    /// Scheduler is busy when the session queue at offset 8 reports an index above zero, read
    /// inside the critical section at offset 52.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSchedulerBusy(NativeCashbookBaseStructs.SchedulerBase* _This)
    {
        NativeCashbookBaseStructs.SchedulerBase* _This_0 = _This;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        bool _Result = GetGeneratePaymentSessionIndex((std.GeneratePaymentSessionQueue*)((ulong)_This + 8UL)) > 0U;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        return _Result;
    }

    /// <summary>
    /// Writes 1 or 0 at offset 84 of the scheduler.
    /// </summary>
    internal unsafe static void SetSchedulerActive(NativeCashbookBaseStructs.SchedulerBase* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(byte*)((ulong)_This + 84UL) = (byte)(value ? 1 : 0);
    }

    /// <summary>
    /// Reports whether the byte at offset 48 of the receiver is non-zero, with no locking.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReceiverActive(NativeCashbookBaseStructs.ReceiverBase* _This)
    {
        return *(byte*)((ulong)_This + 48UL) != 0;
    }

    /// <summary>
    /// Receiver is busy when the open-item queue at offset 8 reports an index above zero, read
    /// inside the critical section at offset 52.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsReceiverBusy(NativeCashbookBaseStructs.ReceiverBase* _This)
    {
        NativeCashbookBaseStructs.ReceiverBase* _This_0 = _This;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        bool _Result = GetGeneratePaymentOpenItemIndex((std.GeneratePaymentOpenItemQueue*)((ulong)_This + 8UL)) > 0U;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((ulong)_This_0 + 52UL));
        return _Result;
    }

    /// <summary>
    /// Writes 1 or 0 at offset 84 of the receiver.
    /// </summary>
    internal unsafe static void SetReceiverActive(NativeCashbookBaseStructs.ReceiverBase* _This, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(byte*)((ulong)_This + 84UL) = (byte)(value ? 1 : 0);
    }

    /// <summary>
    /// Destroys and frees every payment run the vector holds, then deletes the vector itself. A
    /// null vector does nothing, and an empty one is deleted without entering the loop. The
    /// caller's own pointer is not changed and refers to freed storage afterwards.
    /// </summary>
    internal unsafe static void ClearGeneratePaymentVector(std.GeneratePaymentVector* vec)
    {
        if (vec != null)
        {
            // The count is read again on each pass; destroying an element does not remove it, so
            // the count stays fixed.
            for (uint i = 0U; i < CountGeneratePayments(vec); i = i + 1)
            {
                priravio.GeneratePayment* item = *GetGeneratePaymentAt(vec, i);
                // Null slots are skipped, so a vector holding some null entries is cleared without
                // error.
                if (item != null)
                {
                    DestroyPaymentRun(item, 1U);
                }
            }
            std.GeneratePaymentVector* local = vec;
            if (local != null)
            {
                // Flag 1 asks for the vector object to be freed as well as destructed.
                DeletePaymentVector(local, 1U);
            }
            vec = null;
        }
    }

    /// <summary>
    /// Same clear sequence for open items: each non-null item goes through DestroyOpenItemEntry
    /// with flag 1, then DeleteOpenItemVector is called with flag 1. A null vector does nothing.
    /// </summary>
    internal unsafe static void ClearOpenItemVector(std.NativeOpenItemList* vec)
    {
        if (vec != null)
        {
            for (uint i = 0U; i < CountOpenItems(vec); i = i + 1)
            {
                priravio.GeneratePaymentOpenItem* item = *GetOpenItemAt(vec, i);
                if (item != null)
                {
                    DestroyOpenItemEntry(item, 1U);
                }
            }
            std.NativeOpenItemList* local = vec;
            if (local != null)
            {
                DeleteOpenItemVector(local, 1U);
            }
            vec = null;
        }
    }

    /// <summary>
    /// Same clear sequence for error lists: each non-null entry is destroyed and freed, then the
    /// vector is deleted. A null vector does nothing.
    /// </summary>
    internal unsafe static void ClearErrorlistVector(std.ErrorlistVector* vec)
    {
        if (vec != null)
        {
            for (uint i = 0U; i < CountErrorlists(vec); i = i + 1)
            {
                priravio.GeneratePaymentErrorlist* item = *GetErrorlistAt(vec, i);
                if (item != null)
                {
                    DestroyErrorlistEntry(item, 1U);
                }
            }
            std.ErrorlistVector* local = vec;
            if (local != null)
            {
                DeleteErrorlistVector(local, 1U);
            }
            vec = null;
        }
    }

    /// <summary>
    /// Same clear sequence for advance payments: each non-null entry is destroyed with flag 1, then
    /// the vector is deleted. A null vector does nothing.
    /// </summary>
    internal unsafe static void ClearAdvancePaymentVector(std.NativeAdvancePaymentList* vec)
    {
        if (vec != null)
        {
            for (uint i = 0U; i < CountAdvancePayments(vec); i = i + 1)
            {
                priravio.AdvancePayment* item = *GetAdvancePaymentAt(vec, i);
                if (item != null)
                {
                    DestroyAdvancePaymentEntry(item, 1U);
                }
            }
            std.NativeAdvancePaymentList* local = vec;
            if (local != null)
            {
                DeleteAdvanceVector(local, 1U);
            }
            vec = null;
        }
    }
}
