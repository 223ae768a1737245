// Missing native helpers called from the cheque deposit and dunning wrappers: the pointer vector of
// cheque deposit entries (count, checked access, insert, release), the cheque deposit's scalar
// deleting destructor, and the result queues of the deposit and dunning callbacks (CallbackQueue,
// FeedbackSession, FeedbackCache: deque at +8, closed flag at 48, lock at 52, running flag at 84,
// feedback at 88), the same layout as LockedQueueA/B in Module1.2.cs.
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* DeleteChequeDepositTransaction(priravio.ChequeDepositTransaction* item, uint flags)
	{
		DestructChequeDepositTransaction(item);
		if ((flags & 1) != 0)
		{
			delete((void*)item, (uint)sizeof(priravio.ChequeDepositTransaction));
		}
		return (void*)item;
	}

	/// <summary>
	/// A new, empty vector of entry pointers (first, last and end at 0, 4 and 8 all null).
	/// </summary>
	internal static unsafe std.VectorBase* NewChequeDeposits()
	{
		return (std.VectorBase*)ClearVectorPointers((std.VectorBlock*)@new(12u));
	}

	internal static unsafe uint SizeChequeDeposits(std.VectorBase* vector)
	{
		return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 2);
	}

	/// <summary>
	/// Positions at or past the count raise the range error instead of reading past the end.
	/// </summary>
	internal static unsafe priravio.ChequeDepositEntry** GetChequeDepositAt(std.VectorBase* vector, uint _Pos)
	{
		if (SizeChequeDeposits(vector) <= _Pos)
		{
			_Xout_of_range("invalid vector<T> subscript");
		}
		return (priravio.ChequeDepositEntry**)(*(int*)vector + (int)(_Pos * 4u));
	}

	/// <summary>
	/// Appends the pointer; a full vector first moves to a block of GetGrowthCapacity slots.
	/// </summary>
	internal static unsafe void PushBackChequeDeposit(std.VectorBase* vector, priravio.ChequeDepositEntry** _Val)
	{
		priravio.ChequeDepositEntry*** first = (priravio.ChequeDepositEntry***)vector;
		priravio.ChequeDepositEntry*** last = (priravio.ChequeDepositEntry***)((nint)vector + 4);
		if (*(int*)last == *(int*)((nint)vector + 8))
		{
			uint size = SizeChequeDeposits(vector);
			uint capacity = GetGrowthCapacity(vector, size + 1u);
			priravio.ChequeDepositEntry** newvec = AllocateEntries(GetVectorAllocator(vector), capacity);
			CopyRangeUninitialized(vector, *first, *last, newvec);
			ReplaceVectorStorage(vector, newvec, size, capacity);
		}
		ConstructEntryAt(GetVectorAllocator(vector), *last, _Val);
		*(int*)last += 4;
	}

	/// <summary>
	/// Deletes every entry the vector points to, then its storage and the vector itself. A null
	/// vector does nothing.
	/// </summary>
	internal static unsafe void ReleaseChequeDeposits(std.VectorBase* vector)
	{
		if (vector != null)
		{
			for (uint num = 0u; num < SizeChequeDeposits(vector); num++)
			{
				priravio.ChequeDepositEntry* entry = *GetChequeDepositAt(vector, num);
				if (entry != null)
				{
					DeleteChequeDepositEntry(entry);
				}
			}
			FreeVector(vector);
			delete((void*)vector, 12u);
		}
	}

	/// <summary>
	/// A new, empty vector of open-item list pointers.
	/// </summary>
	internal static unsafe std.OpenItemListVector* NewOpenItemListVector()
	{
		return (std.OpenItemListVector*)ResetOpenItemHeader((std.OpenItemListStorage*)@new(12u));
	}

	/// <summary>
	/// A new, empty vector of attribute pointers.
	/// </summary>
	internal static unsafe std.AttributeVector* NewAttributeVector()
	{
		return (std.AttributeVector*)ClearVectorPointers((std.VectorBlock*)@new(12u));
	}

	/// <summary>
	/// Takes the front object out of a result queue's deque under the queue's lock: the front slot
	/// is map[(offset / 4) % map size][offset % 4]; the count drops by one and the start offset
	/// moves on (back to 0 once the deque is empty). An empty queue gives null.
	/// </summary>
	internal static unsafe void* PopResultQueueFront(void* queue)
	{
		_RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
		EnterCriticalSection(section);
		byte* deque = (byte*)queue + 8;
		uint* start = (uint*)(deque + 12);
		uint* count = (uint*)(deque + 16);
		void* front = null;
		if (*count != 0u)
		{
			void*** map = *(void****)(deque + 4);
			uint offset = *start;
			front = map[offset / 4u % *(uint*)(deque + 8)][offset % 4u];
			*count = *count - 1u;
			*start = *count == 0u ? 0u : offset + 1u;
		}
		LeaveCriticalSection(section);
		return front;
	}

	internal static unsafe uint CountResultQueue(void* queue)
	{
		_RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
		EnterCriticalSection(section);
		uint count = *(uint*)((byte*)queue + 8 + 16);
		LeaveCriticalSection(section);
		return count;
	}

	/// <summary>
	/// Reports the objects waiting in the queue to the attached feedback (EventPutData).
	/// </summary>
	internal static unsafe void CheckResultQueuePutData(void* queue)
	{
		CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
		uint count = CountResultQueue(queue);
		if (feedback != null && count > 0u)
		{
			RaisePutData(feedback, (int)count);
		}
	}

	/// <summary>
	/// Reports a closed queue to the attached feedback (EventFinish with the objects still
	/// waiting).
	/// </summary>
	internal static unsafe void CheckResultQueueFinished(void* queue)
	{
		CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
		if (feedback != null && *((byte*)queue + 48) != 0)
		{
			RaiseFinish(feedback, (int)CountResultQueue(queue));
		}
	}

	/// <summary>
	/// Rethrows, on the caller's thread, the exception the engine's worker stored in the queue.
	/// </summary>
	internal static unsafe void CheckResultQueueException(void* queue)
	{
		System.Exception exception = TakeQueueException(queue);
		if (exception != null)
		{
			throw exception;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsInitializedAuc(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		return *((byte*)queue + 48) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPendingItemsAuc(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		return CountResultQueue(queue) > 0u;
	}

	internal static unsafe void SetIsLockedAuc(NativeCashbookBaseStructs.CallbackQueue* queue, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((byte*)queue + 84) = value;
	}

	internal static unsafe priravio.ChequeDepositTransaction* pop_front(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		return (priravio.ChequeDepositTransaction*)PopResultQueueFront(queue);
	}

	internal static unsafe void check_put_data(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		CheckResultQueuePutData(queue);
	}

	internal static unsafe void check_finished(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		CheckResultQueueFinished(queue);
	}

	internal static unsafe void check_exception(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		CheckResultQueueException(queue);
	}

	internal static unsafe priravio.DunningLetterSession* PopPrimarySinkFront(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		return (priravio.DunningLetterSession*)PopResultQueueFront(session);
	}

	internal static unsafe void CheckPrimarySinkPutData(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		CheckResultQueuePutData(session);
	}

	internal static unsafe void CheckPrimarySinkFinished(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		CheckResultQueueFinished(session);
	}

	internal static unsafe void CheckPrimarySinkException(NativeCashbookBaseStructs.FeedbackSession* session)
	{
		CheckResultQueueException(session);
	}

	internal static unsafe void CheckSecondarySinkPutData(NativeCashbookBaseStructs.FeedbackCache* cache)
	{
		CheckResultQueuePutData(cache);
	}

	internal static unsafe void CheckSecondarySinkFinished(NativeCashbookBaseStructs.FeedbackCache* cache)
	{
		CheckResultQueueFinished(cache);
	}

	internal static unsafe void CheckSecondarySinkException(NativeCashbookBaseStructs.FeedbackCache* cache)
	{
		CheckResultQueueException(cache);
	}
}
