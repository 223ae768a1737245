// Stand-in for the native engine: the native objects of the sibling wrapper assemblies (bank
// account, one-off personal account, nominal ledger transaction filter, tax code, nominal ledger
// entry; the dunning grade and group, representative and sort attribute) that their
// stand-ins in stubs/ create and hand to this library's classes.

using System;

internal partial class Module1
{
    /// <summary>
    /// A new bank account, told apart from others by the ObjectID the engine gives it.
    /// </summary>
    internal static unsafe priravio.BankAccount* ConstructBankAccount() => ConstructWithObjectID<priravio.BankAccount>(Guid.NewGuid().ToString("N"));

    internal static unsafe priravio.BankAccount* CopyBankAccount(priravio.BankAccount* source) => (priravio.BankAccount*)NativeStore.Copy(source, (uint)sizeof(priravio.BankAccount));

    internal static unsafe priravio.PersonalAccountOneOff* ConstructPersonalAccountOneOff() => (priravio.PersonalAccountOneOff*)NativeStore.New((uint)sizeof(priravio.PersonalAccountOneOff));

    internal static unsafe priravio.TransactionFilter* ConstructTransactionFilter() => (priravio.TransactionFilter*)NativeStore.New((uint)sizeof(priravio.TransactionFilter));

    internal static unsafe priravio.TaxCodeShort* ConstructTaxCodeShort() => (priravio.TaxCodeShort*)NativeStore.New((uint)sizeof(priravio.TaxCodeShort));

    internal static unsafe priravio.NominalLedgerEntry* ConstructNominalLedgerEntry() => (priravio.NominalLedgerEntry*)NativeStore.New((uint)sizeof(priravio.NominalLedgerEntry));

    internal static unsafe priravio.DunningGradeShort* ConstructDunningGradeShort() => (priravio.DunningGradeShort*)NativeStore.New((uint)sizeof(priravio.DunningGradeShort));

    internal static unsafe priravio.DunningGroupShort* ConstructDunningGroupShort() => (priravio.DunningGroupShort*)NativeStore.New((uint)sizeof(priravio.DunningGroupShort));

    internal static unsafe priravio.Representative* ConstructRepresentative() => (priravio.Representative*)NativeStore.New((uint)sizeof(priravio.Representative));

    internal static unsafe priravio.Representative* CopyRepresentative(priravio.Representative* source) => (priravio.Representative*)NativeStore.Copy(source, (uint)sizeof(priravio.Representative));

    internal static unsafe priravio.Attribute* ConstructAttribute() => (priravio.Attribute*)NativeStore.New((uint)sizeof(priravio.Attribute));

    internal static unsafe priravio.Attribute* CopyAttribute(priravio.Attribute* source) => (priravio.Attribute*)NativeStore.Copy(source, (uint)sizeof(priravio.Attribute));

    internal static unsafe void AssignAttribute(priravio.Attribute* self, priravio.Attribute* value) => NativeStore.Assign(self, value);

    // The native objects of the sibling stand-ins of the cash transaction, reconciliation and
    // bank statement session classes.
    internal static unsafe priravio.Batch* ConstructBatch() => (priravio.Batch*)NativeStore.New((uint)sizeof(priravio.Batch));

    internal static unsafe priravio.Totals* ConstructTotals() => (priravio.Totals*)NativeStore.New((uint)sizeof(priravio.Totals));

    internal static unsafe priravio.CancelData* ConstructCancelData() => (priravio.CancelData*)NativeStore.New((uint)sizeof(priravio.CancelData));

    internal static unsafe priravio.ForeignCurrencyRate* ConstructForeignCurrencyRate() => (priravio.ForeignCurrencyRate*)NativeStore.New((uint)sizeof(priravio.ForeignCurrencyRate));

    internal static unsafe priravio.NominalTransactionBase* ConstructNominalTransactionBase() => (priravio.NominalTransactionBase*)NativeStore.New((uint)sizeof(priravio.NominalTransactionBase));

    internal static unsafe priravio.ConversionTable* ConstructConversionTable() => (priravio.ConversionTable*)NativeStore.New((uint)sizeof(priravio.ConversionTable));

    internal static unsafe NativeCashbookBaseStructs.Language* ConstructLanguage() => (NativeCashbookBaseStructs.Language*)NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.Language));

    internal static unsafe NativeCashbookBaseStructs.Language* CopyLanguage(NativeCashbookBaseStructs.Language* source) => (NativeCashbookBaseStructs.Language*)NativeStore.Copy(source, (uint)sizeof(NativeCashbookBaseStructs.Language));

    internal static unsafe priravio.InvoiceAllocation* ConstructInvoiceAllocation() => (priravio.InvoiceAllocation*)NativeStore.New((uint)sizeof(priravio.InvoiceAllocation));

    internal static unsafe priravio.InvoiceAllocation* CopyInvoiceAllocation(priravio.InvoiceAllocation* source) => (priravio.InvoiceAllocation*)NativeStore.Copy(source, (uint)sizeof(priravio.InvoiceAllocation));

    internal static unsafe void* ScalarDeleteInvoiceAllocation(priravio.InvoiceAllocation* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.InvoiceAllocation), flags);

    internal static unsafe priravio.NominalLedgerEntry* CopyNominalLedgerEntry(priravio.NominalLedgerEntry* source) => (priravio.NominalLedgerEntry*)NativeStore.Copy(source, (uint)sizeof(priravio.NominalLedgerEntry));

    internal static unsafe void* ScalarDeleteNominalLedgerEntry(priravio.NominalLedgerEntry* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.NominalLedgerEntry), flags);

    internal static unsafe void InvoiceAllocationAssign(priravio.InvoiceAllocation* self, priravio.InvoiceAllocation* value) => NativeStore.Assign(self, value);

    internal static unsafe void NominalLedgerEntryAssign(priravio.NominalLedgerEntry* self, priravio.NominalLedgerEntry* value) => NativeStore.Assign(self, value);

    internal static unsafe void ConversionRateAssign(priravio.ConversionRate* self, priravio.ConversionRate* value) => NativeStore.Assign(self, value);

    internal static unsafe void* ScalarDeleteConversionRate(priravio.ConversionRate* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.ConversionRate), flags);
}
