/*
 * Exposes a native ary queue of CashTransferWithBatchTotals items through the managed ICallback
 * polling interface. IsFinished and HasData read the queue's closed flag and pending-item state,
 * PopFront takes the next native item and hands it to a new managed wrapper, and SetAlwaysFinish
 * sets the queue's running flag. The Check methods forward to native checks only while a queue
 * pointer is stored; Dispose(true) detaches through ReleaseNative and Dispose(false) goes through
 * FinalizeNative.
 */
using System;


namespace CashbookWrapper
{
    using System;
    using BaseWrapper;

    using PersonalAccWrapper;
    using NomledgerWrapper;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    public partial class CashTransferWithBatchTotalsNativeCallback : BaseWrapper.VCallbackBase, BaseWrapper.ICallback, System.IDisposable
    {
        /// <summary>
        /// Assigned only in StoreNativeCallback; the polling methods and PopFront pass it on
        /// unchecked, while the Check methods skip native work when it is null.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.ary* mCallback;
        unsafe private BWFeedback* mBWFeedback;

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsFinished()
        {
            bool retVal;
            bool loc_ret_val = Module1.IsClosedFlagSetAry(mCallback);
            retVal = loc_ret_val;
            System.GC.KeepAlive(this);
            return retVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool HasData()
        {
            bool retVal;
            bool loc_ret_val = Module1.HasPendingItemsAry(mCallback);
            retVal = loc_ret_val;
            System.GC.KeepAlive(this);
            return retVal;
        }

        public virtual unsafe object PopFront()
        {
            CashTransferWithBatchTotals retVal = null;
            // Construction runs CashTransferWithBatchTotalsBase, which allocates a native object;
            // that object is deleted before mBo is overwritten with the popped item, so it is not
            // left without an owner.
            retVal = new CashTransferWithBatchTotals();
            priravio.CashTransferWithBatchTotals* previousBo = retVal.mBo;
            if (previousBo != null)
            {
                Module1.DeleteCashTransferWithBatchTotals(previousBo, 1u);
            }
            retVal.mBo = Module1.PopCashTransferWithBatchTotals(mCallback);
            System.GC.KeepAlive(this);
            return retVal;
        }

        public virtual unsafe void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.SetRunningFlagAry(mCallback, value);
            System.GC.KeepAlive(this);
        }

        public virtual Type GetBOType()
        {
            // Matches the runtime type PopFront returns, so generic consumers know what to cast
            // the object to.
            return typeof(CashTransferWithBatchTotals);
        }

        public override unsafe void CheckPutData()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferWithBatchTotalsPutData(mCallback);
            }
            System.GC.KeepAlive(this);
        }

        public override unsafe void CheckFinished()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferWithBatchTotalsFinished(mCallback);
            }
            System.GC.KeepAlive(this);
        }

        public override unsafe void CheckException()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferWithBatchTotalsException(mCallback);
            }
            System.GC.KeepAlive(this);
        }

        public unsafe CashTransferWithBatchTotalsNativeCallback(NativeCashbookBaseStructs.ary* value)
        {
            SetNativeCallback(value);
        }

        protected override unsafe void StoreNativeCallback(void* value)
        {
            // Receives the pointer untyped and casts it back to the queue type.
            mCallback = (NativeCashbookBaseStructs.ary*)value;
        }

        /// <summary>
        /// Explicit release: detaches from the queue, which stays the engine's.
        /// </summary>
        private void DestroyCallback()
        {
            ReleaseNative();
        }

        private void FinalizeCallback()
        {
            FinalizeNative();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                DestroyCallback();
            }
            else
            {
                FinalizeCallback();
            }
        }

        /// <summary>
        /// Sealed so subclasses customise disposal only through the protected Dispose(bool).
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CashTransferWithBatchTotalsCallback : CashTransferWithBatchTotalsNativeCallback
    {
        /// <summary>
        /// Only forwards the queue pointer to the base constructor.
        /// </summary>
        public unsafe CashTransferWithBatchTotalsCallback(NativeCashbookBaseStructs.ary* value) : base(value)
        {}
	}
}
