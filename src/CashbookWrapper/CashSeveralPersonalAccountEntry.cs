/*
 * Wraps a native personal-account part of a several-account entry through the NativeBo pointer. It
 * sets the part's nested personal-account entry and its amount, each with one Module1 call
 * followed by GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using PersonalAccWrapper;
using BaseWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashSeveralPersonalAccountEntry : wsSystem.IDisposable
    {
        public unsafe priravio.CashSeveralPersonalAccountEntry* NativeBo;

        /// <summary>
        /// Passes arg's native pointer, so arg's native entry must be alive at the call.
        /// </summary>
        unsafe public void SetCashPersonalAccountEntry( CashPersonalAccountEntry arg )
		{
			Module1.CashSeveralPersonalAccountEntrySetCashPersonalAccountEntry(NativeBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetCashPersonalAccountEntry

        public PersonalAccWrapper.InvoiceAllocationOpenItem mInvoiceOpenItem;
        unsafe public void SetAmount( BaseWrapper.VFixed arg )
		{
			Module1.CashSeveralPersonalAccountEntrySetAmount(NativeBo,arg.mVFixed);
			wsSystem.GC.KeepAlive( this );
		} // SetAmount

        /// <summary>
        /// true from Dispose() selects DisposeNative; false selects FinalizeNative.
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
        /// SuppressFinalize stops the finalizer from repeating the release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }
}
