using System;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    public delegate void PutDataEventHandler(int count);

    public delegate void PutDataPageCallbackEventHandler(IntPtr page);

    public delegate void PutTransferDataEventHandler(int count);

    public delegate void MaxHitsEventHandler([MarshalAs(UnmanagedType.U1)] bool maxHits);

    public delegate void FinishEventHandler(int result);

    /// <summary>
    /// Base of the callbacks that read a native result queue of the engine. SetNativeCallback
    /// attaches the callback to its queue: it hands the queue pointer to the derived class
    /// (StoreNativeCallback) and puts a native feedback object into the queue's feedback slot,
    /// whose word at offset 4 is a GCHandle to this callback. The engine reports through that
    /// feedback (Module1.RaisePutData, RaiseFinish, ...), which raises the events below.
    /// ReleaseNative and FinalizeNative detach and free the feedback again; the queue itself is
    /// not freed here.
    /// </summary>
    public abstract unsafe class VCallbackBase : IDisposable
    {
        private void* mNativeCallback;
        private CashbookWrapper.BWFeedback* mFeedback;

        public event PutDataEventHandler EventPutData;

        public event PutDataPageCallbackEventHandler EventPutDataPageCallback;

        public event PutTransferDataEventHandler EventPutTransferData;

        public event MaxHitsEventHandler EventMaxHits;

        public event FinishEventHandler EventFinish;

        internal void raise_EventPutData(int count)
        {
            EventPutData?.Invoke(count);
        }

        internal void raise_EventPutDataPageCallback(IntPtr page)
        {
            EventPutDataPageCallback?.Invoke(page);
        }

        internal void raise_EventPutTransferData(int count)
        {
            EventPutTransferData?.Invoke(count);
        }

        internal void raise_EventMaxHits([MarshalAs(UnmanagedType.U1)] bool maxHits)
        {
            EventMaxHits?.Invoke(maxHits);
        }

        internal void raise_EventFinish(int result)
        {
            EventFinish?.Invoke(result);
        }

        /// <summary>
        /// Reports data waiting in the queue through EventPutData; the base has no queue to look
        /// at.
        /// </summary>
        public virtual void CheckPutData()
        {
        }

        public virtual void CheckFinished()
        {
        }

        public virtual void CheckException()
        {
        }

        /// <summary>
        /// Attaches this callback to the native queue value (any of the engine's queue types:
        /// they share one layout, with the feedback slot at offset 88). A callback attached
        /// before is detached first; null only detaches.
        /// </summary>
        protected void SetNativeCallback(void* value)
        {
            ReleaseFeedback();
            mNativeCallback = value;
            StoreNativeCallback(value);
            if (value != null)
            {
                // The feedback object: word 0 is the native interface slot, word 4 the handle
                // that the Raise functions resolve to this callback. The handle keeps the callback
                // alive until it is detached.
                mFeedback = (CashbookWrapper.BWFeedback*)Module1.@new((uint)sizeof(CashbookWrapper.BWFeedback));
                Module1.memset(mFeedback, 0, (uint)sizeof(CashbookWrapper.BWFeedback));
                Module1.AllocateCallbackHandle((sx*)((byte*)mFeedback + 4), this);
                Module1.SetFeedback((NativeCashbookBaseStructs.LockedQueueA*)value, (NativeCashbookBaseStructs.IFeedback*)mFeedback);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Keeps the queue pointer in the derived class's own typed field (mCallback), which its
        /// Check methods and PopFront read; null clears it.
        /// </summary>
        protected abstract void StoreNativeCallback(void* value);

        /// <summary>
        /// Explicit release: detaches from the queue and frees the feedback and its handle.
        /// </summary>
        protected void ReleaseNative()
        {
            ReleaseFeedback();
            mNativeCallback = null;
            StoreNativeCallback(null);
        }

        /// <summary>
        /// Release from a finalizer: the same native cleanup, as it touches no other managed
        /// object. While attached the handle keeps the callback alive, so a finalizer only runs
        /// once it was released or never attached.
        /// </summary>
        protected void FinalizeNative()
        {
            ReleaseFeedback();
            mNativeCallback = null;
        }

        private void ReleaseFeedback()
        {
            if (mFeedback != null)
            {
                if (mNativeCallback != null)
                {
                    Module1.SetFeedback((NativeCashbookBaseStructs.LockedQueueA*)mNativeCallback, null);
                }
                Module1.DeleteBWFeedback(mFeedback, 1u);
                mFeedback = null;
            }
        }

        public virtual void Dispose()
        {
            ReleaseNative();
            GC.SuppressFinalize(this);
        }
    }
}
