using System;
using BaseWrapper;
using CashbookWrapper;
using System.Runtime.InteropServices;

namespace CashbookWrapper
{
    /// <summary>
    /// Base of <see cref="BankStatementOIIdentificationField" /> holding the native business object.
    /// </summary>
    public partial class BankStatementOIIdentificationFieldBase : BWBoInterface, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementOIIdentificationField* mBo;
        #endregion
        #region Constructors
        public BankStatementOIIdentificationFieldBase()
        {
            unsafe { this.mBo = Module1.ConstructEngineObject<priravio.BankStatementOIIdentificationField>(); }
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
            // The value must be a BankStatementOIIdentificationField, or the cast throws
            // InvalidCastException.
            priravio.BankStatementOIIdentificationField.op_Assign_(this.mBo, ((BankStatementOIIdentificationField)value).mBo);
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
        /// Fills this object from a native object: with bWithCopy a copy of it, else the object
        /// itself, which this object then owns and frees.
        /// </summary>
        public unsafe void FillProperties(System.IntPtr nativeClass, bool bWithCopy)
        {
            if (bWithCopy) {
              priravio.BankStatementOIIdentificationField.op_Assign_(this.mBo, (priravio.BankStatementOIIdentificationField*)nativeClass);
            } else {
              this.Release();
              this.mBo = (priravio.BankStatementOIIdentificationField*)nativeClass;
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void Release()
        {
            if (this.mBo != null) {
              Module1.DisposeOiIdentificationField(this.mBo, 1u);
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
        ~BankStatementOIIdentificationFieldBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    /// <summary>
    /// A field of an OpenItemFieldIdentification, used to search.
    /// </summary>
    public class BankStatementOIIdentificationField : global::CashbookWrapper.BankStatementOIIdentificationFieldBase
    {
        #region Methods
        /// <summary>
        /// Sets the OpenItemField
        /// </summary>
        /// <param name="arg">OpenItemField</param>
        public unsafe void SetOpenItemField(OpenItemFieldEnum arg)
        {
            // Casts by numeric value, so the wrapper and native OpenItemField enums must stay
            // aligned.
            this.mBo->SetOpenItemField_((com.priravio.accounting.bankstatementposting.OpenItemFieldEnum)(arg));
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns OpenItemField
        /// </summary>
        /// <returns> OpenItemField</returns>
        public unsafe OpenItemFieldEnum GetOpenItemField()
        {
            OpenItemFieldEnum returnValue;
            com.priravio.accounting.bankstatementposting.OpenItemFieldEnum __OpenItemFieldEnum1;
            __OpenItemFieldEnum1 = this.mBo->GetOpenItemField_();
            System.GC.KeepAlive(this);
            returnValue = ((CashbookWrapper.OpenItemFieldEnum)(__OpenItemFieldEnum1));
            return returnValue;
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
        /// Sets the OpenItemFieldComparison.
        /// </summary>
        /// <param name="arg">The OpenItemFieldComparison.</param>
        public unsafe void SetOpenItemFieldComparison(OpenItemFieldComparisonEnum arg)
        {
            this.mBo->SetOpenItemFieldComparison_((com.priravio.accounting.bankstatementposting.OpenItemFieldComparisonEnum)(arg));
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns OpenItemFieldComparison for the OpenItemFieldIdentification.
        /// </summary>
        /// <returns> the enum element of type OpenItemFieldComparison</returns>
        public unsafe OpenItemFieldComparisonEnum GetOpenItemFieldComparison()
        {
            OpenItemFieldComparisonEnum returnValue;
            com.priravio.accounting.bankstatementposting.OpenItemFieldComparisonEnum __openItemFieldComparison1;
            __openItemFieldComparison1 = this.mBo->GetOpenItemFieldComparison_();
            System.GC.KeepAlive(this);
            returnValue = ((CashbookWrapper.OpenItemFieldComparisonEnum)(__openItemFieldComparison1));
            return returnValue;
        }
        /// <summary>
        /// Sets the ReadUntilCharacterType.
        /// </summary>
        /// <param name="arg">The ReadUntilCharacterType.</param>
        public unsafe void SetReadUntilCharacterType(ReadUntilCharacterTypeEnum arg)
        {
            this.mBo->SetReadUntilCharacterType_((com.priravio.accounting.bankstatementposting.ReadUntilCharacterTypeEnum)(arg));
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns ReadUntilCharacterType for the OpenItemFieldIdentification.
        /// </summary>
        /// <returns> the enum element of type ReadUntilCharacterType</returns>
        public unsafe ReadUntilCharacterTypeEnum GetReadUntilCharacterType()
        {
            ReadUntilCharacterTypeEnum returnValue;
            com.priravio.accounting.bankstatementposting.ReadUntilCharacterTypeEnum __readUntilCharacterType1;
            __readUntilCharacterType1 = this.mBo->GetReadUntilCharacterType_();
            System.GC.KeepAlive(this);
            returnValue = ((CashbookWrapper.ReadUntilCharacterTypeEnum)(__readUntilCharacterType1));
            return returnValue;
        }
        /// <summary>
        /// Sets the PositionFrom.
        /// </summary>
        /// <param name="arg">The PositionFrom.</param>
        public unsafe void SetPositionFrom(int arg)
        {
            // PositionFrom, PositionUntil and Length are passed as raw ints with no range check.
            // Any check between them is left to the native side.
            this.mBo->SetPositionFrom_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the PositionFrom.
        /// </summary>
        /// <returns> PositionFrom.</returns>
        public unsafe int GetPositionFrom()
        {
            int returnValue;
            int __value_;
            __value_ = this.mBo->GetPositionFrom_();
            System.GC.KeepAlive(this);
            returnValue = __value_;
            return returnValue;
        }
        /// <summary>
        /// Sets the PositionUntil.
        /// </summary>
        /// <param name="arg">The PositionUntil.</param>
        public unsafe void SetPositionUntil(int arg)
        {
            this.mBo->SetPositionUntil_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the PositionUntil.
        /// </summary>
        /// <returns> PositionUntil.</returns>
        public unsafe int GetPositionUntil()
        {
            int returnValue;
            int __value_;
            __value_ = this.mBo->GetPositionUntil_();
            System.GC.KeepAlive(this);
            returnValue = __value_;
            return returnValue;
        }
        /// <summary>
        /// Sets the Length.
        /// </summary>
        /// <param name="arg">The Length.</param>
        public unsafe void SetLength(int arg)
        {
            this.mBo->SetLength_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Gets the Length.
        /// </summary>
        /// <returns> Length.</returns>
        public unsafe int GetLength()
        {
            int returnValue;
            int __value_;
            __value_ = this.mBo->GetLength_();
            System.GC.KeepAlive(this);
            returnValue = __value_;
            return returnValue;
        }
        /// <summary>
        /// Sets the FormatString.
        /// </summary>
        /// <param name="arg">The FormatString.</param>
        public unsafe void SetFormatString(BaseWrapper.VString arg)
        {
            // The format string is passed by pointer only, with no validation in this wrapper.
            this.mBo->SetFormatString_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the FixedConstants.
        /// </summary>
        /// <param name="arg">The FixedConstants.</param>
        public unsafe void SetFixedConstants(BaseWrapper.VString arg)
        {
            this.mBo->SetFixedConstants_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the field can only contain numeric characters
        /// </summary>
        /// <returns>true if the field can only contain numeric characters.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsNumeric()
        {
            bool returnValue;
            returnValue = this.mBo->IsNumeric_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets IsNumeric.
        /// </summary>
        /// <param name="arg">IsNumeric.</param>
        public unsafe void SetIsNumeric([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool arg)
        {
            // The bool crosses to native code as a single byte under U1 marshalling.
            this.mBo->SetIsNumeric_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the AppearingCharacters.
        /// </summary>
        /// <param name="arg">The AppearingCharacters.</param>
        public unsafe void SetAppearingCharacters(BaseWrapper.VString arg)
        {
            this.mBo->SetAppearingCharacters_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Set the Prefix.
        /// </summary>
        /// <param name="arg">The Prefix.</param>
        public unsafe void SetPrefix(BaseWrapper.VString arg)
        {
            this.mBo->SetPrefix_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Set the ConcatenateReasonsOfPayment.
        /// </summary>
        /// <param name="arg">The ConcatenateReasonsOfPayment.</param>
        public unsafe void SetConcatenateReasonsOfPayment(ConcatenateReasonsOfPaymentEnum arg)
        {
            // Casts by numeric value, so the wrapper and native enum members must match.
            this.mBo->SetConcatenateReasonsOfPayment_((com.priravio.accounting.bankstatementposting.ConcatenateReasonsOfPaymentEnum)(arg));
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns ConcatenateReasonsOfPayment for the OpenItemFieldIdentification.
        /// </summary>
        /// <returns> the enum element of type ConcatenateReasonsOfPaymentEnum</returns>
        public unsafe ConcatenateReasonsOfPaymentEnum GetConcatenateReasonsOfPayment()
        {
            ConcatenateReasonsOfPaymentEnum returnValue;
            com.priravio.accounting.bankstatementposting.ConcatenateReasonsOfPaymentEnum __concatenateReasonsOfPayment1;
            __concatenateReasonsOfPayment1 = this.mBo->GetConcatenateReasonsOfPayment_();
            System.GC.KeepAlive(this);
            returnValue = ((CashbookWrapper.ConcatenateReasonsOfPaymentEnum)(__concatenateReasonsOfPayment1));
            return returnValue;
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
