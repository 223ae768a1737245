/*
 * Exposes a native cash transaction, reached through mBo, as a managed accounting transaction.
 * Instance methods forward to Module1 functions named after them and then call GC.KeepAlive(this),
 * so the wrapper cannot be finalized while the native call runs. The parameterless Delete and
 * Commit, and the one-argument Commit and Repost, fill in default arguments and hand off to fuller
 * overloads. Where a wrapper argument only offers ReadProperties (company, bank account,
 * currencies), a temporary native copy is made, passed, and deleted right after the call. Lists of
 * invoice allocations, several-account entries and tax code IDs are converted to native lists
 * first.
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using BaseWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using FrameworkWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashTransaction : CashTransactionBase, NomledgerWrapper.IAccountingTransaction<CashTransaction, CashTransactionWithBatchTotals>
    {
        /// <summary>
        /// SpecialName flags this as an operator-style method. It hands both native pointers to the
        /// native assign call and returns this for chaining.
        /// </summary>
        [wsSystem.Runtime.CompilerServices.SpecialName]
		unsafe public CashTransaction op_Assign( CashTransaction bo )
		{
			Module1.CashTransactionAssign( mBo,bo.mBo );
			wsSystem.GC.KeepAlive( this );
			return this;
		}

        /// <summary>
        /// Virtual, so a derived transaction type can override the totals check. The one-byte bool
        /// is captured before KeepAlive.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        virtual unsafe public bool HasTotals()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasTotals(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasTotals
                                        
        /// <summary>
        /// Overrides the base Delete by delegating to the two-argument Delete overload.
        /// </summary>
        public override void Delete()
            {
                // pass empty arguments as we don't delete with a Cancel transaction
                Delete(BaseWrapper.VDate.EMPTYDATE, "");
            }

        /// <summary>
        /// Passes batch on to the two-argument Commit, with true as the second argument.
        /// </summary>
        virtual public void Commit( NomledgerWrapper.Batch batch )
            {
                Commit(batch, true);
            }

        /// <summary>
        /// Overrides the base Commit with an empty date, an empty string and true, the same empty
        /// values that Delete uses.
        /// </summary>
        public override void Commit()
            {
                Commit( BaseWrapper.VDate.EMPTYDATE, "", true );
            }

        /// <summary>
        /// Delegates to the two-argument Repost, with true as the second argument.
        /// </summary>
        virtual public void Repost( NomledgerWrapper.CancelData cancelData )
            {
                Repost(cancelData, true);
            }

        [return: MarshalAs(UnmanagedType.U1)]
        virtual unsafe public bool IsSequenceNumberEnable( BaseWrapper.CompanyShort company )
        {
            bool returnValue;

            // The company's properties come back as a native copy that this method owns, so it
            // is freed once the check has run.
            IntPtr nativeCompany = company.ReadProperties();
            // The native check runs against the copy, so it must happen before the copy is deleted
            // below.
            bool lret = Module1.CashTransactionIsSequenceNumberEnable(mBo, (priravio.CompanyShort*)nativeCompany.ToPointer());
            // ReadProperties can return IntPtr.Zero. In that case there is nothing to delete, and
            // the native check received a null pointer.
            if (nativeCompany != IntPtr.Zero)
                Module1.DeleteCompanyShort((priravio.CompanyShort*)nativeCompany.ToPointer(), 1u);
            wsSystem.GC.KeepAlive(this);
            returnValue = lret;
            return returnValue;
        } // IsSequenceNumberEnable

		/// <summary>
		/// Uses the same copy, pass, delete pattern: the bank account's properties are copied to
		/// native memory and handed to the transaction.
		/// </summary>
		unsafe public void SetBankAccount( PersonalAccWrapper.BankAccount arg )
		{
			priravio.BankAccount* nativeAccount = (priravio.BankAccount*)arg.ReadProperties().ToPointer();
			Module1.CashTransactionSetBankAccount(mBo,nativeAccount);
			// The copy is deleted only after the setter has returned, and only if ReadProperties
			// produced one.
			if (nativeAccount != null)
				Module1.ScalarDeleteBankAccount(nativeAccount, 1u);
			GC.KeepAlive( this );
		} // SetBankAccount
		          	
		unsafe public void SetOidNominalAccount( BaseWrapper.ObjectID arg )
		{
			Module1.CashTransactionSetOidNominalAccount(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetOidNominalAccount
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasBankStateEntry()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasBankStateEntry(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasBankStateEntry

		/// <summary>
		/// The managed allocation list is converted with InvoiceAllocationConverter before the
		/// call.
		/// </summary>
		unsafe public void SetInvoiceAllocations( System.Collections.Generic.List<PersonalAccWrapper.InvoiceAllocation> arg0 )
		{
			Module1.CashTransactionSetInvoiceAllocations(mBo,InvoiceAllocationConverter.Convert(arg0));
			wsSystem.GC.KeepAlive( this );
		} // SetInvoiceAllocations
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasNominalAccountSpecificEntry()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasNominalAccountSpecificEntry(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasNominalAccountSpecificEntry

        unsafe public void ClearNominalAccountSpecificEntry()
        {

			Module1.CashTransactionClearNominalAccountSpecificEntry(mBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearNominalAccountSpecificEntry

		/// <summary>
		/// Passes the split's own NativeBo, so the split's native object must be alive at the call.
		/// </summary>
		unsafe public void SetNominalAccountSpecificEntry( NominalLedgerSplit arg )
		{
			Module1.CashTransactionSetNominalAccountSpecificEntry(mBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetNominalAccountSpecificEntry
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasCashPersonalAccountEntry()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasCashPersonalAccountEntry(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasCashPersonalAccountEntry

		unsafe public void SetCashPersonalAccountEntry( CashPersonalAccountEntry arg )
		{
			Module1.CashTransactionSetCashPersonalAccountEntry(mBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetCashPersonalAccountEntry

        unsafe public void ClearCashPersonalAccountEntry()
        {

			Module1.CashTransactionClearCashPersonalAccountEntry(mBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearCashPersonalAccountEntry
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasSeveralAccounts()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasSeveralAccounts(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasSeveralAccounts

		/// <summary>
		/// The managed entry list is converted with CashSeveralAccountEntryConverter before the
		/// call.
		/// </summary>
		unsafe public void SetCashSeveralAccountEntries( System.Collections.Generic.List<CashSeveralAccountEntry> entries )
		{
			Module1.CashTransactionSetCashSeveralAccountEntries(mBo,CashSeveralAccountEntryConverter.Convert(entries));
			wsSystem.GC.KeepAlive( this );
		} // SetCashSeveralAccountEntries

        unsafe public void ClearCashSeveralAccountEntries()
        {

			Module1.CashTransactionClearCashSeveralAccountEntries(mBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearCashSeveralAccountEntries
                        
        /// <summary>
        /// Static method. It builds native copies of both currencies and the bank account, asks the
        /// native side for the conversion rate given the table, year, transaction, payment
        /// direction and date, and returns the result as a managed ConversionRate.
        /// </summary>
        unsafe static public FrameworkWrapper.ConversionRate GetRateStruct( FrameworkWrapper.VCurrency fromCurrency, FrameworkWrapper.VCurrency toCurrency, FrameworkWrapper.ConversionTable conversionTable, NomledgerWrapper.FinancialYear year, PersonalAccWrapper.BankAccount account, CashTransaction transaction, [MarshalAs(UnmanagedType.U1)] bool isPayment, BaseWrapper.VDate date )
        {
            FrameworkWrapper.ConversionRate returnValue = null;

			priravio.VCurrency* nativeFromCurrency = (priravio.VCurrency*)fromCurrency.ReadProperties().ToPointer();
			priravio.VCurrency* nativeToCurrency = (priravio.VCurrency*)toCurrency.ReadProperties().ToPointer();
			priravio.BankAccount* nativeAccount = (priravio.BankAccount*)account.ReadProperties().ToPointer();
            // The native result is converted to a managed ConversionRate in the same statement,
            // and the three property copies are freed only after that.
            returnValue = ConversionRateMarshaler.ToManaged(Module1.CashTransactionGetRateStruct(nativeFromCurrency, nativeToCurrency, (conversionTable.mBo), (year.mBo), nativeAccount, transaction.mBo, isPayment, date.mVDate));
	        // Each copy is deleted only if ReadProperties produced one; a null copy was passed to
	        // the native call as is.
	        if (nativeFromCurrency != null)
	            Module1.DeleteVCurrency(nativeFromCurrency, 1u);
	        if (nativeToCurrency != null)
	            Module1.DeleteVCurrency(nativeToCurrency, 1u);
	        if (nativeAccount != null)
	            Module1.ScalarDeleteBankAccount(nativeAccount, 1u);
            return returnValue;
        } // GetRateStruct

        unsafe virtual public void SetNominalTransactionBase(NomledgerWrapper.NominalTransactionBase @base )
            {
                Module1.CashTransactionSetNominalTransactionBase( mBo, (@base.mBo) );
                GC.KeepAlive( this );
            } // SetNominalTransactionBase

        /// <summary>
        /// The transaction, value, receipt, document and tax dates are each set by their own native
        /// call from the VDate's mVDate value.
        /// </summary>
        unsafe public void SetTransactionDate( BaseWrapper.VDate arg )
		{
			Module1.CashTransactionSetTransactionDate(mBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetTransactionDate

        unsafe public void SetValueDate( BaseWrapper.VDate arg )
		{
			Module1.CashTransactionSetValueDate(mBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetValueDate

        unsafe public void SetDateOfReceipt( BaseWrapper.VDate arg )
		{
			Module1.CashTransactionSetDateOfReceipt(mBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetDateOfReceipt

        unsafe public void SetFinancialYear( NomledgerWrapper.FinancialYear arg )
		{
			Module1.CashTransactionSetFinancialYear(mBo,(arg.mBo));
			wsSystem.GC.KeepAlive( this );
		} // SetFinancialYear
                        
        /// <summary>
        /// IsUnfinished and the virtual SetIsUnfinished forward to separate native getter and
        /// setter calls, and the bool crosses as one byte.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool IsUnfinished()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionIsUnfinished(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // IsUnfinished
        
        virtual unsafe public void SetIsUnfinished([MarshalAs(UnmanagedType.U1)] bool unfinished)
        {
            Module1.CashTransactionSetIsUnfinished(mBo, unfinished);
            wsSystem.GC.KeepAlive(this);
        } // SetIsUnfinished

        /// <summary>
        /// Virtual, so derived transaction types can override the journalized check. Like the other
        /// bool queries, it captures the result before KeepAlive.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        virtual unsafe public bool IsJournalized()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionIsJournalized(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // IsJournalized

        unsafe public void SetDocumentDate( BaseWrapper.VDate arg )
		{
			Module1.CashTransactionSetDocumentDate(mBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetDocumentDate

        unsafe public void SetTaxDate( BaseWrapper.VDate arg )
		{
			Module1.CashTransactionSetTaxDate(mBo,arg.mVDate);
			wsSystem.GC.KeepAlive( this );
		} // SetTaxDate

        /// <summary>
        /// Reference number, sequence number, note and process ID are all VStrings, passed by their
        /// mBo handle.
        /// </summary>
        unsafe public void SetReferenceNumber( BaseWrapper.VString arg )
		{
			Module1.CashTransactionSetReferenceNumber(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetReferenceNumber

        unsafe public void SetSequenceNumber( BaseWrapper.VString arg )
		{
			Module1.CashTransactionSetSequenceNumber(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetSequenceNumber

        unsafe public void SetNote( BaseWrapper.VString arg )
		{
			Module1.CashTransactionSetNote(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetNote

        unsafe public void SetProcessId( BaseWrapper.VString arg )
		{
			Module1.CashTransactionSetProcessId(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetProcessId
                        
        /// <summary>
        /// HasForeignCurrencyRate, SetForeignCurrencyRate and ClearForeignCurrencyRate each forward
        /// to their own native call; the wrapper keeps no state of its own between them.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasForeignCurrencyRate()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasForeignCurrencyRate(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasForeignCurrencyRate

		unsafe public void SetForeignCurrencyRate( NomledgerWrapper.ForeignCurrencyRate arg )
		{
			Module1.CashTransactionSetForeignCurrencyRate(mBo,arg.mBo);
			wsSystem.GC.KeepAlive( this );
		} // SetForeignCurrencyRate

        unsafe public void ClearForeignCurrencyRate()
        {

			Module1.CashTransactionClearForeignCurrencyRate(mBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearForeignCurrencyRate

		/// <summary>
		/// The ObjectID list is converted with ObjectIDConverter before the call.
		/// </summary>
		unsafe public void SetOidFixTaxCodes( System.Collections.Generic.List<BaseWrapper.ObjectID> oids )
		{
			Module1.CashTransactionSetOidFixTaxCodes(mBo,ObjectIDConverter.Convert(oids));
			wsSystem.GC.KeepAlive( this );
		} // SetOidFixTaxCodes
                        
        /// <summary>
        /// The total is passed as its fixed-point mVFixed value.
        /// </summary>
        unsafe public void SetTotal( BaseWrapper.VFixed arg )
		{
			Module1.CashTransactionSetTotal(mBo,arg.mVFixed);
			wsSystem.GC.KeepAlive( this );
		} // SetTotal

		/// <summary>
		/// SetPayment and IsPayment carry the flag in each direction as a one-byte bool.
		/// </summary>
		unsafe public void SetPayment( [MarshalAs( UnmanagedType.U1 )] bool arg0 )
		{
			Module1.CashTransactionSetPayment(mBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetPayment
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool IsPayment()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionIsPayment(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // IsPayment
                                        
        /// <summary>
        /// IsCancelTransaction, IsCancelled and HasOidReverseTransaction are virtual, so a derived
        /// type may override them. Each returns the native result captured before KeepAlive.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        virtual unsafe public bool IsCancelTransaction()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionIsCancelTransaction(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // IsCancelTransaction
                                        
        [return: MarshalAs( UnmanagedType.U1 )]
        virtual unsafe public bool IsCancelled()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionIsCancelled(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // IsCancelled
                                        
        [return: MarshalAs( UnmanagedType.U1 )]
        virtual unsafe public bool HasOidReverseTransaction()
        {
             bool returnValue;
             
			 bool lret = Module1.CashTransactionHasOidReverseTransaction(mBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasOidReverseTransaction
    }
}
