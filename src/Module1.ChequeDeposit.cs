// Native helpers called from the cheque deposit and dunning wrappers: the pointer vector of cheque
// deposit entries (count, checked access, insert, release), the cheque deposit's scalar deleting
// destructor, and the result queues of the deposit and dunning callbacks (CallbackQueue,
// FeedbackSession, FeedbackCache: deque at +8, closed flag at 48, lock at 52, running flag at 84,
// feedback at 88) over the shared queue functions of Module1.ResultQueues.cs.
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* DeleteChequeDepositTransaction(priravio.ChequeDepositTransaction* item, uint flags)
	{
		DestructChequeDepositTransaction(item);
		if ((flags & 1) != 0)
		{
			delete(item, (uint)sizeof(priravio.ChequeDepositTransaction));
		}
		return item;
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
			for (uint index = 0u; index < SizeChequeDeposits(vector); index++)
			{
				priravio.ChequeDepositEntry* entry = *GetChequeDepositAt(vector, index);
				if (entry != null)
				{
					DeleteChequeDepositEntry(entry);
				}
			}
			FreeVector(vector);
			delete(vector, 12u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCallbackQueueClosed(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		return *((byte*)queue + 48) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCallbackQueuePendingItems(NativeCashbookBaseStructs.CallbackQueue* queue)
	{
		_RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
		EnterCriticalSection(section);
		bool pending = *(uint*)((byte*)queue + 24) != 0u;
		LeaveCriticalSection(section);
		return pending;
	}

	internal static unsafe void SetCallbackQueueRunning(NativeCashbookBaseStructs.CallbackQueue* queue, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((byte*)queue + 84) = value;
	}

	internal static unsafe priravio.ChequeDepositTransaction* pop_front(NativeCashbookBaseStructs.CallbackQueue* queue) => (priravio.ChequeDepositTransaction*)PopQueueFront(queue);

	internal static unsafe void check_put_data(NativeCashbookBaseStructs.CallbackQueue* queue) => CheckQueuePutData(queue);

	internal static unsafe void check_finished(NativeCashbookBaseStructs.CallbackQueue* queue) => CheckQueueFinished(queue);

	internal static unsafe void check_exception(NativeCashbookBaseStructs.CallbackQueue* queue) => CheckQueueException(queue);

	internal static unsafe priravio.DunningLetterSession* PopPrimarySinkFront(NativeCashbookBaseStructs.FeedbackSession* session) => (priravio.DunningLetterSession*)PopQueueFront(session);

	internal static unsafe void CheckPrimarySinkPutData(NativeCashbookBaseStructs.FeedbackSession* session) => CheckQueuePutData(session);

	internal static unsafe void CheckPrimarySinkFinished(NativeCashbookBaseStructs.FeedbackSession* session) => CheckQueueFinished(session);

	internal static unsafe void CheckPrimarySinkException(NativeCashbookBaseStructs.FeedbackSession* session) => CheckQueueException(session);

	internal static unsafe void CheckSecondarySinkPutData(NativeCashbookBaseStructs.FeedbackCache* cache) => CheckQueuePutData(cache);

	internal static unsafe void CheckSecondarySinkFinished(NativeCashbookBaseStructs.FeedbackCache* cache) => CheckQueueFinished(cache);

	internal static unsafe void CheckSecondarySinkException(NativeCashbookBaseStructs.FeedbackCache* cache) => CheckQueueException(cache);
}
