// Stand-in for the native engine: the native objects of the sibling wrapper assemblies (bank
// account, one-off personal account, nominal ledger transaction filter, tax code, nominal ledger
// entry, cancel data, nominal transaction base, totals, foreign currency rate) that their
// stand-ins in stubs/ create and hand to this library's classes.

internal partial class Module1
{
    internal static unsafe priravio.BankAccount* ConstructBankAccount() => (priravio.BankAccount*)NativeStore.New((uint)sizeof(priravio.BankAccount));

    internal static unsafe priravio.BankAccount* CopyBankAccount(priravio.BankAccount* source) => (priravio.BankAccount*)NativeStore.Copy(source, (uint)sizeof(priravio.BankAccount));

    internal static unsafe priravio.PersonalAccountOneOff* ConstructPersonalAccountOneOff() => (priravio.PersonalAccountOneOff*)NativeStore.New((uint)sizeof(priravio.PersonalAccountOneOff));

    internal static unsafe priravio.TransactionFilter* ConstructTransactionFilter() => (priravio.TransactionFilter*)NativeStore.New((uint)sizeof(priravio.TransactionFilter));

    internal static unsafe priravio.TaxCodeShort* ConstructTaxCodeShort() => (priravio.TaxCodeShort*)NativeStore.New((uint)sizeof(priravio.TaxCodeShort));

    internal static unsafe priravio.NominalLedgerEntry* ConstructNominalLedgerEntry() => (priravio.NominalLedgerEntry*)NativeStore.New((uint)sizeof(priravio.NominalLedgerEntry));

    internal static unsafe priravio.CancelData* ConstructCancelData() => (priravio.CancelData*)NativeStore.New((uint)sizeof(priravio.CancelData));

    internal static unsafe priravio.NominalTransactionBase* ConstructNominalTransactionBase() => (priravio.NominalTransactionBase*)NativeStore.New((uint)sizeof(priravio.NominalTransactionBase));

    internal static unsafe priravio.Totals* ConstructTotals() => (priravio.Totals*)NativeStore.New((uint)sizeof(priravio.Totals));

    internal static unsafe priravio.ForeignCurrencyRate* ConstructForeignCurrencyRate() => (priravio.ForeignCurrencyRate*)NativeStore.New((uint)sizeof(priravio.ForeignCurrencyRate));
}
