/*
 * Wraps a native cheque deposit entry with the same lifecycle as the other cheque deposit
 * wrappers. The base constructor allocates it via Module1, Dispose or the finalizer path frees it
 * once, and Assign works from another ChequeDepositEntry. The derived class forwards the entry's
 * fields to native setters. Its personal one-off account, down payment and open item allocation
 * each come as Has, Set and Clear calls. Objects such as a ChequeDepositDownPayment are passed by
 * their mBo pointer, so a disposed argument passes a null pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BaseWrapper;
using CashbookWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using BasicCostingWrapper;


namespace CashbookWrapper
{
    #region ChequeDepositEntry

    public partial class ChequeDepositEntryBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Owning pointer to the native entry; null once DestroyNative has run.
        /// </summary>
        public unsafe global::priravio.ChequeDepositEntry* mBo;

        public unsafe ChequeDepositEntryBase()
        {
            mBo = Module1.ConstructChequeDepositEntry();
        }

        public unsafe VDate GetLastChangedDate()
        {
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
        /// Frees the native entry once; later calls find it null.
        /// </summary>
        private unsafe void DestroyNative()
        {
            if (mBo != null)
            {
                Module1.DeleteChequeDepositEntry(mBo);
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
        /// These three members have empty bodies, so calling them leaves the native entry
        /// untouched.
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
            // Throws InvalidCastException unless value is a ChequeDepositEntry, and
            // NullReferenceException when it is null. The result is this wrapper, still holding
            // its own native pointer.
            Module1.assign(mBo, ((ChequeDepositEntry)value).mBo);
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
			// Explicit and finalizer disposal both reach DestroyNative, whose null check makes
			// repeated disposal do nothing.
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

    public unsafe class ChequeDepositEntry : ChequeDepositEntryBase
    {        
        /// <summary>
        /// Dates are passed as arg.mVDate and strings as arg.mBo; a null argument throws on the
        /// managed side before Module1 is called.
        /// </summary>
        public void SetChequeDate(global::BaseWrapper.VDate arg)
        {
            Module1.setChequeDate(mBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        public void SetReferenceNumber(global::BaseWrapper.VString arg)
        {
            Module1.setReferenceNumber(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetProcessID(global::BaseWrapper.VString arg)
        {
            Module1.setProcessID(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetSortingCode(global::BaseWrapper.VString arg)
        {
            Module1.setSortingCode(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetBankAccountNumber(global::BaseWrapper.VString arg)
        {
            Module1.setBankAccountNumber(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetSwift(global::BaseWrapper.VString arg)
        {
            Module1.setSwift(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        public void SetOtherReference(global::BaseWrapper.VString arg)
        {
            Module1.setOtherReference(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public bool IsInputTax()
        {
            var ret = Module1.isInputTax(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// The U1 marshalling attribute describes the bool as one byte, matching a C++ bool.
        /// </summary>
        public void SetIsInputTax([MarshalAs(UnmanagedType.U1)] bool isInputTax)
        {
            Module1.setIsInputTax(mBo, isInputTax);
            GC.KeepAlive(this);
        }
        public void ClearAnalysisCodes()
        {
            Module1.clearAnalysisCodes(mBo);
            GC.KeepAlive(this);
        }
        public void SetAnalysisCodes(List<string> codes)
        {
            // Module1.ConvertStringList converts the managed strings before the call; the list
            // object itself is not kept.
            Module1.setAnalysisCodes(mBo, Module1.ConvertStringList(codes));
            GC.KeepAlive(this);
        }
        public void SetNominalLedgerEntry(NomledgerWrapper.NominalLedgerEntry arg)
        {
            // The ledger entry is read through a cast to NominalLedgerEntryImpl, so its native
            // pointer is only reachable for that implementation.
            Module1.setNominalLedgerEntry(mBo, ((NomledgerWrapper.NominalLedgerEntryImpl)arg).mBo);
            GC.KeepAlive(this);
        }
        public bool HasPersonalAccountOneOff()
        {
            var ret = Module1.hasPersonalAccountOneOff(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetPersonalAccountOneOff(PersonalAccWrapper.PersonalAccountOneOff data)
        { 
            // The one-off account is reached through PersonalAccountOneOffHandle, the same
            // cast-to-handle pattern used for the ledger entry.
            Module1.setPersonalAccountOneOff(mBo, ((PersonalAccWrapper.PersonalAccountOneOffHandle)data).mBo);
            GC.KeepAlive(this);
        }
        public void ClearPersonalAccountOneOff()
        {
            Module1.clearPersonalAccountOneOff(mBo);
            GC.KeepAlive(this);
        }
        public bool HasIsDownPayment()
        {
            var ret = Module1.hasIsDownPayment(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetIsDownPayment(ChequeDepositDownPayment arg)
        {
            // The down payment is handed over by its raw mBo; if arg has been disposed, that
            // pointer is null.
            Module1.setIsDownPayment(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void ClearIsDownPayment()
        {
            Module1.clearIsDownPayment(mBo);
            GC.KeepAlive(this);
        }

        public bool HasExecuteOpenItemAllocation()
        {
            var ret = Module1.hasExecuteOpenItemAllocation(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetExecuteOpenItemAllocation(ExecuteChequeOpenItemAllocation arg)
        {
            // As with the down payment, only the allocation's native pointer is passed; the
            // managed allocation wrapper is not referenced after the call.
            Module1.setExecuteOpenItemAllocation(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void ClearExecuteOpenItemAllocation()
        {
            Module1.clearExecuteOpenItemAllocation(mBo);
            GC.KeepAlive(this);
        }
    }

    #endregion
}
