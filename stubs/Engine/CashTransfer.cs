// Stand-in for the native engine: the cash transfer, the cash transfer with batch totals and the
// cash transfer filter (construction, destruction, assignment and their accessors), each one line
// over NativeStore, the field named after the accessor. Base values are stored as their managed
// values, nested objects as copies, the tax code IDs as a managed list.
using System;

internal partial class Module1
{
    /// <summary>
    /// The filter, the transfer and the transfer with batch totals are each created by
    /// NativeStore.New with their struct's size. The filter is freed by NativeStore.Delete and
    /// returns nothing. The two transfers are freed through DeleteEngineBlock, which takes the
    /// caller's flags, and its pointer is returned. ikb and opAssign both call NativeStore.Assign
    /// with the same arguments, so they behave the same.
    /// </summary>
    internal static unsafe priravio.CashTransferFilter* ConstructCashTransferFilter() => (priravio.CashTransferFilter*)NativeStore.New((uint)sizeof(priravio.CashTransferFilter));

    internal static unsafe void DeleteCashTransferFilter(priravio.CashTransferFilter* self) => NativeStore.Delete(self, (uint)sizeof(priravio.CashTransferFilter));

    /// <summary>
    /// SetTransactionFilter.
    /// </summary>
    internal static unsafe void imk(priravio.CashTransferFilter* self, priravio.TransactionFilter* value) => NativeStore.Set(self, "TransactionFilter", (System.IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionFilter)));

    /// <summary>
    /// HasCashAccount.
    /// </summary>
    internal static unsafe bool imm(priravio.CashTransferFilter* self) => NativeStore.Has(self, "CashAccount");

    /// <summary>
    /// SetCashAccount.
    /// </summary>
    internal static unsafe void imn(priravio.CashTransferFilter* self, priravio.BankAccount* value) => NativeStore.Set(self, "CashAccount", (System.IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    /// <summary>
    /// ClearCashAccount.
    /// </summary>
    internal static unsafe void imo(priravio.CashTransferFilter* self) => NativeStore.Clear(self, "CashAccount");

    internal static unsafe priravio.CashTransfer* ConstructCashTransfer() => (priravio.CashTransfer*)NativeStore.New((uint)sizeof(priravio.CashTransfer));

    internal static unsafe void* DeleteCashTransfer(priravio.CashTransfer* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.CashTransfer), flags);

    /// <summary>
    /// Assign (of CashTransferBase.Assign).
    /// </summary>
    internal static unsafe void ikb(priravio.CashTransfer* self, priravio.CashTransfer* value) => NativeStore.Assign(self, value);

    internal static unsafe void opAssign(priravio.CashTransfer* self, priravio.CashTransfer* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// Reposts the transfer with the given cancellation; a transfer holding cancel data is cancelled.
    /// </summary>
    internal static unsafe void repost(priravio.CashTransfer* self, priravio.CancelData* value) => NativeStore.Set(self, "CancelData", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CancelData)));

    internal static unsafe bool isCancelled(priravio.CashTransfer* self) => NativeStore.Has(self, "CancelData");

    internal static unsafe bool isCancelTransaction(priravio.CashTransfer* self) => NativeStore.Get<bool>(self, "IsCancelTransaction");

    internal static unsafe bool hasOidReverseTransaction(priravio.CashTransfer* self) => NativeStore.Has(self, "OidReverseTransaction");

    internal static unsafe bool isJournalized(priravio.CashTransfer* self) => NativeStore.Get<bool>(self, "IsJournalized");

    /// <summary>
    /// The company's numbering settings are not in this stand-in: a transfer is numbered when it
    /// was given a sequence number.
    /// </summary>
    internal static unsafe bool isSequenceNumberEnable(priravio.CashTransfer* self, priravio.CompanyShort* company) => NativeStore.Has(self, "SequenceNumber");

    internal static unsafe void setNominalTransactionBase(priravio.CashTransfer* self, priravio.NominalTransactionBase* value) => NativeStore.Set(self, "NominalTransactionBase", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalTransactionBase)));

    internal static unsafe void setAccount(priravio.CashTransfer* self, priravio.BankAccount* value) => NativeStore.Set(self, "Account", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    internal static unsafe void setContraAccount(priravio.CashTransfer* self, priravio.BankAccount* value) => NativeStore.Set(self, "ContraAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    internal static unsafe void setBaseCurrency(priravio.CashTransfer* self, priravio.VCurrency* value) => NativeStore.Set(self, "BaseCurrency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));

    internal static unsafe void setTotals(priravio.CashTransfer* self, priravio.Totals* value) => NativeStore.Set(self, "Totals", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Totals)));

    internal static unsafe bool hasTotals(priravio.CashTransfer* self) => NativeStore.Has(self, "Totals");

    internal static unsafe void setDescription(priravio.CashTransfer* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Description", GetVStringValue(value));

    internal static unsafe void setTransactionDate(priravio.CashTransfer* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDate", GetVDateValue(value));

    internal static unsafe void setValueDate(priravio.CashTransfer* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));

    internal static unsafe void setDateOfReceipt(priravio.CashTransfer* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateOfReceipt", GetVDateValue(value));

    internal static unsafe void setDocumentDate(priravio.CashTransfer* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));

    internal static unsafe void setFinancialYear(priravio.CashTransfer* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    internal static unsafe bool isUnfinished(priravio.CashTransfer* self) => NativeStore.Get<bool>(self, "IsUnfinished");

    internal static unsafe void setIsUnfinished(priravio.CashTransfer* self, bool value) => NativeStore.Set(self, "IsUnfinished", value);

    internal static unsafe void setReferenceNumber(priravio.CashTransfer* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));

    internal static unsafe void setSequenceNumber(priravio.CashTransfer* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));

    internal static unsafe void setNote(priravio.CashTransfer* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    internal static unsafe void setProcessId(priravio.CashTransfer* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    internal static unsafe bool hasForeignCurrencyRate(priravio.CashTransfer* self) => NativeStore.Has(self, "ForeignCurrencyRate");

    internal static unsafe void setForeignCurrencyRate(priravio.CashTransfer* self, priravio.ForeignCurrencyRate* value) => NativeStore.Set(self, "ForeignCurrencyRate", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ForeignCurrencyRate)));

    internal static unsafe void clearForeignCurrencyRate(priravio.CashTransfer* self) => NativeStore.Clear(self, "ForeignCurrencyRate");

    internal static unsafe void setTotal(priravio.CashTransfer* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Total", GetVFixedValue(value));

    /// <summary>
    /// The tax code IDs are kept as their values.
    /// </summary>
    internal static unsafe void setOidFixTaxCodes(priravio.CashTransfer* self, std.aqj* value) => NativeStore.Set(self, "OidFixTaxCodes", TakeObjectIDValues(value));

    internal static unsafe priravio.CashTransferWithBatchTotals* ConstructCashTransferWithBatchTotals() => (priravio.CashTransferWithBatchTotals*)NativeStore.New((uint)sizeof(priravio.CashTransferWithBatchTotals));

    internal static unsafe void* DeleteCashTransferWithBatchTotals(priravio.CashTransferWithBatchTotals* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.CashTransferWithBatchTotals), flags);

    /// <summary>
    /// Assign (of CashTransferWithBatchTotalsBase.Assign).
    /// </summary>
    internal static unsafe void ijo(priravio.CashTransferWithBatchTotals* self, priravio.CashTransferWithBatchTotals* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetTransaction.
    /// </summary>
    internal static unsafe void ijw(priravio.CashTransferWithBatchTotals* self, priravio.CashTransfer* value) => NativeStore.Set(self, "Transaction", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashTransfer)));

    /// <summary>
    /// SetTotals.
    /// </summary>
    internal static unsafe void ijy(priravio.CashTransferWithBatchTotals* self, priravio.Totals* value) => NativeStore.Set(self, "Totals", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Totals)));
}
