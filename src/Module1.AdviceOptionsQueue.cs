using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Pop of the customer advice options queue: under the lock at 52 the front pointer of the
    /// deque at +8 is taken and removed (ClearAdviceDeque). The caller owns the object it gets.
    /// The queue must not be empty.
    /// </summary>
    internal static unsafe priravio.CustomerAdviceOptions* PopCustomerAdviceOptions(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        std.AdviceMap* deque = (std.AdviceMap*)((byte*)queue + 8);
        priravio.CustomerAdviceOptions* front = *GetAdviceOptionsPointer(deque);
        ClearAdviceDeque(deque);
        LeaveCriticalSection(section);
        return front;
    }

    /// <summary>
    /// Reports the objects waiting in the queue (count read under the lock at 52) to the feedback
    /// at 88, which raises EventPutData; nothing when the queue is empty or has no feedback.
    /// </summary>
    internal static unsafe void CheckCustomerAdviceOptionsPutData(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        EnterCriticalSection(section);
        uint count = GetAdviceDequeCount((std.AdviceMap*)((byte*)queue + 8));
        LeaveCriticalSection(section);
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (count > 0u && feedback != null)
        {
            RaisePutData(feedback, (int)count);
        }
    }

    /// <summary>
    /// Reports a closed queue (flag at 48) to the feedback at 88, which raises EventFinish with 0:
    /// the flag carries no result of its own.
    /// </summary>
    internal static unsafe void CheckCustomerAdviceOptionsFinished(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
        CashbookWrapper.BWFeedback* feedback = *(CashbookWrapper.BWFeedback**)((byte*)queue + 88);
        if (IsClosedFlagSetB(queue) && feedback != null)
        {
            RaiseFinish(feedback, 0);
        }
    }

    /// <summary>
    /// The queue's layout (deque at 8, closed flag at 48, lock at 52, running flag at 84,
    /// feedback at 88) holds no pending exception, so there is nothing to rethrow.
    /// </summary>
    internal static unsafe void CheckCustomerAdviceOptionsException(NativeCashbookBaseStructs.LockedQueueB* queue)
    {
    }
}
