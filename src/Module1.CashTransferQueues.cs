// Native helpers beside Module1.Advice.cs's LockedQueueA functions: the two cash transfer result
// queues. The queue of cash transfers is LockedQueueA; the queue of cash transfers with batch
// totals (ary) has the same 92-byte layout. Their pops and checks are those of every result queue
// (PopQueueFront, CheckQueuePutData, ... in Module1.ResultQueues.cs).
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// PopFront of the cash transfer queue.
    /// </summary>
    internal static unsafe priravio.CashTransfer* PopCashTransfer(NativeCashbookBaseStructs.LockedQueueA* queue) => (priravio.CashTransfer*)PopQueueFront(queue);

    internal static unsafe void CheckCashTransferPutData(NativeCashbookBaseStructs.LockedQueueA* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckCashTransferFinished(NativeCashbookBaseStructs.LockedQueueA* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckCashTransferException(NativeCashbookBaseStructs.LockedQueueA* queue) => CheckQueueException(queue);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsClosedFlagSetAry(NativeCashbookBaseStructs.ary* queue) => IsClosedFlagSet((NativeCashbookBaseStructs.LockedQueueA*)queue);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPendingItemsAry(NativeCashbookBaseStructs.ary* queue) => HasPendingItems((NativeCashbookBaseStructs.LockedQueueA*)queue);

    internal static unsafe void SetRunningFlagAry(NativeCashbookBaseStructs.ary* queue, [MarshalAs(UnmanagedType.U1)] bool value) => SetRunningFlag((NativeCashbookBaseStructs.LockedQueueA*)queue, value);

    /// <summary>
    /// PopFront of the queue of cash transfers with batch totals.
    /// </summary>
    internal static unsafe priravio.CashTransferWithBatchTotals* PopCashTransferWithBatchTotals(NativeCashbookBaseStructs.ary* queue) => (priravio.CashTransferWithBatchTotals*)PopQueueFront(queue);

    internal static unsafe void CheckCashTransferWithBatchTotalsPutData(NativeCashbookBaseStructs.ary* queue) => CheckQueuePutData(queue);

    internal static unsafe void CheckCashTransferWithBatchTotalsFinished(NativeCashbookBaseStructs.ary* queue) => CheckQueueFinished(queue);

    internal static unsafe void CheckCashTransferWithBatchTotalsException(NativeCashbookBaseStructs.ary* queue) => CheckQueueException(queue);
}
