/*
 * Declares the managed base for a bank statement posting session, which holds a native session
 * pointer and implements BWBoInterface. Assign copies native contents between two sessions. The
 * last-change properties go through GetLastChangedDate and GetLastChangedUserID. Dispose routes to
 * ReleaseOnDispose or ReleaseOnFinalize depending on whether it was called directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using BasicCostingWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;
using BaseWrapper;

using CashbookWrapper;

namespace CashbookWrapper
{
    public partial class BankStatementPostingSessionBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Native session pointer; the constructor below leaves it at its default value of null.
        /// </summary>
        public unsafe priravio.BankStatementPostingSession* NativeSessionBo;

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
            // Value must be a BankStatementPostingSession, or the cast throws
            // InvalidCastException. Only the native contents are copied, and this wrapper is
            // returned.
            CBPostingHelper.BankStatementPostingSession_op_Assign(NativeSessionBo, ((BankStatementPostingSession)value).NativeSessionBo);
            GC.KeepAlive(this);
            return this;
        }

        public virtual object GetObjectStruct()
        {
            return this;
        }

        public DateTime LastChangeDate
        {
            get
            {
                return GetLastChangedDate().ToDateTime();
            }
        }

        public string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }

        public BankStatementPostingSessionBase()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // True means a Dispose call and false means the finalizer.
            if (A_0)
            {
                ReleaseOnDispose();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
    }
}
