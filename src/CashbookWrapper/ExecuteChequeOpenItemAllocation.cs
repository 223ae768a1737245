/*
 * Wraps a native execute cheque open item allocation, which a ChequeDepositEntry receives by
 * pointer through SetExecuteOpenItemAllocation. The base class allocates it on construction, reads
 * last-change data and frees it once on disposal. The derived class forwards discount amount and
 * percent, a check-document-date flag and an over-payment flag. Its getters read the two flags
 * back from native state.
 */
using System;
using System.Runtime.InteropServices;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
	public partial class ExecuteChequeOpenItemAllocationBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// Owning pointer that ChequeDepositEntry reads directly; it becomes null once this wrapper
		/// is disposed.
		/// </summary>
		public unsafe global::priravio.ExecuteChequeOpenItemAllocation* mBo;

		public unsafe ExecuteChequeOpenItemAllocationBase()
		{
			mBo = Module1.ConstructExecuteChequeOpenItemAllocation();
		}

		public unsafe VDate GetLastChangedDate()
		{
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
		/// Frees the native allocation once; later calls find it null.
		/// </summary>
		private unsafe void DestroyNative()
		{
			if (mBo != null)
			{
				Module1.DeleteExecuteChequeOpenItemAllocation(mBo);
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
			// Throws InvalidCastException unless value is an ExecuteChequeOpenItemAllocation; the
			// native assign then works on this object's own mBo.
			Module1.assign(mBo, ((ExecuteChequeOpenItemAllocation)value).mBo);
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
			// Both branches free through DestroyNative, which nulls mBo so a repeated Dispose
			// skips the delete.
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

	#region ExecuteChequeOpenItemAllocation

	public class ExecuteChequeOpenItemAllocation : ExecuteChequeOpenItemAllocationBase
	{
		public unsafe void SetDiscountAmount(global::BaseWrapper.VFixed arg)
		{
			Module1.setDiscountAmount(mBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Amount and percent are separate native settings, each passed as the VFixed's native
		/// value.
		/// </summary>
		public unsafe void SetDiscountPercent(global::BaseWrapper.VFixed arg)
		{
			Module1.setDiscountPercent(mBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The flag is marshalled as one byte to match a C++ bool.
		/// </summary>
		public unsafe void SetCheckDocumentDate([MarshalAs(UnmanagedType.U1)] bool checkDocumentDate)
		{
			Module1.setCheckDocumentDate(mBo, checkDocumentDate);
			GC.KeepAlive(this);
		}

		public unsafe bool GetCheckDocumentDate()
		{
			var ret = Module1.getCheckDocumentDate(mBo);
			GC.KeepAlive(this);
			return ret;
		}

		public unsafe void SetIsOverPayment([MarshalAs(UnmanagedType.U1)] bool isOverPayment)
		{
			Module1.setIsOverPayment(mBo, isOverPayment);
			GC.KeepAlive(this);
		}

		public unsafe bool IsOverPayment()
		{
			var ret = Module1.isOverPayment(mBo);
			GC.KeepAlive(this);
			return ret;
		}
    }
	#endregion

}
