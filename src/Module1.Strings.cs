using System;
using System.Threading;
using AdviceRemittance = priravio.AdviceRemittance;
using PresetStruct = com.priravio.framework.analysiscode.AnalysisCodePresetStruct;
using LocalizedStruct = com.priravio.serverbase.language.LocalizedStringStruct;

internal partial class Module1
{
    /// <summary>
    /// Set once by InitStaticState from InitializeOrbSupport: the registration result of a per-file
    /// static.
    /// </summary>
    internal static int OrbInitResult;

    /// <summary>
    /// Destructor of std::exception: the object holds its vtable at 0, the message pointer at 4
    /// and a byte at 8 that says whether the object owns (and must free) the message. Afterwards
    /// the message is null and not owned, so a second run frees nothing.
    /// </summary>
    internal static unsafe void DestroyException(std.exception* self)
    {
        sbyte** what = (sbyte**)((nint)self + 4);
        byte* doFree = (byte*)((nint)self + 8);
        if (*doFree != 0 && *what != null)
        {
            delete(*what, strlen(*what) + 1u);
        }
        *doFree = 0;
        *what = null;
    }

    /// <summary>
    /// An exception_ptr is a shared pointer: the exception record at 0 and its control block at 4,
    /// whose use count sits at offset 4 of the block and the weak count at offset 8. Dropping the
    /// last use also drops the weak reference the uses hold; the block (which holds the record) is
    /// freed when that was the last one. Both words are zeroed, so the pointer reads as empty.
    /// </summary>
    internal static unsafe void __ExceptionPtrDestroy(void* _Ptr)
    {
        int* words = (int*)_Ptr;
        int block = words[1];
        if (block != 0)
        {
            if (Interlocked.Decrement(ref *(int*)(block + 4)) == 0)
            {
                if (Interlocked.Decrement(ref *(int*)(block + 8)) == 0)
                {
                    delete((void*)block, 12u);
                }
            }
        }
        words[0] = 0;
        words[1] = 0;
    }

    /// <summary>
    /// Copy assignment of an exception_ptr: the source's use count goes up before the old value is
    /// released, so assigning a pointer to itself keeps the record alive.
    /// </summary>
    internal static unsafe void __ExceptionPtrCopy(void* _Dest, void* _Src)
    {
        int record = ((int*)_Src)[0];
        int block = ((int*)_Src)[1];
        if (block != 0)
        {
            Interlocked.Increment(ref *(int*)(block + 4));
        }
        __ExceptionPtrDestroy(_Dest);
        ((int*)_Dest)[0] = record;
        ((int*)_Dest)[1] = block;
    }

    /// <summary>
    /// A requested array size whose byte count does not fit in 32 bits (std::bad_array_new_length,
    /// a kind of bad_alloc).
    /// </summary>
    internal static void ThrowBadArrayNewLength()
    {
        throw new OutOfMemoryException("bad array new length");
    }

    /// <summary>
    /// Leaves the one-byte string empty in its inline form: size 0, capacity 15 and a terminator
    /// in the first byte. Used on the source of a move once its block has been taken over.
    /// </summary>
    internal static unsafe void ResetSecondaryToEmpty(std.StringKey* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 15;
        sbyte terminator = 0;
        AssignByte((sbyte*)self, &terminator);
    }

    /// <summary>
    /// Two-byte counterpart of ResetSecondaryToEmpty: size 0, capacity 7 and a terminator in the
    /// first char.
    /// </summary>
    internal static unsafe void ResetBufferToEmpty(std.ElementNode24* self)
    {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 7;
        char terminator = '\0';
        AssignUshort((char*)self, &terminator);
    }

    /// <summary>
    /// Largest length of the two-byte string: the allocator's limit less one for the terminator,
    /// never above int.MaxValue. With MaxSizeChar this is 2147483646.
    /// </summary>
    internal static unsafe uint MaxBufferLength(std.ElementNode24* self)
    {
        uint allocatorMax = MaxSizeChar(GetBufferProxy(self));
        // The inline buffer of 8 chars can always be used, whatever the allocator says.
        uint storageMax = allocatorMax < 8u ? 8u : allocatorMax;
        uint limit = storageMax - 1u;
        return limit < 2147483647u ? limit : 2147483647u;
    }

    /// <summary>
    /// Largest length of the one-byte string; with MaxSizeWide this is int.MaxValue.
    /// </summary>
    internal static unsafe uint MaxSecondaryLength(std.StringKey* self)
    {
        uint allocatorMax = MaxSizeWide(GetSecondaryProxy(self));
        uint storageMax = allocatorMax < 16u ? 16u : allocatorMax;
        uint limit = storageMax - 1u;
        return limit < 2147483647u ? limit : 2147483647u;
    }

    /// <summary>
    /// New capacity of the two-byte string. The request is rounded up to the next value of the
    /// form 8n - 1 and at least one and a half times the old capacity is taken, capped at _Max.
    /// Example: request 10 with capacity 7 gives max(15, 10) = 15.
    /// </summary>
    internal static uint ComputeBufferCapacity(uint _Requested, uint _Old, uint _Max)
    {
        uint masked = _Requested | 7u;
        if (masked > _Max)
        {
            return _Max;
        }
        // Written as old > max - old / 2 so that old + old / 2 is never formed when it could wrap.
        if (_Old > _Max - _Old / 2u)
        {
            return _Max;
        }
        uint geometric = _Old + _Old / 2u;
        return masked < geometric ? geometric : masked;
    }

    /// <summary>
    /// Same as ComputeBufferCapacity for the one-byte string, rounding to 16n - 1. Example: request
    /// 20 with capacity 15 gives max(31, 22) = 31.
    /// </summary>
    internal static uint ComputeSecondaryCapacity(uint _Requested, uint _Old, uint _Max)
    {
        uint masked = _Requested | 15u;
        if (masked > _Max)
        {
            return _Max;
        }
        if (_Old > _Max - _Old / 2u)
        {
            return _Max;
        }
        uint geometric = _Old + _Old / 2u;
        return masked < geometric ? geometric : masked;
    }

    /// <summary>
    /// Returns a block from AllocateRaw. The byte count must be the one that was allocated: blocks
    /// of 4096 bytes or more came from AllocateAligned, so the raw start saved below the aligned
    /// address is recovered first.
    /// </summary>
    internal static unsafe void FreeRaw(void* _Ptr, uint _Bytes)
    {
        if (_Bytes >= 4096u)
        {
            AdjustAlignedPointer(&_Ptr, &_Bytes);
        }
        delete(_Ptr, _Bytes);
    }

    /// <summary>
    /// Constructs the two-byte string value empty: null first word, size and capacity 0.
    /// </summary>
    internal static unsafe void InitEmptyBufferValue(std.gk* self)
    {
        ZeroHeaderTag((std.gk._Bxty*)self);
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }

    internal static unsafe void InitEmptySecondaryValue(std.StringData* self)
    {
        ZeroSecondaryTag((std.StringData._Bxty*)self);
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
    }

    /// <summary>
    /// Releases one reference to a counted object: its count sits 4 bytes into the counted part
    /// at offset 4 (the word that IncrementRefCount raises). The last release destroys the object.
    /// </summary>
    internal static unsafe void ReleaseCountedObject(int _Handle)
    {
        if (DecrementRefCount((jf*)(_Handle + 4)) == 0)
        {
            delete((void*)_Handle, 12u);
        }
    }

    /// <summary>
    /// Raises the reference count atomically and returns the new count.
    /// </summary>
    internal static unsafe int AtomicIncrement(ks* self)
    {
        return Interlocked.Increment(ref *(int*)self);
    }

    /// <summary>
    /// Lowers the reference count atomically and returns the new count; 0 means no reference is
    /// left.
    /// </summary>
    internal static unsafe int AtomicDecrement(ks* self)
    {
        return Interlocked.Decrement(ref *(int*)self);
    }

    /// <summary>
    /// Assigns _Count two-byte chars from _Ptr, which may point into this string. When they fit
    /// the current capacity they are moved into place; otherwise a block of the grown capacity is
    /// allocated and filled before the old block is released.
    /// </summary>
    internal static unsafe std.ElementNode24* AssignCountedBufferChars(std.ElementNode24* self, char* _Ptr, uint _Count)
    {
        uint oldCapacity = (uint)(*(int*)((nint)self + 20));
        char terminator = '\0';
        if (_Count <= oldCapacity)
        {
            char* data = GetBufferChars(self);
            *(int*)((nint)self + 16) = (int)_Count;
            _ = MoveChars(data, _Ptr, _Count);
            AssignUshort(data + _Count, &terminator);
            return self;
        }
        if (_Count > MaxBufferLength(self))
        {
            _Xlength_error("string too long");
        }
        uint newCapacity = GrowBuffer(self, _Count);
        char* newPtr = AllocateCharBuffer(GetBufferProxy(self), newCapacity + 1u);
        *(int*)((nint)self + 16) = (int)_Count;
        *(int*)((nint)self + 20) = (int)newCapacity;
        _ = CopyChars(newPtr, _Ptr, _Count);
        AssignUshort(newPtr + _Count, &terminator);
        // A capacity of 8 or more means the old characters were in a separate block.
        if (8u <= oldCapacity)
        {
            ResetCharBuffer(GetBufferProxy(self), (char*)(*(int*)self), oldCapacity + 1u);
        }
        CopyAssignCharPtr((char**)self, &newPtr);
        return self;
    }

    /// <summary>
    /// One-byte form of AssignCountedBufferChars, with the inline limit of 16.
    /// </summary>
    internal static unsafe std.StringKey* AssignCountedSecondaryBytes(std.StringKey* self, sbyte* _Ptr, uint _Count)
    {
        uint oldCapacity = (uint)(*(int*)((nint)self + 20));
        sbyte terminator = 0;
        if (_Count <= oldCapacity)
        {
            sbyte* data = GetSecondaryBytes(self);
            *(int*)((nint)self + 16) = (int)_Count;
            _ = MoveBytes(data, _Ptr, _Count);
            AssignByte(data + _Count, &terminator);
            return self;
        }
        if (_Count > MaxSecondaryLength(self))
        {
            _Xlength_error("string too long");
        }
        uint newCapacity = GrowSecondary(self, _Count);
        sbyte* newPtr = AllocateByteBuffer(GetSecondaryProxy(self), newCapacity + 1u);
        *(int*)((nint)self + 16) = (int)_Count;
        *(int*)((nint)self + 20) = (int)newCapacity;
        _ = CopyBytes(newPtr, _Ptr, _Count);
        AssignByte(newPtr + _Count, &terminator);
        if (16u <= oldCapacity)
        {
            DeallocateBytes(GetSecondaryProxy(self), (sbyte*)(*(int*)self), oldCapacity + 1u);
        }
        CopyAssignBytePtr((sbyte**)self, &newPtr);
        return self;
    }

    internal static void ThrowRemittanceOutOfRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    internal static void ThrowStringVectorOutOfRange()
    {
        _Xout_of_range("invalid vector<T> subscript");
    }

    /// <summary>
    /// Inserts *value at where when the storage is full: a block of the grown capacity is
    /// allocated, the new element is built in it first (value may point into the old block), the
    /// old elements are moved around it and the old block is released. Returns the new element's
    /// slot.
    /// </summary>
    internal static unsafe AdviceRemittance** InsertRemittanceWithReallocation(std.NativeHandleList* self, AdviceRemittance** where, AdviceRemittance** value)
    {
        std.VectorHeader* header = (std.VectorHeader*)self;
        AdviceRemittance** first = *(AdviceRemittance***)header;
        AdviceRemittance** last = *(AdviceRemittance***)((nint)header + 4);
        uint whereOffset = (uint)(where - first);
        uint oldSize = GetRemittanceCount(self);
        if (oldSize == GetVectorSizeLimit(self))
        {
            _Xlength_error("vector<T> too long");
        }
        uint newSize = oldSize + 1u;
        uint newCapacity = CalculateVectorGrowth(self, newSize);
        AdviceRemittance** newVector = AllocateRemittanceVector(GetVectorBuffer(self), newCapacity);
        ConstructRemittanceElement(GetVectorBuffer(self), newVector + whereOffset, value);
        if (where == last)
        {
            MoveRemittanceRangeAlt(self, first, last, newVector, new std.AllocTag());
        }
        else
        {
            _ = MoveRemittanceRange(self, first, where, newVector);
            _ = MoveRemittanceRange(self, where, last, newVector + whereOffset + 1);
        }
        ReallocateVectorStorage(self, newVector, newSize, newCapacity);
        return newVector + whereOffset;
    }

    /// <summary>
    /// Duplicates a one-byte string into a new block of its length plus the terminator. A null
    /// string gives null.
    /// </summary>
    internal static unsafe sbyte* StringDup(sbyte* s)
    {
        if (s == null)
        {
            return null;
        }
        uint bytes = strlen(s) + 1u;
        sbyte* copy = (sbyte*)@new(bytes);
        _ = memcpy(copy, s, bytes);
        return copy;
    }

    /// <summary>
    /// Frees a string from StringDup. Null is ignored.
    /// </summary>
    internal static unsafe void StringFree(sbyte* s)
    {
        if (s != null)
        {
            delete(s, strlen(s) + 1u);
        }
    }

    internal static unsafe char* WideStringDup(char* s)
    {
        if (s == null)
        {
            return null;
        }
        uint bytes = (wcslen(s) + 1u) * 2u;
        char* copy = (char*)@new(bytes);
        _ = memcpy(copy, s, bytes);
        return copy;
    }

    internal static unsafe void WideStringFree(char* s)
    {
        if (s != null)
        {
            delete(s, (wcslen(s) + 1u) * 2u);
        }
    }

    internal static unsafe void AssignUInt(uint* _Left, uint* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void AssignBool(bool* _Left, bool* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void AssignPresetPointer(PresetStruct** _Left, PresetStruct** _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void AssignLocalizedPointer(LocalizedStruct** _Left, LocalizedStruct** _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// The element's two words at 0 and 4 are string members: each gets its own copy of the
    /// source string and its old string is released, so source and target never share a string.
    /// </summary>
    internal static unsafe void AssignPresetStruct(PresetStruct* self, PresetStruct* other)
    {
        for (int offset = 0; offset < 8; offset += 4)
        {
            sbyte** target = (sbyte**)((byte*)self + offset);
            sbyte** source = (sbyte**)((byte*)other + offset);
            if (target != source)
            {
                sbyte* copy = DuplicateBytes(*source);
                ReleaseBytes(*target);
                *target = copy;
            }
        }
    }

    internal static unsafe void AssignLocalizedStruct(LocalizedStruct* self, LocalizedStruct* other)
    {
        for (int offset = 0; offset < 8; offset += 4)
        {
            sbyte** target = (sbyte**)((byte*)self + offset);
            sbyte** source = (sbyte**)((byte*)other + offset);
            if (target != source)
            {
                sbyte* copy = DuplicateBytes(*source);
                ReleaseBytes(*target);
                *target = copy;
            }
        }
    }

    /// <summary>
    /// Deleting destructor of the eight-byte element. Flag bit 1 selects the array form: the
    /// element count is in the word below the first element, the elements are destroyed last to
    /// first (each releases its two strings, the one at 4 first) and, with bit 0, the block is
    /// freed from that word on. Without bit 1 one element is destroyed and, with bit 0, freed.
    /// </summary>
    internal static unsafe void* DeletePresetArray(PresetStruct* self, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            int* cookie = (int*)self - 1;
            uint count = (uint)(*cookie);
            for (uint index = count; index > 0u; index--)
            {
                byte* element = (byte*)self + (index - 1u) * 8u;
                ReleaseBytes(*(sbyte**)(element + 4));
                ReleaseBytes(*(sbyte**)element);
            }
            if ((flags & 1u) != 0u)
            {
                delete(cookie, count * 8u + 4u);
            }
            return cookie;
        }
        ReleaseBytes(*(sbyte**)((byte*)self + 4));
        ReleaseBytes(*(sbyte**)self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8u);
        }
        return self;
    }

    /// <summary>
    /// Same as DeletePresetArray for the localized string element.
    /// </summary>
    internal static unsafe void* DeleteLocalizedArray(LocalizedStruct* self, uint flags)
    {
        if ((flags & 2u) != 0u)
        {
            int* cookie = (int*)self - 1;
            uint count = (uint)(*cookie);
            for (uint index = count; index > 0u; index--)
            {
                byte* element = (byte*)self + (index - 1u) * 8u;
                ReleaseBytes(*(sbyte**)(element + 4));
                ReleaseBytes(*(sbyte**)element);
            }
            if ((flags & 1u) != 0u)
            {
                delete(cookie, count * 8u + 4u);
            }
            return cookie;
        }
        ReleaseBytes(*(sbyte**)((byte*)self + 4));
        ReleaseBytes(*(sbyte**)self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 8u);
        }
        return self;
    }

    /// <summary>
    /// Removes the first element of the queue's deque (the queue's pop): the start offset at 12
    /// moves on by one and the count at 16 drops by one; when the deque becomes empty the start
    /// offset goes back to 0. The deque must not be empty.
    /// </summary>
    internal static unsafe void ClearDequeTyped(std.DequeBase2* deque)
    {
        uint* start = GetDequeSizeOffset(deque);
        uint offset = *start;
        priravio.AdvicePostingSessionShort** element = (*GetDequeMapOffset(deque))[GetDequeOffsetValue(deque, offset)] + offset % 4u;
        ReleasePostingHandle(GetDequeIteratorBase(deque), GetPostingPointerIdentity(element));
        uint* count = GetDequeHeaderOffset(deque);
        *count = *count - 1u;
        *start = *count == 0u ? 0u : offset + 1u;
    }

    /// <summary>
    /// The first element's slot (the queue's front), read through an iterator at the start offset.
    /// The deque must not be empty.
    /// </summary>
    internal static unsafe priravio.AdvicePostingSessionShort** GetDequeMapPointerTyped(std.DequeBase2* deque)
    {
        std.DequeIterator iterator;
        return GetPostingPointer(CopyDequeNodeRange(deque, &iterator));
    }

    /// <summary>
    /// Dereferences a deque iterator: block offset / 4 of the owner's map (wrapped by the map
    /// size), slot offset % 4 in that block.
    /// </summary>
    internal static unsafe priravio.AdvicePostingSessionShort** GetDequeIteratorPosting(std.DequeIteratorFields* fields)
    {
        std.DequeMapData* owner = *(std.DequeMapData**)fields;
        uint offset = *(uint*)((byte*)fields + 4);
        priravio.AdvicePostingSessionShort*** map = *(priravio.AdvicePostingSessionShort****)((byte*)owner + 4);
        return map[GetDequeIndexOffset(owner, offset)] + offset % 4u;
    }

    /// <summary>
    /// Pop of the customer advice options queue; same rule as ClearDequeTyped.
    /// </summary>
    internal static unsafe void ClearAdviceMapTyped(std.MapBase* map)
    {
        uint* start = GetMapSizeOffset(map);
        uint offset = *start;
        priravio.CustomerAdviceOptions** element = (*GetMapStorageOffset(map))[GetMapOffsetValue(map, offset)] + offset % 4u;
        ReleaseCustomerOptionsHandle(GetMapOptionsBase(map), GetCustomerOptionsIdentity(element));
        uint* count = GetMapHeaderOffset(map);
        *count = *count - 1u;
        *start = *count == 0u ? 0u : offset + 1u;
    }

    internal static unsafe priravio.CustomerAdviceOptions** GetAdviceMapOptionsTyped(std.MapBase* map)
    {
        std.MapIterator iterator;
        return GetOptionsPointer(CopyMapNodeRange(map, &iterator));
    }

    internal static unsafe priravio.CustomerAdviceOptions** GetMapIteratorOptions(std.MapIteratorFields* fields)
    {
        std.MapData* owner = *(std.MapData**)fields;
        uint offset = *(uint*)((byte*)fields + 4);
        priravio.CustomerAdviceOptions*** map = *(priravio.CustomerAdviceOptions****)((byte*)owner + 4);
        return map[GetMapIndexOffset(owner, offset)] + offset % 4u;
    }

    /// <summary>
    /// Pop of the int queue; same rule as ClearDequeTyped.
    /// </summary>
    internal static unsafe void ClearSetTyped(std.SetContainer* set)
    {
        uint* start = GetSetSizeOffset(set);
        uint offset = *start;
        int* element = (*GetSetMapOffset(set))[GetSetOffsetValue(set, offset)] + offset % 4u;
        ReleaseIntHandle(GetSetOptionsBase(set), GetIntPointerIdentity(element));
        uint* count = GetSetHeaderOffset(set);
        *count = *count - 1u;
        *start = *count == 0u ? 0u : offset + 1u;
    }

    internal static unsafe int* GetSetHeadPointerTyped(std.SetContainer* set)
    {
        std.SetIterator iterator;
        return GetHeadIndexPointer(CopySetNodeRange(set, &iterator));
    }

    internal static unsafe int* GetSetIteratorHead(std.SetIteratorFields* fields)
    {
        std.SetData* owner = *(std.SetData**)fields;
        uint offset = *(uint*)((byte*)fields + 4);
        int** map = *(int***)((byte*)owner + 4);
        return map[GetSetIndexOffset(owner, offset)] + offset % 4u;
    }

    /// <summary>
    /// Largest element count of the pointer vector: the allocator's limit, never above
    /// int.MaxValue, so 1073741823.
    /// </summary>
    internal static unsafe uint GetVectorSizeLimit(std.NativeHandleList* list)
    {
        uint allocatorLimit = GetMaxVectorSize(GetVectorBuffer(list));
        uint differenceLimit = 2147483647u;
        return *MinOfUint(&differenceLimit, &allocatorLimit);
    }

    /// <summary>
    /// Moves the pointers of [first, last) to uninitialized slots at destination as one memory
    /// move and returns the slot after the last one written.
    /// </summary>
    internal static unsafe AdviceRemittance** MoveRemittanceElements(AdviceRemittance** first, AdviceRemittance** last, AdviceRemittance** destination, std.AllocatorTag* allocator)
    {
        uint bytes = (uint)((byte*)last - (byte*)first);
        _ = memmove(destination, first, bytes);
        return (AdviceRemittance**)((byte*)destination + bytes);
    }
}
