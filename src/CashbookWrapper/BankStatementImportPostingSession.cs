using System;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Base of <see cref="BankStatementImportPostingSession" /> holding the native business object.
    /// </summary>
    public partial class BankStatementImportPostingSessionBase : BWBoInterface, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementImportPostingSession* mBo;
        #endregion
        #region Constructors
        public BankStatementImportPostingSessionBase()
        {
            unsafe { this.mBo = Module1.ConstructEngineObject<priravio.BankStatementImportPostingSession>(); }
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
            // The value must be a BankStatementImportPostingSession, or the cast throws. The copy
            // happens in place.
            priravio.BankStatementImportPostingSession.op_Assign_(this.mBo, ((BankStatementImportPostingSession)value).mBo);
            System.GC.KeepAlive(this);
            return this;
        }
        public virtual object GetObjectStruct()
        {
            // Returns the wrapper itself.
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
              priravio.BankStatementImportPostingSession.op_Assign_(this.mBo, (priravio.BankStatementImportPostingSession*)nativeClass);
            } else {
              this.Release();
              this.mBo = (priravio.BankStatementImportPostingSession*)nativeClass;
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void Release()
        {
            if (this.mBo != null) {
              Module1.DisposeImportPostingSession(this.mBo, 1u);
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
        ~BankStatementImportPostingSessionBase()
        {
            this.Dispose(false);
        }
        #endregion
    }
    /// <summary>
    /// A BankStatementImportPostingSession can be used to import a bank statement identification and create in the bank 
    /// balance sheet and income statement account.
    /// </summary>
    public class BankStatementImportPostingSession : global::CashbookWrapper.BankStatementImportPostingSessionBase
    {
        #region Methods
        /// <summary>
        /// Sets the prefix of the company.
        /// </summary>
        /// <param name="arg">prefix of the company.</param>
        public unsafe void SetCompanyShortName(BaseWrapper.VString arg)
        {
            // Each of these setters passes the VString's native pointer with no copy, so the
            // argument must stay alive for the call.
            this.mBo->SetCompanyShortName_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the bank statement posting session name.
        /// </summary>
        /// <param name="arg">Bank statement posting session name.</param>
        public unsafe void SetBankStatementPostingSessionName(BaseWrapper.VString arg)
        {
            this.mBo->SetBankStatementPostingSessionName_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the code of the bank account.
        /// </summary>
        /// <param name="arg">The bank account code.</param>
        public unsafe void SetBankAccountCode(BaseWrapper.VString arg)
        {
            this.mBo->SetBankAccountCode_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the bank account short name.
        /// </summary>
        /// <param name="arg">Bank account short name.</param>
        public unsafe void SetBankAccountShortName(BaseWrapper.VString arg)
        {
            this.mBo->SetBankAccountShortName_(arg.mBo);
            System.GC.KeepAlive(this);
        }
        #endregion
    }
}
