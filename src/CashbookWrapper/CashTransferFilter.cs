/*
 * Owns a native cash transfer filter through mBo, created in the constructor and freed once by
 * Dispose. Setters pass managed arguments to Module1 calls on mBo: a transaction filter by its
 * native pointer, and a bank account as a temporary native object from ReadProperties that is
 * deleted straight after. HasCashAccount and ClearCashAccount query and reset the account
 * condition.
 */
using System;


namespace CashbookWrapper
{
    using System;
    using NomledgerWrapper;
    using PersonalAccWrapper;
    using BaseWrapper;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    public partial class CashTransferFilter : System.IDisposable
    {
        public unsafe priravio.CashTransferFilter* mBo;

        public CashTransferFilter()
        {
            unsafe {mBo = Module1.ConstructCashTransferFilter(); }
        }

        /// <summary>
        /// Frees the native filter once; later calls find it null.
        /// </summary>
        private void DisposeNative()
        {
            unsafe {
            if (mBo != null)
            {
                Module1.DeleteCashTransferFilter(mBo);
                mBo = null;
            }
            }
        }

        /// <summary>
        /// The native filter holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }

        public void SetTransactionFilter(NomledgerWrapper.TransactionFilter arg)
        {
            // arg.mBo is passed as it is, not copied here, and only this wrapper is kept alive
            // during the call.
            unsafe {Module1.imk(mBo, arg.mBo); }
            System.GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasCashAccount()
        {
            bool retVal;
            unsafe {bool loc_ret_val = Module1.imm(mBo);
            retVal = loc_ret_val;}
            System.GC.KeepAlive(this);
            return retVal;
        }

        public void SetCashAccount(PersonalAccWrapper.BankAccount arg)
        {
            // The pointer from ReadProperties is treated as a temporary owned by this method: it
            // is deleted after imn, so the filter must not rely on it afterwards; a null pointer
            // skips the delete.
            unsafe {priravio.BankAccount* nativeAccount = (priravio.BankAccount*)(void*)arg.ReadProperties();

            Module1.imn(mBo, nativeAccount);

            if (nativeAccount != null)
            {
                Module1.ScalarDeleteBankAccount(nativeAccount, 1u);
            }
            }
            System.GC.KeepAlive(this);
        }

        public void ClearCashAccount()
        {
            unsafe {Module1.imo(mBo); }
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                DisposeNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already freed the native filter, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
