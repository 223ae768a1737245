// Missing native helpers beside Module1.2.cs's LockedQueueA functions: the two cash transfer
// result queues. The queue of cash transfers is LockedQueueA (which the callback named arx); the
// queue of cash transfers with batch totals (ary) has the same 92-byte layout: a deque of object
// pointers at +8 (its count at +16 of the deque), the closed flag at +48, the lock at +52, the
// running flag at +84 and the feedback at +88. Pop takes the front object off the deque under the
// lock; the Check functions report through the feedback that the callback put at +88 (a
// BWFeedback, whose Raise functions raise the callback's events).
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// PopFront of the cash transfer queue; the queue must not be empty.
    /// </summary>
    internal static unsafe priravio.CashTransfer* eqw(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
        return (priravio.CashTransfer*)PopQueueFront(queue);
    }

    /// <summary>
    /// CheckPutData of the cash transfer queue.
    /// </summary>
    internal static unsafe void eqy(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
        CheckQueuePutData(queue);
    }

    /// <summary>
    /// CheckFinished of the cash transfer queue.
    /// </summary>
    internal static unsafe void eqz(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
        CheckQueueFinished(queue);
    }

    /// <summary>
    /// CheckException of the cash transfer queue. The queue layout holds no exception of the
    /// engine's workers that this library reads, so there is nothing to rethrow.
    /// </summary>
    internal static unsafe void era(NativeCashbookBaseStructs.LockedQueueA* queue)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInitializedAry(NativeCashbookBaseStructs.ary* queue)
    {
        return IsClosedFlagSet((NativeCashbookBaseStructs.LockedQueueA*)queue);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingItemsAry(NativeCashbookBaseStructs.ary* queue)
    {
        return HasPendingItems((NativeCashbookBaseStructs.LockedQueueA*)queue);
    }

    internal static unsafe void SetIsLockedAry(NativeCashbookBaseStructs.ary* queue, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        SetRunningFlag((NativeCashbookBaseStructs.LockedQueueA*)queue, value);
    }

    /// <summary>
    /// PopFront of the queue of cash transfers with batch totals; the queue must not be empty.
    /// </summary>
    internal static unsafe priravio.CashTransferWithBatchTotals* erd(NativeCashbookBaseStructs.ary* queue)
    {
        return (priravio.CashTransferWithBatchTotals*)PopQueueFront(queue);
    }

    internal static unsafe void erf(NativeCashbookBaseStructs.ary* queue)
    {
        CheckQueuePutData(queue);
    }

    internal static unsafe void erg(NativeCashbookBaseStructs.ary* queue)
    {
        CheckQueueFinished(queue);
    }

    /// <summary>
    /// CheckException; as era, nothing to rethrow.
    /// </summary>
    internal static unsafe void erh(NativeCashbookBaseStructs.ary* queue)
    {
    }

    /// <summary>
    /// Takes the front object pointer off the queue's deque under the queue's lock.
    /// </summary>
    internal static unsafe void* PopQueueFront(void* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        std.AdviceDeque* deque = (std.AdviceDeque*)((byte*)queue + 8);
        void* item = *(void**)GetDequeMapPointer(deque);
        ClearDequeMap(deque);
        LeaveCriticalSection(section);
        return item;
    }

    /// <summary>
    /// Raises PutData with the number of objects waiting, if any wait and a callback is attached.
    /// </summary>
    internal static unsafe void CheckQueuePutData(void* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        uint count = GetDequeCount((std.AdviceDeque*)((byte*)queue + 8));
        LeaveCriticalSection(section);
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (count > 0u && feedback != null)
        {
            RaisePutData(feedback, (int)count);
        }
    }

    /// <summary>
    /// Raises Finish once the engine has closed the queue, if a callback is attached; the queue
    /// holds no result code of its own, so the result is 0.
    /// </summary>
    internal static unsafe void CheckQueueFinished(void* queue)
    {
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (*((byte*)queue + 48) != 0 && feedback != null)
        {
            RaiseFinish(feedback, 0);
        }
    }
}
