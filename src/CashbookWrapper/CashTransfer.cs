/*
 * Wraps a native cash transfer held through mBo, which comes from CashTransferBase, and every
 * method forwards to a matching Module1 function. Values such as VString, VDate and VFixed are
 * passed by their native member. Bank accounts, currencies and the company are first read into a
 * native copy with ReadProperties, handed over, and then deleted by the wrapper. Each call ends
 * with GC.KeepAlive(this), so the wrapper stays reachable until the native call has returned. The
 * class also implements IAccountingTransaction for CashTransfer and CashTransferWithBatchTotals.
 */
using System;
using System.Collections.Generic;
using vc.cppcli.attributes.h;

using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;
using CashbookWrapper;
using BasicCostingWrapper;


namespace CashbookWrapper
{
    public unsafe class CashTransfer : CashTransferBase, NomledgerWrapper.IAccountingTransaction<CashTransfer, CashTransferWithBatchTotals>
    {
        /// <summary>
        /// Reposts the native transaction using the native cancel data held by cancelData; a null
        /// cancelData throws NullReferenceException before anything reaches native code.
        /// </summary>
        public virtual void Repost(NomledgerWrapper.CancelData cancelData)
        {
            Module1.repost(mBo, cancelData.mBo);
            GC.KeepAlive(this);
        }
        public virtual bool IsSequenceNumberEnable(global::BaseWrapper.CompanyShort company)
        {

            // ReadProperties hands back a native copy as an IntPtr; as in the bank account
            // setters, this copy is deleted once the check has run.
            global::priravio.CompanyShort* nativeCompany = (global::priravio.CompanyShort*)(void*)company.ReadProperties();
            // The check runs against the temporary copy; if ReadProperties yields a null pointer,
            // null is passed on and the delete below is skipped.
            var ret = Module1.isSequenceNumberEnable(mBo, nativeCompany);
            if (nativeCompany != null)
                Module1.DeleteCompanyShort(nativeCompany, 1u);
            GC.KeepAlive(this);
            return ret;
        }

        public virtual void SetNominalTransactionBase(NomledgerWrapper.NominalTransactionBase @base)
        {
            // The native pointer is read through a cast to NominalTransactionBaseHandle, so the
            // argument has to be of that type for its mBo to be reached.
            Module1.setNominalTransactionBase(mBo, ((NomledgerWrapper.NominalTransactionBaseHandle)@base).mBo);
            GC.KeepAlive(this);
        }
        public void SetAccount(PersonalAccWrapper.BankAccount arg)
        {
            // The native account copy belongs to this method: it is valid only while setAccount
            // runs and is freed right after it.
            global::priravio.BankAccount* account = (global::priravio.BankAccount*)(void*)arg.ReadProperties();
            {
                Module1.setAccount(mBo, account);
                if (account != null)
                    Module1.ScalarDeleteBankAccount(account, 1U);
            }
            GC.KeepAlive(this);
        }
        public void SetContraAccount(PersonalAccWrapper.BankAccount arg)
        {
            // Same copy, pass and delete sequence as SetAccount, applied to the contra account.
            global::priravio.BankAccount* account = (global::priravio.BankAccount*)(void*)arg.ReadProperties();
            {
                Module1.setContraAccount(mBo, account);
                if (account != null)
                    Module1.ScalarDeleteBankAccount(account, 1U);
            }
            GC.KeepAlive(this);
        }
        public void SetBaseCurrency(FrameworkWrapper.VCurrency arg)
        {
            global::priravio.VCurrency* currency;
            {
                IntPtr properties = arg.ReadProperties();
                // ToPointer turns the IntPtr from ReadProperties into the native currency copy,
                // which is deleted after setBaseCurrency returns.
                currency = (global::priravio.VCurrency*)properties.ToPointer();
                Module1.setBaseCurrency(mBo, currency);
                if (currency != null)
                    Module1.DeleteVCurrency(currency, 1U);
            }
            GC.KeepAlive(this);
        }
        public virtual void SetTotals(NomledgerWrapper.Totals arg)
        {
            Module1.setTotals(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public virtual bool HasTotals()
        {
            var ret = Module1.hasTotals(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetDescription(global::BaseWrapper.VString arg)
        {
            Module1.setDescription(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void SetTransactionDate(global::BaseWrapper.VDate arg)
        {
            // Dates go across as arg.mVDate, the native date value inside the wrapper, so a null
            // VDate throws NullReferenceException on the managed side before Module1 is called.
            Module1.setTransactionDate(mBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        public void SetValueDate(global::BaseWrapper.VDate arg)
        {
            Module1.setValueDate(mBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        public void SetDateOfReceipt(global::BaseWrapper.VDate arg)
        {
            Module1.setDateOfReceipt(mBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        public void SetFinancialYear(NomledgerWrapper.FinancialYear arg)
        {
            Module1.setFinancialYear(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public bool IsUnfinished()
        {
            var ret = Module1.isUnfinished(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public virtual void SetIsUnfinished(bool unfinished)
        {
            Module1.setIsUnfinished(mBo, unfinished);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// IsJournalized, IsCancelled and the other Is and Has queries only read native state and
        /// change nothing on the managed side.
        /// </summary>
        public virtual bool IsJournalized()
        {
            var ret = Module1.isJournalized(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetDocumentDate(global::BaseWrapper.VDate arg)
        {
            Module1.setDocumentDate(mBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        public void SetReferenceNumber(global::BaseWrapper.VString arg)
        {
            Module1.setReferenceNumber(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void SetSequenceNumber(global::BaseWrapper.VString arg)
        {
            Module1.setSequenceNumber(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void SetNote(global::BaseWrapper.VString arg)
        {
            Module1.setNote(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void SetProcessId(global::BaseWrapper.VString arg)
        {
            Module1.setProcessId(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public bool HasForeignCurrencyRate()
        {
            var ret = Module1.hasForeignCurrencyRate(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetForeignCurrencyRate(NomledgerWrapper.ForeignCurrencyRate arg)
        {
            Module1.setForeignCurrencyRate(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
        public void ClearForeignCurrencyRate()
        {
            Module1.clearForeignCurrencyRate(mBo);
            GC.KeepAlive(this);
        }
        public void SetOidFixTaxCodes(List<BaseWrapper.ObjectID> oids)
        {
            // ObjectIDConverter turns the managed list of ObjectIDs into the form Module1 takes;
            // the list itself is not kept by the wrapper.
            Module1.setOidFixTaxCodes(this.mBo, ObjectIDConverter.Convert(oids));
            GC.KeepAlive(this);
        }

        public void SetTotal(global::BaseWrapper.VFixed arg)
        {
            // Amounts go across as arg.mVFixed, the native value held by the VFixed.
            Module1.setTotal(mBo, arg.mVFixed);
            GC.KeepAlive(this);
        }
        public virtual bool IsCancelTransaction()
        {
            var ret = Module1.isCancelTransaction(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public virtual bool IsCancelled()
        {
            var ret = Module1.isCancelled(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public virtual bool HasOidReverseTransaction()
        {
            var ret = Module1.hasOidReverseTransaction(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        #region IOperatorInterface members

        /// <summary>
		/// Assignment operator.
		/// <param name="bo">the right hand sight CashTransfer </param>
		/// <returns> reference to the left side CashTransfer </returns>
		/// </summary>

		[System.Runtime.CompilerServices.SpecialName]
		public CashTransfer op_Assign(CashTransfer bo)
        {
            // Both wrappers keep their own native objects. Only opAssign touches them, and mBo is
            // never swapped for bo.mBo, so disposing either one later leaves the other's pointer
            // as it was.
            Module1.opAssign(mBo, bo.mBo);
            GC.KeepAlive (this);
            return this;
        }
		
		#endregion
    }
}
