/*
 * Wraps a native cheque deposit down payment. The base class allocates it through Module1 on
 * construction, exposes last-change data, and frees it once through Dispose or the finalizer path.
 * The derived class forwards tax code, discount and cost unit setters to it. Each forwarding call
 * ends with GC.KeepAlive(this), so the wrapper stays reachable until native code is done with mBo.
 */
using System;
using System.Runtime.InteropServices;
using BaseWrapper;
using CashbookWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    #region ChequeDepositDownPayment

    public partial class ChequeDepositDownPaymentBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Owning pointer to the native object. It is null after DestroyNative, and
        /// ChequeDepositEntry reads it directly to pass it on.
        /// </summary>
        public unsafe global::priravio.ChequeDepositDownPayment* mBo;

        public unsafe ChequeDepositDownPaymentBase()
        {
            mBo = Module1.ConstructChequeDepositDownPayment();
        }

        public unsafe VDate GetLastChangedDate()
        {
            // The native last-changed value is wrapped as a VDateTime and returned as a VDate;
            // LastChangeDate converts it with ToDateTime.
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native down payment once; later calls find it null.
        /// </summary>
        private unsafe void DestroyNative()
        {
            if (mBo != null)
            {
                Module1.DeleteChequeDepositDownPayment(mBo);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DestroyNative();
        }
        /// <summary>
        /// Delete, Commit and ResetBo do nothing here; the native object is freed only by Dispose
        /// or the finalizer path.
        /// </summary>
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
            // The cast requires value to be a ChequeDepositDownPayment: another BWBoInterface
            // throws InvalidCastException and null throws NullReferenceException. This object
            // keeps its own mBo rather than sharing value's pointer.
            Module1.assign(mBo, ((ChequeDepositDownPayment)value).mBo);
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
        #region IDisposable members

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
		{
			// Both branches end in DestroyNative, so the native object is freed whether disposal
			// is explicit or comes from finalization. A second Dispose finds mBo null and does
			// nothing.
			if ( disposing )
			{
				{
					DestroyNative();
				}
			} 
			else 
			{
				FinalizeNative();
			}
		}
		public void Dispose() 
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

        #endregion      
    }

    public unsafe class ChequeDepositDownPayment : ChequeDepositDownPaymentBase
    {
        public bool HasTaxCodeShort()
        {
            var ret = Module1.hasTaxCodeShort(mBo);
            GC.KeepAlive(this);
            return ret;
        }

        public void SetTaxCodeShort(NomledgerWrapper.TaxCodeShort arg)
        {
            Module1.setTaxCodeShort(mBo, ((NomledgerWrapper.TaxCodeShortHandle)arg).mBo);
            GC.KeepAlive(this);
        }
        public void ClearTaxCodeShort()
        {
            Module1.clearTaxCodeShort(mBo);
            GC.KeepAlive(this);
        }
        public void SetDiscountAmount(global::BaseWrapper.VFixed arg)
        {
            Module1.setDiscountAmount(mBo, arg.mVFixed);
            GC.KeepAlive(this);
        }
        public void SetCostUnitCode(global::BaseWrapper.VString arg)
        {
            Module1.setCostUnitCode(mBo, arg.mBo);
            GC.KeepAlive(this);
        }
    }
    #endregion
}
