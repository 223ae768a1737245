/*
 * Wraps a native cash transfer combined with batch totals. The base class owns mBo, allocated in
 * its constructor and freed by either Dispose path, and provides change-tracking reads and Assign;
 * the derived class adds SetTransaction and SetTotals, which pass the native pointers of a
 * CashTransfer and a Totals object to the combined object. The read, Assign and setter calls are
 * followed by GC.KeepAlive(this) so the wrapper, and with it mBo, cannot be collected mid-call.
 */
using System;


namespace CashbookWrapper
{
    using System;
    using BaseWrapper;

    using PersonalAccWrapper;
    using NomledgerWrapper;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;

    ///<summary>
    ///	See also <see cref="CashTransfer"/>
    ///</summary>
    public partial class CashTransferWithBatchTotalsBase : BWBoInterface, System.IDisposable
    {
        public unsafe priravio.CashTransferWithBatchTotals* mBo;

        public unsafe CashTransferWithBatchTotalsBase()
        {
            mBo = Module1.ConstructCashTransferWithBatchTotals();
        }

        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            System.GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            System.GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native transfer with batch totals once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (mBo != null)
            {
                Module1.DeleteCashTransferWithBatchTotals(mBo, 1u);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }

        public virtual void Delete() { }
        public virtual void Commit() { }
        public virtual void ResetBo() { }

        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            // value must be a CashTransferWithBatchTotals; other implementations throw
            // InvalidCastException. Both native pointers go to ijo, and this is returned for
            // chaining.
            Module1.ijo(mBo, ((CashTransferWithBatchTotals)value).mBo);
            System.GC.KeepAlive(this);
            return this;
        }

        public virtual object GetObjectStruct()
        {
            return this;
        }

        public new System.DateTime LastChangeDate
        {
            get
            {
                // Each read makes a fresh native call through GetLastChangedDate.
                return GetLastChangedDate().ToDateTime();
            }
        }
        public new string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {


                DisposeNative();
            }
            else
            {


                FinalizeNative();
            }
        }


        /// <summary>
        /// Public entry for explicit disposal: frees the native object via Dispose(true), then
        /// suppresses finalization since nothing native remains.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);


            GC.SuppressFinalize(this);
        }
    }

    public partial class CashTransferWithBatchTotals : CashTransferWithBatchTotalsBase, NomledgerWrapper.IBOTotals<CashTransfer>
    {
        public void SetTransaction(CashTransfer arg)
        {
            // Only arg.mBo is handed over; arg itself is not kept alive by this call.
            unsafe {Module1.ijw(mBo, arg.mBo); }
            System.GC.KeepAlive(this);
        }

        public void SetTotals(NomledgerWrapper.Totals arg)
        {
            // Same pattern for the totals; a null arg throws NullReferenceException when mBo is
            // read.
            unsafe {Module1.ijy(mBo, arg.mBo); }
            System.GC.KeepAlive(this);
        }
    }
}
