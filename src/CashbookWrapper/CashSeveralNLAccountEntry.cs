/*
 * Wraps a native nominal-ledger part of a several-account entry, held as a raw pointer in
 * NativeBo. Ledger and tax entry lists are converted with NominalLedgerEntryConverter.Convert
 * before being passed. Amounts go over as their mVFixed values, and the input-tax and
 * costing-posted flags are read and written directly on the native object. Each method makes one
 * Module1 call and then calls GC.KeepAlive(this), so the wrapper cannot be finalized mid-call.
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using NomledgerWrapper;
using BaseWrapper;
using FrameworkWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashSeveralNLAccountEntry : wsSystem.IDisposable
    {
        /// <summary>
        /// Raw pointer to the native object; no method here checks it for null.
        /// </summary>
        public unsafe priravio.CashSeveralNLAccountEntry* NativeBo;

        /// <summary>
        /// The managed list is converted to a native list before the call;
        /// SetNominalLedgerTaxEntries does the same for the tax entries.
        /// </summary>
        unsafe public void SetNominalLedgerEntries(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> arg)
        {
            Module1.CashSeveralNLAccountEntrySetNominalLedgerEntries(NativeBo, NominalLedgerEntryConverter.Convert(arg));
            wsSystem.GC.KeepAlive(this);
        }

        unsafe public void SetNominalLedgerTaxEntries(System.Collections.Generic.List<NomledgerWrapper.NominalLedgerEntry> arg)
        {
            Module1.CashSeveralNLAccountEntrySetNominalLedgerTaxEntries(NativeBo, NominalLedgerEntryConverter.Convert(arg));
            wsSystem.GC.KeepAlive(this);
        }

        /// <summary>
        /// Base and foreign amounts are set by separate native calls, each passing the fixed-point
        /// value mVFixed.
        /// </summary>
        unsafe public void SetBaseAmount(BaseWrapper.VFixed arg)
        {
            Module1.CashSeveralNLAccountEntrySetBaseAmount(NativeBo, arg.mVFixed);
            wsSystem.GC.KeepAlive(this);
        }

        unsafe public void SetForeignAmount(BaseWrapper.VFixed arg)
        {
            Module1.CashSeveralNLAccountEntrySetForeignAmount(NativeBo, arg.mVFixed);
            wsSystem.GC.KeepAlive(this);
        }

        /// <summary>
        /// The one-byte bool is held in lret until after KeepAlive, so the call has returned before
        /// the wrapper may be collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetIsInputTax()
        {
            bool returnValue;

            bool lret = Module1.CashSeveralNLAccountEntryGetIsInputTax(NativeBo);
            wsSystem.GC.KeepAlive(this);
            returnValue = lret;
            return returnValue;
        }  // GetIsInputTax

        unsafe public void SetIsInputTax([MarshalAs(UnmanagedType.U1)] bool arg)
        {
            Module1.CashSeveralNLAccountEntrySetIsInputTax(NativeBo, arg);
            wsSystem.GC.KeepAlive(this);
        }

        unsafe public void SetProcessId(BaseWrapper.VString arg)
        {
            Module1.CashSeveralNLAccountEntrySetProcessId(NativeBo, arg.mBo);
            wsSystem.GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool GetIsCostingAlreadyPosted()
        {
            bool returnValue;

            bool lret = Module1.CashSeveralNLAccountEntryGetIsCostingAlreadyPosted(NativeBo);
            wsSystem.GC.KeepAlive(this);
            returnValue = lret;
            return returnValue;
        } // GetIsCostingAlreadyPosted

        /// <summary>
        /// The flag crosses as a one-byte bool; GetIsCostingAlreadyPosted reads it back from the
        /// native side.
        /// </summary>
        unsafe public void SetIsCostingAlreadyPosted([MarshalAs(UnmanagedType.U1)] bool arg)
        {
            Module1.CashSeveralNLAccountEntrySetIsCostingAlreadyPosted(NativeBo, arg);
            wsSystem.GC.KeepAlive(this);
        } // SetIsCostingAlreadyPosted

        /// <summary>
        /// Explicit disposal (true) goes to DisposeNative; any call with false goes to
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
        /// SuppressFinalize keeps the finalizer from repeating the release after this explicit one.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }
}
