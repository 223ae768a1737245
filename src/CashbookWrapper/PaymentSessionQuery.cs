/*
 * Owns one native payment-session query, built by Module1.ConstructPaymentSessionQuery. Each
 * setter passes a single criterion to its own Module1 function along with QueryBo. The criteria
 * are a name, a show-all flag, creation and due date ranges, a bill-number range, an account code
 * and a country. Strings pass their mBo handle and dates their mVDate, and nothing is copied or
 * deleted. Dispose frees the query through FinalizeNative, which clears QueryBo first so the
 * release happens only once.
 */
namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class PaymentSessionQuery : IDisposable {
        /// <summary>
        /// Public native pointer used by every setter. It becomes null after Dispose, and setters
        /// called after that pass a null pointer to Module1.
        /// </summary>
        public priravio.PaymentSessionQuery* QueryBo;
        
        /// <summary>
        /// Creates the native query, with no criterion yet, that this wrapper owns.
        /// </summary>
        public PaymentSessionQuery()
        {
            QueryBo = Module1.ConstructPaymentSessionQuery();
        }
        
        public void SetName(VString s)
        {
            // Hands the string's native handle s.mBo to jwm without a copy and deletes nothing. A
            // null s throws NullReferenceException.
            Module1.jwm(this.QueryBo, s.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetShowAllSessions(bool showAllSessions)
        {
            Module1.jwn(this.QueryBo, showAllSessions);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The from and to dates go through separate calls, jwo and jwp. Nothing here checks that
        /// the from date comes before the to date.
        /// </summary>
        public void SetFromDate(VDate arg)
        {
            Module1.jwo(this.QueryBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        public void SetToDate(VDate arg)
        {
            Module1.jwp(this.QueryBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Due dates use their own pair of calls, jwq and jwr, apart from the from and to dates
        /// above.
        /// </summary>
        public void SetDueDateFrom(VDate arg)
        {
            Module1.jwq(this.QueryBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        public void SetDueDateTo(VDate arg)
        {
            Module1.jwr(this.QueryBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Bill numbers pass as native string handles through jws and jwt, and their order is not
        /// compared here.
        /// </summary>
        public void SetBillNumberFrom(VString arg)
        {
            Module1.jws(this.QueryBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetBillNumberTo(VString arg)
        {
            Module1.jwt(this.QueryBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetPersonalAccountCode(VString s)
        {
            Module1.jwu(this.QueryBo, s.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetPaymentCountry(PaymentCountryEnum paymentCountry)
        {
            // The managed enum goes to jwv without a cast.
            Module1.jwv(this.QueryBo, paymentCountry);
            GC.KeepAlive(this);
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// Both branches end in FinalizeNative, so the query is freed whichever flag is passed.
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
            // The query is already destroyed, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Release on Dispose: the finalizer's release, which touches no managed object.
        /// </summary>
        private void DisposeNative() {
            FinalizeNative();
        }
        
        /// <summary>
        /// Frees the native query once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNative() {
            priravio.PaymentSessionQuery* bo = QueryBo;
            QueryBo = null;
            if (bo != null) {
                Module1.DestroyPaymentQuery(bo, 1u);
            }
        }
        #endregion
    }
}
