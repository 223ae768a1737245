// Stand-in for the native engine: the cheque deposit's entry, down payment, open-item allocation
// and transaction filter (construction, destruction, assignment and their accessors), each one line
// over NativeStore, the field named after the accessor. Nested objects are stored as copies, the
// analysis codes as a managed list.
using System;

internal partial class Module1
{
    /// <summary>
    /// The entry, the down payment, the open-item allocation and the filter are each created by
    /// NativeStore.New and freed by NativeStore.Delete, both with their struct's size. Each of the
    /// three assign overloads calls NativeStore.Assign, and the filter has no assign here. The
    /// down-payment object is stored under the field name IsDownPayment, so hasIsDownPayment and
    /// clearIsDownPayment act on that object and not on a flag.
    /// </summary>
    internal static unsafe priravio.ChequeDepositEntry* ConstructChequeDepositEntry() => (priravio.ChequeDepositEntry*)NativeStore.New((uint)sizeof(priravio.ChequeDepositEntry));

    internal static unsafe void DeleteChequeDepositEntry(priravio.ChequeDepositEntry* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ChequeDepositEntry));

    internal static unsafe void assign(priravio.ChequeDepositEntry* self, priravio.ChequeDepositEntry* value) => NativeStore.Assign(self, value);

    internal static unsafe void setChequeDate(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ChequeDate", GetVDateValue(value));

    internal static unsafe void setReferenceNumber(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));

    internal static unsafe void setProcessID(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessID", GetVStringValue(value));

    internal static unsafe void setSortingCode(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SortingCode", GetVStringValue(value));

    internal static unsafe void setBankAccountNumber(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountNumber", GetVStringValue(value));

    internal static unsafe void setSwift(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Swift", GetVStringValue(value));

    internal static unsafe void setOtherReference(priravio.ChequeDepositEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OtherReference", GetVStringValue(value));

    internal static unsafe bool isInputTax(priravio.ChequeDepositEntry* self) => NativeStore.Get<bool>(self, "IsInputTax");

    internal static unsafe void setIsInputTax(priravio.ChequeDepositEntry* self, bool value) => NativeStore.Set(self, "IsInputTax", value);

    internal static unsafe void clearAnalysisCodes(priravio.ChequeDepositEntry* self) => NativeStore.Clear(self, "AnalysisCodes");

    internal static unsafe void setAnalysisCodes(priravio.ChequeDepositEntry* self, std.StringVector* value) => NativeStore.Set(self, "AnalysisCodes", ConvertToStringList(value));

    internal static unsafe void setNominalLedgerEntry(priravio.ChequeDepositEntry* self, priravio.NominalLedgerEntry* value) => NativeStore.Set(self, "NominalLedgerEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalLedgerEntry)));

    internal static unsafe bool hasPersonalAccountOneOff(priravio.ChequeDepositEntry* self) => NativeStore.Has(self, "PersonalAccountOneOff");

    internal static unsafe void setPersonalAccountOneOff(priravio.ChequeDepositEntry* self, priravio.PersonalAccountOneOff* value) => NativeStore.Set(self, "PersonalAccountOneOff", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountOneOff)));

    internal static unsafe void clearPersonalAccountOneOff(priravio.ChequeDepositEntry* self) => NativeStore.Clear(self, "PersonalAccountOneOff");

    internal static unsafe bool hasIsDownPayment(priravio.ChequeDepositEntry* self) => NativeStore.Has(self, "IsDownPayment");

    internal static unsafe void setIsDownPayment(priravio.ChequeDepositEntry* self, priravio.ChequeDepositDownPayment* value) => NativeStore.Set(self, "IsDownPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ChequeDepositDownPayment)));

    internal static unsafe void clearIsDownPayment(priravio.ChequeDepositEntry* self) => NativeStore.Clear(self, "IsDownPayment");

    internal static unsafe bool hasExecuteOpenItemAllocation(priravio.ChequeDepositEntry* self) => NativeStore.Has(self, "ExecuteOpenItemAllocation");

    internal static unsafe void setExecuteOpenItemAllocation(priravio.ChequeDepositEntry* self, priravio.ExecuteChequeOpenItemAllocation* value) => NativeStore.Set(self, "ExecuteOpenItemAllocation", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ExecuteChequeOpenItemAllocation)));

    internal static unsafe void clearExecuteOpenItemAllocation(priravio.ChequeDepositEntry* self) => NativeStore.Clear(self, "ExecuteOpenItemAllocation");

    internal static unsafe priravio.ChequeDepositDownPayment* ConstructChequeDepositDownPayment() => (priravio.ChequeDepositDownPayment*)NativeStore.New((uint)sizeof(priravio.ChequeDepositDownPayment));

    internal static unsafe void DeleteChequeDepositDownPayment(priravio.ChequeDepositDownPayment* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ChequeDepositDownPayment));

    internal static unsafe void assign(priravio.ChequeDepositDownPayment* self, priravio.ChequeDepositDownPayment* value) => NativeStore.Assign(self, value);

    internal static unsafe bool hasTaxCodeShort(priravio.ChequeDepositDownPayment* self) => NativeStore.Has(self, "TaxCodeShort");

    internal static unsafe void setTaxCodeShort(priravio.ChequeDepositDownPayment* self, priravio.TaxCodeShort* value) => NativeStore.Set(self, "TaxCodeShort", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TaxCodeShort)));

    internal static unsafe void clearTaxCodeShort(priravio.ChequeDepositDownPayment* self) => NativeStore.Clear(self, "TaxCodeShort");

    internal static unsafe void setDiscountAmount(priravio.ChequeDepositDownPayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    internal static unsafe void setCostUnitCode(priravio.ChequeDepositDownPayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CostUnitCode", GetVStringValue(value));

    internal static unsafe priravio.ExecuteChequeOpenItemAllocation* ConstructExecuteChequeOpenItemAllocation() => (priravio.ExecuteChequeOpenItemAllocation*)NativeStore.New((uint)sizeof(priravio.ExecuteChequeOpenItemAllocation));

    internal static unsafe void DeleteExecuteChequeOpenItemAllocation(priravio.ExecuteChequeOpenItemAllocation* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ExecuteChequeOpenItemAllocation));

    internal static unsafe void assign(priravio.ExecuteChequeOpenItemAllocation* self, priravio.ExecuteChequeOpenItemAllocation* value) => NativeStore.Assign(self, value);

    internal static unsafe void setDiscountAmount(priravio.ExecuteChequeOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    internal static unsafe void setDiscountPercent(priravio.ExecuteChequeOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountPercent", GetVFixedValue(value));

    internal static unsafe void setCheckDocumentDate(priravio.ExecuteChequeOpenItemAllocation* self, bool value) => NativeStore.Set(self, "CheckDocumentDate", value);

    internal static unsafe bool getCheckDocumentDate(priravio.ExecuteChequeOpenItemAllocation* self) => NativeStore.Get<bool>(self, "CheckDocumentDate");

    internal static unsafe void setIsOverPayment(priravio.ExecuteChequeOpenItemAllocation* self, bool value) => NativeStore.Set(self, "IsOverPayment", value);

    internal static unsafe bool isOverPayment(priravio.ExecuteChequeOpenItemAllocation* self) => NativeStore.Get<bool>(self, "IsOverPayment");

    internal static unsafe priravio.ChequeDepositTransactionFilter* ConstructChequeDepositTransactionFilter() => (priravio.ChequeDepositTransactionFilter*)NativeStore.New((uint)sizeof(priravio.ChequeDepositTransactionFilter));

    internal static unsafe void DeleteChequeDepositTransactionFilter(priravio.ChequeDepositTransactionFilter* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ChequeDepositTransactionFilter));

    internal static unsafe bool hasAccount(priravio.ChequeDepositTransactionFilter* self) => NativeStore.Has(self, "Account");

    internal static unsafe void setAccount(priravio.ChequeDepositTransactionFilter* self, priravio.BankAccount* value) => NativeStore.Set(self, "Account", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    internal static unsafe void clearAccount(priravio.ChequeDepositTransactionFilter* self) => NativeStore.Clear(self, "Account");

    internal static unsafe void setTransactionFilter(priravio.ChequeDepositTransactionFilter* self, priravio.TransactionFilter* value) => NativeStore.Set(self, "TransactionFilter", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionFilter)));
}
