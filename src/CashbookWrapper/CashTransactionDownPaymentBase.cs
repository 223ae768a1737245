/*
 * Base wrapper for a native cash-transaction down payment, which it creates in its constructor and
 * releases through DisposeNative. The getters for the last-change date and user wrap the native
 * values in VDateTime and VString, and the LastChangeDate and LastChangeUserID properties convert
 * those on each read. Both explicit Dispose and Dispose(false) end in DisposeNative, which sets
 * NativeBo to null, so a second release does nothing.
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using PersonalAccWrapper;
using BaseWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashTransactionDownPaymentBase : BWBoInterface, wsSystem.IDisposable
    {
        public unsafe priravio.CashTransactionDownPayment* NativeBo;

        /// <summary>
        /// Every new wrapper allocates its own native object, which DisposeNative later deletes.
        /// </summary>
        public unsafe CashTransactionDownPaymentBase()
        {
            NativeBo = Module1.ConstructCashTransactionDownPayment();
        }

        public unsafe VDate GetLastChangedDate()
        {
            // Wraps the native value as a VDateTime but returns it typed as VDate.
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            wsSystem.GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            // Wraps the native user ID in a new VString; LastChangeUserID turns it into a string.
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            wsSystem.GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native down payment once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.DeleteCashTransactionDownPayment(NativeBo);
                NativeBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }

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
		/// value must be a CashTransactionDownPayment, or the cast throws InvalidCastException.
		/// Returns this for chaining.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            Module1.CashTransactionDownPaymentAssign(NativeBo, ((CashTransactionDownPayment)value).NativeBo);
            wsSystem.GC.KeepAlive(this);
            return this;
        }
		public virtual object GetObjectStruct()
        {
            return this;
        }

        public wsSystem.DateTime LastChangeDate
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

        /// <summary>
        /// true from Dispose() goes to DisposeNative directly; false goes through FinalizeNative,
        /// which ends in the same place.
        /// </summary>
        [wsSystem.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                DisposeNative();
            else
                FinalizeNative();
        }

        /// <summary>
        /// SuppressFinalize stops the finalizer from entering the release path after the native
        /// object is already gone.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }
}
