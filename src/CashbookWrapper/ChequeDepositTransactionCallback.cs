/*
 * Reads cheque deposit transactions from a native callback queue. The constructor attaches the
 * queue pointer, IsFinished and HasData query its state, and PopFront takes the next native
 * transaction and wraps it in a new ChequeDepositTransaction. The Check methods forward to native
 * checks only while a queue is attached, and disposal detaches through ReleaseNative.
 * ChequeDepositTransactionShortCallback only passes its queue pointer to this base.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using vc.cppcli.attributes.h;

using BaseWrapper;

namespace CashbookWrapper
{
	public class ChequeDepositTransactionShortCallback : ChequeDepositShortCallbackBase
	{
        public unsafe ChequeDepositTransactionShortCallback( global::NativeCashbookBaseStructs.CallbackQueue* value ) : base(value) { }
    }

    public partial class ChequeDepositShortCallbackBase : VCallbackBase, ICallback, global::System.IDisposable
    {
        /// <summary>
        /// Raw pointer to the native queue; every query and pop goes through it.
        /// </summary>
        unsafe public global::NativeCashbookBaseStructs.CallbackQueue* mCallback;
        private unsafe BWFeedback* mBWFeedback;

        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (global::NativeCashbookBaseStructs.CallbackQueue*)value;
        }

        /// <summary>
        /// Detaches from the queue and frees the feedback; the queue belongs to the engine.
        /// </summary>
        private void DestroyNative()
        {
            ReleaseNative();
        }
        public virtual unsafe bool IsFinished()
        {
            // Finished status is taken from the queue's closed flag.
            var ret = Module1.IsCallbackQueueClosed(mCallback);
            GC.KeepAlive(this);
            return ret;
        }
        public virtual unsafe bool HasData()
        {
            // Reports pending items in the queue, separately from IsFinished.
            var ret = Module1.HasCallbackQueuePendingItems(mCallback);
            GC.KeepAlive(this);
            return ret;
        }
        public virtual unsafe object PopFront()
        {
            object result;
            ChequeDepositTransaction transaction = null;
            // A fresh wrapper is created and any native transaction it already holds is deleted.
            // Its pointer is then replaced with the popped one, so the returned wrapper holds only
            // the popped transaction and the object from construction is not left behind.
            transaction = new ChequeDepositTransaction();
            global::priravio.ChequeDepositTransaction* previous = transaction.mBo;
            if (previous != null)
            {
                Module1.DeleteChequeDepositTransaction(previous, 1U);
            }
            transaction.mBo = Module1.pop_front(mCallback);
            GC.KeepAlive(this);
            result = transaction;
            return result;
        }

        public virtual unsafe void SetAlwaysFinish(bool value)
        {
            // value is passed unchanged to the queue's running flag.
            Module1.SetCallbackQueueRunning(mCallback, value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reports the managed type PopFront returns, the type its object result can be cast to.
        /// </summary>
        public virtual global::System.Type GetBOType()
        {
            return typeof(ChequeDepositTransaction);
        }
        public override unsafe void CheckPutData()
        {
            {
                // Without an attached queue the check is skipped entirely.
                if (mCallback != null)
                {
                    Module1.check_put_data(mCallback);
                }
                GC.KeepAlive(this);
            }
        }
        public override unsafe void CheckFinished()
        {
            {
                if (mCallback != null)
                {
                    Module1.check_finished(mCallback);
                }
                GC.KeepAlive(this);
            }
        }
        public override unsafe void CheckException()
        {
            {
                if (mCallback != null)
                {
                    Module1.check_exception(mCallback);
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// The queue pointer is stored through SetNativeCallback at construction.
        /// </summary>
        public unsafe ChequeDepositShortCallbackBase( global::NativeCashbookBaseStructs.CallbackQueue* value ) { SetNativeCallback(value); }

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Explicit disposal releases through DestroyNative; the finalizer path calls
			// FinalizeNative instead.
			if ( disposing )
			{
				{
					DestroyNative();
				}
			} 
			else 
			{
				FinalizeNative();
			}
		}
		public sealed override void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

        #endregion      
    }
}
