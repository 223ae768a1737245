/*
 * Owns one native cash transfer through mBo, allocated in the constructor and freed by Dispose.
 * Read calls pass mBo to Module1 and call GC.KeepAlive afterwards so the wrapper stays reachable
 * during the native call. Assign passes another CashTransfer's native object to this one, and both
 * Dispose paths end in DisposeNative.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    using System;
    using BaseWrapper;

    using PersonalAccWrapper;
    using NomledgerWrapper;

    public partial class CashTransferBase : BWBoInterface, System.IDisposable
    {
        /// <summary>
        /// Set to null by DisposeNative; the accessors pass it to native code without a null check,
        /// so they are meant for use before Dispose.
        /// </summary>
        public unsafe priravio.CashTransfer* mBo;

        public unsafe CashTransferBase()
        {
            mBo = Module1.ConstructCashTransfer();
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
        /// Frees the native transfer once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (mBo != null)
            {
                Module1.DeleteCashTransfer(mBo, 1u);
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
            // value must be a CashTransfer: another BWBoInterface throws InvalidCastException at
            // the cast, and null throws NullReferenceException when mBo is read.
            Module1.ikb(mBo, ((CashTransfer)value).mBo);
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
                // Goes through VDateTime and ToDateTime, so each read makes a fresh native call.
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


        public void Dispose()
        {
            Dispose(true);


            // Finalization is suppressed because the native object is already gone.
            GC.SuppressFinalize(this);
        }


    }
}
