/*
 * Owns one native new-payment object for the wrapper's whole life. The constructor builds it with
 * Module1.ConstructNewPayment, the two getters read its last-change date and user, Assign hands
 * both native pointers to Module1.jgh, and Dispose frees it. Release always goes through
 * FinalizeNative, which clears NewPaymentBo before destroying the object, so a second Dispose does
 * nothing.
 */
namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class NewPaymentBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Public native pointer that Assign also reads from the other wrapper. It becomes null
        /// once the object is released.
        /// </summary>
        public priravio.NewPayment* NewPaymentBo;
        
        /// <summary>
        /// Creates the native new-payment object that this wrapper owns.
        /// </summary>
        public NewPaymentBase() {
            NewPaymentBo = Module1.ConstructNewPayment();
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// Both branches end in FinalizeNative, so the native object is freed whichever flag is
        /// passed.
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
            // The native object is already freed at this point, so finalization of this wrapper is
            // no longer needed.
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
        /// value is cast to NewPayment, so another BWBoInterface type throws InvalidCastException
        /// and null throws NullReferenceException. The method returns this wrapper, not value.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value) {
            Module1.jgh(NewPaymentBo, ((CashbookWrapper.NewPayment)(value)).NewPaymentBo);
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
                // The cast succeeds because GetLastChangedDate always builds a VDateTime.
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
        /// Frees the native new-payment object once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNative() {
            priravio.NewPayment* bo = NewPaymentBo;
            NewPaymentBo = null;
            if (bo != null) {
                Module1.DestroyNewPaymentEntry(bo, 1u);
            }
        }
        
        public VDate GetLastChangedDate() {
            // Wraps the native result in a new VDateTime; this needs NewPaymentBo to still be set.
            VDate date = new VDateTime(Module1.GetLastChangedDate(NewPaymentBo));
            GC.KeepAlive(this);
            return date;
        }
        
        public VString GetLastChangedUserID() {
            VString user = new VString(Module1.GetLastChangedUserID(NewPaymentBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
