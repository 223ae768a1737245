/*
 * Wraps a native open-item allocation. The base type creates the native object in its constructor,
 * exposes its last-change date and user, and frees it through DisposeNative. The derived
 * ExecuteOpenItemAllocation adds setters and getters for discount amount and percent, the
 * document-date check and the over-payment flag. Each accessor passes NativeBo to a Module1
 * function and then calls GC.KeepAlive(this), so the wrapper cannot be finalized, and the native
 * object deleted, while that call runs. Explicit disposal and finalization both end in the
 * null-checked DisposeNative, so the object is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using BaseWrapper;
using PersonalAccWrapper;
using priravio;
namespace CashbookWrapper
{
    public partial class ExecuteOpenItemAllocationBase : BWBoInterface, wsSystem.IDisposable
    {
        public unsafe priravio.ExecuteOpenItemAllocation* NativeBo;

        /// <summary>
        /// Allocates the native object that the rest of the wrapper points at.
        /// </summary>
        public unsafe ExecuteOpenItemAllocationBase()
        {
            NativeBo = Module1.ConstructExecuteOpenItemAllocation();
        }

        public unsafe VDate GetLastChangedDate()
        {
            // The native date is wrapped as a VDateTime and returned as a VDate; LastChangeDate
            // turns it into a DateTime.
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            wsSystem.GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            wsSystem.GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native allocation once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.DeleteExecuteOpenItemAllocation(NativeBo);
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
		/// value must be an ExecuteOpenItemAllocation, or the cast throws InvalidCastException.
		/// Returns this for chaining.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            Module1.ExecuteOpenItemAllocationAssign(NativeBo, ((ExecuteOpenItemAllocation)value).NativeBo);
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
        /// true from Dispose() goes to DisposeNative directly; false reaches it through
        /// FinalizeNative.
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
        /// SuppressFinalize skips the finalizer once the explicit release has run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Adds the allocation's discount, document-date and over-payment accessors, each one a single
    /// native call on NativeBo.
    /// </summary>
    public class ExecuteOpenItemAllocation : ExecuteOpenItemAllocationBase
    {
        /// <summary>
        /// Amount and percent are separate fixed-point values, each passed as mVFixed by its own
        /// native call.
        /// </summary>
        unsafe public void SetDiscountAmount( BaseWrapper.VFixed arg )
		{
			Module1.ExecuteOpenItemAllocationSetDiscountAmount(NativeBo,arg.mVFixed);
			wsSystem.GC.KeepAlive( this );
		} // SetDiscountAmount
                        
        unsafe public void SetDiscountPercent( BaseWrapper.VFixed arg )
		{
			Module1.ExecuteOpenItemAllocationSetDiscountPercent(NativeBo,arg.mVFixed);
			wsSystem.GC.KeepAlive( this );
		} // SetDiscountPercent

		unsafe public void SetCheckDocumentDate( [MarshalAs( UnmanagedType.U1 )] bool arg0 )
		{
			Module1.ExecuteOpenItemAllocationSetCheckDocumentDate(NativeBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetCheckDocumentDate
                        
        /// <summary>
        /// Returns lret directly, without a returnValue temporary, but still captures it before
        /// KeepAlive, so the native call has finished first.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool GetCheckDocumentDate()
        {
			 bool lret = Module1.ExecuteOpenItemAllocationGetCheckDocumentDate(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 return lret;
        } // GetCheckDocumentDate

        /// <summary>
        /// SetIsOverPayment and IsOverPayment carry the flag in each direction as a one-byte bool.
        /// </summary>
        unsafe public void SetIsOverPayment([MarshalAs(UnmanagedType.U1)] bool arg0)
        {
            Module1.ExecuteOpenItemAllocationSetIsOverPayment(NativeBo, arg0);
            wsSystem.GC.KeepAlive(this);
        }
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool IsOverPayment()
        {
			 bool lret = Module1.ExecuteOpenItemAllocationIsOverPayment(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 return lret;
        } // IsOverPayment
    }
}
