using System;

namespace CashbookWrapper
{
    /// <summary>
    /// Helper class for BO <see cref="BankStatementImportSession" />.
    /// You can search for BankStatementImportSession.
    /// </summary>
    public partial class BankStatementImportSessionQuery : System.IDisposable
    {
        #region Fields
        /// <summary>
        /// Block of instance data
        /// </summary>
        public unsafe priravio.BankStatementImportSessionQuery* mBo;
        #endregion
        #region Methods
        /// <summary>
        /// Sets the field containing the code.
        /// </summary>
        /// <param name="s">Search pattern. The same character for any position :*; for single character ?</param>
        public unsafe void SetCode(BaseWrapper.VString s)
        {
            // The pattern uses * to match any sequence of characters and ? to match a single
            // character.
            this.mBo->SetCode_(s.mBo);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the field containing if all sessions without date restriction should be returned.
        /// </summary>
        /// <param name="showAllSessions">true for no date restriction; else otherwise</param>
        public unsafe void SetShowAllSessions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool showAllSessions)
        {
            // When true, the from and to date restriction is ignored.
            this.mBo->SetShowAllSessions_(showAllSessions);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the field containing the start date.
        /// </summary>
        /// <param name="arg">Start date for date restriction</param>
        public unsafe void SetFromDate(BaseWrapper.VDate arg)
        {
            // Passes the wrapper's native date pointer directly, with no copy made.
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
        /// Release runs on an explicit dispose and Finalize_ runs from the finalizer.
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
            // Suppresses finalization so the native object is not released twice.
            System.GC.SuppressFinalize(this);
        }
        public unsafe BankStatementImportSessionQuery()
        {
            this.mBo = Module1.ConstructEngineObject<priravio.BankStatementImportSessionQuery>();
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void Release()
        {
            if (this.mBo != null) {
              Module1.DisposeImportSessionQuery(this.mBo, 1u);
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
        ~BankStatementImportSessionQuery()
        {
            this.Dispose(false);
        }
        #endregion
    }
}
