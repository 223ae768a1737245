/*
 * Uses the same queue-reading scheme as the short callback, but wraps each popped native
 * transaction in a ChequeDepositTransactionWithBatchTotals. Both wrappers keep a
 * ChequeDepositTransaction pointer and pop_front fills it the same way. The classes differ only in
 * the managed type they create and report through GetBOType. ChequeDepositTransactionCallback adds
 * nothing beyond passing its queue pointer to the base constructor.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using vc.cppcli.attributes.h;
using CashbookWrapper;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class ChequeDepositCallbackBase : VCallbackBase, ICallback, global::System.IDisposable
    {
        /// <summary>
        /// Raw pointer to the queue, set at construction; the Check methods skip their native call
        /// while it is null.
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
            var ret = Module1.IsCallbackQueueClosed(mCallback);
            GC.KeepAlive(this);
            return ret;
        }
        public virtual unsafe bool HasData()
        {
            var ret = Module1.HasCallbackQueuePendingItems(mCallback);
            GC.KeepAlive(this);
            return ret;
        }
        public virtual unsafe object PopFront()
        {
            object result;
            ChequeDepositTransactionWithBatchTotals transaction = null;
            // The new wrapper's own native transaction, if any, is deleted before mBo is pointed
            // at the popped one, so the popped transaction passes to the returned wrapper.
            transaction = new ChequeDepositTransactionWithBatchTotals();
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
            // Writes the queue's running flag, which the engine reads.
            Module1.SetCallbackQueueRunning(mCallback, value);
            GC.KeepAlive(this);
        }

        public virtual global::System.Type GetBOType()
        {
            // Matches the type PopFront creates.
            return typeof(ChequeDepositTransactionWithBatchTotals);
        }
        public override unsafe void CheckPutData()
        {
            {
                // The put-data, finished and exception checks are each skipped when no queue is
                // attached.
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
        /// SetNativeCallback attaches the queue when the object is built.
        /// </summary>
        public unsafe ChequeDepositCallbackBase( global::NativeCashbookBaseStructs.CallbackQueue* value ) { SetNativeCallback(value); }

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// DestroyNative runs on explicit disposal and FinalizeNative on the finalizer path;
			// the sealed Dispose keeps subclasses from replacing this order.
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
	public class ChequeDepositTransactionCallback : ChequeDepositCallbackBase
	{
        /// <summary>
        /// Forwards the queue pointer to the base constructor and adds no members.
        /// </summary>
        public unsafe ChequeDepositTransactionCallback( global::NativeCashbookBaseStructs.CallbackQueue* value ) : base(value) { }
    }
}
