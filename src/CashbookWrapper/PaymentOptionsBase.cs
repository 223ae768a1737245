/*
 * Owns one native payment-options object. The constructor builds it with
 * Module1.ConstructPaymentOptions, and the getters read its last-change date and user. Assign
 * forwards both native pointers to Module1.jge, and Dispose frees the object. FinalizeNative
 * clears OptionsBo before calling DestroyPaymentOptionsEntry, so repeated disposal releases the
 * object only once.
 */
namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class PaymentOptionsBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Read by Assign on the other wrapper as well as on this one, and null after release.
        /// </summary>
        public priravio.PaymentOptions* OptionsBo;
        
        /// <summary>
        /// Creates the native payment options that this wrapper owns.
        /// </summary>
        public PaymentOptionsBase() {
            OptionsBo = Module1.ConstructPaymentOptions();
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// Whether called with true or false, the method reaches FinalizeNative, so disposal never
        /// skips the native release.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                DisposeNative();
            } else {
                FinalizeNative();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            // Finalization is suppressed because the native options have already been freed.
            GC.SuppressFinalize(this);
        }
        #endregion
        public virtual void Delete() {
        }
        public virtual void Commit() {
        }
        public virtual void ResetBo() {
        }
        /// <summary>
        /// The cast to PaymentOptions throws InvalidCastException for other BWBoInterface types and
        /// NullReferenceException for null. The method returns this wrapper.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value) {
            Module1.jge(OptionsBo, ((CashbookWrapper.PaymentOptions)(value)).OptionsBo);
            GC.KeepAlive(this);
            return this;
        }

        public virtual object GetObjectStruct()
        {
            return this;
        }

        public DateTime LastChangeDate
        {
            get
            {
                // GetLastChangedDate always constructs a VDateTime, which is why this cast holds.
                return ((VDateTime)GetLastChangedDate()).ToDateTime();
            }
        }

        public string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }
        
        /// <summary>
        /// Release on Dispose: the finalizer's release, which touches no managed object.
        /// </summary>
        private void DisposeNative() {
            FinalizeNative();
        }
        
        /// <summary>
        /// Frees the native payment options once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNative() {
            priravio.PaymentOptions* bo = OptionsBo;
            OptionsBo = null;
            if (bo != null) {
                Module1.DestroyPaymentOptionsEntry(bo, 1u);
            }
        }
        
        public VDate GetLastChangedDate() {
            // Needs OptionsBo to still be set, so calls after Dispose pass a null pointer to
            // Module1.GetLastChangedDate.
            VDate date = new VDateTime(Module1.GetLastChangedDate(OptionsBo));
            GC.KeepAlive(this);
            return date;
        }
        
        public VString GetLastChangedUserID() {
            VString user = new VString(Module1.GetLastChangedUserID(OptionsBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
