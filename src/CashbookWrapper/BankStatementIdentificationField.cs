using System;
using BaseWrapper;
using CashbookWrapper;
using System.Runtime.InteropServices;

namespace CashbookWrapper
{
    /// <summary>
    /// Base of <see cref="BankStatementIdentificationField" /> holding the native business object.
    /// </summary>
    public partial class BankStatementIdentificationFieldBase : BWBoInterface, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementIdentificationField* mBo;
        #endregion
        #region Constructors
        public BankStatementIdentificationFieldBase()
        {
            unsafe { this.mBo = Module1.ConstructEngineObject<priravio.BankStatementIdentificationField>(); }
        }
        #endregion
        #region Properties
        public System.DateTime LastChangeDate
        {
            get
            {
                // Converts the native last-changed date to a DateTime on every read.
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
        /// <summary>
        /// Does nothing in this base class.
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
        /// The value must be a BankStatementIdentificationField, or the cast throws. The native
        /// state is copied in place and this instance is returned.
        /// </summary>
        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            priravio.BankStatementIdentificationField.op_Assign_(this.mBo, ((BankStatementIdentificationField)value).mBo);
            System.GC.KeepAlive(this);
            return this;
        }
        public virtual object GetObjectStruct()
        {
            // Returns the wrapper itself, not a separate structure.
            return this;
        }
        /// <summary>
        /// Uses the same disposal pattern as the query classes: Release when disposing, Finalize_
        /// when finalizing.
        /// </summary>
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
        /// Fills this object from a native object: with bWithCopy a copy of it, else the object
        /// itself, which this object then owns and frees.
        /// </summary>
        public unsafe void FillProperties(System.IntPtr nativeClass, bool bWithCopy)
        {
            if (bWithCopy) {
              priravio.BankStatementIdentificationField.op_Assign_(this.mBo, (priravio.BankStatementIdentificationField*)nativeClass);
            } else {
              this.Release();
              this.mBo = (priravio.BankStatementIdentificationField*)nativeClass;
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void Release()
        {
            if (this.mBo != null) {
              Module1.DisposeIdentificationField(this.mBo, 1u);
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
        ~BankStatementIdentificationFieldBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    /// <summary>
    /// A field of a bank statement identification, used to search.
    /// </summary>
    public class BankStatementIdentificationField : global::CashbookWrapper.BankStatementIdentificationFieldBase
    {
        #region Methods
        /// <summary>
        /// Sets the value
        /// </summary>
        /// <param name="s">The value as string.</param>
        public unsafe void SetValueAsString(BaseWrapper.VString s)
        {
            // The value can be set as a string, a date or a fixed number. Which form the native
            // side uses is not decided here.
            this.mBo->SetValueAsString_(s.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the value
        /// </summary>
        /// <param name="value">The value as date.</param>
        public unsafe void SetValueAsDate(BaseWrapper.VDate value)
        {
            this.mBo->SetValueAsDate_(value.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the value
        /// </summary>
        /// <param name="value">The value as fixed.</param>
        public unsafe void SetValueAsFixed(BaseWrapper.VFixed value)
        {
            this.mBo->SetValueAsFixed_(value.mVFixed);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the BankStatementTransferFieldType.
        /// </summary>
        /// <param name="arg">The BankStatementTransferFieldType.</param>
        public unsafe void SetBankStatementTransferFieldType(PersonalAccWrapper.BankStatementTransferFieldTypeEnum arg)
        {
            this.mBo->SetBankStatementTransferFieldType_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the SearchOperationType of the field.
        /// </summary>
        /// <returns> the enum element of type SearchOperationType</returns>
        public unsafe SearchOperationTypeEnum GetSearchOperationType()
        {
            SearchOperationTypeEnum returnValue;
            com.priravio.accounting.bankstatementposting.SearchOperationTypeEnum __searchOperationType1;
            __searchOperationType1 = this.mBo->GetSearchOperationType_();
            System.GC.KeepAlive(this);
            // The native enum is cast to the wrapper enum by its numeric value, so both enums must
            // keep the same members in the same order.
            returnValue = ((CashbookWrapper.SearchOperationTypeEnum)(__searchOperationType1));
            return returnValue;
        }
        /// <summary>
        /// Sets the SearchOperationType.
        /// </summary>
        /// <param name="arg">the enum element of type SearchOperationType</param>
        public unsafe void SetSearchOperationType(CashbookWrapper.SearchOperationTypeEnum arg)
        {
            // Casts the wrapper enum back to the native enum by its numeric value, with no range
            // check.
            this.mBo->SetSearchOperationType_((com.priravio.accounting.bankstatementposting.SearchOperationTypeEnum)(arg));
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the SearchJoinType of the field.
        /// </summary>
        /// <returns> the enum element of type SearchJoinType</returns>
        public unsafe SearchJoinTypeEnum GetSearchJoinType()
        {
            SearchJoinTypeEnum returnValue;
            com.priravio.accounting.bankstatementposting.SearchJoinTypeEnum __searchJoinType1;
            __searchJoinType1 = this.mBo->GetSearchJoinType_();
            System.GC.KeepAlive(this);
            returnValue = ((CashbookWrapper.SearchJoinTypeEnum)(__searchJoinType1));
            return returnValue;
        }
        /// <summary>
        /// Sets the SearchJoinType.
        /// </summary>
        /// <param name="arg">the enum element of type SearchJoinType</param>
        public unsafe void SetSearchJoinType(CashbookWrapper.SearchJoinTypeEnum arg)
        {
            this.mBo->SetSearchJoinType_((com.priravio.accounting.bankstatementposting.SearchJoinTypeEnum)(arg));
            System.GC.KeepAlive(this);
        }
        #endregion
    }
}
