using System;
using System.Collections.Generic;
using System.Text;

namespace CashbookWrapper
{
    /// <summary>
    /// A BankStatementPostingSession can be used to import a bank statement and to post the transactions in the bank statement posting.
    /// </summary>
    public class BankStatementPostingSession : CashbookWrapper.BankStatementPostingSessionBase
    {
        public unsafe BankStatementPostingSession()
        {
            NativeSessionBo = Module1.ConstructBankStatementPostingSession();
        }
        #region Methods
        /// <summary>
        /// Copies the state of the given session into this session's native object and returns this
        /// same wrapper, not a new one. Both sessions must already hold a native object, since both
        /// pointers are passed straight to the native assignment.
        /// </summary>
        public unsafe BankStatementPostingSession op_Assign(BankStatementPostingSession session)
        {
            BankStatementPostingSession returnValue;
            priravio.BankStatementPostingSession* __session1;
            __session1 = session.NativeSessionBo;
            priravio.BankStatementPostingSession.op_Assign_(this.NativeSessionBo, __session1);
            // Keeps this wrapper reachable until the native call has returned, so a finalizer
            // cannot release the native object while it is still in use.
            System.GC.KeepAlive(this);
            returnValue = this;
            return returnValue;
        }
        /// <summary>
        /// Sets the BankAccount.
        /// </summary>
        /// <param name="arg">The BankAccount.</param>
        public unsafe void SetBankAccount(PersonalAccWrapper.BankAccount arg)
        {
            priravio.BankAccount* __bankaccount1;
            // ReadProperties yields a fresh native copy of the bank account, which this method
            // owns. The session gets the copy, not the managed wrapper's own object.
            __bankaccount1 = (priravio.BankAccount*)arg.ReadProperties();
            this.NativeSessionBo->SetBankAccount_(__bankaccount1);
            if (__bankaccount1 != null)
            {
                // The temporary copy is deleted right after the setter, so the native session must
                // not keep this pointer. If the call throws, the copy is never deleted.
                Module1.ScalarDeleteBankAccount(__bankaccount1, 1u);
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the code.
        /// </summary>
        /// <param name="arg">The code.</param>
        public unsafe void SetCode(BaseWrapper.VString arg)
        {
            // The native string is passed by pointer with no copy made here, so the argument must
            // stay alive for the length of the call.
            this.NativeSessionBo->SetCode_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the creationDate.
        /// </summary>
        /// <param name="arg">The creationDate.</param>
        public unsafe void SetCreationDate(BaseWrapper.VDate arg)
        {
            // The native date pointer is taken from the wrapper's field. A wrapper with no native
            // date passes a null pointer through unchanged.
            this.NativeSessionBo->SetCreationDate_(arg.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Set the value date.
        /// </summary>
        /// <param name="arg">The value date.</param>
        public unsafe void SetValueDate(BaseWrapper.VDate arg)
        {
            this.NativeSessionBo->SetValueDate_(arg.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the note.
        /// </summary>
        /// <param name="arg">The note.</param>
        public unsafe void SetNote(BaseWrapper.VString arg)
        {
            this.NativeSessionBo->SetNote_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the transactionDate.
        /// </summary>
        /// <param name="arg">The transactionDate.</param>
        public unsafe void SetTransactionDate(BaseWrapper.VDate arg)
        {
            this.NativeSessionBo->SetTransactionDate_(arg.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the text that will appear in the posting.
        /// </summary>
        /// <param name="arg">The text of the posting.</param>
        public unsafe void SetPostingText(BaseWrapper.VString arg)
        {
            this.NativeSessionBo->SetPostingText_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the file name of the file in the bank statement.
        /// </summary>
        /// <param name="arg">The file name.</param>
        public unsafe void SetFileName(BaseWrapper.VString arg)
        {
            this.NativeSessionBo->SetFileName_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the location where the files are backed up.
        /// </summary>
        /// <param name="arg">The path.</param>
        public unsafe void SetBackupDirectory(BaseWrapper.VString arg)
        {
            this.NativeSessionBo->SetBackupDirectory_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the content of the file.
        /// </summary>
        /// <param name="arg">The content.</param>
        public unsafe void SetFileContent(System.Collections.Generic.List<BaseWrapper.FileContent> arg)
        {
            std.FileContentVector* __fileContentvector1;
            // The converter builds a native vector from the managed list, and this method owns
            // that vector.
            __fileContentvector1 = global::CashbookWrapper.FileContentConverter.Convert(arg);
            this.NativeSessionBo->SetFileContent_(__fileContentvector1);
            // The vector is destroyed right after the setter, so the session may only have copied
            // its contents. It leaks if the setter throws.
            Module1.DestroyFileContentVector(__fileContentvector1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the BankStatementTransferFormatType.
        /// </summary>
        /// <param name="arg">The BankStatementTransferFormatType.</param>
        public unsafe void SetBankStatementTransferFormatType(PersonalAccWrapper.BankStatementTransferFormatTypeEnum arg)
        {
            // The enum value goes straight to the native setter with no conversion, so both sides
            // must share the same underlying values.
            this.NativeSessionBo->SetBankStatementTransferFormatType_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the ASCIITransferFormat has been set.
        /// </summary>
        /// <returns>true if the ASCIITransferFormat has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasASCIITransferFormat()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasASCIITransferFormat_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the ASCIITransferFormat.
        /// </summary>
        /// <param name="arg">The ASCIITransferFormat.</param>
        public unsafe void SetASCIITransferFormat(PersonalAccWrapper.ASCIITransferFormat arg)
        {
            priravio.ASCIITransferFormat* __aSCIITransferFormat1;
            // Works the same way as SetBankAccount: a native copy is created, handed to the
            // setter, and then freed here.
            __aSCIITransferFormat1 = (priravio.ASCIITransferFormat*)arg.ReadProperties();
            this.NativeSessionBo->SetASCIITransferFormat_(__aSCIITransferFormat1);
            if (__aSCIITransferFormat1 != null)
            {
                // The argument 1u is passed to the native delete helper in the same way as for the
                // bank account copy.
                Module1.DeleteAsciiTransferFormat(__aSCIITransferFormat1, 1u);
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the ASCIITransferFormat.
        /// </summary>
        public unsafe void ClearASCIITransferFormat()
        {
            this.NativeSessionBo->ClearASCIITransferFormat_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the BankStatementTransferFormat has been set.
        /// </summary>
        /// <returns>true if the BankStatementTransferFormat has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasBankStatementTransferFormat()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasBankStatementTransferFormat_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Clears the BankStatementTransferFormat.
        /// </summary>
        public unsafe void ClearBankStatementTransferFormat()
        {
            this.NativeSessionBo->ClearBankStatementTransferFormat_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the TransactionDateType.
        /// </summary>
        /// <param name="arg">The TransactionDateType.</param>
        public unsafe void SetTransactionDateType(PersonalAccWrapper.TransactionDateTypeEnum arg)
        {
            this.NativeSessionBo->SetTransactionDateType_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the ToleranceAmount is set.
        /// </summary>
        /// <returns>true if the ToleranceAmount is set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasToleranceAmount()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasToleranceAmount_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the ToleranceAmount.
        /// </summary>
        /// <param name="arg">The ToleranceAmount.</param>
        public unsafe void SetToleranceAmount(BaseWrapper.VFixed arg)
        {
            // The tolerance amount and the tolerance percent are separate optional values, each
            // with its own Has and Clear methods. Setting one does not clear the other in this
            // wrapper.
            this.NativeSessionBo->SetToleranceAmount_(arg.mVFixed);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the ToleranceAmount.
        /// </summary>
        public unsafe void ClearToleranceAmount()
        {
            this.NativeSessionBo->ClearToleranceAmount_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the TolerancePercentage is set.
        /// </summary>
        /// <returns>true if the TolerancePercentage is set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasTolerancePercent()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasTolerancePercent_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the TolerancePercentage.
        /// </summary>
        /// <param name="arg">The TolerancePercentage.</param>
        public unsafe void SetTolerancePercent(BaseWrapper.VFixed arg)
        {
            this.NativeSessionBo->SetTolerancePercent_(arg.mVFixed);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the TolerancePercentage.
        /// </summary>
        public unsafe void ClearTolerancePercent()
        {
            this.NativeSessionBo->ClearTolerancePercent_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the RecognitionPriority1.
        /// </summary>
        /// <param name="arg">The RecognitionPriority1.</param>
        public unsafe void SetRecognitionPriority1(SpecialRecognition arg)
        {
            priravio.SpecialRecognition* __specialRecognition1;
            // The recognition's own native object is passed and is not copied or freed here, so
            // the SpecialRecognition must outlive this call.
            __specialRecognition1 = arg.NativeBusinessObject;
            this.NativeSessionBo->SetRecognitionPriority1_(__specialRecognition1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the RecognitionPriority2.
        /// </summary>
        /// <param name="arg">The RecognitionPriority2.</param>
        public unsafe void SetRecognitionPriority2(SpecialRecognition arg)
        {
            priravio.SpecialRecognition* __specialRecognition1;
            __specialRecognition1 = arg.NativeBusinessObject;
            this.NativeSessionBo->SetRecognitionPriority2_(__specialRecognition1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the RecognitionPriority3.
        /// </summary>
        /// <param name="arg">The RecognitionPriority3.</param>
        public unsafe void SetRecognitionPriority3(SpecialRecognition arg)
        {
            priravio.SpecialRecognition* __specialRecognition1;
            __specialRecognition1 = arg.NativeBusinessObject;
            this.NativeSessionBo->SetRecognitionPriority3_(__specialRecognition1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the RecognitionPriority4.
        /// </summary>
        /// <param name="arg">The RecognitionPriority4.</param>
        public unsafe void SetRecognitionPriority4(SpecialRecognition arg)
        {
            priravio.SpecialRecognition* __specialRecognition1;
            __specialRecognition1 = arg.NativeBusinessObject;
            this.NativeSessionBo->SetRecognitionPriority4_(__specialRecognition1);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the Transferred has been set.
        /// </summary>
        /// <returns>true if the Transferred has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasTransferred()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasTransferred_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the Transferred.
        /// </summary>
        /// <param name="arg">The Transferred.</param>
        public unsafe void SetTransferred(BaseWrapper.Workflow arg)
        {
            // Only the Workflow's native pointer is passed.
            this.NativeSessionBo->SetTransferred_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the Transferred.
        /// </summary>
        public unsafe void ClearTransferred()
        {
            this.NativeSessionBo->ClearTransferred_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the FreeForPosting has been set.
        /// </summary>
        /// <returns>true if the FreeForPosting has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasFreeForPosting()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasFreeForPosting_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the FreeForPosting.
        /// </summary>
        /// <param name="arg">The FreeForPosting.</param>
        public unsafe void SetFreeForPosting(BaseWrapper.Workflow arg)
        {
            this.NativeSessionBo->SetFreeForPosting_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the FreeForPosting.
        /// </summary>
        public unsafe void ClearFreeForPosting()
        {
            this.NativeSessionBo->ClearFreeForPosting_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the Posted has been set.
        /// </summary>
        /// <returns>true if the Posted has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasPosted()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasPosted_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the Posted.
        /// </summary>
        /// <param name="arg">The Posted.</param>
        public unsafe void SetPosted(BaseWrapper.Workflow arg)
        {
            this.NativeSessionBo->SetPosted_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the Posted.
        /// </summary>
        public unsafe void ClearPosted()
        {
            this.NativeSessionBo->ClearPosted_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Inquires whether the IsDone has been set.
        /// </summary>
        /// <returns>true if the IsDone has been set.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool HasIsDone()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->HasIsDone_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Sets the IsDone.
        /// </summary>
        /// <param name="arg">The IsDone.</param>
        public unsafe void SetIsDone(BaseWrapper.Workflow arg)
        {
            this.NativeSessionBo->SetIsDone_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Clears the IsDone.
        /// </summary>
        public unsafe void ClearIsDone()
        {
            this.NativeSessionBo->ClearIsDone_();
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Set the RecognitionOfBankDetails.
        /// </summary>
        /// <param name="arg">The RecognitionOfBankDetails.</param>
        public unsafe void SetRecognitionOfBankDetails([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool arg)
        {
            // The bool crosses to native code as a single byte, as the U1 marshalling attribute
            // states.
            this.NativeSessionBo->SetRecognitionOfBankDetails_(arg);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Get the RecognitionOfBankDetails.
        /// </summary>
        /// <returns> The RecognitionOfBankDetails.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetRecognitionOfBankDetails()
        {
            bool returnValue;
            returnValue = this.NativeSessionBo->GetRecognitionOfBankDetails_();
            System.GC.KeepAlive(this);
            return returnValue;
        }
        #endregion
    }
    /// <summary>
    /// Helper class for BO <see cref="BankStatementPostingSession" />.
    /// You can search for BankStatementPostingSession.
    /// </summary>
    public partial class BankStatementPostingSessionQuery : System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementPostingSessionQuery* mBo;
        #endregion
        #region Methods
        /// <summary>
        /// Sets the field containing the code.
        /// </summary>
        /// <param name="s">Search pattern. The same character for any position :*; for single character ?</param>
        public unsafe void SetCode(BaseWrapper.VString s)
        {
            // The pattern uses * to match any sequence of characters and ? to match a single
            // character, as the parameter doc describes.
            this.mBo->SetCode_(s.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the field containing if all sessions without date restriction should be returned.
        /// </summary>
        /// <param name="showAllSessions">true for no date restriction; else otherwise</param>
        public unsafe void SetShowAllSessions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool showAllSessions)
        {
            // When true, all sessions are returned with no date restriction, so the from and to
            // dates have no effect.
            this.mBo->SetShowAllSessions_(showAllSessions);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the field containing the start date.
        /// </summary>
        /// <param name="arg">Start date for date restriction</param>
        public unsafe void SetFromDate(BaseWrapper.VDate arg)
        {
            this.mBo->SetFromDate_(arg.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the field containing the end date.
        /// </summary>
        /// <param name="arg">End date for date restriction.</param>
        public unsafe void SetToDate(BaseWrapper.VDate arg)
        {
            this.mBo->SetToDate_(arg.mVDate);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Attribute lets corrupted-state exceptions from native release code reach this method on
        /// .NET Framework 4.8.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // An explicit Dispose releases the native object, while the finalizer path calls
            // Finalize_ instead.
            if (disposing) {
              this.Release();
            } else {
              this.Finalize_();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // The native object has already been released here, so the finalizer is suppressed to
            // stop a second cleanup.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
