/*
 * Provides low-level helpers that native-layout structures call to allocate, copy, move and
 * destroy raw memory through pointers, reading and writing stored pointers as 32-bit int words.
 * Allocation goes through AllocateRaw, which sends blocks of 4096 bytes or more to AllocateAligned
 * and smaller non-zero ones to AllocateBytes; AdjustAlignedPointer reverses the aligned layout by
 * reading the raw address stored just below the aligned one. Two string-like layouts keep a
 * capacity word at offset 20, and their data getters use it to choose between bytes stored in the
 * object and a stored pointer. Counted handles share a reference counter reached through
 * AddRefControlBlock, string handles are assigned by duplicating first and releasing second, and
 * callback objects stay reachable through a GCHandle kept in a native word. Each Delete-prefixed
 * method runs a cleanup call first and frees its fixed-size storage only when bit 0 of the flags
 * is set.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Placement form: returns _Where unchanged and allocates nothing, so size and placement are
    /// not used.
    /// </summary>
    internal static unsafe void* PlacementNew(uint size, void* _Where, v.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete; its body is empty, so nothing is released for memory handed to
    /// PlacementNew.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, v.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Returns _Where as given; CopyAssignCharPtr and the byte-pointer variants use it to get the
    /// slot address they write a pointer word into.
    /// </summary>
    internal static unsafe void* AllocateAt(uint _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Reports int.MaxValue as the allocation limit, whatever the state.
    /// </summary>
    internal static int MaxAllocationSize()
    {
        return int.MaxValue;
    }

    /// <summary>
    /// Each destroy helper for a derived exception casts self to its base and delegates, so the
    /// chain ends in DestroyException; DestroyIosFailure, for example, passes through
    /// DestroySystemError, DestroySystemErrorBase and DestroyRuntimeError before reaching it.
    /// </summary>
    internal static unsafe void DestroyBadAlloc(std.bad_alloc* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyBadArrayLength(std.bad_array_new_length* self)
    {
        DestroyBadAlloc((std.bad_alloc*)self);
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* CopyAssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        // The copy itself is done by __ExceptionPtrCopy; self is returned so assignments can
        // chain.
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    internal static unsafe void* AllocateBytes(uint _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Undoes the layout built by AllocateAligned: it grows the byte count by the same 35 bytes of
    /// padding and replaces the aligned pointer with the raw address saved just below it.
    /// </summary>
    internal static unsafe void AdjustAlignedPointer(void** _Ptr, uint* _Bytes)
    {
        *(int*)_Bytes = *(int*)_Bytes + 35;
        uint backShift;
        uint container;
        uint* user = (uint*)(*(int*)_Ptr);
        // The raw address sits in the 4-byte word immediately before the aligned pointer, where
        // AllocateAligned wrote it.
        container = (uint)(*(int*)((nint)user + unchecked(4 * -1)));
        backShift = (uint)(*(int*)_Ptr) - container;
        // Example: a raw block at 1000 gives aligned 1024, so backShift is 24 and the check
        // passes; AllocateAligned always leaves a distance from 4 to 35, so any other value goes
        // to _invalid_parameter_noinfo_noreturn.
        if (backShift >= 4u && backShift <= 35u)
        {
        }
        else
        {
            _invalid_parameter_noinfo_noreturn();
        }
        *(int*)_Ptr = (int)container;
    }

    /// <summary>
    /// The three container-base helpers have empty bodies, so resetting, moving or initializing
    /// this base writes no memory; SwapSecondary and SwapBuffer only call MoveContainerBase.
    /// </summary>
    internal static unsafe void ResetContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void MoveContainerBase(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static unsafe void InitContainerBase(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Clears both 4-byte words of self, then lets CopyIteratorState copy only the first word from
    /// _Right, so the second word ends as zero whatever _Right held.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Iterator_base12* CopyAssignIterator(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        CopyIteratorState(self, _Right);
        return self;
    }

    internal static unsafe std._Iterator_base12* CopyIteratorState(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = *(int*)_Right;
        return self;
    }

    /// <summary>
    /// Returns self untouched; allocator and container are never read.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* InitProxyPtr(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal static unsafe void ResetProxyPtr(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// memcpy's result is returned, which is the target address t.
    /// </summary>
    internal static unsafe void* CopyMemory(void* t, void* s, uint len)
    {
        return memcpy(t, s, len);
    }

    [SpecialName]
    internal static unsafe std.dx* AssignDx(std.dx* self, std.dx* other)
    {
        return self;
    }

    internal static unsafe void DestroyBadCast(std.bad_cast* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Copies the two consecutive 4-byte words at offsets 0 and 4 from ms into self.
    /// </summary>
    [SpecialName]
    internal static unsafe TAO_Message_Semantics* AssignMessageSemantics(TAO_Message_Semantics* self, TAO_Message_Semantics* ms)
    {
        *(int*)self = *(int*)ms;
        *(int*)((nint)self + 4) = *(int*)((nint)ms + 4);
        return self;
    }

    internal static unsafe void DestroyBadWeakPtr(std.bad_weak_ptr* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// A range error is torn down as a runtime error, which in turn reaches DestroyException.
    /// </summary>
    internal static unsafe void DestroyRangeError(std.range_error* self)
    {
        DestroyRuntimeError((std.runtime_error*)self);
    }

    internal static unsafe void DestroySystemErrorBase(std._System_error* self)
    {
        DestroyRuntimeError((std.runtime_error*)self);
    }

    internal static unsafe void DestroySystemError(std.system_error* self)
    {
        DestroySystemErrorBase((std._System_error*)self);
    }

    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
    {
        DestroySystemError((std.system_error*)self);
    }

    /// <summary>
    /// Goes through DestroyBufferHeader to ResetHeaderTag, whose body is empty, so destroying a
    /// primary buffer writes and frees nothing here.
    /// </summary>
    internal static unsafe void DestroyPrimaryBuffer(std.gg* self)
    {
        DestroyBufferHeader((std.gk*)self);
    }

    /// <summary>
    /// Same path for the secondary layout, ending in the empty ResetSecondaryTag.
    /// </summary>
    internal static unsafe void DestroySecondaryBuffer(std.gh* self)
    {
        DestroySecondaryHeader((std.StringData*)self);
    }

    internal static unsafe void DestroyBufferHeader(std.gk* self)
    {
        ResetHeaderTag((std.gk._Bxty*)self);
    }

    internal static unsafe void DestroySecondaryHeader(std.StringData* self)
    {
        ResetSecondaryTag((std.StringData._Bxty*)self);
    }

    /// <summary>
    /// Both proxy getters reinterpret the element's address as the allocator view; CastToBufferBase
    /// and CastToBufferBaseAlt return that same address.
    /// </summary>
    internal static unsafe std.gu* GetBufferProxy(std.ElementNode24* self)
    {
        return CastToBufferBase((std.gg*)self);
    }

    internal static unsafe std.gu* GetBufferProxyAlt(std.ElementNode24* self)
    {
        return CastToBufferBaseAlt((std.gg*)self);
    }

    internal static unsafe void ResetHeaderTag(std.gk._Bxty* self)
    {
    }

    /// <summary>
    /// When the capacity word at offset 20 is 8 or more, IsLocalStorage is true and the first word
    /// is read as the pointer to the characters; otherwise the characters start at self. Example:
    /// capacity 7 returns self, capacity 15 returns the stored pointer.
    /// </summary>
    internal static unsafe char* GetBufferData(std.gk* self)
    {
        char* data = (char*)self;
        if (IsLocalStorage(self))
        {
            data = IdentityChar((char*)(*(int*)self));
        }
        return data;
    }

    /// <summary>
    /// Assigning the allocator view copies nothing and returns self.
    /// </summary>
    internal static unsafe std.gu* CopyAssignAllocator(std.gu* self, std.gu* _Al)
    {
        return self;
    }

    internal static unsafe std.gw* GetSecondaryProxy(std.StringKey* self)
    {
        return CastToWideBase((std.gh*)self);
    }

    internal static unsafe std.gw* GetSecondaryProxyAlt(std.StringKey* self)
    {
        return CastToWideBaseAlt((std.gh*)self);
    }

    /// <summary>
    /// The representation of _Right is copied before ResetSecondaryToEmpty runs on _Right, so both
    /// objects briefly share one block until _Right is reset. Reversing the two steps would lose
    /// the data.
    /// </summary>
    internal static unsafe void MoveAssignSecondary(std.StringKey* self, std.StringKey* _Right)
    {
        CopyProxyBlock(self, _Right);
        ResetSecondaryToEmpty(_Right);
    }

    internal static unsafe void ResetSecondaryTag(std.StringData._Bxty* self)
    {
    }

    /// <summary>
    /// Same selection as GetBufferData with a threshold of 16: a capacity word of 16 or more means
    /// the first word holds the data pointer, below 16 the bytes sit at self.
    /// </summary>
    internal static unsafe sbyte* GetSecondaryData(std.StringData* self)
    {
        sbyte* data = (sbyte*)self;
        if (IsLocalStorageWide(self))
        {
            data = IdentitySbyte((sbyte*)(*(int*)self));
        }
        return data;
    }

    internal static unsafe std.gw* CopyAssignAllocatorWide(std.gw* self, std.gw* _Al)
    {
        return self;
    }

    /// <summary>
    /// _Count is passed straight to memcpy as a byte count; memcpy is defined only for
    /// non-overlapping ranges, which is why MoveBytes uses memmove instead.
    /// </summary>
    internal static unsafe sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        _ = memcpy((void*)_First1, (void*)_First2, _Count);
        return _First1;
    }

    internal static unsafe char* CopyChars(char* _First1, char* _First2, uint _Count)
    {
        // _Count counts two-byte chars, so it is doubled into a byte count: 5 chars copy 10 bytes.
        _ = memcpy((void*)_First1, (void*)_First2, (uint)(_Count * 2));
        return _First1;
    }

    internal static unsafe uint* MaxOfUint(uint* _Left, uint* _Right)
    {
        uint* larger;
        // Compares the pointed-to values as unsigned and returns the pointer, not the value; on a
        // tie _Left is returned.
        larger = ((uint)(*(int*)_Left) < (uint)(*(int*)_Right)) ? _Right : _Left;
        return larger;
    }

    internal static unsafe std.gu* CastToBufferBase(std.gg* self)
    {
        return (std.gu*)self;
    }

    internal static unsafe std.gu* CastToBufferBaseAlt(std.gg* self)
    {
        return (std.gu*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLocalStorage(std.gk* self)
    {
        // The capacity word at offset 20 is compared unsigned, so a negative int stored there
        // counts as large and also selects the pointer path.
        bool result = ((8u <= (uint)(*(int*)((nint)self + 20))) ?
			1 : 0) != 0;
        return result;
    }

    /// <summary>
    /// Turns a char count into bytes with ComputeByteCount, which throws for counts above
    /// 2147483647, then allocates through AllocateRaw, so a zero count yields null.
    /// </summary>
    internal static unsafe char* AllocateCharBuffer(std.gu* self, uint _Count)
    {
        return (char*)AllocateRaw(ComputeByteCount(_Count));
    }

    internal static unsafe std.gw* CastToWideBase(std.gh* self)
    {
        return (std.gw*)self;
    }

    internal static unsafe std.gw* CastToWideBaseAlt(std.gh* self)
    {
        return (std.gw*)self;
    }

    /// <summary>
    /// Only MoveContainerBase is called, so no bytes are exchanged between the two objects here.
    /// </summary>
    internal static unsafe void SwapSecondary(std.StringKey* self, std.StringKey* _Right)
    {
        MoveContainerBase((std._Container_base0*)self, (std._Container_base0*)_Right);
    }

    /// <summary>
    /// Copies 24 bytes from _Right over self, covering offsets 0 to 23, which include the size word
    /// at offset 16 and the capacity word at offset 20; nothing held by self is released first.
    /// </summary>
    internal static unsafe void CopyProxyBlock(std.StringKey* self, std.StringKey* _Right)
    {
        byte* source;
        byte* target = (byte*)CastToSecondaryValue((std.StringData*)self);
        source = (byte*)CastToSecondaryValueAlt((std.StringData*)_Right);
        _ = memcpy((void*)target, (void*)source, unchecked((uint)(16 + 8)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLocalStorageWide(std.StringData* self)
    {
        // This layout uses 16 rather than 8 as the capacity threshold; the compare is unsigned, as
        // in IsLocalStorage.
        return ((16u <= (uint)(*(int*)((nint)self + 20))) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Byte elements take one byte each, so IdentityCount passes the count through unchanged with
    /// no overflow check.
    /// </summary>
    internal static unsafe sbyte* AllocateByteBuffer(std.gw* self, uint _Count)
    {
        return (sbyte*)AllocateRaw(IdentityCount(_Count));
    }

    /// <summary>
    /// For bytes the element count equals the byte size, so the count is handed to FreeRaw as is.
    /// </summary>
    internal static unsafe void DeallocateBytes(std.gw* self, sbyte* _Ptr, uint _Count)
    {
        FreeRaw((void*)_Ptr, _Count);
    }

    internal static unsafe void AssignByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Char buffers report 2147483647, whose doubled value 4294967294 still fits in a uint; the
    /// wide allocator reports 4294967295.
    /// </summary>
    internal static unsafe uint MaxSizeChar(std.gu* allocator)
    {
        return 2147483647u;
    }

    internal static unsafe uint MaxSizeWide(std.gw* allocator)
    {
        return ~0u;
    }

    /// <summary>
    /// Copies the handle word and then calls AddRefHandle, which on a non-zero handle passes its
    /// control block to AddRefControlBlock.
    /// </summary>
    [SpecialName]
    internal static unsafe ii* CopyAssignHandle(ii* self, ii* other)
    {
        *(int*)self = *(int*)other;
        AddRefHandle(self);
        return self;
    }

    /// <summary>
    /// Delegates to ReleaseHandleIfSet, which skips a zero handle and zeroes the word after the
    /// release.
    /// </summary>
    internal static unsafe void ReleaseHandle(ii* self)
    {
        ReleaseHandleIfSet(self);
    }

    /// <summary>
    /// Same order as CopyAssignHandle for this type: overwrite the word, then AddRefHandleWide on
    /// the new value.
    /// </summary>
    [SpecialName]
    internal static unsafe ij* CopyAssignHandleWide(ij* self, ij* other)
    {
        *(int*)self = *(int*)other;
        AddRefHandleWide(self);
        return self;
    }

    internal static unsafe void ReleaseHandleWide(ij* self)
    {
        ReleaseHandleWideIfSet(self);
    }

    internal static unsafe uint* MinOfUint(uint* _Left, uint* _Right)
    {
        uint* smaller;
        // Strict comparison means a tie returns _Left, matching MaxOfUint.
        smaller = ((uint)(*(int*)_Right) < (uint)(*(int*)_Left)) ? _Right : _Left;
        return smaller;
    }

    /// <summary>
    /// The allocator argument goes through IdentityAllocArg with its result discarded, so only
    /// InitEmptyBufferValue writes to self.
    /// </summary>
    internal static unsafe std.gg* ConstructFromValue(std.gg* self, std._One_then_variadic_args_t tag, std.gu* _Val1)
    {
        IdentityAllocArg(_Val1);
        InitEmptyBufferValue((std.gk*)self);
        return self;
    }

    internal static unsafe std.gw* IdentityWide(std.gw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Wide counterpart: IdentityWideArg's result is discarded and InitEmptySecondaryValue prepares
    /// self.
    /// </summary>
    internal static unsafe std.gh* ConstructWideFromValue(std.gh* self, std._One_then_variadic_args_t tag, std.gw* _Val1)
    {
        IdentityWideArg(_Val1);
        InitEmptySecondaryValue((std.StringData*)self);
        return self;
    }

    /// <summary>
    /// Stores the pointer held in value into the slot _Obj; every identity and address helper on
    /// the way returns its argument unchanged.
    /// </summary>
    internal static unsafe void CopyAssignCharPtr(char** _Obj, char** value)
    {
        *(int*)AllocateAt(4u, GetIteratorAddress(IdentityCharPtr(_Obj))) = *(int*)IdentityCharPtrArg(value);
    }

    internal static unsafe char* IdentityChar(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Empty body: the pointer slot keeps its value.
    /// </summary>
    internal static unsafe void ResetBytePtrSlot(sbyte** _Obj)
    {
    }

    internal static unsafe void CopyAssignBytePtr(sbyte** _Obj, sbyte** value)
    {
        *(int*)AllocateAt(4u, GetByteIteratorAddress(IdentityBytePtr(_Obj))) = *(int*)IdentityBytePtrArg(value);
    }

    internal static unsafe sbyte* IdentitySbyte(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void CopyAssignBytePtrAlt(sbyte** _Obj, sbyte** value)
    {
        *(int*)AllocateAt(4u, GetByteIteratorAddress(IdentityBytePtr(_Obj))) = *(int*)IdentityBytePtrRef(value);
    }

    /// <summary>
    /// Doubling a count above 2147483647 would overflow a uint, so such counts go to
    /// ThrowBadArrayNewLength first. Example: 10 chars need 20 bytes.
    /// </summary>
    internal static uint ComputeByteCount(uint _Count)
    {
        uint result;
        if (_Count > 2147483647u)
        {
            ThrowBadArrayNewLength();
        }
        result = _Count * 2;
        return (uint)result;
    }

    /// <summary>
    /// Chooses the allocator by size: 4096 bytes or more go to AllocateAligned, 1 to 4095 to
    /// AllocateBytes, and 0 returns null without allocating.
    /// </summary>
    internal static unsafe void* AllocateRaw(uint _Bytes)
    {
        void* result;
        if (_Bytes >= 4096u)
        {
            result = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            result = AllocateBytes(_Bytes);
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static unsafe std.StringData* CastToSecondaryValue(std.StringData* _Val)
    {
        return _Val;
    }

    internal static unsafe std.StringData* CastToSecondaryValueAlt(std.StringData* _Val)
    {
        return _Val;
    }

    internal static uint IdentityCount(uint _Count)
    {
        uint result;
        result = _Count;
        return result;
    }

    /// <summary>
    /// Writes zero into the first word and returns the same pointer so calls can chain.
    /// </summary>
    internal static unsafe std.gk._Bxty* ZeroHeaderTag(std.gk._Bxty* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.StringData._Bxty* ZeroSecondaryTag(std.StringData._Bxty* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Overwrites the word and then calls AddRefIa on the new value, so the value being assigned
    /// is the one whose control block is processed.
    /// </summary>
    [SpecialName]
    internal static unsafe ia* CopyAssignIa(ia* self, ia* other)
    {
        *(int*)self = *(int*)other;
        AddRefIa(self);
        return self;
    }

    /// <summary>
    /// Same overwrite-then-add-reference order as CopyAssignIa, for ib.
    /// </summary>
    [SpecialName]
    internal static unsafe ib* CopyAssignIb(ib* self, ib* other)
    {
        *(int*)self = *(int*)other;
        AddRefIb(self);
        return self;
    }

    /// <summary>
    /// A zero word means there is no control block, so nothing is incremented; a non-zero word is
    /// read as the control block's address.
    /// </summary>
    internal static unsafe void AddRefHandle(ii* self)
    {
        if (*(int*)self != 0)
        {
            AddRefControlBlock((ik*)(*(int*)self));
        }
    }

    /// <summary>
    /// Clears the word after ReleaseCountedObject so a second release of the same handle does
    /// nothing.
    /// </summary>
    internal static unsafe void ReleaseHandleIfSet(ii* self)
    {
        if (*(int*)self != 0)
        {
            ReleaseCountedObject(*(int*)self);
            *(int*)self = 0;
        }
    }

    internal static unsafe void AddRefHandleWide(ij* self)
    {
        if (*(int*)self != 0)
        {
            AddRefControlBlock((ik*)(*(int*)self));
        }
    }

    /// <summary>
    /// Mirrors ReleaseHandleIfSet: the counted object goes to ReleaseCountedObject and then the
    /// word is zeroed, so a repeat call finds zero and returns.
    /// </summary>
    internal static unsafe void ReleaseHandleWideIfSet(ij* self)
    {
        if (*(int*)self != 0)
        {
            ReleaseCountedObject(*(int*)self);
            *(int*)self = 0;
        }
    }

    internal static unsafe std.gu* IdentityAllocArg(std.gu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.gw* IdentityWideArg(std.gw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** IdentityCharPtr(char** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the slot address as void* so AllocateAt can place a pointer word there.
    /// </summary>
    internal static unsafe void* GetIteratorAddress(char** _It)
    {
        return (void*)_It;
    }

    internal static unsafe char** IdentityCharPtrArg(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** IdentityBytePtr(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void* GetByteIteratorAddress(sbyte** _It)
    {
        return (void*)_It;
    }

    internal static unsafe sbyte** IdentityBytePtrArg(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** IdentityBytePtrRef(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a block whose address is a multiple of 32, with the address AllocateBytes returned
    /// saved in the 4 bytes just below it; AdjustAlignedPointer reads that word back.
    /// </summary>
    internal static unsafe void* AllocateAligned(uint _Bytes)
    {
        uint raw;
        void* aligned;
        // Adds 35 bytes of slack: up to 31 to reach the next 32-byte boundary plus 4 for the saved
        // raw address.
        uint padded = _Bytes + 35;
        // With unsigned wrap-around, padded is no larger than _Bytes only if the addition
        // overflowed; 4294967290 + 35, for example, wraps to 29.
        if (padded <= _Bytes)
        {
            ThrowBadArrayNewLength();
        }
        raw = (uint)AllocateBytes(padded);
        // A zero result from AllocateBytes goes to _invalid_parameter_noinfo_noreturn instead of
        // being aligned.
        if (raw != 0u)
        {
        }
        else
        {
            _invalid_parameter_noinfo_noreturn();
        }
        // The mask 4294967264 clears the low five bits, rounding raw + 35 down to a multiple of
        // 32; raw 1000 gives 1035, rounded to 1024, which leaves the word at 1020 for the raw
        // address.
        aligned = (void*)(raw + 35u & 4294967264u);
        *(int*)((nint)aligned + unchecked(4 * -1)) = (int)raw;
        return aligned;
    }

    internal static unsafe void AddRefIa(ia* self)
    {
        if (*(int*)self != 0)
        {
            AddRefControlBlock((ik*)(*(int*)self));
        }
    }

    internal static unsafe void AddRefIb(ib* self)
    {
        if (*(int*)self != 0)
        {
            AddRefControlBlock((ik*)(*(int*)self));
        }
    }

    /// <summary>
    /// The counter sits 8 bytes into the control block: 4 are added here and 4 more in
    /// IncrementRefCount, so a block at address A has its counter at A + 8.
    /// </summary>
    internal static unsafe void AddRefControlBlock(ik* self)
    {
        IncrementRefCount((jf*)((nint)self + 4));
    }

    /// <summary>
    /// Increments the word 4 bytes past self through AtomicIncrement and returns that call's
    /// result.
    /// </summary>
    internal static unsafe int IncrementRefCount(jf* self)
    {
        return AtomicIncrement((ks*)((nint)self + 4));
    }

    /// <summary>
    /// Decrements the same counter word through AtomicDecrement and returns its result.
    /// </summary>
    internal static unsafe int DecrementRefCount(jf* self)
    {
        return AtomicDecrement((ks*)((nint)self + 4));
    }

    /// <summary>
    /// Placement pair for the other tag type; like the first pair, it returns the address
    /// unchanged, and its delete does nothing.
    /// </summary>
    internal static unsafe void* PlacementNew(uint size, void* _Where, z.__clr_placement_new_t placement)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, z.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// The duplicate and release pairs forward to StringDup/StringFree and
    /// WideStringDup/WideStringFree; the handle assignment methods below use them so each handle
    /// holds its own copy.
    /// </summary>
    internal static unsafe sbyte* DuplicateBytes(sbyte* s)
    {
        return StringDup(s);
    }

    internal static unsafe void ReleaseBytes(sbyte* s)
    {
        StringFree(s);
    }

    internal static unsafe char* DuplicateChars(char* s)
    {
        return WideStringDup(s);
    }

    internal static unsafe void ReleaseChars(char* s)
    {
        WideStringFree(s);
    }

    /// <summary>
    /// Returns the first word as the string pointer, without copying the characters.
    /// </summary>
    internal static unsafe char* GetHandleValue(TAO.WideStringHandle* self)
    {
        return (char*)(*(int*)self);
    }

    internal static unsafe sbyte* GetByteHandleValue(TAO.NarrowStringHandle* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static unsafe char* GetBufferChars(std.ElementNode24* self)
    {
        return GetBufferData((std.gk*)self);
    }

    /// <summary>
    /// Measures _Ptr with wcslen and passes that length through IdentityLength to
    /// AssignCountedBufferChars, so _Ptr must be null-terminated.
    /// </summary>
    internal static unsafe std.ElementNode24* AssignBufferChars(std.ElementNode24* self, char* _Ptr)
    {
        return AssignCountedBufferChars(self, _Ptr, IdentityLength(MeasureChars(_Ptr)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSecondaryEmpty(std.StringKey* self)
    {
        // Empty means the size word at offset 16 is zero; the capacity word is not consulted.
        return (GetSecondarySize(self) == 0u ? 1 : 0) != 0;
    }

    internal static unsafe uint GetSecondarySize(std.StringKey* self)
    {
        return (uint)(*(int*)((nint)self + 16));
    }

    internal static unsafe sbyte* GetSecondaryBytes(std.StringKey* self)
    {
        return GetSecondaryData((std.StringData*)self);
    }

    /// <summary>
    /// Byte counterpart: strlen gives the length, so _Ptr must be null-terminated.
    /// </summary>
    internal static unsafe std.StringKey* AssignSecondaryBytes(std.StringKey* self, sbyte* _Ptr)
    {
        return AssignCountedSecondaryBytes(self, _Ptr, IdentityLength(MeasureBytes(_Ptr)));
    }

    /// <summary>
    /// The 24 bytes are copied first and _Right is reset only afterwards; run the other way round,
    /// the reset state would be copied into self.
    /// </summary>
    internal static unsafe void MoveAssignBuffer(std.ElementNode24* self, std.ElementNode24* _Right)
    {
        MoveBufferBytes(self, _Right);
        ResetBufferToEmpty(_Right);
    }

    /// <summary>
    /// Same selection as GetBufferData: a capacity of 8 or more at offset 20 picks the stored
    /// pointer.
    /// </summary>
    internal static unsafe char* GetBufferCharsAlt(std.gk* self)
    {
        char* data = (char*)self;
        if (IsLocalStorage(self))
        {
            data = IdentityChar((char*)(*(int*)self));
        }
        return data;
    }

    /// <summary>
    /// Same selection as GetSecondaryData, with the threshold of 16.
    /// </summary>
    internal static unsafe sbyte* GetSecondaryBytesAlt(std.StringData* self)
    {
        sbyte* data = (sbyte*)self;
        if (IsLocalStorageWide(self))
        {
            data = IdentitySbyte((sbyte*)(*(int*)self));
        }
        return data;
    }

    internal static unsafe uint MeasureBytes(sbyte* _First)
    {
        return strlen(_First);
    }

    internal static unsafe uint MeasureChars(char* _First)
    {
        return wcslen(_First);
    }

    internal static unsafe void SwapBuffer(std.ElementNode24* self, std.ElementNode24* _Right)
    {
        MoveContainerBase((std._Container_base0*)self, (std._Container_base0*)_Right);
    }

    /// <summary>
    /// Copies 24 bytes from _Right over self without releasing anything self held.
    /// </summary>
    internal static unsafe void MoveBufferBytes(std.ElementNode24* self, std.ElementNode24* _Right)
    {
        byte* source;
        byte* target = (byte*)CastToHeaderValue((std.gk*)self);
        source = (byte*)CastToHeaderValueAlt((std.gk*)_Right);
        _ = memcpy((void*)target, (void*)source, unchecked((uint)(16 + 8)));
    }

    /// <summary>
    /// The element count is doubled so FreeRaw receives a byte size for two-byte chars.
    /// </summary>
    internal static unsafe void ResetCharBuffer(std.gu* self, char* _Ptr, uint _Count)
    {
        FreeRaw((void*)_Ptr, (uint)(_Count * 2));
    }

    /// <summary>
    /// memmove allows overlapping ranges, so this can shift bytes within one buffer, unlike
    /// CopyBytes.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        _ = memmove((void*)_First1, (void*)_First2, _Count);
        return _First1;
    }

    internal static unsafe void AssignUshort(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// The count is in two-byte chars and is doubled into bytes for memmove.
    /// </summary>
    internal static unsafe char* MoveChars(char* _First1, char* _First2, uint _Count)
    {
        _ = memmove((void*)_First1, (void*)_First2, (uint)(_Count * 2));
        return _First1;
    }

    internal static uint IdentityLength(uint _Len)
    {
        return _Len;
    }

    internal static unsafe std.gu* IdentityAllocArgAlt(std.gu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Here the allocator view is self itself; IdentityAllocRef returns it unchanged and
    /// InitEmptyBufferValue then sets up the empty state.
    /// </summary>
    internal static unsafe std.gg* ConstructZeroBuffer(std.gg* self, std._Zero_then_variadic_args_t tag)
    {
        IdentityAllocRef((std.gu*)self);
        InitEmptyBufferValue((std.gk*)self);
        return self;
    }

    internal static unsafe std.gh* ConstructZeroWide(std.gh* self, std._Zero_then_variadic_args_t tag)
    {
        IdentityWideRef((std.gw*)self);
        InitEmptySecondaryValue((std.StringData*)self);
        return self;
    }

    internal static unsafe void ResetCharPtrSlot(char** _Obj)
    {
    }

    internal static unsafe void CopyAssignCharPtrAlt(char** _Obj, char** value)
    {
        *(int*)AllocateAt(4u, GetIteratorAddress(IdentityCharPtr(_Obj))) = *(int*)IdentityCharPtrRef(value);
    }

    internal static unsafe std.gk* CastToHeaderValue(std.gk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.gk* CastToHeaderValueAlt(std.gk* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs hbe on self, then frees 28 bytes only when bit 0 of flags is set; with flags 0 the
    /// object is cleaned up but its storage stays. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteVString(NativeCashbookBaseStructs.VString* self, uint flags)
    {
        hbe(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 28u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Releases the string pointer in the first word through ReleaseBytes; the word itself is not
    /// cleared.
    /// </summary>
    internal static unsafe void ReleaseByteHandle(TAO.NarrowStringHandle* self)
    {
        ReleaseBytes((sbyte*)(*(int*)self));
    }

    /// <summary>
    /// Passes the requested size, the current capacity at offset 20 and the result of
    /// MaxBufferLength to ComputeBufferCapacity to work out the new capacity.
    /// </summary>
    internal static unsafe uint GrowBuffer(std.ElementNode24* self, uint _Requested)
    {
        return ComputeBufferCapacity(_Requested, (uint)(*(int*)((nint)self + 20)), MaxBufferLength(self));
    }

    internal static unsafe std.gu* IdentityAllocRef(std.gu* self)
    {
        return self;
    }

    /// <summary>
    /// Same as GrowBuffer for this layout: the requested size, the capacity word at offset 20 and
    /// MaxSecondaryLength go to ComputeSecondaryCapacity.
    /// </summary>
    internal static unsafe uint GrowSecondary(std.StringKey* self, uint _Requested)
    {
        return ComputeSecondaryCapacity(_Requested, (uint)(*(int*)((nint)self + 20)), MaxSecondaryLength(self));
    }

    internal static unsafe std.gw* IdentityWideRef(std.gw* self)
    {
        return self;
    }

    internal static unsafe uint* IdentityUintPtr(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* IdentityBoolPtr(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** IdentityCharPtrRef(char** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Four bytes per element; counts above 1073741823 go to ThrowBadArrayNewLength because
    /// multiplying them by 4 would overflow a uint. Example: 3 elements need 12 bytes.
    /// </summary>
    internal static uint ComputeWideByteCount(uint _Count)
    {
        uint result;
        if (_Count > 1073741823u)
        {
            ThrowBadArrayNewLength();
        }
        result = _Count * 4;
        return (uint)result;
    }

    internal static void InitStaticState()
    {
        OrbInitResult = InitializeOrbSupport();
    }

    /// <summary>
    /// Each Raise method reads the GCHandle word at offset 4, turns it back into the managed
    /// callback with GetCallbackFromHandle and fires the matching event with its argument.
    /// </summary>
    internal static unsafe void RaisePutData(CashbookWrapper.BWFeedback* self, int i)
    {
        GetCallbackFromHandle((sx*)((nint)self + 4)).raise_EventPutData(i);
    }

    internal static unsafe void RaisePutDataPageCallback(CashbookWrapper.BWFeedback* self, void* bos)
    {
        // The native page pointer is wrapped in an IntPtr so it passes into the managed event with
        // its value unchanged.
        IntPtr page = (IntPtr)bos;
        GetCallbackFromHandle((sx*)((nint)self + 4)).raise_EventPutDataPageCallback(page);
    }

    internal static unsafe void RaisePutTransferData(CashbookWrapper.BWFeedback* self, int i)
    {
        GetCallbackFromHandle((sx*)((nint)self + 4)).raise_EventPutTransferData(i);
    }

    /// <summary>
    /// value arrives as a one-byte boolean, as the U1 marshalling attribute specifies.
    /// </summary>
    internal static unsafe void RaiseMaxHits(CashbookWrapper.BWFeedback* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        GetCallbackFromHandle((sx*)((nint)self + 4)).raise_EventMaxHits(value);
    }

    internal static unsafe void RaiseFinish(CashbookWrapper.BWFeedback* self, int i)
    {
        GetCallbackFromHandle((sx*)((nint)self + 4)).raise_EventFinish(i);
    }

    /// <summary>
    /// Same cleanup-then-optional-free pattern as DeleteVString, freeing 44 bytes when bit 0 of
    /// flags is set.
    /// </summary>
    internal static unsafe void* DeleteAdvicePostingSessionQuery(priravio.AdvicePostingSessionQuery* self, uint flags)
    {
        gry(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 44u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Cleanup through gsd; bit 0 of flags decides whether the 244-byte object is freed.
    /// </summary>
    internal static unsafe void* DeleteAdviceRemittance(priravio.AdviceRemittance* self, uint flags)
    {
        gsd(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 244u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteCustomerAdviceOptionsFilter(priravio.CustomerAdviceOptionsFilter* self, uint flags)
    {
        gzw(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 12u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Cleanup through gsf; the 204-byte object is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteVCurrency(priravio.VCurrency* self, uint flags)
    {
        gsf(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 204u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteAsciiTransferFormat(priravio.ASCIITransferFormat* self, uint flags)
    {
        gsh(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 164u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteBankAccountShort(priravio.BankAccountShort* self, uint flags)
    {
        gzu(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 308u);
        }
        return (void*)self;
    }

    [SecuritySafeCritical]
    internal static unsafe BaseWrapper.VCallbackBase GetCallbackFromHandle(sx* self)
    {
        BaseWrapper.VCallbackBase callback;
        // The native word holds the handle value that AllocateCallbackHandle wrote; converting it
        // back gives the GCHandle, whose Target is cast to VCallbackBase.
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        callback = (BaseWrapper.VCallbackBase)handle.Target;
        return callback;
    }

    /// <summary>
    /// Frees the GCHandle so the callback object no longer stays reachable through it, then zeroes
    /// the word so it no longer holds the freed handle value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCallbackHandle(sx* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// GCHandle.Alloc with its default Normal type keeps t reachable until FreeCallbackHandle runs;
    /// the handle value is stored as a 32-bit word in self.
    /// </summary>
    internal static unsafe sx* AllocateCallbackHandle(sx* self, BaseWrapper.VCallbackBase t)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Releases the wide string held in the first word; the word keeps its old value.
    /// </summary>
    internal static unsafe void ReleaseHandleFo(TAO.WideStringHandle* self)
    {
        ReleaseChars((char*)(*(int*)self));
    }

    /// <summary>
    /// Stores a fresh copy from DuplicateChars instead of sharing the source pointer, and then
    /// releases the string this handle held before.
    /// </summary>
    [SpecialName]
    internal static unsafe TAO.WideStringHandle* AssignHandleFo(TAO.WideStringHandle* self, TAO.WideStringHandle* rhs)
    {
        char* copy = DuplicateChars((char*)(*(int*)rhs));
        ReleaseChars((char*)(*(int*)self));
        *(int*)self = (int)copy;
        return self;
    }

    /// <summary>
    /// Duplicating before releasing means that assigning a handle to itself copies the string
    /// before the old buffer is released.
    /// </summary>
    [SpecialName]
    internal static unsafe TAO.NarrowStringHandle* AssignByteHandle(TAO.NarrowStringHandle* self, TAO.NarrowStringHandle* rhs)
    {
        sbyte* copy = DuplicateBytes((sbyte*)(*(int*)rhs));
        ReleaseBytes((sbyte*)(*(int*)self));
        *(int*)self = (int)copy;
        return self;
    }

    /// <summary>
    /// Same duplicate-then-release order as AssignHandleFo, for fq.
    /// </summary>
    [SpecialName]
    internal static unsafe TAO.fq* AssignHandleFq(TAO.fq* self, TAO.fq* s)
    {
        char* copy = DuplicateChars((char*)(*(int*)s));
        ReleaseChars((char*)(*(int*)self));
        *(int*)self = (int)copy;
        return self;
    }

    /// <summary>
    /// Byte version of the same order, using DuplicateBytes and ReleaseBytes.
    /// </summary>
    [SpecialName]
    internal static unsafe TAO.fr* AssignHandleFr(TAO.fr* self, TAO.fr* s)
    {
        sbyte* copy = DuplicateBytes((sbyte*)(*(int*)s));
        ReleaseBytes((sbyte*)(*(int*)self));
        *(int*)self = (int)copy;
        return self;
    }

    internal static unsafe void* DeleteCompanyAdviceOptions(priravio.CompanyAdviceOptions* self, uint flags)
    {
        gsq(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 372u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteSequenceNoShort(priravio.SequenceNoShort* self, uint flags)
    {
        gsp(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 100u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteCustomerAdviceOptions(priravio.CustomerAdviceOptions* self, uint flags)
    {
        gsn(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 620u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Cleanup through gua; bit 0 of flags decides whether the 1360-byte object is freed.
    /// </summary>
    internal static unsafe void* DeleteInvoiceAllocationOpenItem(priravio.InvoiceAllocationOpenItem* self, uint flags)
    {
        gua(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 1360u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteAdviceRemittanceImportResult(priravio.AdviceRemittanceImportResult* self, uint flags)
    {
        gsm(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 108u);
        }
        return (void*)self;
    }

    /// <summary>
    /// Cleanup through gsl, then the 1096-byte object is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAdvicePostingSession(priravio.AdvicePostingSession* self, uint flags)
    {
        gsl(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 1096u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteAdviceOptions(priravio.AdviceOptions* self, uint flags)
    {
        gsk(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 428u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteFinancialYear(priravio.FinancialYear* self, uint flags)
    {
        gsj(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 140u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteAdvicePostingSessionShort(priravio.AdvicePostingSessionShort* self, uint flags)
    {
        gsi(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 508u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteTransactionPreset(priravio.TransactionPreset* self, uint flags)
    {
        hbi(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 148u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeletePersonalAccountAssociationShort(priravio.PersonalAccountAssociationShort* self, uint flags)
    {
        gyq(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 84u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteWorkflow(NativeCashbookBaseStructs.Workflow* self, uint flags)
    {
        gsg(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 44u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeletePersonalAccountShort(priravio.PersonalAccountShort* self, uint flags)
    {
        gse(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 180u);
        }
        return (void*)self;
    }

    internal static unsafe void* DeleteVDate(NativeCashbookBaseStructs.VDate* self, uint flags)
    {
        grr(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 64u);
        }
        return (void*)self;
    }

    /// <summary>
    /// First frees the callback GCHandle at offset 4 through ReleaseBWFeedbackCallback, then frees
    /// the 8-byte object only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteBWFeedback(CashbookWrapper.BWFeedback* self, uint flags)
    {
        ReleaseBWFeedbackCallback(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, 8u);
        }
        return (void*)self;
    }

    internal static unsafe void ReleaseBWFeedbackCallback(CashbookWrapper.BWFeedback* self)
    {
        FreeCallbackHandle((sx*)((nint)self + 4));
    }

    /// <summary>
    /// Bounds-checked slot access. The element count is (last - first) / 4 because each slot holds
    /// a 4-byte pointer; a position at or past that count goes to ThrowRemittanceOutOfRange instead
    /// of reading.
    /// </summary>
    internal static unsafe priravio.AdviceRemittance** GetRemittanceSlot(std.NativeHandleList* self, uint _Pos)
    {
        std.VectorHeader* header = (std.VectorHeader*)self;
        if ((uint)((*(int*)((nint)header + 4) - *(int*)header >> 2)) <= _Pos)
        {
            ThrowRemittanceOutOfRange();
        }
        return (priravio.AdviceRemittance**)(*(int*)header + (int)(_Pos * 4u));
    }

    /// <summary>
    /// Each slot is a 4-byte pointer, so the count is the byte distance from the begin word to the
    /// end word at offset 4, shifted right by 2; begin 1000 and end 1012 give 3.
    /// </summary>
    internal static unsafe uint GetRemittanceCount(std.NativeHandleList* self)
    {
        std.VectorHeader* header = (std.VectorHeader*)self;
        return (uint)((*(int*)((nint)header + 4) - *(int*)header) >> 2);
    }

    /// <summary>
    /// Appending delegates to InsertRemittance, which chooses between building the element in place
    /// and reallocating.
    /// </summary>
    internal static unsafe void AppendRemittance(std.NativeHandleList* self, priravio.AdviceRemittance** _Val)
    {
        InsertRemittance(self, _Val);
    }

    /// <summary>
    /// When the end word differs from the capacity word at offset 8, there is room and the element
    /// is built in place; when they are equal the buffer is full and
    /// InsertRemittanceWithReallocation handles the insertion at the end.
    /// </summary>
    internal static unsafe void InsertRemittance(std.NativeHandleList* self, priravio.AdviceRemittance** value)
    {
        priravio.AdviceRemittance*** last;
        std.VectorHeader* header = (std.VectorHeader*)self;
        last = (priravio.AdviceRemittance***)((nint)header + 4);
        if ((*(int*)last != *(int*)((nint)header + 8)))
        {
            PushBackRemittance(self, GetRemittanceArgPointer(value));
        }
        else
        {
            priravio.AdviceRemittance** inserted = InsertRemittanceWithReallocation(self, (priravio.AdviceRemittance**)(*(int*)last), GetRemittanceArgPointer(value));
        }
    }

    /// <summary>
    /// Builds the new element at the current end, calls ReleaseRemittanceRange on the empty range
    /// from end to end, and only then advances the end word by 4, so the count grows by one after
    /// construction.
    /// </summary>
    internal static unsafe void PushBackRemittance(std.NativeHandleList* self, priravio.AdviceRemittance** value)
    {
        priravio.AdviceRemittance*** last;
        std.VectorHeader* header = (std.VectorHeader*)self;
        last = (priravio.AdviceRemittance***)((nint)header + 4);
        ConstructRemittanceElement(GetVectorBuffer(self), GetRemittancePtrPointer((priravio.AdviceRemittance**)(*(int*)last)), GetRemittanceArgPointer(value));
        ReleaseRemittanceRange(self, (priravio.AdviceRemittance**)(*(int*)last), (priravio.AdviceRemittance**)(*(int*)last));
        priravio.AdviceRemittance** appended = (priravio.AdviceRemittance**)(*(int*)last);
        *(int*)last = *(int*)last + 4;
    }

    /// <summary>
    /// Stores the feedback pointer as a 32-bit word at offset 88 of the queue, replacing whatever
    /// was there.
    /// </summary>
    internal static unsafe void SetFeedback(NativeCashbookBaseStructs.LockedQueueA* self, NativeCashbookBaseStructs.IFeedback* value)
    {
        *(int*)((nint)self + 88) = (int)value;
    }
}
