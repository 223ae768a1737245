/*
 * Wraps a native import-session object behind the shared business-object interface, with mBo
 * pointing at that native object. Assign copies native state from another session, and both
 * Dispose overloads route cleanup through Release or Finalize_.
 */
using System;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// Base of <see cref="BankStatementImportSession" /> holding the native business object.
    /// </summary>
    public partial class BankStatementImportSessionBase : BWBoInterface, System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementImportSession* mBo;
        #endregion
        #region Constructors
        /// <summary>
        /// The constructor allocates nothing, so mBo stays null until something assigns it.
        /// </summary>
        public BankStatementImportSessionBase()
        {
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
            // The cast throws InvalidCastException if value is not a BankStatementImportSession.
            priravio.BankStatementImportSession.op_Assign_(this.mBo, ((BankStatementImportSession)value).mBo);
            // This keeps the wrapper, and so its native object, reachable until the native copy
            // returns.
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
            // disposing is true when called from the public Dispose and false from finalization.
            if (disposing) {
              this.Release();
            } else {
              this.Finalize_();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // After explicit disposal, finalization is skipped so cleanup does not run a second
            // time.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
