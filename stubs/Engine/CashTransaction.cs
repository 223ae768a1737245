// Stand-in for the native engine: the cash transaction, its entries, nominal ledger split, filter,
// down payment and open-item allocation (construction, destruction, assignment and their
// accessors), each one line over NativeStore, the field named after the accessor.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static unsafe priravio.CashTransactionDownPayment* ConstructCashTransactionDownPayment() => (priravio.CashTransactionDownPayment*)NativeStore.New((uint)sizeof(priravio.CashTransactionDownPayment));

    internal static unsafe void DeleteCashTransactionDownPayment(priravio.CashTransactionDownPayment* self) => NativeStore.Delete(self, (uint)sizeof(priravio.CashTransactionDownPayment));

    internal static unsafe void CashTransactionDownPaymentAssign(priravio.CashTransactionDownPayment* self, priravio.CashTransactionDownPayment* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetOidTaxCodeShort.
    /// </summary>
    internal static unsafe void ign(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.ObjectID* value) => NativeStore.Set(self, "OidTaxCodeShort", GetObjectIDValue(value));

    /// <summary>
    /// SetDiscountAmount.
    /// </summary>
    internal static unsafe void igp(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    /// <summary>
    /// SetCostUnitCode.
    /// </summary>
    internal static unsafe void igs(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CostUnitCode", GetVStringValue(value));

    internal static unsafe priravio.ExecuteOpenItemAllocation* ConstructExecuteOpenItemAllocation() => (priravio.ExecuteOpenItemAllocation*)NativeStore.New((uint)sizeof(priravio.ExecuteOpenItemAllocation));

    internal static unsafe void DeleteExecuteOpenItemAllocation(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ExecuteOpenItemAllocation));

    internal static unsafe void ExecuteOpenItemAllocationAssign(priravio.ExecuteOpenItemAllocation* self, priravio.ExecuteOpenItemAllocation* value) => NativeStore.Assign(self, value);

    internal static unsafe void ExecuteOpenItemAllocationSetDiscountAmount(priravio.ExecuteOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    internal static unsafe void ExecuteOpenItemAllocationSetDiscountPercent(priravio.ExecuteOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountPercent", GetVFixedValue(value));

    internal static unsafe void ExecuteOpenItemAllocationSetCheckDocumentDate(priravio.ExecuteOpenItemAllocation* self, bool value) => NativeStore.Set(self, "CheckDocumentDate", value);

    internal static unsafe bool ExecuteOpenItemAllocationGetCheckDocumentDate(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Get<bool>(self, "CheckDocumentDate");

    internal static unsafe void ExecuteOpenItemAllocationSetIsOverPayment(priravio.ExecuteOpenItemAllocation* self, bool value) => NativeStore.Set(self, "IsOverPayment", value);

    internal static unsafe bool ExecuteOpenItemAllocationIsOverPayment(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Get<bool>(self, "IsOverPayment");

    internal static unsafe priravio.CashTransaction* ConstructCashTransaction() => (priravio.CashTransaction*)NativeStore.New((uint)sizeof(priravio.CashTransaction));

    internal static unsafe priravio.CashTransactionWithBatchTotals* ConstructCashTransactionWithBatchTotals() => (priravio.CashTransactionWithBatchTotals*)NativeStore.New((uint)sizeof(priravio.CashTransactionWithBatchTotals));

    internal static unsafe priravio.CashTransactionFilter* ConstructCashTransactionFilter() => (priravio.CashTransactionFilter*)NativeStore.New((uint)sizeof(priravio.CashTransactionFilter));

    internal static unsafe priravio.CashPersonalAccountEntry* ConstructCashPersonalAccountEntry() => (priravio.CashPersonalAccountEntry*)NativeStore.New((uint)sizeof(priravio.CashPersonalAccountEntry));

    internal static unsafe void* ScalarDeleteCashPersonalAccountEntry(priravio.CashPersonalAccountEntry* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.CashPersonalAccountEntry), flags);

    internal static unsafe priravio.CashSeveralAccountEntry* ConstructCashSeveralAccountEntry() => (priravio.CashSeveralAccountEntry*)NativeStore.New((uint)sizeof(priravio.CashSeveralAccountEntry));

    internal static unsafe priravio.CashSeveralAccountEntry* CopyCashSeveralAccountEntry(priravio.CashSeveralAccountEntry* source) => (priravio.CashSeveralAccountEntry*)NativeStore.Copy(source, (uint)sizeof(priravio.CashSeveralAccountEntry));

    internal static unsafe priravio.CashSeveralNLAccountEntry* ConstructCashSeveralNLAccountEntry() => (priravio.CashSeveralNLAccountEntry*)NativeStore.New((uint)sizeof(priravio.CashSeveralNLAccountEntry));

    internal static unsafe priravio.CashSeveralPersonalAccountEntry* ConstructCashSeveralPersonalAccountEntry() => (priravio.CashSeveralPersonalAccountEntry*)NativeStore.New((uint)sizeof(priravio.CashSeveralPersonalAccountEntry));

    internal static unsafe priravio.NominalLedgerSplit* ConstructNominalLedgerSplit() => (priravio.NominalLedgerSplit*)NativeStore.New((uint)sizeof(priravio.NominalLedgerSplit));

    /// <summary>
    /// The destructor of an engine block of the given size; bit 0 of flags frees its memory too.
    /// </summary>
    internal static unsafe void* DeleteEngineBlock(void* self, uint size, uint flags)
    {
        NativeStore.Destroy(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, size);
        }
        return self;
    }

    internal static unsafe void CashTransactionSetInvoiceAllocations(priravio.CashTransaction* self, std.aqh* value)
    {
        NativeStore.Set(self, "InvoiceAllocations", CopyVectorElements(value, (uint)sizeof(priravio.InvoiceAllocation)));
        DeleteInvoiceAllocationVector(value);
    }

    internal static unsafe void CashTransactionSetCashSeveralAccountEntries(priravio.CashTransaction* self, std.aqi* value)
    {
        NativeStore.Set(self, "CashSeveralAccountEntries", CopyVectorElements(value, (uint)sizeof(priravio.CashSeveralAccountEntry)));
        DeleteSeveralAccountEntryVector(value);
    }

    /// <summary>
    /// The tax code IDs are kept as their values.
    /// </summary>
    internal static unsafe void CashTransactionSetOidFixTaxCodes(priravio.CashTransaction* self, std.aqj* value) => NativeStore.Set(self, "OidFixTaxCodes", TakeObjectIDValues(value));

    /// <summary>
    /// The values of the IDs of the vector, which the engine then destroys (it was handed over).
    /// </summary>
    internal static unsafe List<string> TakeObjectIDValues(std.aqj* value)
    {
        List<string> oids = new List<string>();
        for (uint i = 0; i < PointerVectorSize(value); i++)
        {
            oids.Add(GetObjectIDValue((NativeCashbookBaseStructs.ObjectID*)*PointerVectorAt(value, i)));
        }
        DeleteObjectIdVector(value);
        return oids;
    }

    internal static unsafe void NominalLedgerSplitSetNominalLedgerEntries(priravio.NominalLedgerSplit* self, std.aqk* value)
    {
        NativeStore.Set(self, "NominalLedgerEntries", CopyVectorElements(value, (uint)sizeof(priravio.NominalLedgerEntry)));
        DeleteNominalLedgerEntryVector(value);
    }

    internal static unsafe void NominalLedgerSplitSetNominalLedgerTaxEntries(priravio.NominalLedgerSplit* self, std.aqk* value)
    {
        NativeStore.Set(self, "NominalLedgerTaxEntries", CopyVectorElements(value, (uint)sizeof(priravio.NominalLedgerEntry)));
        DeleteNominalLedgerEntryVector(value);
    }

    internal static unsafe void CashSeveralNLAccountEntrySetNominalLedgerEntries(priravio.CashSeveralNLAccountEntry* self, std.aqk* value)
    {
        NativeStore.Set(self, "NominalLedgerEntries", CopyVectorElements(value, (uint)sizeof(priravio.NominalLedgerEntry)));
        DeleteNominalLedgerEntryVector(value);
    }

    internal static unsafe void CashSeveralNLAccountEntrySetNominalLedgerTaxEntries(priravio.CashSeveralNLAccountEntry* self, std.aqk* value)
    {
        NativeStore.Set(self, "NominalLedgerTaxEntries", CopyVectorElements(value, (uint)sizeof(priravio.NominalLedgerEntry)));
        DeleteNominalLedgerEntryVector(value);
    }

    /// <summary>
    /// The analysis codes are kept as strings.
    /// </summary>
    internal static unsafe void CashPersonalAccountEntrySetAnalysisCodes(priravio.CashPersonalAccountEntry* self, std.StringVector* value) => NativeStore.Set(self, "AnalysisCodes", ConvertToStringList(value));

    /// <summary>
    /// The sequence numbers are enabled for a company when the company's block says so; a company
    /// that never set it has them off.
    /// </summary>
    internal static unsafe bool CashTransactionIsSequenceNumberEnable(priravio.CashTransaction* self, priravio.CompanyShort* company) => NativeStore.Get<bool>(company, "SequenceNumberEnable");

    /// <summary>
    /// The conversion rate between two currencies: 1 for a currency to itself, otherwise the rate
    /// the conversion table holds for the pair ("Rate:from:to"), a new native rate owned by the
    /// caller; null when the table has none.
    /// </summary>
    internal static unsafe priravio.ConversionRate* CashTransactionGetRateStruct(priravio.VCurrency* from, priravio.VCurrency* to, priravio.ConversionTable* table, priravio.FinancialYear* year, priravio.BankAccount* account, priravio.CashTransaction* transaction, bool isPayment, NativeCashbookBaseStructs.VDate* date)
    {
        string fromID = NativeStore.Get<string>(from, "ObjectID") ?? string.Empty;
        string toID = NativeStore.Get<string>(to, "ObjectID") ?? string.Empty;
        string key = "Rate:" + fromID + ":" + toID;
        if (fromID != toID && !NativeStore.Has(table, key))
        {
            return null;
        }
        void* rate = NativeStore.New((uint)sizeof(priravio.ConversionRate));
        NativeStore.Set(rate, "Rate", fromID == toID ? 1m : NativeStore.Get<decimal>(table, key));
        NativeStore.Set(rate, "Date", GetVDateValue(date));
        return (priravio.ConversionRate*)rate;
    }

    internal static unsafe void CashTransactionAssign(priravio.CashTransaction* self, priravio.CashTransaction* value) => NativeStore.Assign(self, value);

    internal static unsafe void CashTransactionClearCashPersonalAccountEntry(priravio.CashTransaction* self) => NativeStore.Clear(self, "CashPersonalAccountEntry");

    internal static unsafe void CashTransactionClearCashSeveralAccountEntries(priravio.CashTransaction* self) => NativeStore.Clear(self, "CashSeveralAccountEntries");

    internal static unsafe void CashTransactionClearForeignCurrencyRate(priravio.CashTransaction* self) => NativeStore.Clear(self, "ForeignCurrencyRate");

    internal static unsafe void CashTransactionClearNominalAccountSpecificEntry(priravio.CashTransaction* self) => NativeStore.Clear(self, "NominalAccountSpecificEntry");

    internal static unsafe bool CashTransactionHasBankStateEntry(priravio.CashTransaction* self) => NativeStore.Has(self, "BankStateEntry");

    internal static unsafe bool CashTransactionHasCashPersonalAccountEntry(priravio.CashTransaction* self) => NativeStore.Has(self, "CashPersonalAccountEntry");

    internal static unsafe bool CashTransactionHasForeignCurrencyRate(priravio.CashTransaction* self) => NativeStore.Has(self, "ForeignCurrencyRate");

    internal static unsafe bool CashTransactionHasNominalAccountSpecificEntry(priravio.CashTransaction* self) => NativeStore.Has(self, "NominalAccountSpecificEntry");

    internal static unsafe bool CashTransactionHasOidReverseTransaction(priravio.CashTransaction* self) => NativeStore.Has(self, "OidReverseTransaction");

    internal static unsafe bool CashTransactionHasSeveralAccounts(priravio.CashTransaction* self) => NativeStore.Has(self, "CashSeveralAccountEntries");

    internal static unsafe bool CashTransactionHasTotals(priravio.CashTransaction* self) => NativeStore.Has(self, "Totals");

    internal static unsafe bool CashTransactionIsCancelTransaction(priravio.CashTransaction* self) => NativeStore.Get<bool>(self, "CancelTransaction");

    internal static unsafe bool CashTransactionIsCancelled(priravio.CashTransaction* self) => NativeStore.Get<bool>(self, "Cancelled");

    internal static unsafe bool CashTransactionIsJournalized(priravio.CashTransaction* self) => NativeStore.Get<bool>(self, "Journalized");

    internal static unsafe bool CashTransactionIsPayment(priravio.CashTransaction* self) => NativeStore.Get<bool>(self, "Payment");

    internal static unsafe bool CashTransactionIsUnfinished(priravio.CashTransaction* self) => NativeStore.Get<bool>(self, "Unfinished");

    internal static unsafe void CashTransactionSetBankAccount(priravio.CashTransaction* self, priravio.BankAccount* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    internal static unsafe void CashTransactionSetCashPersonalAccountEntry(priravio.CashTransaction* self, priravio.CashPersonalAccountEntry* value) => NativeStore.Set(self, "CashPersonalAccountEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashPersonalAccountEntry)));

    internal static unsafe void CashTransactionSetDateOfReceipt(priravio.CashTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateOfReceipt", GetVDateValue(value));

    internal static unsafe void CashTransactionSetDocumentDate(priravio.CashTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));

    internal static unsafe void CashTransactionSetFinancialYear(priravio.CashTransaction* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));

    internal static unsafe void CashTransactionSetForeignCurrencyRate(priravio.CashTransaction* self, priravio.ForeignCurrencyRate* value) => NativeStore.Set(self, "ForeignCurrencyRate", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ForeignCurrencyRate)));

    internal static unsafe void CashTransactionSetIsUnfinished(priravio.CashTransaction* self, bool value) => NativeStore.Set(self, "Unfinished", value);

    internal static unsafe void CashTransactionSetNominalAccountSpecificEntry(priravio.CashTransaction* self, priravio.NominalLedgerSplit* value) => NativeStore.Set(self, "NominalAccountSpecificEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalLedgerSplit)));

    internal static unsafe void CashTransactionSetNominalTransactionBase(priravio.CashTransaction* self, priravio.NominalTransactionBase* value) => NativeStore.Set(self, "NominalTransactionBase", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalTransactionBase)));

    internal static unsafe void CashTransactionSetNote(priravio.CashTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    internal static unsafe void CashTransactionSetOidNominalAccount(priravio.CashTransaction* self, NativeCashbookBaseStructs.ObjectID* value) => NativeStore.Set(self, "OidNominalAccount", GetObjectIDValue(value));

    internal static unsafe void CashTransactionSetPayment(priravio.CashTransaction* self, bool value) => NativeStore.Set(self, "Payment", value);

    internal static unsafe void CashTransactionSetProcessId(priravio.CashTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    internal static unsafe void CashTransactionSetReferenceNumber(priravio.CashTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));

    internal static unsafe void CashTransactionSetSequenceNumber(priravio.CashTransaction* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));

    internal static unsafe void CashTransactionSetTaxDate(priravio.CashTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TaxDate", GetVDateValue(value));

    internal static unsafe void CashTransactionSetTotal(priravio.CashTransaction* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Total", GetVFixedValue(value));

    internal static unsafe void CashTransactionSetTransactionDate(priravio.CashTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDate", GetVDateValue(value));

    internal static unsafe void CashTransactionSetValueDate(priravio.CashTransaction* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hds(priravio.CashTransaction* self, priravio.CashTransaction* value) => NativeStore.Assign(self, value);

    internal static unsafe void CashPersonalAccountEntryAssign(priravio.CashPersonalAccountEntry* self, priravio.CashPersonalAccountEntry* value) => NativeStore.Assign(self, value);

    internal static unsafe void CashPersonalAccountEntryClearAnalysisCodes(priravio.CashPersonalAccountEntry* self) => NativeStore.Clear(self, "AnalysisCodes");

    internal static unsafe void CashPersonalAccountEntryClearBankStatementData(priravio.CashPersonalAccountEntry* self) => NativeStore.Clear(self, "BankStatementData");

    internal static unsafe void CashPersonalAccountEntryClearExecuteOpenItemAllocation(priravio.CashPersonalAccountEntry* self) => NativeStore.Clear(self, "ExecuteOpenItemAllocation");

    internal static unsafe void CashPersonalAccountEntryClearIsDownPayment(priravio.CashPersonalAccountEntry* self) => NativeStore.Clear(self, "IsDownPayment");

    internal static unsafe bool CashPersonalAccountEntryGetIsReturnPayment(priravio.CashPersonalAccountEntry* self) => NativeStore.Get<bool>(self, "IsReturnPayment");

    internal static unsafe bool CashPersonalAccountEntryHasBankStatementData(priravio.CashPersonalAccountEntry* self) => NativeStore.Has(self, "BankStatementData");

    internal static unsafe bool CashPersonalAccountEntryHasExecuteOpenItemAllocation(priravio.CashPersonalAccountEntry* self) => NativeStore.Has(self, "ExecuteOpenItemAllocation");

    internal static unsafe bool CashPersonalAccountEntryHasIsDownPayment(priravio.CashPersonalAccountEntry* self) => NativeStore.Has(self, "IsDownPayment");

    internal static unsafe void CashPersonalAccountEntrySetBankStatementData(priravio.CashPersonalAccountEntry* self, priravio.BankStatementData* value) => NativeStore.Set(self, "BankStatementData", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankStatementData)));

    internal static unsafe void CashPersonalAccountEntrySetDescription(priravio.CashPersonalAccountEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Description", GetVStringValue(value));

    internal static unsafe void CashPersonalAccountEntrySetExecuteOpenItemAllocation(priravio.CashPersonalAccountEntry* self, priravio.ExecuteOpenItemAllocation* value) => NativeStore.Set(self, "ExecuteOpenItemAllocation", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ExecuteOpenItemAllocation)));

    internal static unsafe void CashPersonalAccountEntrySetIsDownPayment(priravio.CashPersonalAccountEntry* self, priravio.CashTransactionDownPayment* value) => NativeStore.Set(self, "IsDownPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashTransactionDownPayment)));

    internal static unsafe void CashPersonalAccountEntrySetIsReturnPayment(priravio.CashPersonalAccountEntry* self, bool value) => NativeStore.Set(self, "IsReturnPayment", value);

    internal static unsafe void CashPersonalAccountEntrySetPaymentType(priravio.CashPersonalAccountEntry* self, FrameworkWrapper.PaymentTypeEnum value) => NativeStore.Set(self, "PaymentType", value);

    internal static unsafe void CashPersonalAccountEntrySetPersonalAccountOneOff(priravio.CashPersonalAccountEntry* self, priravio.PersonalAccountOneOff* value) => NativeStore.Set(self, "PersonalAccountOneOff", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountOneOff)));

    internal static unsafe void CashPersonalAccountEntrySetProcessId(priravio.CashPersonalAccountEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    internal static unsafe void CashPersonalAccountEntrySetWithholdReminderToDate(priravio.CashPersonalAccountEntry* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "WithholdReminderToDate", GetVDateValue(value));

    internal static unsafe void CashSeveralAccountEntryAssign(priravio.CashSeveralAccountEntry* self, priravio.CashSeveralAccountEntry* value) => NativeStore.Assign(self, value);

    internal static unsafe void CashSeveralAccountEntryClearEntry(priravio.CashSeveralAccountEntry* self)
    {
        NativeStore.Clear(self, "CashSeveralNLAccountEntry");
        NativeStore.Clear(self, "CashSeveralPersonalAccountEntry");
    }

    internal static unsafe bool CashSeveralAccountEntryGetBoChanged(priravio.CashSeveralAccountEntry* self) => NativeStore.Get<bool>(self, "BoChanged");

    internal static unsafe bool CashSeveralAccountEntryGetRemoveEntry(priravio.CashSeveralAccountEntry* self) => NativeStore.Get<bool>(self, "RemoveEntry");

    internal static unsafe bool CashSeveralAccountEntryHasCashSeveralNLAccountEntry(priravio.CashSeveralAccountEntry* self) => NativeStore.Has(self, "CashSeveralNLAccountEntry");

    internal static unsafe bool CashSeveralAccountEntryHasCashSeveralPersonalAccountEntry(priravio.CashSeveralAccountEntry* self) => NativeStore.Has(self, "CashSeveralPersonalAccountEntry");

    internal static unsafe void CashSeveralAccountEntrySetBoChanged(priravio.CashSeveralAccountEntry* self, bool value) => NativeStore.Set(self, "BoChanged", value);

    internal static unsafe void CashSeveralAccountEntrySetCashSeveralNLAccountEntry(priravio.CashSeveralAccountEntry* self, priravio.CashSeveralNLAccountEntry* value) => NativeStore.Set(self, "CashSeveralNLAccountEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashSeveralNLAccountEntry)));

    internal static unsafe void CashSeveralAccountEntrySetCashSeveralPersonalAccountEntry(priravio.CashSeveralAccountEntry* self, priravio.CashSeveralPersonalAccountEntry* value) => NativeStore.Set(self, "CashSeveralPersonalAccountEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashSeveralPersonalAccountEntry)));

    internal static unsafe void CashSeveralAccountEntrySetRemoveEntry(priravio.CashSeveralAccountEntry* self, bool value) => NativeStore.Set(self, "RemoveEntry", value);

    internal static unsafe bool CashSeveralNLAccountEntryGetIsCostingAlreadyPosted(priravio.CashSeveralNLAccountEntry* self) => NativeStore.Get<bool>(self, "IsCostingAlreadyPosted");

    internal static unsafe bool CashSeveralNLAccountEntryGetIsInputTax(priravio.CashSeveralNLAccountEntry* self) => NativeStore.Get<bool>(self, "IsInputTax");

    internal static unsafe void CashSeveralNLAccountEntrySetBaseAmount(priravio.CashSeveralNLAccountEntry* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "BaseAmount", GetVFixedValue(value));

    internal static unsafe void CashSeveralNLAccountEntrySetForeignAmount(priravio.CashSeveralNLAccountEntry* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "ForeignAmount", GetVFixedValue(value));

    internal static unsafe void CashSeveralNLAccountEntrySetIsCostingAlreadyPosted(priravio.CashSeveralNLAccountEntry* self, bool value) => NativeStore.Set(self, "IsCostingAlreadyPosted", value);

    internal static unsafe void CashSeveralNLAccountEntrySetIsInputTax(priravio.CashSeveralNLAccountEntry* self, bool value) => NativeStore.Set(self, "IsInputTax", value);

    internal static unsafe void CashSeveralNLAccountEntrySetProcessId(priravio.CashSeveralNLAccountEntry* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    internal static unsafe void CashSeveralPersonalAccountEntrySetAmount(priravio.CashSeveralPersonalAccountEntry* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Amount", GetVFixedValue(value));

    internal static unsafe void CashSeveralPersonalAccountEntrySetCashPersonalAccountEntry(priravio.CashSeveralPersonalAccountEntry* self, priravio.CashPersonalAccountEntry* value) => NativeStore.Set(self, "CashPersonalAccountEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashPersonalAccountEntry)));

    internal static unsafe void NominalLedgerSplitSetNominalLedgerEntryForBankEntry(priravio.NominalLedgerSplit* self, priravio.NominalLedgerEntry* value) => NativeStore.Set(self, "NominalLedgerEntryForBankEntry", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NominalLedgerEntry)));

    /// <summary>
    /// SetTransactionFilter.
    /// </summary>
    internal static unsafe void igv(priravio.CashTransactionFilter* self, priravio.TransactionFilter* value) => NativeStore.Set(self, "TransactionFilter", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionFilter)));

    /// <summary>
    /// SetProcessId.
    /// </summary>
    internal static unsafe void igx(priravio.CashTransactionFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));

    /// <summary>
    /// HasCashAccount.
    /// </summary>
    internal static unsafe bool igz(priravio.CashTransactionFilter* self) => NativeStore.Has(self, "CashAccount");

    /// <summary>
    /// SetCashAccount.
    /// </summary>
    internal static unsafe void iha(priravio.CashTransactionFilter* self, priravio.BankAccount* value) => NativeStore.Set(self, "CashAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    /// <summary>
    /// ClearCashAccount.
    /// </summary>
    internal static unsafe void ihb(priravio.CashTransactionFilter* self) => NativeStore.Clear(self, "CashAccount");

    /// <summary>
    /// SetValueFromDate.
    /// </summary>
    internal static unsafe void ihc(priravio.CashTransactionFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueFromDate", GetVDateValue(value));

    /// <summary>
    /// SetValueUntilDate.
    /// </summary>
    internal static unsafe void ihd(priravio.CashTransactionFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueUntilDate", GetVDateValue(value));

    /// <summary>
    /// ClearValueDate.
    /// </summary>
    internal static unsafe void ihe(priravio.CashTransactionFilter* self)
    {
        NativeStore.Clear(self, "ValueFromDate");
        NativeStore.Clear(self, "ValueUntilDate");
    }

    /// <summary>
    /// Assign.
    /// </summary>
    internal static unsafe void hci(priravio.CashTransactionWithBatchTotals* self, priravio.CashTransactionWithBatchTotals* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetTransaction.
    /// </summary>
    internal static unsafe void ihk(priravio.CashTransactionWithBatchTotals* self, priravio.CashTransaction* value) => NativeStore.Set(self, "Transaction", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CashTransaction)));

    /// <summary>
    /// SetTotals.
    /// </summary>
    internal static unsafe void ihm(priravio.CashTransactionWithBatchTotals* self, priravio.Totals* value) => NativeStore.Set(self, "Totals", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Totals)));
}
