// Stand-in for the native engine: the native objects of the sibling wrapper assemblies (bank
// account, one-off personal account, nominal ledger transaction filter, tax code, nominal ledger
// entry; the nominal transaction base, financial year, currency rate and totals; the dunning
// grade and group, representative, selections, advisor and sort attribute) that their stand-ins
// in stubs/ create and hand to this library's classes.

internal partial class Module1
{
    internal static unsafe priravio.BankAccount* ConstructBankAccount() => (priravio.BankAccount*)NativeStore.New((uint)sizeof(priravio.BankAccount));

    internal static unsafe priravio.BankAccount* CopyBankAccount(priravio.BankAccount* source) => (priravio.BankAccount*)NativeStore.Copy(source, (uint)sizeof(priravio.BankAccount));

    internal static unsafe priravio.PersonalAccountOneOff* ConstructPersonalAccountOneOff() => (priravio.PersonalAccountOneOff*)NativeStore.New((uint)sizeof(priravio.PersonalAccountOneOff));

    internal static unsafe priravio.TransactionFilter* ConstructTransactionFilter() => (priravio.TransactionFilter*)NativeStore.New((uint)sizeof(priravio.TransactionFilter));

    internal static unsafe priravio.TaxCodeShort* ConstructTaxCodeShort() => (priravio.TaxCodeShort*)NativeStore.New((uint)sizeof(priravio.TaxCodeShort));

    internal static unsafe priravio.NominalLedgerEntry* ConstructNominalLedgerEntry() => (priravio.NominalLedgerEntry*)NativeStore.New((uint)sizeof(priravio.NominalLedgerEntry));

    internal static unsafe priravio.NominalTransactionBase* ConstructNominalTransactionBase() => (priravio.NominalTransactionBase*)NativeStore.New((uint)sizeof(priravio.NominalTransactionBase));

    internal static unsafe priravio.FinancialYear* ConstructFinancialYear() => (priravio.FinancialYear*)NativeStore.New((uint)sizeof(priravio.FinancialYear));

    internal static unsafe priravio.ForeignCurrencyRate* ConstructForeignCurrencyRate() => (priravio.ForeignCurrencyRate*)NativeStore.New((uint)sizeof(priravio.ForeignCurrencyRate));

    internal static unsafe priravio.Totals* ConstructTotals() => (priravio.Totals*)NativeStore.New((uint)sizeof(priravio.Totals));

    internal static unsafe priravio.DunningGradeShort* ConstructDunningGradeShort() => (priravio.DunningGradeShort*)NativeStore.New((uint)sizeof(priravio.DunningGradeShort));

    internal static unsafe priravio.DunningGroupShort* ConstructDunningGroupShort() => (priravio.DunningGroupShort*)NativeStore.New((uint)sizeof(priravio.DunningGroupShort));

    internal static unsafe priravio.Representative* ConstructRepresentative() => (priravio.Representative*)NativeStore.New((uint)sizeof(priravio.Representative));

    internal static unsafe priravio.Representative* CopyRepresentative(priravio.Representative* source) => (priravio.Representative*)NativeStore.Copy(source, (uint)sizeof(priravio.Representative));

    internal static unsafe priravio.OpenItemSelection* ConstructOpenItemSelection() => (priravio.OpenItemSelection*)NativeStore.New((uint)sizeof(priravio.OpenItemSelection));

    internal static unsafe priravio.PersonalAccountSelection* ConstructPersonalAccountSelection() => (priravio.PersonalAccountSelection*)NativeStore.New((uint)sizeof(priravio.PersonalAccountSelection));

    internal static unsafe priravio.Advisor* ConstructAdvisor() => (priravio.Advisor*)NativeStore.New((uint)sizeof(priravio.Advisor));

    internal static unsafe priravio.Advisor* CopyAdvisor(priravio.Advisor* source) => (priravio.Advisor*)NativeStore.Copy(source, (uint)sizeof(priravio.Advisor));

    internal static unsafe priravio.Attribute* ConstructAttribute() => (priravio.Attribute*)NativeStore.New((uint)sizeof(priravio.Attribute));

    internal static unsafe priravio.Attribute* CopyAttribute(priravio.Attribute* source) => (priravio.Attribute*)NativeStore.Copy(source, (uint)sizeof(priravio.Attribute));

    internal static unsafe void AssignAttribute(priravio.Attribute* self, priravio.Attribute* value) => NativeStore.Assign(self, value);
}
