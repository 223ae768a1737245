using System;
using BaseWrapper;
using System.Collections.Generic;
using System.Text;

namespace CashbookWrapper
{
    /// <summary>
    /// Base of <see cref="BankStatementIdentification" /> holding the native business object.
    /// </summary>
    public partial class BankStatementIdentificationBase : BWBoInterface, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementIdentification* mBo;
        #endregion
        #region Constructors
        public BankStatementIdentificationBase()
        {
            unsafe { this.mBo = Module1.ConstructEngineObject<priravio.BankStatementIdentification>(); }
        }
        #endregion
        #region Properties
        public System.DateTime LastChangeDate
        {
            get
            {
                return this.GetLastChangedDate().ToDateTime();
            }
        }
        public string LastChangeUserID
        {
            get
            {
                return this.GetLastChangedUserID().ToString();
            }
        }
        #endregion
        #region Methods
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
            // The value must be a BankStatementIdentification, or the cast throws. The native
            // state is copied into this object in place.
            priravio.BankStatementIdentification.op_Assign_(this.mBo, ((BankStatementIdentification)value).mBo);
            System.GC.KeepAlive(this);
            return this;
        }
        public virtual object GetObjectStruct()
        {
            return this;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
              this.Release();
            } else {
              this.Finalize_();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        public unsafe BaseWrapper.VDate GetLastChangedDate()
        {
            BaseWrapper.VDate returnValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.mBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        public unsafe BaseWrapper.VString GetLastChangedUserID()
        {
            BaseWrapper.VString returnValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.mBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void Release()
        {
            if (this.mBo != null) {
              Module1.DisposeStatementIdentification(this.mBo, 1u);
              this.mBo = null;
            }
        }
        /// <summary>
        /// The native object holds no managed references, so the finalizer frees it as well.
        /// </summary>
        private void Finalize_()
        {
            this.Release();
        }
        ~BankStatementIdentificationBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    /// <summary>
    /// A bankStatementIdentification can be used to identify a bank statement.
    /// </summary>
    public class BankStatementIdentification : global::CashbookWrapper.BankStatementIdentificationBase
    {
        #region Methods
        /// <summary>
        /// Sets the BankStatementAllocationType.
        /// </summary>
        /// <param name="arg">The BankStatementAllocationType.</param>
        public unsafe void SetBankStatementAllocationType(PersonalAccWrapper.BankStatementAllocationTypeEnum arg)
        {
            this.mBo->SetBankStatementAllocationType_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the bank statement identification is for a payment.
        /// </summary>
        /// <returns>true if the bank statement identification is for a payment.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsPayment()
        {
            bool returnValue;
            returnValue = this.mBo->IsPayment_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the kind of the bank statement identification.
        /// </summary>
        /// <param name="arg">true if the bank statement identification is for a payment.</param>
        public unsafe void SetIsPayment([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool arg)
        {
            this.mBo->SetIsPayment_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the accountCode.
        /// </summary>
        /// <param name="arg">The accountCode.</param>
        public unsafe void SetAccountCode(BaseWrapper.VString arg)
        {
            this.mBo->SetAccountCode_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the shortName.
        /// </summary>
        /// <param name="arg">The shortName.</param>
        public unsafe void SetShortName(BaseWrapper.VString arg)
        {
            this.mBo->SetShortName_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the postalCode.
        /// </summary>
        /// <param name="arg">The postalCode.</param>
        public unsafe void SetPostalCode(BaseWrapper.VString arg)
        {
            this.mBo->SetPostalCode_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the town.
        /// </summary>
        /// <param name="arg">The town.</param>
        public unsafe void SetTown(BaseWrapper.VString arg)
        {
            this.mBo->SetTown_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the sortNumber.
        /// </summary>
        /// <param name="arg">The sortNumber.</param>
        public unsafe void SetSortNumber(int arg)
        {
            // The sort number is passed through unchanged. Duplicate or negative values are not
            // checked here.
            this.mBo->SetSortNumber_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the sortNumber.
        /// </summary>
        /// <returns>The sortNumber.</returns>
        public unsafe int GetSortNumber()
        {
            int returnValue;
            int __value_;
            __value_ = this.mBo->GetSortNumber_();
            System.GC.KeepAlive(this);
            returnValue = __value_;
            return returnValue;
        }
        /// <summary>
        /// Sets the transactionPreset.
        /// </summary>
        /// <param name="arg">The transactionPreset.</param>
        public unsafe void SetTransactionPreset(NomledgerWrapper.TransactionPreset arg)
        {
            priravio.TransactionPreset* __transactionPreset1;
            // The preset's native object is passed without a copy, so the TransactionPreset must
            // outlive the call.
            __transactionPreset1 = arg.mBo;
            this.mBo->SetTransactionPreset_(__transactionPreset1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the TransactionPreset has been set.
        /// </summary>
        /// <returns>true if the TransactionPreset has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasTransactionPreset()
        {
            bool returnValue;
            returnValue = this.mBo->HasTransactionPreset_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Clears the TransactionPreset.
        /// </summary>
        public unsafe void ClearTransactionPreset()
        {
            this.mBo->ClearTransactionPreset_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the bank statement identification fields.
        /// </summary>
        /// <param name="arg">A list of bank statement identification field.</param>
        public unsafe void SetBankStatementIdentificationFields(System.Collections.Generic.List<BankStatementIdentificationField> arg)
        {
            // The converted vector is not freed in this method, unlike the file content vector in
            // the posting session.
            var __bankStatementIdentificationFieldvector1 = BankStatementIdentificationFieldConverter.Convert(arg);
            this.mBo->SetBankStatementIdentificationFields_(__bankStatementIdentificationFieldvector1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the open item identification fields.
        /// </summary>
        /// <param name="arg">A list of openItem identification field.</param>
        public unsafe void SetBankStatementOIIdentificationFields(System.Collections.Generic.List<BankStatementOIIdentificationField> arg)
        {
            // As with the identification fields, the converted vector is handed over and not
            // destroyed here.
            var __bankStatementOIIdentificationFieldvector1 = BankStatementOIIdentificationFieldConverter.Convert(arg);
            this.mBo->SetBankStatementOIIdentificationFields_(__bankStatementOIIdentificationFieldvector1);
            System.GC.KeepAlive(this);
        }
        #endregion
    }
}
