// Stand-in for the native engine: the bank reconciliation objects (bank statement data, bank
// reconciliation and its short form, bank entry reconciliation, the non-reconciled entries report
// and its filter): construction and their accessors, each one line over NativeStore, the field
// named after the accessor. Lists are kept as managed lists of copied blocks.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static unsafe priravio.BankStatementData* ConstructBankStatementData() => (priravio.BankStatementData*)NativeStore.New((uint)sizeof(priravio.BankStatementData));

    internal static unsafe priravio.BankReconciliationShort* ConstructBankReconciliationShort() => (priravio.BankReconciliationShort*)NativeStore.New((uint)sizeof(priravio.BankReconciliationShort));

    internal static unsafe priravio.BankReconciliation* ConstructBankReconciliation() => (priravio.BankReconciliation*)NativeStore.New((uint)sizeof(priravio.BankReconciliation));

    internal static unsafe priravio.BankEntryReconciliation* ConstructBankEntryReconciliation() => (priravio.BankEntryReconciliation*)NativeStore.New((uint)sizeof(priravio.BankEntryReconciliation));

    internal static unsafe priravio.NotReconciliatedReportFilter* ConstructNotReconciliatedReportFilter() => (priravio.NotReconciliatedReportFilter*)NativeStore.New((uint)sizeof(priravio.NotReconciliatedReportFilter));

    internal static unsafe priravio.NotReconciliatedReport* ConstructNotReconciliatedReport() => (priravio.NotReconciliatedReport*)NativeStore.New((uint)sizeof(priravio.NotReconciliatedReport));

    internal static unsafe void* ScalarDeleteBankStatementData(priravio.BankStatementData* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.BankStatementData), flags);

    internal static unsafe void* ScalarDeleteNotReconciliatedReport(priravio.NotReconciliatedReport* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.NotReconciliatedReport), flags);

    /// <summary>
    /// SetClearedEntries: keeps a copy of each entry; the list handed in is the engine's to free
    /// (its slots point to the callers' entries, which stay theirs).
    /// </summary>
    internal static unsafe void hhm(priravio.BankReconciliation* self, std.BankEntryReconciliationVector* value)
    {
        NativeStore.Set(self, "ClearedEntries", CopyVectorElements(value, (uint)sizeof(priravio.BankEntryReconciliation)));
        DestroyBankEntryReconciliationVector(value, 1u);
    }

    /// <summary>
    /// SetTransactions: as SetClearedEntries.
    /// </summary>
    internal static unsafe void hho(priravio.BankReconciliation* self, std.CashTransactionVector* value)
    {
        NativeStore.Set(self, "Transactions", CopyVectorElements(value, (uint)sizeof(priravio.CashTransaction)));
        DestroyCashTransactionVector(value, 1u);
    }

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hcd(priravio.BankStatementData* self, priravio.BankStatementData* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetBankCodeOrSwift.
    /// </summary>
    internal static unsafe void ibh(priravio.BankStatementData* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankCodeOrSwift", GetVStringValue(value));

    /// <summary>
    /// SetAccountNumber.
    /// </summary>
    internal static unsafe void ibj(priravio.BankStatementData* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AccountNumber", GetVStringValue(value));

    /// <summary>
    /// SetBankName.
    /// </summary>
    internal static unsafe void ibl(priravio.BankStatementData* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankName", GetVStringValue(value));

    /// <summary>
    /// SetIBAN.
    /// </summary>
    internal static unsafe void ibn(priravio.BankStatementData* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "IBAN", GetVStringValue(value));

    /// <summary>
    /// SetBankReconciliation.
    /// </summary>
    internal static unsafe void hdx(priravio.BankReconciliationShort* self, priravio.BankReconciliation* value) => NativeStore.Set(self, "BankReconciliation", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankReconciliation)));

    /// <summary>
    /// SetDate.
    /// </summary>
    internal static unsafe void hdz(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "Date", GetVDateValue(value));

    /// <summary>
    /// SetFinancialYear.
    /// </summary>
    internal static unsafe void heb(priravio.BankReconciliationShort* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    /// <summary>
    /// SetStartDate.
    /// </summary>
    internal static unsafe void hed(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "StartDate", GetVDateValue(value));

    /// <summary>
    /// SetEndDate.
    /// </summary>
    internal static unsafe void hef(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "EndDate", GetVDateValue(value));

    /// <summary>
    /// SetStartDocumentNumber.
    /// </summary>
    internal static unsafe void heh(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "StartDocumentNumber", GetVStringValue(value));

    /// <summary>
    /// SetEndDocumentNumber.
    /// </summary>
    internal static unsafe void hej(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "EndDocumentNumber", GetVStringValue(value));

    /// <summary>
    /// SetStartBalance.
    /// </summary>
    internal static unsafe void hem(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "StartBalance", GetVFixedValue(value));

    /// <summary>
    /// SetEndBalance.
    /// </summary>
    internal static unsafe void heo(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "EndBalance", GetVFixedValue(value));

    /// <summary>
    /// SetNote.
    /// </summary>
    internal static unsafe void her(priravio.BankReconciliationShort* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    /// <summary>
    /// IsCleared: the short form is cleared when the reconciliation it was given is.
    /// </summary>
    internal static unsafe bool hes(priravio.BankReconciliationShort* self) => NativeStore.Has(self, "BankReconciliation") && hfw((priravio.BankReconciliation*)NativeStore.Get<IntPtr>(self, "BankReconciliation"));

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void het(priravio.BankReconciliationShort* self, priravio.BankReconciliationShort* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hca(priravio.BankReconciliation* self, priravio.BankReconciliation* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetBankAccount.
    /// </summary>
    internal static unsafe void hfc(priravio.BankReconciliation* self, priravio.BankAccount* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    /// <summary>
    /// SetDate.
    /// </summary>
    internal static unsafe void hfe(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "Date", GetVDateValue(value));

    /// <summary>
    /// SetFinancialYear.
    /// </summary>
    internal static unsafe void hfg(priravio.BankReconciliation* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    /// <summary>
    /// SetStartDate.
    /// </summary>
    internal static unsafe void hfi(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "StartDate", GetVDateValue(value));

    /// <summary>
    /// SetEndDate.
    /// </summary>
    internal static unsafe void hfk(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "EndDate", GetVDateValue(value));

    /// <summary>
    /// SetStartDocumentNumber.
    /// </summary>
    internal static unsafe void hfm(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "StartDocumentNumber", GetVStringValue(value));

    /// <summary>
    /// SetEndDocumentNumber.
    /// </summary>
    internal static unsafe void hfo(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "EndDocumentNumber", GetVStringValue(value));

    /// <summary>
    /// SetStartBalance.
    /// </summary>
    internal static unsafe void hfq(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "StartBalance", GetVFixedValue(value));

    /// <summary>
    /// SetEndBalance.
    /// </summary>
    internal static unsafe void hfs(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "EndBalance", GetVFixedValue(value));

    /// <summary>
    /// SetNote.
    /// </summary>
    internal static unsafe void hfv(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    /// <summary>
    /// IsCleared: the statement's end balance agrees with the balance of the account.
    /// </summary>
    internal static unsafe bool hfw(priravio.BankReconciliation* self) => NativeStore.Has(self, "EndBalance") && NativeStore.Has(self, "BalanceAccount") && NativeStore.Get<decimal>(self, "EndBalance") == NativeStore.Get<decimal>(self, "BalanceAccount");

    /// <summary>
    /// HasBankCharges.
    /// </summary>
    internal static unsafe bool hfx(priravio.BankReconciliation* self) => NativeStore.Has(self, "BankCharges");

    /// <summary>
    /// ClearBankCharges.
    /// </summary>
    internal static unsafe void hfy(priravio.BankReconciliation* self) => NativeStore.Clear(self, "BankCharges");

    /// <summary>
    /// SetBankCharges.
    /// </summary>
    internal static unsafe void hga(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "BankCharges", GetVFixedValue(value));

    /// <summary>
    /// HasOtherCharges1.
    /// </summary>
    internal static unsafe bool hgb(priravio.BankReconciliation* self) => NativeStore.Has(self, "OtherCharges1");

    /// <summary>
    /// ClearOtherCharges1.
    /// </summary>
    internal static unsafe void hgc(priravio.BankReconciliation* self) => NativeStore.Clear(self, "OtherCharges1");

    /// <summary>
    /// SetOtherCharges1.
    /// </summary>
    internal static unsafe void hge(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OtherCharges1", GetVFixedValue(value));

    /// <summary>
    /// HasOtherCharges2.
    /// </summary>
    internal static unsafe bool hgf(priravio.BankReconciliation* self) => NativeStore.Has(self, "OtherCharges2");

    /// <summary>
    /// ClearOtherCharges2.
    /// </summary>
    internal static unsafe void hgg(priravio.BankReconciliation* self) => NativeStore.Clear(self, "OtherCharges2");

    /// <summary>
    /// SetOtherCharges2.
    /// </summary>
    internal static unsafe void hgi(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OtherCharges2", GetVFixedValue(value));

    /// <summary>
    /// HasOtherCharges3.
    /// </summary>
    internal static unsafe bool hgj(priravio.BankReconciliation* self) => NativeStore.Has(self, "OtherCharges3");

    /// <summary>
    /// ClearOtherCharges3.
    /// </summary>
    internal static unsafe void hgk(priravio.BankReconciliation* self) => NativeStore.Clear(self, "OtherCharges3");

    /// <summary>
    /// SetOtherCharges3.
    /// </summary>
    internal static unsafe void hgm(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OtherCharges3", GetVFixedValue(value));

    /// <summary>
    /// HasOtherCharges4.
    /// </summary>
    internal static unsafe bool hgn(priravio.BankReconciliation* self) => NativeStore.Has(self, "OtherCharges4");

    /// <summary>
    /// ClearOtherCharges4.
    /// </summary>
    internal static unsafe void hgo(priravio.BankReconciliation* self) => NativeStore.Clear(self, "OtherCharges4");

    /// <summary>
    /// SetOtherCharges4.
    /// </summary>
    internal static unsafe void hgq(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OtherCharges4", GetVFixedValue(value));

    /// <summary>
    /// HasOtherCharges5.
    /// </summary>
    internal static unsafe bool hgr(priravio.BankReconciliation* self) => NativeStore.Has(self, "OtherCharges5");

    /// <summary>
    /// ClearOtherCharges5.
    /// </summary>
    internal static unsafe void hgs(priravio.BankReconciliation* self) => NativeStore.Clear(self, "OtherCharges5");

    /// <summary>
    /// SetOtherCharges5.
    /// </summary>
    internal static unsafe void hgu(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OtherCharges5", GetVFixedValue(value));

    /// <summary>
    /// HasInterestOnLongTermLoans.
    /// </summary>
    internal static unsafe bool hgv(priravio.BankReconciliation* self) => NativeStore.Has(self, "InterestOnLongTermLoans");

    /// <summary>
    /// ClearInterestOnLongTermLoans.
    /// </summary>
    internal static unsafe void hgw(priravio.BankReconciliation* self) => NativeStore.Clear(self, "InterestOnLongTermLoans");

    /// <summary>
    /// SetInterestOnLongTermLoans.
    /// </summary>
    internal static unsafe void hgy(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "InterestOnLongTermLoans", GetVFixedValue(value));

    /// <summary>
    /// HasInterestOnOverdraw.
    /// </summary>
    internal static unsafe bool hgz(priravio.BankReconciliation* self) => NativeStore.Has(self, "InterestOnOverdraw");

    /// <summary>
    /// ClearInterestOnOverdraw.
    /// </summary>
    internal static unsafe void hha(priravio.BankReconciliation* self) => NativeStore.Clear(self, "InterestOnOverdraw");

    /// <summary>
    /// SetInterestOnOverdraw.
    /// </summary>
    internal static unsafe void hhc(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "InterestOnOverdraw", GetVFixedValue(value));

    /// <summary>
    /// HasInterestGain.
    /// </summary>
    internal static unsafe bool hhd(priravio.BankReconciliation* self) => NativeStore.Has(self, "InterestGain");

    /// <summary>
    /// ClearInterestGain.
    /// </summary>
    internal static unsafe void hhe(priravio.BankReconciliation* self) => NativeStore.Clear(self, "InterestGain");

    /// <summary>
    /// SetInterestGain.
    /// </summary>
    internal static unsafe void hhg(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "InterestGain", GetVFixedValue(value));

    /// <summary>
    /// HasInterestLoss.
    /// </summary>
    internal static unsafe bool hhh(priravio.BankReconciliation* self) => NativeStore.Has(self, "InterestLoss");

    /// <summary>
    /// ClearInterestLoss.
    /// </summary>
    internal static unsafe void hhi(priravio.BankReconciliation* self) => NativeStore.Clear(self, "InterestLoss");

    /// <summary>
    /// SetInterestLoss.
    /// </summary>
    internal static unsafe void hhk(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "InterestLoss", GetVFixedValue(value));

    /// <summary>
    /// SetAmountReceipts.
    /// </summary>
    internal static unsafe void hhq(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AmountReceipts", GetVFixedValue(value));

    /// <summary>
    /// SetAmountPayments.
    /// </summary>
    internal static unsafe void hhs(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AmountPayments", GetVFixedValue(value));

    /// <summary>
    /// SetBalanceAccount.
    /// </summary>
    internal static unsafe void hhu(priravio.BankReconciliation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "BalanceAccount", GetVFixedValue(value));

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hcb(priravio.BankEntryReconciliation* self, priravio.BankEntryReconciliation* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// IsPayment.
    /// </summary>
    internal static unsafe bool hih(priravio.BankEntryReconciliation* self) => NativeStore.Get<bool>(self, "Payment");

    /// <summary>
    /// IsReceipt.
    /// </summary>
    internal static unsafe bool hii(priravio.BankEntryReconciliation* self) => !NativeStore.Get<bool>(self, "Payment");

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hbt(priravio.NotReconciliatedReportFilter* self, priravio.NotReconciliatedReportFilter* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetBankAccount.
    /// </summary>
    internal static unsafe void hiw(priravio.NotReconciliatedReportFilter* self, priravio.BankAccount* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    /// <summary>
    /// SetCurrency.
    /// </summary>
    internal static unsafe void hiy(priravio.NotReconciliatedReportFilter* self, priravio.VCurrency* value) => NativeStore.Set(self, "Currency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));

    /// <summary>
    /// SetFinancialYear.
    /// </summary>
    internal static unsafe void hja(priravio.NotReconciliatedReportFilter* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    /// <summary>
    /// SetTransactionDateTo.
    /// </summary>
    internal static unsafe void hjc(priravio.NotReconciliatedReportFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDateTo", GetVDateValue(value));

    /// <summary>
    /// SetFilter.
    /// </summary>
    internal static unsafe void hbq(priravio.NotReconciliatedReport* self, priravio.NotReconciliatedReportFilter* value) => NativeStore.Set(self, "Filter", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NotReconciliatedReportFilter)));

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hbz(priravio.NotReconciliatedReport* self, priravio.NotReconciliatedReport* value) => NativeStore.Assign(self, value);
}
