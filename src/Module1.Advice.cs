/*
 * Pointer-level helpers for the native containers and queues behind advice processing, in a layout
 * with 4-byte pointers. Each helper reads or writes fixed byte offsets, so every offset must match
 * the native structure it is given. The locked queues keep a container at byte 8, a closed flag at
 * 48, a critical section at 52 and a running flag at 84; only their pending-count check takes the
 * lock. A growable vector of AdviceRemittance pointers keeps first, last and end in a 12-byte
 * header, with growth, reallocation and clearing built on that header. Preset and localized arrays
 * are wrapped in owner pairs and in spans that bounds-check an index, and the deque, map and set
 * helpers read counts and work out slot numbers.
 */
using System.Runtime.InteropServices;
using AdviceRemittance = priravio.AdviceRemittance;
using PresetStruct = com.priravio.framework.analysiscode.AnalysisCodePresetStruct;
using LocalizedStruct = com.priravio.serverbase.language.LocalizedStringStruct;

internal partial class Module1
{
    /// <summary>
    /// Stores the feedback pointer in the slot at byte 88 of a LockedQueueB, just past the running
    /// flag at 84. The queue's critical section at 52 is not taken for this write.
    /// </summary>
    internal static unsafe void SetFeedbackPointer(NativeCashbookBaseStructs.LockedQueueB* queue, NativeCashbookBaseStructs.IFeedback* feedback)
    {
        *(NativeCashbookBaseStructs.IFeedback**)((byte*)queue + 88) = feedback;
    }

    /// <summary>
    /// The allocator view is the vector's own address, reinterpreted; the vector helpers below pass
    /// it to their allocation and element-destruction calls.
    /// </summary>
    internal static unsafe std.AllocatorTag* GetVectorBuffer(std.NativeHandleList* list)
    {
        return CastToIteratorBase((std.PointerBase*)list);
    }

    internal static unsafe void ReleaseRemittanceRange(std.NativeHandleList* list, AdviceRemittance** first, AdviceRemittance** last)
    {
    }

    /// <summary>
    /// Copies a PresetPair one field at a time: maximum at 0, length at 4, the data pointer at 8
    /// and the release flag at 12. The flag is copied along with the pointer, so the target makes
    /// the same free-or-keep choice in DestroyPresetPair as the source.
    /// </summary>
    internal static unsafe void CopyPresetPair(TAO.details.PresetPair* target, TAO.details.PresetPair* source)
    {
        AssignUInt((uint*)target, (uint*)source);
        AssignUInt((uint*)((byte*)target + 4), (uint*)((byte*)source + 4));
        AssignPresetPointer((PresetStruct**)((byte*)target + 8), (PresetStruct**)((byte*)source + 8));
        AssignBool((bool*)((byte*)target + 12), (bool*)((byte*)source + 12));
    }

    /// <summary>
    /// The data buffer is freed only when the release flag at byte 12 is nonzero. A pair built with
    /// release false leaves its buffer alone, and a null buffer is skipped later in
    /// ReleasePresetBuffer.
    /// </summary>
    internal static unsafe void DestroyPresetPair(TAO.details.PresetPair* pair)
    {
        if (*((byte*)pair + 12) != 0)
        {
            DestroyPresetBuffer(*(PresetStruct**)((byte*)pair + 8));
        }
    }

    /// <summary>
    /// The same four-field copy as CopyPresetPair, for the localized pair, which uses the same
    /// 0/4/8/12 layout.
    /// </summary>
    internal static unsafe void CopyLocalizedPair(TAO.details.LocalizedPair* target, TAO.details.LocalizedPair* source)
    {
        AssignUInt((uint*)target, (uint*)source);
        AssignUInt((uint*)((byte*)target + 4), (uint*)((byte*)source + 4));
        AssignLocalizedPointer((LocalizedStruct**)((byte*)target + 8), (LocalizedStruct**)((byte*)source + 8));
        AssignBool((bool*)((byte*)target + 12), (bool*)((byte*)source + 12));
    }

    /// <summary>
    /// As in DestroyPresetPair, the localized buffer at byte 8 is released only when the flag at
    /// byte 12 is set.
    /// </summary>
    internal static unsafe void DestroyLocalizedPair(TAO.details.LocalizedPair* pair)
    {
        if (*((byte*)pair + 12) != 0)
        {
            DestroyLocalizedBuffer(*(LocalizedStruct**)((byte*)pair + 8));
        }
    }

    /// <summary>
    /// Puts the copy of the wide text returned by DuplicateChars into the handle's first field, and
    /// returns the handle so the call can be used as an initializer.
    /// </summary>
    internal static unsafe TAO.WideStringHandle* InitWideStringHandle(TAO.WideStringHandle* handle, char* text)
    {
        *(char**)handle = DuplicateChars(text);
        return handle;
    }

    /// <summary>
    /// The narrow-text version of InitWideStringHandle; it copies the text through DuplicateBytes.
    /// </summary>
    internal static unsafe TAO.NarrowStringHandle* InitNarrowStringHandle(TAO.NarrowStringHandle* handle, sbyte* text)
    {
        *(sbyte**)handle = DuplicateBytes(text);
        return handle;
    }

    /// <summary>
    /// Only reinterprets the pointer and adds no offset, so both views share one address.
    /// </summary>
    internal static unsafe std.AllocatorTag* CastToIteratorBase(std.PointerBase* pointer)
    {
        return (std.AllocatorTag*)pointer;
    }

    internal static unsafe void DestroyPresetBuffer(PresetStruct* buffer)
    {
        ReleasePresetBuffer(buffer);
    }

    /// <summary>
    /// Fills a PresetPair in place with the layout that the copy and destroy helpers read. Passing
    /// release true gives the buffer to the pair, and DestroyPresetPair will then free it.
    /// </summary>
    internal static unsafe TAO.details.PresetPair* InitPresetBuffer(TAO.details.PresetPair* pair, uint maximum, uint length, PresetStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(uint*)pair = maximum;
        *(uint*)((byte*)pair + 4) = length;
        *(PresetStruct**)((byte*)pair + 8) = data;
        *(bool*)((byte*)pair + 12) = release;
        return pair;
    }

    internal static unsafe void DestroyLocalizedBuffer(LocalizedStruct* buffer)
    {
        ReleaseLocalizedBuffer(buffer);
    }

    /// <summary>
    /// The localized version of InitPresetBuffer, with the same field layout and the same meaning
    /// for the release flag.
    /// </summary>
    internal static unsafe TAO.details.LocalizedPair* InitLocalizedBuffer(TAO.details.LocalizedPair* pair, uint maximum, uint length, LocalizedStruct* data, [MarshalAs(UnmanagedType.U1)] bool release)
    {
        *(uint*)pair = maximum;
        *(uint*)((byte*)pair + 4) = length;
        *(LocalizedStruct**)((byte*)pair + 8) = data;
        *(bool*)((byte*)pair + 12) = release;
        return pair;
    }

    /// <summary>
    /// A null buffer, such as one left in an empty pair, does nothing here.
    /// </summary>
    internal static unsafe void ReleaseLocalizedBuffer(LocalizedStruct* buffer)
    {
        if (buffer != null)
        {
            DeleteLocalizedArray(buffer, 3u);
        }
    }

    internal static unsafe void ReleasePresetBuffer(PresetStruct* buffer)
    {
        if (buffer != null)
        {
            DeletePresetArray(buffer, 3u);
        }
    }

    /// <summary>
    /// Reads the closed flag byte at offset 48 without the critical section at 52, unlike
    /// HasPendingItems.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsClosedFlagSet(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
        return *((byte*)queue + 48) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingItems(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
        // The critical section sits at byte 52 of the queue and guards the container at byte 8.
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        // The count is read while the lock is held, but the lock is released before the method
        // returns, so the result can be out of date as soon as the caller sees it. Any count above
        // zero means items are pending.
        bool pending = GetDequeCount((std.AdviceDeque*)((byte*)queue + 8)) > 0u;
        LeaveCriticalSection(section);
        return pending;
    }

    /// <summary>
    /// Writes the running flag byte at offset 84. Like the closed flag, it is not written under the
    /// lock.
    /// </summary>
    internal static unsafe void SetRunningFlag(NativeCashbookBaseStructs.LockedQueueA* queue, [MarshalAs(UnmanagedType.U1)] bool running)
    {
        *(bool*)((byte*)queue + 84) = running;
    }

    /// <summary>
    /// LockedQueueB uses the same offsets as LockedQueueA for the closed flag (48), the lock (52)
    /// and the running flag (84); only its container at byte 8 is read through different helpers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsClosedFlagSetB(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
        return *((byte*)queue + 48) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingItemsB(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        // The same locked count check as HasPendingItems, but the container at byte 8 is read
        // through the map helpers.
        bool pending = GetAdviceDequeCount((std.AdviceMap*)((byte*)queue + 8)) > 0u;
        LeaveCriticalSection(section);
        return pending;
    }

    internal static unsafe void SetRunningFlagB(NativeCashbookBaseStructs.LockedQueueB* queue, [MarshalAs(UnmanagedType.U1)] bool running)
    {
        *(bool*)((byte*)queue + 84) = running;
    }

    /// <summary>
    /// Deletes every non-null remittance the list holds, then clears the storage and frees the list
    /// object through FreeVectorStorage. A null list is ignored, and GetRemittanceCount is called
    /// again on each pass of the loop.
    /// </summary>
    internal static unsafe void DestroyVectorElements(std.NativeHandleList* list)
    {
        if (list != null)
        {
            for (uint index = 0u; index < GetRemittanceCount(list); index++)
            {
                AdviceRemittance* item = *(AdviceRemittance**)GetRemittanceSlot(list, index);
                // Null slots are skipped, so a list with empty slots can still be torn down.
                if (item != null)
                {
                    DeleteAdviceRemittance(item, 1u);
                }
            }
            // Flag bit 1 makes FreeVectorStorage delete the 12-byte list header as well, after its
            // storage is cleared.
            FreeVectorStorage(list, 1u);
        }
    }

    internal static unsafe AdviceRemittance** GetRemittanceArgPointer(AdviceRemittance** argument)
    {
        return argument;
    }

    internal static unsafe AdviceRemittance** GetRemittancePtrPointer(AdviceRemittance** pointer)
    {
        return pointer;
    }

    /// <summary>
    /// Writes the pointer held in *value into the slot that AllocateAt returns for target. The
    /// allocator argument is never read.
    /// </summary>
    internal static unsafe void ConstructRemittanceElement(std.AllocatorTag* allocator, AdviceRemittance** target, AdviceRemittance** value)
    {
        *(AdviceRemittance**)AllocateAt(4u, GetRemittanceIteratorRaw(target)) = *GetRemittanceArgPointer(value);
    }

    /// <summary>
    /// Builds an empty vector. The tag is ignored and all three header pointers are set to null,
    /// which is the same state ClearVectorAndFree leaves.
    /// </summary>
    internal static unsafe std.PointerBase* InitEmptyVector(std.PointerBase* vector, std._Zero_then_variadic_args_t tag)
    {
        AsIteratorBaseIdentity((std.AllocatorTag*)vector);
        ResetVectorHeader((std.VectorHeader*)vector);
        return vector;
    }

    /// <summary>
    /// Starts the span at index 0 of a buffer with the given length. Index 0 always passes the
    /// check in InitPresetRange.
    /// </summary>
    internal static unsafe stdext.AnalysisCodePresetVector* InitPresetSpan(stdext.AnalysisCodePresetVector* span, PresetStruct* buffer, uint length)
    {
        InitPresetRange(span, buffer, length, 0u);
        return span;
    }

    internal static unsafe stdext.LocalizedStringVector* InitLocalizedSpan(stdext.LocalizedStringVector* span, LocalizedStruct* buffer, uint length)
    {
        InitLocalizedRange(span, buffer, length, 0u);
        return span;
    }

    internal static unsafe LocalizedStruct* DereferenceLocalizedIterator(LocalizedStruct** iterator)
    {
        return *iterator;
    }

    internal static unsafe PresetStruct* DereferencePresetIterator(PresetStruct** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Clears the elements and storage first. If bit 1 of flags is set, it then deletes the list
    /// object, whose 12 bytes are the three header pointers. The same address is returned either
    /// way, even when it has been deleted.
    /// </summary>
    internal static unsafe void* FreeVectorStorage(std.NativeHandleList* list, uint flags)
    {
        ClearVectorStorage(list);
        if ((flags & 1u) != 0u)
        {
            delete((void*)list, 12u);
        }
        return (void*)list;
    }

    /// <summary>
    /// Stores the base array at 0, the size at 4 and the current index at 8, and only then checks
    /// that index is no greater than size. An index past size goes to the runtime's
    /// invalid-parameter handler and never reaches the return. Example: with size 4, indexes 0 to 4
    /// are accepted and 5 is rejected.
    /// </summary>
    internal static unsafe stdext.LocalizedStringVector* InitLocalizedRange(stdext.LocalizedStringVector* range, LocalizedStruct* array, uint size, uint index)
    {
        *(LocalizedStruct**)range = array;
        *(uint*)((byte*)range + 4) = size;
        *(uint*)((byte*)range + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return range;
    }

    /// <summary>
    /// The preset version of InitLocalizedRange, with the same layout and the same index check.
    /// </summary>
    internal static unsafe stdext.AnalysisCodePresetVector* InitPresetRange(stdext.AnalysisCodePresetVector* range, PresetStruct* array, uint size, uint index)
    {
        *(PresetStruct**)range = array;
        *(uint*)((byte*)range + 4) = size;
        *(uint*)((byte*)range + 8) = index;
        if (index > size)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        return range;
    }

    internal static unsafe void ClearDequeMap(std.AdviceDeque* deque)
    {
        ClearDequeTyped((std.DequeBase2*)deque);
    }

    internal static unsafe priravio.AdvicePostingSessionShort** GetDequeMapPointer(std.AdviceDeque* deque)
    {
        return GetDequeMapPointerTyped((std.DequeBase2*)deque);
    }

    internal static unsafe uint GetDequeCount(std.AdviceDeque* deque)
    {
        return GetDequeCountTyped((std.DequeBase2*)deque);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDequeEmpty(std.AdviceDeque* deque)
    {
        return IsDequeEmptyTyped((std.DequeBase2*)deque);
    }

    internal static unsafe void ClearAdviceDeque(std.AdviceMap* map)
    {
        ClearAdviceMapTyped((std.MapBase*)map);
    }

    internal static unsafe priravio.CustomerAdviceOptions** GetAdviceOptionsPointer(std.AdviceMap* map)
    {
        return GetAdviceMapOptionsTyped((std.MapBase*)map);
    }

    internal static unsafe uint GetAdviceDequeCount(std.AdviceMap* map)
    {
        return GetAdviceMapCount((std.MapBase*)map);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAdviceDequeEmpty(std.AdviceMap* map)
    {
        return IsAdviceMapEmpty((std.MapBase*)map);
    }

    /// <summary>
    /// Nulls first (0), last (4) and end (8). The 4-byte spacing means pointers here are 32 bits
    /// wide.
    /// </summary>
    internal static unsafe std.VectorHeader* ResetVectorHeader(std.VectorHeader* header)
    {
        *(void**)header = null;
        *(void**)((byte*)header + 4) = null;
        *(void**)((byte*)header + 8) = null;
        return header;
    }

    /// <summary>
    /// Installs a new buffer. The old elements in [first, last) are destroyed, the old block is
    /// freed using its capacity end − first, and then the header is pointed into newVector. Because
    /// the old elements are destroyed here, anything that must survive has to be in newVector
    /// already. Example: newSize 3 and newCapacity 6 give last = newVector + 3 and end = newVector
    /// + 6 elements.
    /// </summary>
    internal static unsafe void ReallocateVectorStorage(std.NativeHandleList* list, AdviceRemittance** newVector, uint newSize, uint newCapacity)
    {
        std.VectorHeader* header = (std.VectorHeader*)list;
        AdviceRemittance*** first = (AdviceRemittance***)header;
        AdviceRemittance*** last = (AdviceRemittance***)((byte*)header + 4);
        AdviceRemittance*** end = (AdviceRemittance***)((byte*)header + 8);
        ResetContainerBase((std._Container_base0*)header);
        // A null first means no block was ever allocated, so there is nothing to destroy or free
        // before the new pointers are stored.
        if (*first != null)
        {
            DestroyRemittanceRange(list, *first, *last);
            DeallocateRemittanceVector(GetVectorBuffer(list), *first, (uint)(*end - *first));
        }
        *first = newVector;
        *last = newVector + newSize;
        *end = newVector + newCapacity;
    }

    /// <summary>
    /// Chooses a new capacity that grows by 1.5 times. The first test keeps capacity + capacity/2
    /// from overflowing: if that sum would pass the limit, the limit itself is returned. Otherwise
    /// the larger of 1.5 × capacity and newSize wins.
    /// </summary>
    internal static unsafe uint CalculateVectorGrowth(std.NativeHandleList* list, uint newSize)
    {
        uint capacity = GetVectorCapacity(list);
        uint limit = GetVectorSizeLimit(list);
        if (capacity > limit - capacity / 2u)
        {
            return limit;
        }
        // Example: capacity 10 gives 15, so newSize 20 returns 20 and newSize 12 returns 15.
        // Capacity 0 gives 0, so newSize is returned.
        uint geometric = capacity + capacity / 2u;
        if (geometric < newSize)
        {
            return newSize;
        }
        return geometric;
    }

    internal static unsafe void DestroyRemittanceRange(std.NativeHandleList* list, AdviceRemittance** first, AdviceRemittance** last)
    {
        DestroyRemittanceRangeBase(first, last, GetVectorBuffer(list));
    }

    internal static unsafe AdviceRemittance** MoveRemittanceRange(std.NativeHandleList* list, AdviceRemittance** first, AdviceRemittance** last, AdviceRemittance** destination)
    {
        return MoveRemittanceElements(first, last, destination, GetVectorBuffer(list));
    }

    internal static unsafe void ClearVectorStorage(std.NativeHandleList* list)
    {
        ClearVectorAndFree(list);
    }

    /// <summary>
    /// ComputeWideByteCount turns the element count into a byte size for AllocateRaw. The allocator
    /// argument is not used.
    /// </summary>
    internal static unsafe AdviceRemittance** AllocateRemittanceVector(std.AllocatorTag* allocator, uint count)
    {
        return (AdviceRemittance**)AllocateRaw(ComputeWideByteCount(count));
    }

    /// <summary>
    /// Frees count × 4 bytes. Count must be the capacity the block was allocated with, which is why
    /// ReallocateVectorStorage and ClearVectorAndFree pass end − first.
    /// </summary>
    internal static unsafe void DeallocateRemittanceVector(std.AllocatorTag* allocator, AdviceRemittance** pointer, uint count)
    {
        FreeRaw((void*)pointer, count * 4u);
    }

    internal static unsafe std.AllocatorTag* AsIteratorBaseIdentity(std.AllocatorTag* allocator)
    {
        return allocator;
    }

    internal static unsafe void ClearSetStorage(std.SetBase* set)
    {
        ClearSetTyped((std.SetContainer*)set);
    }

    internal static unsafe int* GetSetHeadPointer(std.SetBase* set)
    {
        return GetSetHeadPointerTyped((std.SetContainer*)set);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSetEmpty(std.SetBase* set)
    {
        return IsSetEmptyTyped((std.SetContainer*)set);
    }

    internal static unsafe std.DequeMapData* AsMapNodeBase(std.DequeBase2* deque)
    {
        return (std.DequeMapData*)deque;
    }

    internal static unsafe std.PostingAllocator* GetDequeIteratorBase(std.DequeBase2* deque)
    {
        return AsDequeNodeBase((std.PostingAllocatorBase*)deque);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDequeEmptyTyped(std.DequeBase2* deque)
    {
        // The element count is the uint at byte 16 of the deque data, and zero means empty.
        return *GetDequeHeaderOffset(deque) == 0u;
    }

    internal static unsafe uint GetDequeCountTyped(std.DequeBase2* deque)
    {
        // Reads the same count field that IsDequeEmptyTyped compares to zero.
        return *GetDequeHeaderOffset(deque);
    }

    internal static unsafe std.MapData* AsDequeMapBase(std.MapBase* map)
    {
        return (std.MapData*)map;
    }

    internal static unsafe std.CustomerOptionsAllocator* GetMapOptionsBase(std.MapBase* map)
    {
        return AsSetOptionsBase((std.CustomerOptionsAllocatorBase*)map);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAdviceMapEmpty(std.MapBase* map)
    {
        // The map keeps its count at byte 16, like the deque.
        return *GetMapHeaderOffset(map) == 0u;
    }

    internal static unsafe uint GetAdviceMapCount(std.MapBase* map)
    {
        return *GetMapHeaderOffset(map);
    }

    internal static unsafe std.AllocatorTag* CastToIteratorBaseAlt(std.NativeHandleList* list)
    {
        return CastToIteratorBaseBase((std.PointerBase*)list);
    }

    /// <summary>
    /// Frees the storage and returns the vector to the all-null state that InitEmptyVector creates.
    /// If first is already null, nothing is changed, so a second call does nothing.
    /// </summary>
    internal static unsafe void ClearVectorAndFree(std.NativeHandleList* list)
    {
        std.VectorHeader* header = (std.VectorHeader*)list;
        AdviceRemittance*** first = (AdviceRemittance***)header;
        AdviceRemittance*** last = (AdviceRemittance***)((byte*)header + 4);
        AdviceRemittance*** end = (AdviceRemittance***)((byte*)header + 8);
        // The container base is reset before the elements are destroyed, the same order
        // ReallocateVectorStorage uses.
        ResetContainerBase((std._Container_base0*)header);
        if (*first != null)
        {
            DestroyRemittanceRange(list, *first, *last);
            DeallocateRemittanceVector(GetVectorBuffer(list), *first, (uint)(*end - *first));
            *first = null;
            *last = null;
            *end = null;
        }
    }

    /// <summary>
    /// Like MoveRemittanceRange, but the tag is ignored and the returned end pointer is dropped.
    /// </summary>
    internal static unsafe void MoveRemittanceRangeAlt(std.NativeHandleList* list, AdviceRemittance** first, AdviceRemittance** last, AdviceRemittance** destination, std.AllocTag tag)
    {
        MoveRemittanceElements(first, last, destination, GetVectorBuffer(list));
    }

    /// <summary>
    /// Capacity in elements, computed as end − first. An empty vector has both pointers null, so
    /// the result is 0.
    /// </summary>
    internal static unsafe uint GetVectorCapacity(std.NativeHandleList* list)
    {
        std.VectorHeader* header = (std.VectorHeader*)list;
        return (uint)(*(AdviceRemittance***)((byte*)header + 8) - *(AdviceRemittance***)header);
    }

    /// <summary>
    /// A fixed maximum element count that does not depend on the allocator passed in.
    /// </summary>
    internal static unsafe uint GetMaxVectorSize(std.AllocatorTag* allocator)
    {
        return 1073741823u;
    }

    internal static unsafe std.SetData* AsSetNodeBase(std.SetContainer* set)
    {
        return (std.SetData*)set;
    }

    internal static unsafe std.IntAllocator* GetSetOptionsBase(std.SetContainer* set)
    {
        return AsSetDequeBase((std.IntAllocatorBase*)set);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSetEmptyTyped(std.SetContainer* set)
    {
        // A set is empty when the uint at byte 16 of its data is zero.
        return *GetSetHeaderOffset(set) == 0u;
    }

    internal static unsafe int* GetHeadIndexPointer(std.SetIterator* iterator)
    {
        return GetSetIteratorHead((std.SetIteratorFields*)iterator);
    }

    internal static unsafe priravio.CustomerAdviceOptions** GetOptionsPointer(std.MapIterator* iterator)
    {
        return GetMapIteratorOptions((std.MapIteratorFields*)iterator);
    }

    internal static unsafe priravio.AdvicePostingSessionShort** GetPostingPointer(std.DequeIterator* iterator)
    {
        return GetDequeIteratorPosting((std.DequeIteratorFields*)iterator);
    }

    internal static unsafe std.PostingAllocator* AsDequeNodeBase(std.PostingAllocatorBase* allocator)
    {
        return (std.PostingAllocator*)allocator;
    }

    /// <summary>
    /// The count field at byte 16 of the deque data. GetDequeHeaderOffsetAlt reaches the same
    /// address through AsMapNodeBase.
    /// </summary>
    internal static unsafe uint* GetDequeHeaderOffset(std.DequeBase2* deque)
    {
        return (uint*)((byte*)AsDequeNode(deque) + 16);
    }

    internal static unsafe uint* GetDequeHeaderOffsetAlt(std.DequeBase2* deque)
    {
        return (uint*)((byte*)AsMapNodeBase(deque) + 16);
    }

    /// <summary>
    /// Byte 12 holds the offset that CopyDequeNodeRange places in a new iterator. The slot array
    /// pointer is at byte 4 and the slot count, which GetDequeIndexOffset uses as a mask, is at
    /// byte 8.
    /// </summary>
    internal static unsafe uint* GetDequeSizeOffset(std.DequeBase2* deque)
    {
        return (uint*)((byte*)AsMapNodeBase(deque) + 12);
    }

    internal static unsafe priravio.AdvicePostingSessionShort**** GetDequeMapOffset(std.DequeBase2* deque)
    {
        return (priravio.AdvicePostingSessionShort****)((byte*)AsMapNodeBase(deque) + 4);
    }

    internal static unsafe uint GetDequeOffsetValue(std.DequeBase2* deque, uint offset)
    {
        return GetDequeIndexOffset(AsDequeNode(deque), offset);
    }

    /// <summary>
    /// Fills the iterator with the deque data as its owner and the offset taken from byte 12.
    /// </summary>
    internal static unsafe std.DequeIterator* CopyDequeNodeRange(std.DequeBase2* deque, std.DequeIterator* iterator)
    {
        InitPostingHandle(iterator, *GetDequeSizeOffset(deque), (std._Container_base12*)AsDequeNodeIdentity(AsMapNodeBase(deque)));
        return iterator;
    }

    internal static unsafe std.CustomerOptionsAllocator* AsSetOptionsBase(std.CustomerOptionsAllocatorBase* allocator)
    {
        return (std.CustomerOptionsAllocator*)allocator;
    }

    internal static unsafe uint* GetMapHeaderOffset(std.MapBase* map)
    {
        return (uint*)((byte*)AsMapNode(map) + 16);
    }

    internal static unsafe uint* GetMapHeaderOffsetAlt(std.MapBase* map)
    {
        return (uint*)((byte*)AsDequeMapBase(map) + 16);
    }

    internal static unsafe uint* GetMapSizeOffset(std.MapBase* map)
    {
        // For maps, byte 12 is likewise the offset that CopyMapNodeRange copies into an iterator.
        return (uint*)((byte*)AsDequeMapBase(map) + 12);
    }

    internal static unsafe priravio.CustomerAdviceOptions**** GetMapStorageOffset(std.MapBase* map)
    {
        return (priravio.CustomerAdviceOptions****)((byte*)AsDequeMapBase(map) + 4);
    }

    internal static unsafe uint GetMapOffsetValue(std.MapBase* map, uint offset)
    {
        return GetMapIndexOffset(AsMapNode(map), offset);
    }

    internal static unsafe std.MapIterator* CopyMapNodeRange(std.MapBase* map, std.MapIterator* iterator)
    {
        // Builds a map iterator the same way as CopyDequeNodeRange: the owner is the map data and
        // the offset comes from byte 12.
        InitMapHandle(iterator, *GetMapSizeOffset(map), (std._Container_base12*)AsMapNodeIdentity(AsDequeMapBase(map)));
        return iterator;
    }

    internal static unsafe std.AllocatorTag* CastToIteratorBaseBase(std.PointerBase* pointer)
    {
        return (std.AllocatorTag*)pointer;
    }

    internal static unsafe std.IntAllocator* AsSetDequeBase(std.IntAllocatorBase* allocator)
    {
        return (std.IntAllocator*)allocator;
    }

    internal static unsafe uint* GetSetHeaderOffset(std.SetContainer* set)
    {
        return (uint*)((byte*)AsSetNode(set) + 16);
    }

    internal static unsafe uint* GetSetHeaderOffsetAlt(std.SetContainer* set)
    {
        return (uint*)((byte*)AsSetNodeBase(set) + 16);
    }

    internal static unsafe uint* GetSetSizeOffset(std.SetContainer* set)
    {
        // The set follows the same layout: storage at 4, slot count at 8, offset at 12 and count
        // at 16.
        return (uint*)((byte*)AsSetNodeBase(set) + 12);
    }

    internal static unsafe int*** GetSetMapOffset(std.SetContainer* set)
    {
        return (int***)((byte*)AsSetNodeBase(set) + 4);
    }

    internal static unsafe uint GetSetOffsetValue(std.SetContainer* set, uint offset)
    {
        return GetSetIndexOffset(AsSetNode(set), offset);
    }

    internal static unsafe std.SetIterator* CopySetNodeRange(std.SetContainer* set, std.SetIterator* iterator)
    {
        // Builds a set iterator the same way as CopyDequeNodeRange: the owner is the set data and
        // the offset comes from byte 12.
        InitDequeHandle(iterator, *GetSetSizeOffset(set), (std._Container_base12*)AsSetNodeIdentity(AsSetNodeBase(set)));
        return iterator;
    }

    internal static unsafe std.DequeIterator* InitPostingHandle(std.DequeIterator* iterator, uint offset, std._Container_base12* owner)
    {
        InitPostingFields((std.DequeIteratorFields*)iterator, offset, owner);
        return iterator;
    }

    internal static unsafe std.MapIterator* InitMapHandle(std.MapIterator* iterator, uint offset, std._Container_base12* owner)
    {
        InitMapFields((std.MapIteratorFields*)iterator, offset, owner);
        return iterator;
    }

    internal static unsafe std.SetIterator* InitDequeHandle(std.SetIterator* iterator, uint offset, std._Container_base12* owner)
    {
        InitDequeFields((std.SetIteratorFields*)iterator, offset, owner);
        return iterator;
    }

    /// <summary>
    /// All three iterator kinds share one layout: the owning container at byte 0 and the offset at
    /// byte 4.
    /// </summary>
    internal static unsafe std.SetIteratorFields* InitDequeFields(std.SetIteratorFields* fields, uint offset, std._Container_base12* owner)
    {
        *(std._Container_base12**)fields = owner;
        *(uint*)((byte*)fields + 4) = offset;
        return fields;
    }

    internal static unsafe std.MapIteratorFields* InitMapFields(std.MapIteratorFields* fields, uint offset, std._Container_base12* owner)
    {
        *(std._Container_base12**)fields = owner;
        *(uint*)((byte*)fields + 4) = offset;
        return fields;
    }

    internal static unsafe std.DequeIteratorFields* InitPostingFields(std.DequeIteratorFields* fields, uint offset, std._Container_base12* owner)
    {
        *(std._Container_base12**)fields = owner;
        *(uint*)((byte*)fields + 4) = offset;
        return fields;
    }

    internal static unsafe std.DequeMapData* AsDequeNode(std.DequeBase2* deque)
    {
        return (std.DequeMapData*)deque;
    }

    /// <summary>
    /// Turns an offset into a slot number: offset / 4, masked with the slot count − 1 read from
    /// byte 8. The mask wraps correctly only when the slot count is a power of two. Example: with 8
    /// slots, offset 13 gives 3 &amp; 7 = 3, and offset 40 gives 10 &amp; 7 = 2.
    /// </summary>
    internal static unsafe uint GetDequeIndexOffset(std.DequeMapData* map, uint offset)
    {
        return offset / 4u & (*(uint*)((byte*)map + 8) - 1u);
    }

    internal static unsafe std.MapData* AsMapNode(std.MapBase* map)
    {
        return (std.MapData*)map;
    }

    internal static unsafe uint GetMapIndexOffset(std.MapData* map, uint offset)
    {
        // The same slot arithmetic as GetDequeIndexOffset, applied to map data.
        return offset / 4u & (*(uint*)((byte*)map + 8) - 1u);
    }

    internal static unsafe std.SetData* AsSetNode(std.SetContainer* set)
    {
        return (std.SetData*)set;
    }

    internal static unsafe uint GetSetIndexOffset(std.SetData* set, uint offset)
    {
        // The same slot arithmetic as GetDequeIndexOffset, applied to set data.
        return offset / 4u & (*(uint*)((byte*)set + 8) - 1u);
    }

    internal static unsafe char** CastCharPtrPtr(char** argument)
    {
        return argument;
    }

    internal static unsafe sbyte** CastSbytePtrPtr(sbyte** argument)
    {
        return argument;
    }

    internal static unsafe void* GetRemittanceIteratorRaw(AdviceRemittance** iterator)
    {
        return (void*)iterator;
    }

    internal static unsafe PresetStruct** CastAnalysisPresetPtrPtr(PresetStruct** argument)
    {
        return argument;
    }

    internal static unsafe PresetStruct* DereferencePresetPointer(PresetStruct** iterator)
    {
        return *iterator;
    }

    /// <summary>
    /// Dereferences both arguments, then turns their byte distance into a count of 8-byte elements
    /// with &gt;&gt; 3. Example: pointers 24 bytes apart give 3.
    /// </summary>
    internal static unsafe int GetPresetRange(PresetStruct** first, PresetStruct** last)
    {
        return (int)((byte*)*last - (byte*)*first) >> 3;
    }

    /// <summary>
    /// Checks the offset against the span's index and size, then returns base + (index + offset) ×
    /// 8 bytes. Example: index 2 and offset 1 give the element 24 bytes past the base.
    /// </summary>
    internal static unsafe PresetStruct* GetPresetAtOffset(stdext.AnalysisCodePresetVector* span, int offset)
    {
        CheckPresetOffset(span, offset);
        return (PresetStruct*)((byte*)GetPresetEndPointer(span) + offset * 8);
    }

    internal static unsafe LocalizedStruct** CastLocalizedPtrPtr(LocalizedStruct** argument)
    {
        return argument;
    }

    internal static unsafe LocalizedStruct* DereferenceLocalizedPointer(LocalizedStruct** iterator)
    {
        return *iterator;
    }

    internal static unsafe int GetLocalizedRange(LocalizedStruct** first, LocalizedStruct** last)
    {
        // Like GetPresetRange: an 8-byte element count between two dereferenced localized
        // pointers.
        return (int)((byte*)*last - (byte*)*first) >> 3;
    }

    internal static unsafe LocalizedStruct* GetLocalizedAtOffset(stdext.LocalizedStringVector* span, int offset)
    {
        CheckLocalizedOffset(span, offset);
        // The same check-then-step as GetPresetAtOffset, for localized spans.
        return (LocalizedStruct*)((byte*)GetLocalizedEndPointer(span) + offset * 8);
    }

    internal static unsafe void DestroyLocalizedRange(LocalizedStruct** first, LocalizedStruct** last)
    {
    }

    internal static unsafe void DestroyPresetRange(PresetStruct** first, PresetStruct** last)
    {
    }

    internal static unsafe void DestroyRemittanceRangeBase(AdviceRemittance** first, AdviceRemittance** last, std.AllocatorTag* allocator)
    {
    }

    internal static unsafe AdviceRemittance** DereferenceRemittanceIterator(AdviceRemittance*** iterator)
    {
        return *iterator;
    }

    internal static unsafe priravio.AdvicePostingSessionShort** GetPostingPointerIdentity(priravio.AdvicePostingSessionShort** pointer)
    {
        return pointer;
    }

    internal static unsafe void ReleasePostingHandle(std.PostingAllocator* allocator, priravio.AdvicePostingSessionShort** pointer)
    {
    }

    internal static unsafe priravio.CustomerAdviceOptions** GetCustomerOptionsIdentity(priravio.CustomerAdviceOptions** pointer)
    {
        return pointer;
    }

    internal static unsafe void ReleaseCustomerOptionsHandle(std.CustomerOptionsAllocator* allocator, priravio.CustomerAdviceOptions** pointer)
    {
    }

    internal static unsafe int* GetIntPointerIdentity(int* pointer)
    {
        return pointer;
    }

    internal static unsafe void ReleaseIntHandle(std.IntAllocator* allocator, int* pointer)
    {
    }

    internal static unsafe std.DequeMapData* AsDequeNodeIdentity(std.DequeMapData* value)
    {
        return value;
    }

    internal static unsafe std.MapData* AsMapNodeIdentity(std.MapData* value)
    {
        return value;
    }

    internal static unsafe std.SetData* AsSetNodeIdentity(std.SetData* value)
    {
        return value;
    }

    /// <summary>
    /// Sets the first field to the second and returns that pointer, which leaves [fields[0],
    /// fields[1]) empty.
    /// </summary>
    internal static unsafe AdviceRemittance** GetVectorFirstPointer(std.AdviceRemittanceVector* vector)
    {
        AdviceRemittance*** fields = (AdviceRemittance***)vector;
        fields[0] = fields[1];
        return fields[1];
    }

    internal static unsafe void DestroyVectorRange(std.AdviceRemittanceVector* vector)
    {
        AdviceRemittance*** fields = (AdviceRemittance***)vector;
        // The range record keeps its begin pointer at 0, its current pointer at 4 and its
        // allocator at 8, as InitVectorRangeFields writes them.
        DestroyRemittanceRangeBase(fields[0], fields[1], *(std.AllocatorTag**)((byte*)vector + 8));
    }

    /// <summary>
    /// Starts an empty range at destination, with both pointers equal, and records the allocator at
    /// byte 8.
    /// </summary>
    internal static unsafe std.AdviceRemittanceVector* InitVectorRangeFields(std.AdviceRemittanceVector* vector, AdviceRemittance** destination, std.AllocatorTag* allocator)
    {
        AdviceRemittance*** fields = (AdviceRemittance***)vector;
        fields[0] = destination;
        fields[1] = destination;
        *(std.AllocatorTag**)((byte*)vector + 8) = allocator;
        return vector;
    }

    internal static unsafe LocalizedStruct* GetLocalizedEndPointer(stdext.LocalizedStringVector* span)
    {
        // The current position is the base pointer at 0 plus the index at 8 times 8 bytes. This
        // reads the index as int, while the checks read it as uint.
        return (LocalizedStruct*)((byte*)*(LocalizedStruct**)span + *(int*)((byte*)span + 8) * 8);
    }

    /// <summary>
    /// Checks that stepping by offset keeps the index between 0 and size. A negative offset needs
    /// index ≥ −offset; a positive one needs size − index ≥ offset. That test is written as a
    /// subtraction so it cannot wrap while index ≤ size. An offset of 0 passes both tests
    /// untouched.
    /// </summary>
    internal static unsafe void CheckLocalizedOffset(stdext.LocalizedStringVector* span, int offset)
    {
        uint index = *(uint*)((byte*)span + 8);
        uint size = *(uint*)((byte*)span + 4);
        if (offset < 0)
        {
            if (index < (uint)(0 - offset))
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        if (offset > 0)
        {
            // Example: with size 5 and index 3, offsets from −3 to 2 pass, while 3 or −4 reach the
            // invalid-parameter handler.
            if (size - index < (uint)offset)
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }
    }

    internal static unsafe PresetStruct* GetPresetEndPointer(stdext.AnalysisCodePresetVector* span)
    {
        return (PresetStruct*)((byte*)*(PresetStruct**)span + *(int*)((byte*)span + 8) * 8);
    }

    /// <summary>
    /// The same two-sided bounds check as CheckLocalizedOffset, for preset spans.
    /// </summary>
    internal static unsafe void CheckPresetOffset(stdext.AnalysisCodePresetVector* span, int offset)
    {
        uint index = *(uint*)((byte*)span + 8);
        uint size = *(uint*)((byte*)span + 4);
        if (offset < 0)
        {
            if (index < (uint)(0 - offset))
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        if (offset > 0)
        {
            if (size - index < (uint)offset)
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }
    }

    /// <summary>
    /// Copies 8-byte elements forward from [first, last), one at a time through AssignPresetStruct,
    /// and returns the position just after the last element written. An empty range returns
    /// destination unchanged.
    /// </summary>
    internal static unsafe PresetStruct* CopyPresetRange(PresetStruct* first, PresetStruct* last, PresetStruct* destination)
    {
        for (; first != last; destination = (PresetStruct*)((byte*)destination + 8), first = (PresetStruct*)((byte*)first + 8))
        {
            AssignPresetStruct(destination, first);
        }
        return destination;
    }

    internal static unsafe void AdvancePresetIterator(stdext.AnalysisCodePresetVector* iterator, PresetStruct** @unchecked)
    {
        SetAnalysisCodePresetEnd(iterator, *CopyAnalysisCodePresetPtr(@unchecked));
    }

    /// <summary>
    /// The localized version of CopyPresetRange, with the same 8-byte step and the same return
    /// value.
    /// </summary>
    internal static unsafe LocalizedStruct* CopyLocalizedRange(LocalizedStruct* first, LocalizedStruct* last, LocalizedStruct* destination)
    {
        for (; first != last; destination = (LocalizedStruct*)((byte*)destination + 8), first = (LocalizedStruct*)((byte*)first + 8))
        {
            AssignLocalizedStruct(destination, first);
        }
        return destination;
    }
}
