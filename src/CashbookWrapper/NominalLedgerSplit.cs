/*
 * Wraps a native nominal-ledger split through the NativeBo pointer, setting the entry for the bank
 * side plus lists of ledger and tax entries. Lists go through NominalLedgerEntryConverter.Convert
 * first, and each call is followed by GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class NominalLedgerSplit : wsSystem.IDisposable
    {
        public unsafe priravio.NominalLedgerSplit* NativeBo;

		/// <summary>
		/// Passes the ledger entry's mBo handle, so its native object must be alive at the call.
		/// </summary>
		unsafe public void SetNominalLedgerEntryForBankEntry( NomledgerWrapper.NominalLedgerEntry arg )
		{
			Module1.NominalLedgerSplitSetNominalLedgerEntryForBankEntry(NativeBo,(arg.mBo));
			wsSystem.GC.KeepAlive( this );
		} // SetNominalLedgerEntryForBankEntry

		/// <summary>
		/// The managed list is converted to a native list before the call; the tax-entry setter
		/// below does the same.
		/// </summary>
		unsafe public void SetNominalLedgerEntries( System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> arg0 )
		{
			Module1.NominalLedgerSplitSetNominalLedgerEntries(NativeBo,NominalLedgerEntryConverter.Convert(arg0));
			wsSystem.GC.KeepAlive( this );
		} // SetNominalLedgerEntries

		unsafe public void SetNominalLedgerTaxEntries( System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> arg0 )
		{
			Module1.NominalLedgerSplitSetNominalLedgerTaxEntries(NativeBo,NominalLedgerEntryConverter.Convert(arg0));
			wsSystem.GC.KeepAlive( this );
		} // SetNominalLedgerTaxEntries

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
        /// Runs the explicit release, then SuppressFinalize so the finalizer does not repeat it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }
}
