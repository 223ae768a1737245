/*
 * Base wrapper for a native cheque deposit transaction. The constructor allocates it through
 * Module1, the last-change accessors read it, and Dispose or the finalizer path deletes it once.
 * Unlike the other cheque deposit wrappers, the delete call takes an extra 1u argument, the same
 * one PopFront in the callback classes passes when discarding a transaction.
 */
using System;
using System.Runtime.InteropServices;
using CashbookWrapper;
using vc.cppcli.attributes.h;

using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    public partial class ChequeDepositTransactionBase : BWBoInterface, IDisposable
    {
        public unsafe global::priravio.ChequeDepositTransaction* mBo;

        public unsafe ChequeDepositTransactionBase()
        {
            mBo = Module1.ConstructChequeDepositTransaction();
        }

        public unsafe VDate GetLastChangedDate()
        {
            // The native date is wrapped in a VDateTime; LastChangeDate turns it into a DateTime
            // via ToDateTime.
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native transaction once; later calls find it null.
        /// </summary>
        private unsafe void DestroyNative()
        {
            if (mBo != null)
            {
                Module1.DeleteChequeDepositTransaction(mBo, 1u);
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
        /// <summary>
        /// No-op members; only disposal releases the native transaction.
        /// </summary>
        public virtual void Delete()
        {
        }

        public virtual void Commit()
        {
        }

        public virtual void ResetBo()
        {
        }

        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            // value must be a ChequeDepositTransaction; any other BWBoInterface throws
            // InvalidCastException before the native assign runs.
            Module1.assign(mBo, ((ChequeDepositTransaction)value).mBo);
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
                return GetLastChangedDate().ToDateTime();
            }
        }

        public string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }
        #region IDisposable members

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Both disposal paths free through DestroyNative, and mBo is set to null afterwards so
			// a later Dispose skips the delete.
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
