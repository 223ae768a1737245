// Stand-in for the native engine: the cheque deposit transaction (construction, assignment and its
// accessors), each one line over NativeStore, the field named after the accessor. Nested objects
// are stored as copies, the entries and tax code IDs as managed lists. Its destructor is in
// Destructors.cs, its scalar deleting destructor in src/Module1.ChequeDeposit.cs; its commit and
// delete in Server.cs.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static unsafe priravio.ChequeDepositTransaction* ConstructChequeDepositTransaction() => (priravio.ChequeDepositTransaction*)NativeStore.New((uint)sizeof(priravio.ChequeDepositTransaction));

    internal static unsafe void AssignChequeDeposit(priravio.ChequeDepositTransaction* self, priravio.ChequeDepositTransaction* value) => NativeStore.Assign(self, value);

    internal static unsafe void assign(priravio.ChequeDepositTransaction* self, priravio.ChequeDepositTransaction* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// Sequence numbers are drawn for a deposit that carries one; the company is the one the
    /// number would be drawn for.
    /// </summary>

    internal static unsafe bool IsChequeDepositSequenceNumberEnabled(priravio.ChequeDepositTransaction* self, priravio.CompanyShort* company) => NativeStore.Has(self, "SequenceNumber");

    internal static unsafe void SetChequeDepositSlipNumber(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SlipNumber", GetVStringValue(value));

    internal static unsafe void SetChequeDepositReferenceNumber(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));

    internal static unsafe void SetChequeDepositSequenceNumber(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));

    internal static unsafe void SetChequeDepositNote(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    internal static unsafe void SetChequeDepositProcessId(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    internal static unsafe void SetChequeDepositTransactionDate(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDate", GetVDateValue(value));

    internal static unsafe void SetChequeDepositValueDate(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));

    internal static unsafe void SetChequeDepositDateOfReceipt(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateOfReceipt", GetVDateValue(value));

    internal static unsafe void SetChequeDepositDocumentDate(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));

    internal static unsafe void SetChequeDepositTotal(priravio.ChequeDepositTransaction* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Total", GetVFixedValue(value));

    internal static unsafe void SetChequeDepositBankAccount(priravio.ChequeDepositTransaction* self, priravio.BankAccount* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    internal static unsafe void SetChequeDepositNominalTransactionBase(priravio.ChequeDepositTransaction* self, priravio.NominalTransactionBase* value) => NativeStore.Set(self, "NominalTransactionBase", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalTransactionBase)));

    internal static unsafe void SetChequeDepositFinancialYear(priravio.ChequeDepositTransaction* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    internal static unsafe void SetChequeDepositForeignCurrencyRate(priravio.ChequeDepositTransaction* self, priravio.ForeignCurrencyRate* value) => NativeStore.Set(self, "ForeignCurrencyRate", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ForeignCurrencyRate)));

    internal static unsafe void SetChequeDepositTotals(priravio.ChequeDepositTransaction* self, priravio.Totals* value) => NativeStore.Set(self, "Totals", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Totals)));

    internal static unsafe bool ChequeDepositHasForeignCurrencyRate(priravio.ChequeDepositTransaction* self) => NativeStore.Has(self, "ForeignCurrencyRate");

    internal static unsafe void ClearChequeDepositForeignCurrencyRate(priravio.ChequeDepositTransaction* self) => NativeStore.Clear(self, "ForeignCurrencyRate");

    internal static unsafe bool ChequeDepositHasTotals(priravio.ChequeDepositTransaction* self) => NativeStore.Has(self, "Totals");

    internal static unsafe void SetChequeDepositUnfinished(priravio.ChequeDepositTransaction* self, bool value) => NativeStore.Set(self, "Unfinished", value);

    internal static unsafe bool IsChequeDepositUnfinished(priravio.ChequeDepositTransaction* self) => NativeStore.Get<bool>(self, "Unfinished");

    internal static unsafe void SetChequeDepositPayment(priravio.ChequeDepositTransaction* self, bool value) => NativeStore.Set(self, "Payment", value);

    internal static unsafe bool IsChequeDepositPayment(priravio.ChequeDepositTransaction* self) => NativeStore.Get<bool>(self, "Payment");

    /// <summary>
    /// The server's marks (stubs/Engine/Server.cs): posted to the nominal ledger, a cancelling
    /// transaction, cancelled by a delete, and the reverse transaction of a cancellation.
    /// </summary>

    internal static unsafe bool IsChequeDepositJournalized(priravio.ChequeDepositTransaction* self) => NativeStore.Get<bool>(self, "Journalized");

    internal static unsafe bool IsChequeDepositCancelTransaction(priravio.ChequeDepositTransaction* self) => NativeStore.Get<bool>(self, "CancelTransaction");

    internal static unsafe bool IsChequeDepositCancelled(priravio.ChequeDepositTransaction* self) => NativeStore.Get<bool>(self, "Cancelled");

    internal static unsafe bool ChequeDepositHasOidReverseTransaction(priravio.ChequeDepositTransaction* self) => NativeStore.Has(self, "OidReverseTransaction");

    /// <summary>
    /// The entries are kept as copies; the converted vector is handed over and released here.
    /// </summary>

    internal static unsafe void SetChequeDepositEntryList(priravio.ChequeDepositTransaction* self, std.VectorBase* value) => NativeStore.Set(self, "EntryList", CopyChequeDepositEntries(value));

    /// <summary>
    /// The tax code IDs are kept as their values; the vector is released.
    /// </summary>
    internal static unsafe void SetChequeDepositOidFixTaxCodes(priravio.ChequeDepositTransaction* self, std.aqj* value) => NativeStore.Set(self, "OidFixTaxCodes", TakeObjectIDValues(value));


    private static unsafe List<IntPtr> CopyChequeDepositEntries(std.VectorBase* value)
    {
        List<IntPtr> entries = CopyVectorElements(value, (uint)sizeof(priravio.ChequeDepositEntry));
        ReleaseChequeDeposits(value);
        return entries;
    }
}
