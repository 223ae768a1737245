/*
 * Wraps a native cheque deposit transaction filter that is allocated on construction and freed
 * once by Dispose or the finalizer path. It narrows by bank account, passed as a temporary native
 * copy read with ReadProperties and deleted after setAccount. It also narrows by a general
 * TransactionFilter, passed by its native pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using vc.cppcli.attributes.h;

using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    public unsafe partial class ChequeDepositTransactionFilter : IDisposable
    {
        /// <summary>
        /// Owning pointer; null after DestroyNative.
        /// </summary>
        unsafe public global::priravio.ChequeDepositTransactionFilter* mBo;

        public ChequeDepositTransactionFilter()
        {
            mBo = Module1.ConstructChequeDepositTransactionFilter();
        }

        public VDate GetLastChangedDate()
        {
            // The last-change date comes back wrapped as a VDateTime.
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            GC.KeepAlive(this);
            return date;
        }

        public VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native filter once; later calls find it null.
        /// </summary>
        private void DestroyNative()
        {
            if (mBo != null)
            {
                Module1.DeleteChequeDepositTransactionFilter(mBo);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DestroyNative();
        }
        public bool HasAccount()
        {
            var ret = Module1.hasAccount(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetAccount(PersonalAccWrapper.BankAccount arg)
        {
            // The account copy lives only for the setAccount call; a null copy is passed through
            // and not deleted.
            global::priravio.BankAccount* account = (global::priravio.BankAccount*)(void*)arg.ReadProperties();
            {
                Module1.setAccount(mBo, account);
                if (account != null)
                    Module1.ScalarDeleteBankAccount(account, 1U);
            }
            GC.KeepAlive(this);
        }
        public void ClearAccount()
        {
            Module1.clearAccount(mBo);
            GC.KeepAlive(this);
        }
        public void SetTransactionFilter(NomledgerWrapper.TransactionFilter arg)
        {
            // Only arg's native pointer is passed; a null TransactionFilter throws
            // NullReferenceException first.
            Module1.setTransactionFilter(mBo, arg.mBo);
            GC.KeepAlive(this);
        }

        #region IDisposable members

        [HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Explicit and finalizer disposal both end in DestroyNative, which frees the filter at
			// most once.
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
		public void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

        #endregion      
    }
}
