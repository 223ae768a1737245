/*
 * Adapts a native LockedQueueA of cash transfers to the managed ICallback polling interface.
 * IsFinished and HasData report the queue's closed flag and pending items, and PopFront takes the
 * next native transfer off the queue and wraps it in a new CashTransfer. GetBOType names that type
 * for generic callers, and the three Check methods forward to native checks only while a queue
 * pointer is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace CashbookWrapper
{
    using System;

    using BaseWrapper;
    public partial class CashTransferNativeCallback : BaseWrapper.VCallbackBase, BaseWrapper.ICallback, System.IDisposable
    {
        /// <summary>
        /// Set only by StoreNativeCallback; IsFinished, HasData, PopFront and SetAlwaysFinish use
        /// it without a null check, unlike the Check methods.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.LockedQueueA* mCallback;
        unsafe private BWFeedback* mBWFeedback;

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool IsFinished()
        {
            bool retVal;
            unsafe {bool loc_ret_val = Module1.IsClosedFlagSet(mCallback); 
			retVal = loc_ret_val;}
            System.GC.KeepAlive(this);
            return retVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool HasData()
        {

            bool retVal;
            unsafe {bool loc_ret_val = Module1.HasPendingItems(mCallback); 
			retVal = loc_ret_val;}
            System.GC.KeepAlive(this);
            return retVal;
        }

        public virtual unsafe object PopFront()
        {
            CashTransfer retVal = null;
            retVal = new CashTransfer();
            // The new wrapper's constructor may already have allocated a native transfer; it is
            // deleted here so that only the popped object remains held by retVal.
            priravio.CashTransfer* previousBo = retVal.mBo;

			if (previousBo != null)
			{
				Module1.DeleteCashTransfer(previousBo, 1u);
			}
						retVal.mBo  = Module1.PopCashTransfer(mCallback);
            System.GC.KeepAlive(this);
            return retVal; 
        }

        public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            // Forwards the flag to the running flag of the queue.
            Module1.SetRunningFlag(mCallback, value);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Lets code that receives PopFront's result as object know to cast it to CashTransfer.
        /// </summary>
        public virtual Type GetBOType()
        {
            return typeof(CashTransfer);
        }

        public override unsafe void CheckPutData()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferPutData(mCallback);
            }
            System.GC.KeepAlive(this);
        }

        public override unsafe void CheckFinished()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferFinished(mCallback);
            }
            System.GC.KeepAlive(this);
        }


        public override unsafe void CheckException()
        {
            if (mCallback != null)
            {
                Module1.CheckCashTransferException(mCallback);
            }
            System.GC.KeepAlive(this);
        }

        public unsafe CashTransferNativeCallback(NativeCashbookBaseStructs.LockedQueueA* value)
        {
            SetNativeCallback(value);
        }

        /// <summary>
        /// Casts the untyped pointer back to the queue type; this is the only assignment of
        /// mCallback in the class.
        /// </summary>
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.LockedQueueA*)value;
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
            // true, from Dispose(), detaches through ReleaseNative; false takes the base
            // FinalizeNative path.
            if (A_0)
            {

                DestroyCallback();
            }
            else
            {

                FinalizeCallback();
            }
        }


        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class CashTransferCallback : CashTransferNativeCallback
    {
        /// <summary>
        /// Adds nothing but a constructor that passes the queue pointer to the base class.
        /// </summary>
        public unsafe CashTransferCallback(NativeCashbookBaseStructs.LockedQueueA* value) : base(value)
        {}
    }
}
