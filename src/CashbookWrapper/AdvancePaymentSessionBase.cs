/*
 * Owns one native advance payment session. The constructor creates it, and Dispose(true) and
 * Dispose(false) both end in FinalizeNativeBo, which takes the pointer, nulls NativeBo and then
 * destroys it with DestroyAdvanceSession. Because the field is cleared first, a second release
 * frees nothing. Assign, GetObjectStruct and the last-changed getters mirror AdvancePaymentBase
 * for the session type.
 */
using System;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using FrameworkWrapper;

namespace CashbookWrapper
{
    public unsafe partial class AdvancePaymentSessionBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Used directly by AdvancePaymentSession; null after Dispose.
        /// </summary>
        public priravio.AdvancePaymentSession* NativeBo;

        /// <summary>
        /// Creates the native session that this wrapper owns.
        /// </summary>
        public AdvancePaymentSessionBase()
        {
            NativeBo = Module1.ConstructAdvancePaymentSession();
        }

        #region BWBoInterface members
        public new virtual void Delete() { }

        public new virtual void Commit() { }

        public new virtual void ResetBo() { }
        /// <summary>
        /// value must be an AdvancePaymentSession. Any other type throws InvalidCastException, and
        /// null throws NullReferenceException. Returns this so calls can chain.
        /// </summary>
        public new virtual BWBoInterface Assign(BWBoInterface value)
        {
            Module1.AssignAdvancePaymentSession(NativeBo, ((CashbookWrapper.AdvancePaymentSession)value).NativeBo);
            GC.KeepAlive(this);
            BWBoInterface @this = this;

            return @this;
        }
        public new virtual object GetObjectStruct()
        {
            object @this = this;

            return @this;
        }
        #endregion BWBoInterface members

        /// <summary>
        /// Converted from VDate on each read; LastChangeUserID likewise builds a fresh string per
        /// read.
        /// </summary>
        public DateTime LastChangeDate => GetLastChangedDate().ToDateTime();

        public string LastChangeUserID => GetLastChangedUserID().ToString();

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeNativeBo();
            }
            else
            {
                FinalizeNativeBo();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The native session has just been freed, so the runtime is told not to finalize this
            // wrapper.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Release on Dispose: the finalizer's release, which touches no managed object.
        /// </summary>
        private void DisposeNativeBo()
        {
            FinalizeNativeBo();
        }

        /// <summary>
        /// Frees the native session once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNativeBo()
        {
            priravio.AdvancePaymentSession* bo = NativeBo;
            NativeBo = null;
            if (bo != null)
            {
                Module1.DestroyAdvanceSession(bo, 1u);
            }
        }

        public VDate GetLastChangedDate()
        {
            // The native result is wrapped as VDateTime but returned as VDate.
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            GC.KeepAlive(this);
            return date;
        }

        public VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
