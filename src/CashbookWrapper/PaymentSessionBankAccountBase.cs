/*
 * Owns one native bank-account entry of a payment session. The constructor builds it with
 * Module1.ConstructPaymentSessionBankAccount, and Assign hands both native pointers to
 * Module1.jgf. The getters read the entry's last-change date and user, and Dispose frees it
 * through FinalizeNative. PaymentSessionBankAccount builds on this pointer, so every one of its
 * calls depends on BankAccountBo still being set.
 */
namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using FrameworkWrapper;
    
    public unsafe partial class PaymentSessionBankAccountBase : BWBoInterface, IDisposable {
        /// <summary>
        /// Public so that PaymentSessionBankAccount and Assign can pass it to Module1; null after
        /// release.
        /// </summary>
        public priravio.PaymentSessionBankAccount* BankAccountBo;
        
        /// <summary>
        /// Creates the native bank-account entry that this wrapper owns.
        /// </summary>
        public PaymentSessionBankAccountBase() {
            BankAccountBo = Module1.ConstructPaymentSessionBankAccount();
        }
        
        #region IDisposable Support
        
        /// <summary>
        /// Either branch ends in FinalizeNative, which calls DestroyBankAccountSessionEntry at most
        /// once.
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
            // No finalization work is left once the entry has been freed here.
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
        /// value must be a PaymentSessionBankAccount: any other type throws InvalidCastException
        /// and null throws NullReferenceException. This wrapper is returned.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value) {
            Module1.jgf(BankAccountBo, ((CashbookWrapper.PaymentSessionBankAccount)(value)).BankAccountBo);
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
                // The cast holds because GetLastChangedDate always returns a new VDateTime.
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
        /// Frees the native bank-account entry once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNative() {
            priravio.PaymentSessionBankAccount* bo = BankAccountBo;
            BankAccountBo = null;
            if (bo != null) {
                Module1.DestroyBankAccountSessionEntry(bo, 1u);
            }
        }
        
        public VDate GetLastChangedDate() {
            // Reads through BankAccountBo, so it must run before Dispose.
            VDate date = new VDateTime(Module1.GetLastChangedDate(BankAccountBo));
            GC.KeepAlive(this);
            return date;
        }
        
        public VString GetLastChangedUserID() {
            VString user = new VString(Module1.GetLastChangedUserID(BankAccountBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
