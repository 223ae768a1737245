/*
 * Wraps a native cash personal-account entry in a managed object that holds a raw pointer in
 * NativeBo. Every setter, query and clear forwards to a matching Module1 function. Arguments are
 * handed over as their own native handles (mBo, NativeBo, mVDate), except the analysis-code list,
 * which is converted with Module1.ConvertStringList first. After each native call the wrapper
 * calls GC.KeepAlive(this), so the object cannot be finalized, and its native entry released,
 * while the pointer is still in use. Disposal goes through Dispose(bool), which picks
 * DisposeNative for an explicit Dispose and FinalizeNative otherwise.
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using PersonalAccWrapper;
using FrameworkWrapper;
using BaseWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashPersonalAccountEntryBase : BWBoInterface, wsSystem.IDisposable
    {
        /// <summary>
        /// Raw pointer to the native entry. Every call below passes it without a null check, so it
        /// must point at a live object before any method is used.
        /// </summary>
        public unsafe priravio.CashPersonalAccountEntry* NativeBo;

		/// <summary>
		/// Does nothing here. Like Commit and ResetBo it is virtual, so a derived type can supply
		/// behavior.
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
		/// <summary>
		/// Hands this entry's and value's native pointers to the native assign call and returns
		/// this so calls can chain. value must be a CashPersonalAccountEntry or derived from it, or
		/// the cast throws InvalidCastException.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            Module1.CashPersonalAccountEntryAssign(NativeBo, ((CashPersonalAccountEntry)value).NativeBo);
            wsSystem.GC.KeepAlive(this);
            return this;
        }
		/// <summary>
		/// Returns the wrapper itself rather than a separate struct.
		/// </summary>
		public virtual object GetObjectStruct()
        {
            return this;
        }

        /// <summary>
        /// Converts the VDate from GetLastChangedDate to a DateTime on every read; nothing is
        /// cached.
        /// </summary>
        public wsSystem.DateTime LastChangeDate
        {
			get
			{
                return GetLastChangedDate().ToDateTime();
            }
        }
        /// <summary>
        /// Turns the VString from GetLastChangedUserID into a string on each read, in the same way.
        /// </summary>
        public string LastChangeUserID
        {
            get 
            {
                return GetLastChangedUserID().ToString();
            }
        }

        /// <summary>
        /// disposing is true only when called from Dispose(), which takes the DisposeNative branch;
        /// a caller passing false goes to FinalizeNative instead.
        /// </summary>
        [wsSystem.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                DisposeNative();
            else
                FinalizeNative();
        }

        /// <summary>
        /// Runs the explicit release, then calls SuppressFinalize so the finalizer does not run the
        /// release path a second time for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Adds the entry's field setters and queries to the base wrapper. Each method is a single
    /// native call on NativeBo followed by GC.KeepAlive(this).
    /// </summary>
    public class CashPersonalAccountEntry : CashPersonalAccountEntryBase
    {
		unsafe public void SetPersonalAccountOneOff( PersonalAccWrapper.PersonalAccountOneOff arg )
		{
			Module1.CashPersonalAccountEntrySetPersonalAccountOneOff(NativeBo,(arg.mBo));
			wsSystem.GC.KeepAlive( this );
		} // SetPersonalAccountOneOff

        unsafe public void SetDescription( BaseWrapper.VString arg )
		{
			Module1.CashPersonalAccountEntrySetDescription(NativeBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetDescription

        unsafe public void ClearAnalysisCodes()
        {

			Module1.CashPersonalAccountEntryClearAnalysisCodes(NativeBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearAnalysisCodes

		/// <summary>
		/// The managed list is converted to a native string list before the call, and the converted
		/// list is what the native entry receives.
		/// </summary>
		unsafe public void SetAnalysisCodes( System.Collections.Generic.List<System.String> codes )
		{
			Module1.CashPersonalAccountEntrySetAnalysisCodes(NativeBo,Module1.ConvertStringList(codes));
			wsSystem.GC.KeepAlive( this );
		} // SetAnalysisCodes

        unsafe public void SetPaymentType( FrameworkWrapper.PaymentTypeEnum arg0 )
		{
			Module1.CashPersonalAccountEntrySetPaymentType(NativeBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetPaymentType
                        
        /// <summary>
        /// The bool comes back marshaled as one byte (U1). The result is stored in lret before
        /// KeepAlive, so the native call has finished while the wrapper is still reachable;
        /// returnValue only passes it on. The other bool queries below follow the same pattern.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasBankStatementData()
        {
             bool returnValue;
             
			 bool lret = Module1.CashPersonalAccountEntryHasBankStatementData(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasBankStatementData

		/// <summary>
		/// Set, Has and Clear for bank statement data each forward to their own native call.
		/// Nothing on the managed side records whether data was set.
		/// </summary>
		unsafe public void SetBankStatementData( BankStatementData arg )
		{
			Module1.CashPersonalAccountEntrySetBankStatementData(NativeBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetBankStatementData

        unsafe public void ClearBankStatementData()
        {

			Module1.CashPersonalAccountEntryClearBankStatementData(NativeBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearBankStatementData
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasIsDownPayment()
        {
             bool returnValue;
             
			 bool lret = Module1.CashPersonalAccountEntryHasIsDownPayment(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasIsDownPayment

		unsafe public void SetIsDownPayment( CashTransactionDownPayment arg )
		{
			Module1.CashPersonalAccountEntrySetIsDownPayment(NativeBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetIsDownPayment

        unsafe public void ClearIsDownPayment()
        {

			Module1.CashPersonalAccountEntryClearIsDownPayment(NativeBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearIsDownPayment
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasExecuteOpenItemAllocation()
        {
             bool returnValue;
             
			 bool lret = Module1.CashPersonalAccountEntryHasExecuteOpenItemAllocation(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasExecuteOpenItemAllocation

		unsafe public void SetExecuteOpenItemAllocation( ExecuteOpenItemAllocation arg )
		{
			Module1.CashPersonalAccountEntrySetExecuteOpenItemAllocation(NativeBo,(arg.NativeBo));
			wsSystem.GC.KeepAlive( this );
		} // SetExecuteOpenItemAllocation

        unsafe public void ClearExecuteOpenItemAllocation()
        {

			Module1.CashPersonalAccountEntryClearExecuteOpenItemAllocation(NativeBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearExecuteOpenItemAllocation

        unsafe public void SetProcessId( BaseWrapper.VString arg )
		{
			Module1.CashPersonalAccountEntrySetProcessId(NativeBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetProcessId
                        
        /// <summary>
        /// The flag crosses as a one-byte bool; GetIsReturnPayment reads it back from the native
        /// entry.
        /// </summary>
        unsafe public void SetIsReturnPayment( [MarshalAs( UnmanagedType.U1 )] bool arg0 )
		{
			Module1.CashPersonalAccountEntrySetIsReturnPayment(NativeBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetIsReturnPayment
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool GetIsReturnPayment()
        {
             bool returnValue;
             
			 bool lret = Module1.CashPersonalAccountEntryGetIsReturnPayment(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // GetIsReturnPayment
                        
        /// <summary>
        /// Passes the date's native value, mVDate, rather than the wrapper object.
        /// </summary>
        unsafe public void SetWithholdReminderToDate( BaseWrapper.VDate arg )
		{
			Module1.CashPersonalAccountEntrySetWithholdReminderToDate(NativeBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetWithholdReminderToDate
    }
}
