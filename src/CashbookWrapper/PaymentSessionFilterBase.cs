/*
 * Owns one native payment-run filter that GeneratePaymentSessionFilter reads and writes through
 * FilterBo. The constructor builds it with Module1.ConstructGeneratePaymentSessionFilter, and
 * Assign forwards both native pointers to Module1.jgi. The getters read the last-change date and
 * user, and Dispose frees the filter through FinalizeNative. Because the field is cleared before
 * destruction, the native filter is destroyed at most once.
 */
namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class PaymentSessionFilterBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Public so that the derived filter's setters and getters, and Assign on another wrapper,
        /// can reach it; null after release.
        /// </summary>
        public priravio.GeneratePaymentSessionFilter* FilterBo;
        
        /// <summary>
        /// Creates the native filter that this wrapper owns.
        /// </summary>
        public PaymentSessionFilterBase() {
            FilterBo = Module1.ConstructGeneratePaymentSessionFilter();
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// The disposing flag only picks the path, and both paths free the native filter.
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
            // Finalization is skipped because the native filter is already gone.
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
        /// value is cast to GeneratePaymentSessionFilter, so another type throws
        /// InvalidCastException and null throws NullReferenceException; this wrapper is returned.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value) {
            Module1.jgi(FilterBo, ((CashbookWrapper.GeneratePaymentSessionFilter)(value)).FilterBo);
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
                // GetLastChangedDate always creates a VDateTime, so this cast succeeds.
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
        /// Frees the native filter once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNative() {
            priravio.GeneratePaymentSessionFilter* bo = FilterBo;
            FilterBo = null;
            if (bo != null) {
                Module1.DestroyPaymentSessionFilter(bo, 1u);
            }
        }
        
        public VDate GetLastChangedDate() {
            // Depends on FilterBo still being set, as every native call in the filter does.
            VDate date = new VDateTime(Module1.GetLastChangedDate(FilterBo));
            GC.KeepAlive(this);
            return date;
        }
        
        public VString GetLastChangedUserID() {
            VString user = new VString(Module1.GetLastChangedUserID(FilterBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
