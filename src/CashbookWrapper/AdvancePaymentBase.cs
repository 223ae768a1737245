/*
 * Owns one native advance payment, created in the constructor and freed by Dispose through
 * FinalizeNativeBo. That method copies the pointer and nulls NativeBo before destroying it, so a
 * repeated Dispose or a later Dispose(false) frees nothing. Assign passes both native pointers to
 * AssignAdvancePayment, and the last-changed getters wrap native values in VDate and VString.
 */
using System;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using FrameworkWrapper;

namespace CashbookWrapper
{
    public unsafe partial class AdvancePaymentBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Public and read by the subclass's methods; null once Dispose has run.
        /// </summary>
        public priravio.AdvancePayment* NativeBo;

        /// <summary>
        /// Creates the native advance payment that this wrapper owns.
        /// </summary>
        public AdvancePaymentBase()
        {
            NativeBo = Module1.ConstructAdvancePayment();
        }

        #region BWBoInterface members
        public new virtual void Delete() { }

        public new virtual void Commit() { }

        public new virtual void ResetBo() { }
        /// <summary>
        /// value must be an AdvancePayment. Another type throws InvalidCastException, and null
        /// throws NullReferenceException at .NativeBo. Returns this.
        /// </summary>
        public new virtual BWBoInterface Assign(BWBoInterface value)
        {
            Module1.AssignAdvancePayment(NativeBo, ((CashbookWrapper.AdvancePayment)value).NativeBo);
            GC.KeepAlive(this);
            BWBoInterface @this = this;

            return @this;
        }
        /// <summary>
        /// Returns the wrapper itself, not a separate struct.
        /// </summary>
        public new virtual object GetObjectStruct()
        {
            object @this = this;

            return @this;
        }
        #endregion BWBoInterface members

        /// <summary>
        /// Each read makes a fresh native call through GetLastChangedDate.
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
            // The native object has just been freed, so the runtime is told not to finalize this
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
        /// Frees the native advance payment once; a second call finds null and does nothing.
        /// </summary>
        private void FinalizeNativeBo()
        {
            priravio.AdvancePayment* bo = NativeBo;
            NativeBo = null;
            if (bo != null)
            {
                Module1.DestroyAdvancePaymentEntry(bo, 1u);
            }
        }

        public VDate GetLastChangedDate()
        {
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
