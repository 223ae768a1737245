/*
 * Low-level helpers that work on raw memory: 32-bit pointer vectors, a deque, dispose routines for
 * dunning objects, and flag accessors for feedback sessions. Each vector is read as three 4-byte
 * pointers (first, last and end), so a count is a byte difference shifted right by two. Each typed
 * Add* compares last with end and then either writes the value in place through its Emplace*
 * helper or passes it to a Reallocate* routine. Release*Vector walks a vector by index, disposes
 * every non-null element with flag 1 and then destroys the vector itself. The deque and iterator
 * helpers read fields at fixed offsets, and the feedback helpers hold a critical section while
 * they count pending entries.
 */
using System.Runtime.InteropServices;
using com.priravio.serverbase.query;

internal partial class Module1
{
	/// <summary>
	/// Zeroes the three 4-byte words at offsets 0, 4 and 8, so first, last and end are all null,
	/// the same empty state that DeallocateAndReset leaves behind. Returns the same block so calls
	/// can be chained.
	/// </summary>
	internal static unsafe std.VectorBlock* ClearVectorPointers(std.VectorBlock* block)
	{
		*(int*)block = 0;
		*(int*)((nint)block + 4) = 0;
		*(int*)((nint)block + 8) = 0;
		return block;
	}

	/// <summary>
	/// Swaps in a new buffer: any old buffer has its elements destroyed and its whole capacity
	/// freed, then first, last and end are set from the new values. With _Newsize 3 and
	/// _Newcapacity 8, last lands 12 bytes past _Newvec and end lands 32 bytes past it.
	/// </summary>
	internal static unsafe void ReplaceVectorStorage(std.VectorBase* vector, priravio.ChequeDepositEntry** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		std.VectorBlock* block = (std.VectorBlock*)vector;
		priravio.ChequeDepositEntry*** first = (priravio.ChequeDepositEntry***)block;
		priravio.ChequeDepositEntry*** last = (priravio.ChequeDepositEntry***)((nint)block + 4);
		priravio.ChequeDepositEntry*** end = (priravio.ChequeDepositEntry***)((nint)block + 8);
		ResetContainerBase((std._Container_base0*)block);
		// A null first means no buffer is held, so there is nothing to destroy or free.
		if (*first != null)
		{
			DestroyRange(vector, *first, *last);
			// The freed count is capacity, not size. (end - first) >> 2 divides the byte span by
			// the 4-byte slot size, so a 32-byte buffer frees 8 slots even when only 3 are in use.
			DeallocateEntries(GetVectorAllocator(vector), *first, (uint)((int)*end - (int)*first >> 2));
		}
		*first = _Newvec;
		*last = (priravio.ChequeDepositEntry**)((nint)_Newvec + (int)_Newsize * 4);
		*end = (priravio.ChequeDepositEntry**)((nint)_Newvec + (int)_Newcapacity * 4);
	}

	/// <summary>
	/// Picks the next capacity: grow by half, stay at or below the maximum, and never return less
	/// than the size the caller needs.
	/// </summary>
	internal static unsafe uint GetGrowthCapacity(std.VectorBase* vector, uint _Newsize)
	{
		uint capacity = GetVectorCapacity(vector);
		uint maxSize = GetMaxVectorSize((std.AllocatorTag*)vector);
		// Checks the headroom before adding capacity / 2, so the unsigned sum cannot wrap. Once
		// capacity is within half of the maximum, the maximum is returned whatever _Newsize is.
		if (capacity > maxSize - capacity / 2)
		{
			return maxSize;
		}
		// With a current of 10 the candidate is 15. If the caller needs 20, _Newsize is returned
		// instead.
		uint grownCapacity = capacity + capacity / 2;
		if (grownCapacity < _Newsize)
		{
			return _Newsize;
		}
		return grownCapacity;
	}

	/// <summary>
	/// DestroyEntries has an empty body, so destroying a range of these pointer slots does no work.
	/// Memory is only released by the deallocation that follows.
	/// </summary>
	internal static unsafe void DestroyRange(std.VectorBase* vector, priravio.ChequeDepositEntry** _First, priravio.ChequeDepositEntry** _Last)
	{
		DestroyEntries(_First, _Last, GetVectorAllocator(vector));
	}

	/// <summary>
	/// Copies [_First, _Last) into raw memory at _Dest using the vector's allocator and returns
	/// whatever UninitializedCopyEntries returns.
	/// </summary>
	internal static unsafe priravio.ChequeDepositEntry** CopyRangeUninitialized(std.VectorBase* vector, priravio.ChequeDepositEntry** _First, priravio.ChequeDepositEntry** _Last, priravio.ChequeDepositEntry** _Dest)
	{
		return UninitializedCopyEntries(_First, _Last, _Dest, GetVectorAllocator(vector));
	}

	internal static unsafe void FreeVector(std.VectorBase* vector)
	{
		DeallocateAndReset(vector);
	}

	/// <summary>
	/// The allocation size comes from ComputeWideByteCount, while DeallocateEntries frees _Count *
	/// 4 bytes, so both calls must be given the count for the same buffer.
	/// </summary>
	internal static unsafe priravio.ChequeDepositEntry** AllocateEntries(std.VectorAllocator* allocator, uint _Count)
	{
		return (priravio.ChequeDepositEntry**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	internal static unsafe void DeallocateEntries(std.VectorAllocator* allocator, priravio.ChequeDepositEntry** _Ptr, uint _Count)
	{
		FreeRaw((void*)_Ptr, _Count * 4u);
	}

	internal static unsafe std.VectorAllocator* AsAllocator(std.VectorAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Only reinterprets the pointer and moves no field, so the offsets used by the Get*Field
	/// helpers apply to the original address.
	/// </summary>
	internal static unsafe std.DequeCore* AsDequeCoreView(std.DequeBase* deque)
	{
		return (std.DequeCore*)deque;
	}

	internal static unsafe std.DequeMap* GetDequeMapProxy(std.DequeBase* deque)
	{
		return AsDequeProxy((std.DequeProxy*)deque);
	}

	/// <summary>
	/// Reads the element count at offset 16 of the deque core; zero means empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDequeEmpty(std.DequeBase* deque)
	{
		return *(int*)GetDequeSizeField(deque) == 0;
	}

	internal static unsafe uint GetDequeSize(std.DequeBase* deque)
	{
		return (uint)(*(int*)GetDequeSizeField(deque));
	}

	internal static unsafe std.VectorAllocator* ToAllocatorBase(std.VectorBase* vector)
	{
		return AsVectorBase((std.VectorBaseRef*)vector);
	}

	/// <summary>
	/// Works like ReplaceVectorStorage without a new buffer. It destroys and frees any current
	/// storage, then nulls all three pointers, so a second call finds first null and does nothing.
	/// </summary>
	internal static unsafe void DeallocateAndReset(std.VectorBase* vector)
	{
		std.VectorBlock* block = (std.VectorBlock*)vector;
		priravio.ChequeDepositEntry*** first = (priravio.ChequeDepositEntry***)block;
		priravio.ChequeDepositEntry*** last = (priravio.ChequeDepositEntry***)((nint)block + 4);
		priravio.ChequeDepositEntry*** end = (priravio.ChequeDepositEntry***)((nint)block + 8);
		ResetContainerBase((std._Container_base0*)block);
		if (*first != null)
		{
			DestroyRange(vector, *first, *last);
			DeallocateEntries(GetVectorAllocator(vector), *first, (uint)((int)*end - (int)*first >> 2));
			*first = null;
			*last = null;
			*end = null;
		}
	}

	/// <summary>
	/// The tag is not read. The copy matches CopyRangeUninitialized except that the returned end
	/// pointer is discarded.
	/// </summary>
	internal static unsafe void CopyRangeWithAllocator(std.VectorBase* vector, priravio.ChequeDepositEntry** _First, priravio.ChequeDepositEntry** _Last, priravio.ChequeDepositEntry** _Dest, std.AllocTag tag)
	{
		UninitializedCopyEntries(_First, _Last, _Dest, GetVectorAllocator(vector));
	}

	internal static unsafe uint GetVectorCapacity(std.VectorBase* vector)
	{
		std.VectorBlock* block = (std.VectorBlock*)vector;
		// Capacity is (end - first) >> 2. With first at 1000 and end at 1032, this gives 8 slots.
		return (uint)(*(int*)((nint)block + 8) - *(int*)block >> 2);
	}

	/// <summary>
	/// The allocator argument is not read; the result is a constant.
	/// </summary>
	internal static unsafe uint GetMaxElementCount(std.VectorAllocator* allocator)
	{
		return 1073741823u;
	}

	internal static unsafe priravio.ChequeDepositTransaction** GetTransactionCursor(std.DequeIterator* iterator)
	{
		return GetCursorElement((std.DequeCursor*)iterator);
	}

	internal static unsafe std.DequeMap* AsDequeProxy(std.DequeProxy* proxy)
	{
		return (std.DequeMap*)proxy;
	}

	/// <summary>
	/// This and GetDequeCountField both point at offset 16 of the deque core, so size and count are
	/// one stored value.
	/// </summary>
	internal static unsafe uint* GetDequeSizeField(std.DequeBase* deque)
	{
		return (uint*)((nint)AsDequeCore(deque) + 16);
	}

	internal static unsafe uint* GetDequeCountField(std.DequeBase* deque)
	{
		return (uint*)((nint)AsDequeCoreView(deque) + 16);
	}

	/// <summary>
	/// Offset 12 holds the start offset that CopyDequeIterator copies into a new iterator.
	/// </summary>
	internal static unsafe uint* GetDequeOffsetField(std.DequeBase* deque)
	{
		return (uint*)((nint)AsDequeCoreView(deque) + 12);
	}

	/// <summary>
	/// Offset 4 holds the map pointer, an array whose entries point at blocks of transaction
	/// pointers.
	/// </summary>
	internal static unsafe priravio.ChequeDepositTransaction**** GetDequeMapField(std.DequeBase* deque)
	{
		return (priravio.ChequeDepositTransaction****)((nint)AsDequeCoreView(deque) + 4);
	}

	internal static unsafe uint GetDequeElementIndex(std.DequeBase* deque, uint _Off)
	{
		return ComputeDequeOffset(AsDequeCore(deque), _Off);
	}

	/// <summary>
	/// Builds an iterator at the deque's stored start offset (offset 12), with the deque itself
	/// recorded as the owning container.
	/// </summary>
	internal static unsafe std.DequeIterator* CopyDequeIterator(std.DequeBase* deque, std.DequeIterator* iterator)
	{
		SetDequeIterator(iterator, (uint)(*(int*)GetDequeOffsetField(deque)), (std._Container_base12*)AsDequeCoreProxy(AsDequeCoreView(deque)));
		return iterator;
	}

	internal static unsafe std.VectorAllocator* AsVectorBase(std.VectorBaseRef* vector)
	{
		return (std.VectorAllocator*)vector;
	}

	internal static unsafe std.DequeIterator* SetDequeIterator(std.DequeIterator* iterator, uint offset, std._Container_base12* container)
	{
		InitDequeCursor((std.DequeCursor*)iterator, offset, container);
		return iterator;
	}

	/// <summary>
	/// The cursor is two words: the owning container at offset 0 and the element offset at offset
	/// 4.
	/// </summary>
	internal static unsafe std.DequeCursor* InitDequeCursor(std.DequeCursor* cursor, uint _Off, std._Container_base12* _Pdeque)
	{
		*(std._Container_base12**)cursor = _Pdeque;
		*(int*)((nint)cursor + 4) = (int)_Off;
		return cursor;
	}

	internal static unsafe std.DequeCore* AsDequeCore(std.DequeBase* deque)
	{
		return (std.DequeCore*)deque;
	}

	/// <summary>
	/// Turns a running offset into a map slot. _Off / 4 groups offsets by four, and masking with
	/// (map size - 1), read from offset 8, wraps the result around the map; this equals a modulo
	/// only when the map size is a power of two. With a map size of 8 and _Off 37: 37 / 4 = 9, and
	/// 9 &amp; 7 = 1.
	/// </summary>
	internal static unsafe uint ComputeDequeOffset(std.DequeCore* core, uint _Off)
	{
		return _Off / 4u & (uint)(*(int*)((nint)core + 8) - 1);
	}

	internal static unsafe void* GetIteratorAddress(priravio.ChequeDepositEntry** _It)
	{
		return (void*)_It;
	}

	internal static unsafe ObjectStruct** PassObjectCursor(ObjectStruct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ObjectStruct* DereferenceObjectCursor(ObjectStruct** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Both arguments are dereferenced, so this counts the 16-byte elements between the two
	/// positions the cursors hold. A 48-byte gap gives 3.
	/// </summary>
	internal static unsafe int CountObjectRange(ObjectStruct** _First, ObjectStruct** _Last)
	{
		return (int)*_Last - (int)*_First >> 4;
	}

	/// <summary>
	/// CheckDequeOffset fails hard when _Off would leave the window. Otherwise the address of the
	/// element at the stored index is returned.
	/// </summary>
	internal static unsafe ObjectStruct* AdvanceDequeIterator(stdext.DequeIteratorBase* _It, int _Off)
	{
		CheckDequeOffset(_It, _Off);
		return GetDequeEnd(_It);
	}

	internal static unsafe void ValidateObjectRangeNoOp(ObjectStruct** _First, ObjectStruct** _Last)
	{
	}

	internal static unsafe void DestroyEntries(priravio.ChequeDepositEntry** _First, priravio.ChequeDepositEntry** _Last, std.VectorAllocator* _Al)
	{
	}

	internal static unsafe priravio.ChequeDepositEntry** DereferenceEntryCursor(priravio.ChequeDepositEntry*** _It)
	{
		return *_It;
	}

	internal static unsafe priravio.ChequeDepositTransaction** CopyTransactionPointer(priravio.ChequeDepositTransaction** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void DestroyTransactionNoOp(std.DequeMap* map, priravio.ChequeDepositTransaction** _Ptr)
	{
	}

	internal static unsafe std.DequeCore* AsDequeCoreProxy(std.DequeCore* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copying the current position into the head empties the [head, current) range that
	/// DestroyAppender would destroy, which commits the appended entries. The method returns that
	/// position as the new end.
	/// </summary>
	internal static unsafe priravio.ChequeDepositEntry** ResetAppenderHead(std.VectorAppender* appender)
	{
		*(priravio.ChequeDepositEntry***)appender = *(priravio.ChequeDepositEntry***)((nint)appender + 4);
		return *(priravio.ChequeDepositEntry***)((nint)appender + 4);
	}

	/// <summary>
	/// Passes [head, current) and the stored allocator to DestroyEntries, which has an empty body.
	/// </summary>
	internal static unsafe void DestroyAppender(std.VectorAppender* appender)
	{
		DestroyEntries(*(priravio.ChequeDepositEntry***)appender, *(priravio.ChequeDepositEntry***)((nint)appender + 4), *(std.VectorAllocator**)((nint)appender + 8));
	}

	/// <summary>
	/// Lays out the appender as head at offset 0, current at offset 4 and allocator at offset 8.
	/// Both positions start at _Dest, so the range begins empty.
	/// </summary>
	internal static unsafe std.VectorAppender* InitAppender(std.VectorAppender* appender, priravio.ChequeDepositEntry** _Dest, std.VectorAllocator* _Al_)
	{
		*(priravio.ChequeDepositEntry***)appender = _Dest;
		*(priravio.ChequeDepositEntry***)((nint)appender + 4) = _Dest;
		*(std.VectorAllocator**)((nint)appender + 8) = _Al_;
		return appender;
	}

	/// <summary>
	/// The iterator holds a base pointer at offset 0, a bound at offset 4 and an index at offset 8.
	/// The element address is base + index * 16, so index 3 lies 48 bytes past the base.
	/// </summary>
	internal static unsafe ObjectStruct* GetDequeEnd(stdext.DequeIteratorBase* iterator)
	{
		return (ObjectStruct*)(*(int*)iterator + *(int*)((nint)iterator + 8) * 16);
	}

	/// <summary>
	/// Rejects moves that leave the window from 0 to the bound. A negative _Off may go back at most
	/// index steps, and a positive one may go forward at most bound - index steps. With bound 10
	/// and index 7, offsets -7 through 3 pass, while -8 or 4 reach
	/// _invalid_parameter_noinfo_noreturn.
	/// </summary>
	internal static unsafe void CheckDequeOffset(stdext.DequeIteratorBase* iterator, int _Off)
	{
		if (_Off < 0)
		{
			// Casting 0 - _Off to uint turns the backward distance into a positive count, which is
			// then compared with the index.
			if ((uint)(*(int*)((nint)iterator + 8)) < (uint)(0 - _Off))
			{
				_invalid_parameter_noinfo_noreturn();
			}
		}
		// bound - index is the room left ahead of the current element.
		if (_Off > 0 && (uint)(*(int*)((nint)iterator + 4) - *(int*)((nint)iterator + 8)) < (uint)_Off)
		{
			_invalid_parameter_noinfo_noreturn();
		}
	}

	/// <summary>
	/// Copies element by element with a 16-byte stride and returns the destination just past the
	/// last copy. An empty range returns _Dest unchanged.
	/// </summary>
	internal static unsafe ObjectStruct* CopyObjectRange(ObjectStruct* _First, ObjectStruct* _Last, ObjectStruct* _Dest)
	{
		while (_First != _Last)
		{
			CopyObjectStruct(_Dest, _First);
			_Dest = (ObjectStruct*)((nint)_Dest + 16);
			_First = (ObjectStruct*)((nint)_First + 16);
		}
		return _Dest;
	}

	/// <summary>
	/// Reads the element address the cursor holds and stores it back as an index through
	/// SetDequeOffsetFromIterator.
	/// </summary>
	internal static unsafe void SetIteratorPosition(stdext.DequeIteratorBase* iterator, ObjectStruct** _UIt)
	{
		SetDequeOffsetFromIterator(iterator, *PassObjectPointer(_UIt));
	}

	internal static unsafe priravio.ChequeDepositEntry** PassEntryPointer(priravio.ChequeDepositEntry** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.ChequeDepositEntry** DereferenceEntryHandle(priravio.ChequeDepositEntry*** _Val)
	{
		return *_Val;
	}

	/// <summary>
	/// Writes the value into the slot at the current position, then advances current by one 4-byte
	/// slot so the next append lands after it. Current is advanced without any comparison against
	/// an end, so the caller must already have room for each append.
	/// </summary>
	internal static unsafe void AppendEntry(std.VectorAppender* appender, priravio.ChequeDepositEntry** _Val)
	{
		ConstructEntryAt(*(std.VectorAllocator**)((nint)appender + 8), (priravio.ChequeDepositEntry**)ToChequeDepositEntryPtrCopy(*(priravio.ChequeDepositEntry***)((nint)appender + 4)), PassEntryArgument(_Val));
		*(int*)((nint)appender + 4) += 4;
	}

	/// <summary>
	/// The stored index is (address - base) &gt;&gt; 4, so an element 64 bytes past the base sets
	/// index 4. _It must lie at or after the base on a 16-byte boundary for the index to be exact.
	/// </summary>
	internal static unsafe void SetDequeOffsetFromIterator(stdext.DequeIteratorBase* iterator, ObjectStruct* _It)
	{
		*(int*)((nint)iterator + 8) = (int)((nint)_It - *(int*)iterator >> 4);
	}

	internal static unsafe ObjectStruct** PassObjectPointer(ObjectStruct** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.ChequeDepositEntry** PassEntryArgument(priravio.ChequeDepositEntry** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// AllocateAt(4, slot) supplies the address to write. The 4-byte value at _Val, the pointer
	/// itself, is copied there, not the object it points at.
	/// </summary>
	internal static unsafe void ConstructEntryAt(std.VectorAllocator* allocator, priravio.ChequeDepositEntry** _Ptr, priravio.ChequeDepositEntry** _Val)
	{
		*(int*)AllocateAt(4u, GetIteratorAddress(_Ptr)) = *(int*)PassEntryArgument(_Val);
	}

	/// <summary>
	/// Returns _Where, so construction happens in memory the caller provides. The matching delete
	/// below is empty because this form allocates nothing.
	/// </summary>
	internal static unsafe void* PlacementNew(uint size, void* _Where, o.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void delete(void* memory, void* place, o.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Runs InitializeDunningOrbSupport and keeps its result in DunningOrbInitResult.
	/// </summary>
	internal static void InitializeDunningStatics()
	{
		DunningOrbInitResult = InitializeDunningOrbSupport();
	}

	/// <summary>
	/// DestructOpenItemList always runs; bit 0 of flags decides whether the memory is freed as
	/// well. With flags 1 the object is destroyed and freed. With 0 it is only destroyed, and its
	/// storage is left to whoever owns it. The input pointer is returned either way.
	/// </summary>
	internal static unsafe void* DisposeOpenItemList(priravio.DunningLetterOpenItemList* item, uint flags)
	{
		DestructOpenItemList(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 336u);
		}
		return (void*)item;
	}

	/// <summary>
	/// Same destroy-then-maybe-free pattern as DisposeOpenItemList; only the destructor and the
	/// size passed to delete differ. The dispose methods that follow repeat this pattern.
	/// </summary>
	internal static unsafe void* DisposeSessionQuery(priravio.DunningLetterSessionQuery* item, uint flags)
	{
		DestructSessionQuery(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 20u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeAdvisor(priravio.Advisor* item, uint flags)
	{
		DestructAdvisor(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 164u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeRepresentative(priravio.Representative* item, uint flags)
	{
		DestructRepresentative(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 620u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeLetterSession(priravio.DunningLetterSession* item, uint flags)
	{
		DestructLetterSession(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 540u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeOpenItemSelection(priravio.OpenItemSelection* item, uint flags)
	{
		DestructOpenItemSelection(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 540u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposePersonalAccountSelection(priravio.PersonalAccountSelection* item, uint flags)
	{
		DestructPersonalAccountSelection(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 468u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeGroupShort(priravio.DunningGroupShort* item, uint flags)
	{
		DestructGroupShort(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 100u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeGradeShort(priravio.DunningGradeShort* item, uint flags)
	{
		DestructGradeShort(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 60u);
		}
		return (void*)item;
	}

	/// <summary>
	/// Checked access: the count is (last - first) &gt;&gt; 2, and any _Pos at or past it calls
	/// ThrowOpenItemListOutOfRange. With 3 entries, positions 0 to 2 return first + pos * 4, and
	/// position 3 throws.
	/// </summary>
	internal static unsafe priravio.DunningLetterOpenItemList** GetOpenItemListAt(std.OpenItemListVector* vector, uint _Pos)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vector;
		if ((uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2) <= _Pos)
		{
			ThrowOpenItemListOutOfRange();
		}
		return (priravio.DunningLetterOpenItemList**)(*(int*)storage + (int)(_Pos * 4u));
	}

	/// <summary>
	/// With first at 1000 and last at 1012, the count is 12 &gt;&gt; 2 = 3.
	/// </summary>
	internal static unsafe uint GetOpenItemCount(std.OpenItemListVector* vector)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vector;
		return (uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2);
	}

	internal static unsafe void PushBackOpenItemList(std.OpenItemListVector* vector, priravio.DunningLetterOpenItemList** _Val)
	{
		AddOpenItemList(vector, _Val);
	}

	/// <summary>
	/// last equal to end (offset 8) means the buffer is full. Spare room lets EmplaceOpenItemList
	/// write in place; a full buffer goes to ReallocateOpenItemList, with the current last as the
	/// insertion point.
	/// </summary>
	internal static unsafe void AddOpenItemList(std.OpenItemListVector* vector, priravio.DunningLetterOpenItemList** _Val)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vector;
		priravio.DunningLetterOpenItemList*** last = (priravio.DunningLetterOpenItemList***)((nint)storage + 4);
		if (*(int*)last != *(int*)((nint)storage + 8))
		{
			EmplaceOpenItemList(vector, PassOpenItemListPointer(_Val));
		}
		else
		{
			ReallocateOpenItemList(vector, *last, PassOpenItemListPointer(_Val));
		}
	}

	/// <summary>
	/// The slot at last is filled before last moves up by 4, so the count only grows once the slot
	/// holds the pointer. NoOpOpenItemRange does nothing.
	/// </summary>
	internal static unsafe void EmplaceOpenItemList(std.OpenItemListVector* vector, priravio.DunningLetterOpenItemList** _Val)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vector;
		priravio.DunningLetterOpenItemList*** last = (priravio.DunningLetterOpenItemList***)((nint)storage + 4);
		PlaceOpenItemList(GetOpenItemListProxy(vector), PassOpenItemListCursor(*last), PassOpenItemListPointer(_Val));
		NoOpOpenItemRange(vector, *last, *last);
		*(int*)last += 4;
	}

	internal static unsafe void PushBackLetterSession(std.SessionVector* vector, priravio.DunningLetterSession** _Val)
	{
		AddLetterSession(vector, _Val);
	}

	/// <summary>
	/// Same fill-or-reallocate choice as AddOpenItemList, here for session pointers.
	/// </summary>
	internal static unsafe void AddLetterSession(std.SessionVector* vector, priravio.DunningLetterSession** _Val)
	{
		std.SessionStorage* storage = (std.SessionStorage*)vector;
		priravio.DunningLetterSession*** last = (priravio.DunningLetterSession***)((nint)storage + 4);
		if (*(int*)last != *(int*)((nint)storage + 8))
		{
			EmplaceLetterSession(vector, PassSessionPointer(_Val));
		}
		else
		{
			ReallocateLetterSession(vector, *last, PassSessionPointer(_Val));
		}
	}

	internal static unsafe void EmplaceLetterSession(std.SessionVector* vector, priravio.DunningLetterSession** _Val)
	{
		std.SessionStorage* storage = (std.SessionStorage*)vector;
		priravio.DunningLetterSession*** last = (priravio.DunningLetterSession***)((nint)storage + 4);
		PlaceSession(GetSessionProxy(vector), PassSessionCursor(*last), PassSessionPointer(_Val));
		NoOpSessionRange(vector, *last, *last);
		*(int*)last += 4;
	}

	/// <summary>
	/// Same bounds rule as GetOpenItemListAt: _Pos must be below (last - first) &gt;&gt; 2, or
	/// ThrowAttributeOutOfRange is called.
	/// </summary>
	internal static unsafe priravio.Attribute** GetAttributeAt(std.AttributeVector* vector, uint _Pos)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vector;
		if ((uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2) <= _Pos)
		{
			ThrowAttributeOutOfRange();
		}
		return (priravio.Attribute**)(*(int*)storage + (int)(_Pos * 4u));
	}

	internal static unsafe uint GetAttributeCount(std.AttributeVector* vector)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vector;
		return (uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2);
	}

	internal static unsafe void PushBackAttribute(std.AttributeVector* vector, priravio.Attribute** _Val)
	{
		AddAttribute(vector, _Val);
	}

	/// <summary>
	/// Same fill-or-reallocate choice as AddOpenItemList, here for attribute pointers.
	/// </summary>
	internal static unsafe void AddAttribute(std.AttributeVector* vector, priravio.Attribute** _Val)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vector;
		priravio.Attribute*** last = (priravio.Attribute***)((nint)storage + 4);
		if (*(int*)last != *(int*)((nint)storage + 8))
		{
			EmplaceAttribute(vector, IdentityAttributeElementPointer(_Val));
		}
		else
		{
			ReallocateAttribute(vector, *last, IdentityAttributeElementPointer(_Val));
		}
	}

	internal static unsafe void EmplaceAttribute(std.AttributeVector* vector, priravio.Attribute** _Val)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vector;
		priravio.Attribute*** last = (priravio.Attribute***)((nint)storage + 4);
		ConstructAttributeElement(GetAttributeProxy(vector), IdentityAttributePointer(*last), IdentityAttributeElementPointer(_Val));
		NoOpAttributeRange(vector, *last, *last);
		*(int*)last += 4;
	}

	internal static unsafe void PushBackShortAccount(std.ShortAccountVector* vector, priravio.PersonalAccountShort** _Val)
	{
		AddShortAccount(vector, _Val);
	}

	/// <summary>
	/// Same fill-or-reallocate choice as AddOpenItemList, here for short account pointers.
	/// </summary>
	internal static unsafe void AddShortAccount(std.ShortAccountVector* vector, priravio.PersonalAccountShort** _Val)
	{
		std.ShortAccountStorage* storage = (std.ShortAccountStorage*)vector;
		priravio.PersonalAccountShort*** last = (priravio.PersonalAccountShort***)((nint)storage + 4);
		if (*(int*)last != *(int*)((nint)storage + 8))
		{
			EmplaceShortAccount(vector, IdentityPersonalAccountElementPointer(_Val));
		}
		else
		{
			ReallocateShortAccount(vector, *last, IdentityPersonalAccountElementPointer(_Val));
		}
	}

	internal static unsafe void EmplaceShortAccount(std.ShortAccountVector* vector, priravio.PersonalAccountShort** _Val)
	{
		std.ShortAccountStorage* storage = (std.ShortAccountStorage*)vector;
		priravio.PersonalAccountShort*** last = (priravio.PersonalAccountShort***)((nint)storage + 4);
		ConstructPersonalAccountElement(GetShortAccountProxy(vector), IdentityPersonalAccountPointer(*last), IdentityPersonalAccountElementPointer(_Val));
		NoOpShortAccountRange(vector, *last, *last);
		*(int*)last += 4;
	}

	/// <summary>
	/// Same bounds rule as GetOpenItemListAt, throwing through ThrowDunningLetterOutOfRange.
	/// </summary>
	internal static unsafe priravio.DunningLetter** GetDunningLetterAt(std.DunningLetterVector* vector, uint _Pos)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vector;
		if ((uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2) <= _Pos)
		{
			ThrowDunningLetterOutOfRange();
		}
		return (priravio.DunningLetter**)(*(int*)storage + (int)(_Pos * 4u));
	}

	internal static unsafe uint GetDunningLetterCount(std.DunningLetterVector* vector)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vector;
		return (uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2);
	}

	internal static unsafe void PushBackDunningLetter(std.DunningLetterVector* vector, priravio.DunningLetter** _Val)
	{
		AddDunningLetter(vector, _Val);
	}

	/// <summary>
	/// Same fill-or-reallocate choice as AddOpenItemList, here for dunning letter pointers.
	/// </summary>
	internal static unsafe void AddDunningLetter(std.DunningLetterVector* vector, priravio.DunningLetter** _Val)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vector;
		priravio.DunningLetter*** last = (priravio.DunningLetter***)((nint)storage + 4);
		if (*(int*)last != *(int*)((nint)storage + 8))
		{
			EmplaceDunningLetter(vector, IdentityDunningLetterElementPointer(_Val));
		}
		else
		{
			ReallocateDunningLetter(vector, *last, IdentityDunningLetterElementPointer(_Val));
		}
	}

	internal static unsafe void EmplaceDunningLetter(std.DunningLetterVector* vector, priravio.DunningLetter** _Val)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vector;
		priravio.DunningLetter*** last = (priravio.DunningLetter***)((nint)storage + 4);
		ConstructDunningLetterElement(GetDunningLetterProxy(vector), IdentityDunningLetterPointer(*last), IdentityDunningLetterElementPointer(_Val));
		NoOpDunningLetterRange(vector, *last, *last);
		*(int*)last += 4;
	}

	/// <summary>
	/// Same bounds rule as GetOpenItemListAt, throwing through ThrowErrorListOutOfRange.
	/// </summary>
	internal static unsafe priravio.DunningLetterErrorList** GetErrorListAt(std.ErrorListVector* vector, uint _Pos)
	{
		std.ErrorListStorage* storage = (std.ErrorListStorage*)vector;
		if ((uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2) <= _Pos)
		{
			ThrowErrorListOutOfRange();
		}
		return (priravio.DunningLetterErrorList**)(*(int*)storage + (int)(_Pos * 4u));
	}

	internal static unsafe uint GetErrorListCount(std.ErrorListVector* vector)
	{
		std.ErrorListStorage* storage = (std.ErrorListStorage*)vector;
		return (uint)(*(int*)((nint)storage + 4) - *(int*)storage >> 2);
	}

	internal static unsafe void* DisposeErrorList(priravio.DunningLetterErrorList* item, uint flags)
	{
		DestructErrorList(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 112u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeDunningLetter(priravio.DunningLetter* item, uint flags)
	{
		DestructDunningLetter(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 440u);
		}
		return (void*)item;
	}

	internal static unsafe void* DisposeAttribute(priravio.Attribute* item, uint flags)
	{
		DestructAttribute(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, 132u);
		}
		return (void*)item;
	}

	/// <summary>
	/// Stores the feedback pointer at offset 88 of the session; SetSecondaryFeedback uses the same
	/// offset on the cache.
	/// </summary>
	internal static unsafe void SetPrimaryFeedback(NativeCashbookBaseStructs.FeedbackSession* session, NativeCashbookBaseStructs.IFeedback* value)
	{
		*(NativeCashbookBaseStructs.IFeedback**)((nint)session + 88) = value;
	}

	internal static unsafe void SetSecondaryFeedback(NativeCashbookBaseStructs.FeedbackCache* cache, NativeCashbookBaseStructs.IFeedback* value)
	{
		*(NativeCashbookBaseStructs.IFeedback**)((nint)cache + 88) = value;
	}

	/// <summary>
	/// The vector address doubles as its allocator. This and the other allocator-view helpers only
	/// cast and read no field.
	/// </summary>
	internal static unsafe std.OpenItemListAllocator* GetOpenItemListProxy(std.OpenItemListVector* vector)
	{
		return AsOpenItemListAllocator((std.OpenItemListBase*)vector);
	}

	/// <summary>
	/// Empty hook that EmplaceOpenItemList calls with an empty range. It does no work, like the
	/// other NoOp*Range methods.
	/// </summary>
	internal static unsafe void NoOpOpenItemRange(std.OpenItemListVector* vector, priravio.DunningLetterOpenItemList** first, priravio.DunningLetterOpenItemList** last)
	{
	}

	internal static unsafe std.SessionAllocator* GetSessionProxy(std.SessionVector* vector)
	{
		return AsSessionAllocator((std.SessionBase*)vector);
	}

	internal static unsafe void NoOpSessionRange(std.SessionVector* vector, priravio.DunningLetterSession** first, priravio.DunningLetterSession** last)
	{
	}

	internal static unsafe std.AttributeAllocator* GetAttributeProxy(std.AttributeVector* vector)
	{
		return AsAttributeAllocator((std.AttributeBase*)vector);
	}

	internal static unsafe void NoOpAttributeRange(std.AttributeVector* vector, priravio.Attribute** first, priravio.Attribute** last)
	{
	}

	internal static unsafe std.ShortAccountAllocator* GetShortAccountProxy(std.ShortAccountVector* vector)
	{
		return AsShortAccountAllocator((std.ShortAccountBase*)vector);
	}

	internal static unsafe void NoOpShortAccountRange(std.ShortAccountVector* vector, priravio.PersonalAccountShort** first, priravio.PersonalAccountShort** last)
	{
	}

	internal static unsafe std.DunningLetterAllocator* GetDunningLetterProxy(std.DunningLetterVector* vector)
	{
		return AsDunningLetterAllocator((std.DunningLetterBase*)vector);
	}

	internal static unsafe void NoOpDunningLetterRange(std.DunningLetterVector* vector, priravio.DunningLetter** first, priravio.DunningLetter** last)
	{
	}

	internal static unsafe std.OpenItemListAllocator* AsOpenItemListAllocator(std.OpenItemListBase* vector)
	{
		return (std.OpenItemListAllocator*)vector;
	}

	internal static unsafe std.SessionAllocator* AsSessionAllocator(std.SessionBase* vector)
	{
		return (std.SessionAllocator*)vector;
	}

	internal static unsafe std.AttributeAllocator* AsAttributeAllocator(std.AttributeBase* vector)
	{
		return (std.AttributeAllocator*)vector;
	}

	internal static unsafe std.ShortAccountAllocator* AsShortAccountAllocator(std.ShortAccountBase* vector)
	{
		return (std.ShortAccountAllocator*)vector;
	}

	internal static unsafe std.DunningLetterAllocator* AsDunningLetterAllocator(std.DunningLetterBase* vector)
	{
		return (std.DunningLetterAllocator*)vector;
	}

	/// <summary>
	/// The closed flag is the byte at offset 48; any nonzero value counts as closed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPrimarySinkClosed(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		return *(byte*)((nint)session + 48) != 0;
	}

	/// <summary>
	/// Reads the count from the container at offset 8 while holding the critical section at offset
	/// 52, so only code that takes that same section is kept out during the read. Leave is called
	/// on the same pointer that was entered.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPrimaryPendingFeedback(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		NativeCashbookBaseStructs.FeedbackSession* lockedSession = session;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)lockedSession + 52));
		bool flag = GetSessionIterOffset((std.CriticalSectionHolder*)((nint)session + 8)) > 0u;
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)lockedSession + 52));
		return flag;
	}

	/// <summary>
	/// Writes the bool at offset 84, a different field from the closed byte at 48.
	/// </summary>
	internal static unsafe void SetPrimarySinkFlag(NativeCashbookBaseStructs.FeedbackSession* session, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((nint)session + 84) = value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSecondarySinkClosed(NativeCashbookBaseStructs.FeedbackCache* cache)
	{
		return *(byte*)((nint)cache + 48) != 0;
	}

	/// <summary>
	/// Same locked check as HasPrimaryPendingFeedback, but counts the list at offset 8 of the
	/// cache.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasSecondaryPendingFeedback(NativeCashbookBaseStructs.FeedbackCache* cache)
	{
		NativeCashbookBaseStructs.FeedbackCache* lockedCache = cache;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)lockedCache + 52));
		bool flag = GetVStringListSize((std.FeedbackCounter*)((nint)cache + 8)) > 0u;
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)lockedCache + 52));
		return flag;
	}

	internal static unsafe void SetSecondarySinkFlag(NativeCashbookBaseStructs.FeedbackCache* cache, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((nint)cache + 84) = value;
	}

	/// <summary>
	/// Releases a vector of attribute pointers. Each non-null element is disposed with flag 1,
	/// which destroys and frees it, null slots are skipped, and the vector is then destroyed with
	/// flag 1. A null vec does nothing. GetAttributeCount is re-read on each pass of the loop.
	/// </summary>
	internal static unsafe void ReleaseAttributeVector(std.AttributeVector* vec)
	{
		if (vec != null)
		{
			for (uint index = 0u; index < GetAttributeCount(vec); index++)
			{
				priravio.Attribute* attribute = *GetAttributeAt(vec, index);
				if (attribute != null)
				{
					DisposeAttribute(attribute, 1u);
				}
			}
			std.AttributeVector* toDelete = vec;
			if (toDelete != null)
			{
				DestroyAttributeVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Same two-stage release as ReleaseAttributeVector: the elements are disposed while the vector
	/// still holds their addresses, and then the vector itself.
	/// </summary>
	internal static unsafe void ReleaseDunningLetterVector(std.DunningLetterVector* vec)
	{
		if (vec != null)
		{
			for (uint index = 0u; index < GetDunningLetterCount(vec); index++)
			{
				priravio.DunningLetter* letter = *GetDunningLetterAt(vec, index);
				if (letter != null)
				{
					DisposeDunningLetter(letter, 1u);
				}
			}
			std.DunningLetterVector* toDelete = vec;
			if (toDelete != null)
			{
				DestroyLetterVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Same two-stage release as ReleaseAttributeVector, here for error lists.
	/// </summary>
	internal static unsafe void ReleaseErrorListVector(std.ErrorListVector* vec)
	{
		if (vec != null)
		{
			for (uint index = 0u; index < GetErrorListCount(vec); index++)
			{
				priravio.DunningLetterErrorList* errorList = *GetErrorListAt(vec, index);
				if (errorList != null)
				{
					DisposeErrorList(errorList, 1u);
				}
			}
			std.ErrorListVector* toDelete = vec;
			if (toDelete != null)
			{
				DestroyErrorListVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Same two-stage release as ReleaseAttributeVector, here for open item lists.
	/// </summary>
	internal static unsafe void ReleaseOpenItemListVector(std.OpenItemListVector* vec)
	{
		if (vec != null)
		{
			for (uint index = 0u; index < GetOpenItemCount(vec); index++)
			{
				priravio.DunningLetterOpenItemList* list = *GetOpenItemListAt(vec, index);
				if (list != null)
				{
					DisposeOpenItemList(list, 1u);
				}
			}
			std.OpenItemListVector* toDelete = vec;
			if (toDelete != null)
			{
				DestroyOpenItemVector(toDelete, 1u);
			}
		}
	}

	internal static unsafe priravio.DunningLetterOpenItemList** PassOpenItemListPointer(priravio.DunningLetterOpenItemList** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.DunningLetterOpenItemList** PassOpenItemListCursor(priravio.DunningLetterOpenItemList** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes the pointer held at _Val into the slot that AllocateAt returns for _Ptr; PlaceSession
	/// does the same for session pointers.
	/// </summary>
	internal static unsafe void PlaceOpenItemList(std.OpenItemListAllocator* allocator, priravio.DunningLetterOpenItemList** _Ptr, priravio.DunningLetterOpenItemList** _Val)
	{
		*(int*)AllocateAt(4u, PassOpenItemListCursor(_Ptr)) = *(int*)PassOpenItemListPointer(_Val);
	}

	/// <summary>
	/// Runs the allocator pass-through and then ResetOpenItemHeader on the same address, and
	/// returns the vector.
	/// </summary>
	internal static unsafe std.OpenItemListBase* ZeroInitOpenItemProxy(std.OpenItemListBase* vector, std._Zero_then_variadic_args_t tag)
	{
		PassThroughOpenItemAlloc((std.OpenItemListAllocator*)vector);
		ResetOpenItemHeader((std.OpenItemListStorage*)vector);
		return vector;
	}

	internal static unsafe priravio.DunningLetterSession** PassSessionPointer(priravio.DunningLetterSession** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.DunningLetterSession** PassSessionCursor(priravio.DunningLetterSession** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void PlaceSession(std.SessionAllocator* allocator, priravio.DunningLetterSession** _Ptr, priravio.DunningLetterSession** _Val)
	{
		*(int*)AllocateAt(4u, PassSessionCursor(_Ptr)) = *(int*)PassSessionPointer(_Val);
	}
}
