// Stand-in for the native engine's advice posting objects: the advice remittance and its import
// result, the advice options, the customer and company advice options (and the customer options
// filter), the advice posting session, its short form and its query, and the short forms of other
// assemblies' objects that they hold (personal and bank accounts, presets, sequence numbers,
// financial years, currencies, transfer formats, open items). Each accessor is one line over
// NativeStore, the field named after it: a set stores the value (a nested object as a copy of
// its block), has/clear test and remove it, an assignment copies all fields; a get hands back a
// new native value that the caller frees.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Allocates each advice posting block with NativeStore.New at its own struct size, except the
    /// financial year, which ConstructWithObjectID builds around a fresh GUID in its "N" form (32
    /// hex digits, no hyphens), so every new year gets its own ObjectID; the accessors then move
    /// values through the VString, VFixed and VDate converters, so a getter returns what the
    /// matching setter stored, and the AdviceRemittance getters for nested objects copy the stored
    /// block again on each call.
    /// </summary>
    internal static unsafe priravio.AdviceRemittanceImportResult* ConstructAdviceRemittanceImportResult() => (priravio.AdviceRemittanceImportResult*)NativeStore.New((uint)sizeof(priravio.AdviceRemittanceImportResult));
    internal static unsafe priravio.CustomerAdviceOptions* ConstructCustomerAdviceOptions() => (priravio.CustomerAdviceOptions*)NativeStore.New((uint)sizeof(priravio.CustomerAdviceOptions));
    internal static unsafe priravio.CustomerAdviceOptionsFilter* ConstructCustomerAdviceOptionsFilter() => (priravio.CustomerAdviceOptionsFilter*)NativeStore.New((uint)sizeof(priravio.CustomerAdviceOptionsFilter));
    internal static unsafe priravio.CompanyAdviceOptions* ConstructCompanyAdviceOptions() => (priravio.CompanyAdviceOptions*)NativeStore.New((uint)sizeof(priravio.CompanyAdviceOptions));
    internal static unsafe priravio.AdvicePostingSession* ConstructAdvicePostingSession() => (priravio.AdvicePostingSession*)NativeStore.New((uint)sizeof(priravio.AdvicePostingSession));
    internal static unsafe priravio.AdvicePostingSessionQuery* ConstructAdvicePostingSessionQuery() => (priravio.AdvicePostingSessionQuery*)NativeStore.New((uint)sizeof(priravio.AdvicePostingSessionQuery));
    internal static unsafe priravio.AdvicePostingSessionShort* ConstructAdvicePostingSessionShort() => (priravio.AdvicePostingSessionShort*)NativeStore.New((uint)sizeof(priravio.AdvicePostingSessionShort));
    internal static unsafe priravio.AdviceOptions* ConstructAdviceOptions() => (priravio.AdviceOptions*)NativeStore.New((uint)sizeof(priravio.AdviceOptions));
    internal static unsafe priravio.AdviceRemittance* ConstructAdviceRemittance() => (priravio.AdviceRemittance*)NativeStore.New((uint)sizeof(priravio.AdviceRemittance));
    internal static unsafe priravio.TransactionPreset* ConstructTransactionPreset() => (priravio.TransactionPreset*)NativeStore.New((uint)sizeof(priravio.TransactionPreset));
    internal static unsafe priravio.SequenceNoShort* ConstructSequenceNoShort() => (priravio.SequenceNoShort*)NativeStore.New((uint)sizeof(priravio.SequenceNoShort));
    internal static unsafe priravio.FinancialYear* ConstructFinancialYear() => ConstructWithObjectID<priravio.FinancialYear>(Guid.NewGuid().ToString("N"));
    internal static unsafe priravio.PersonalAccountShort* ConstructPersonalAccountShort() => (priravio.PersonalAccountShort*)NativeStore.New((uint)sizeof(priravio.PersonalAccountShort));
    internal static unsafe priravio.PersonalAccountAssociationShort* ConstructPersonalAccountAssociationShort() => (priravio.PersonalAccountAssociationShort*)NativeStore.New((uint)sizeof(priravio.PersonalAccountAssociationShort));
    internal static unsafe priravio.InvoiceAllocationOpenItem* ConstructInvoiceAllocationOpenItem() => (priravio.InvoiceAllocationOpenItem*)NativeStore.New((uint)sizeof(priravio.InvoiceAllocationOpenItem));

    /// <summary>
    /// The ASCII transfer format that a wrapper builds from its ObjectID, as CompanyShort.
    /// </summary>
    internal static unsafe priravio.ASCIITransferFormat* ConstructAsciiTransferFormat(string value) => ConstructWithObjectID<priravio.ASCIITransferFormat>(value);

    // AdviceRemittanceImportResult
    internal static unsafe void gst(priravio.AdviceRemittanceImportResult* self, priravio.AdviceRemittanceImportResult* value) => NativeStore.Assign(self, value);
    internal static unsafe void gxi(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe void gxk(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe void gxm(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "GrossAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gxn(priravio.AdviceRemittanceImportResult* self) => NativeStore.Has(self, "GrossAmount");
    internal static unsafe void gxo(priravio.AdviceRemittanceImportResult* self) => NativeStore.Clear(self, "GrossAmount");
    internal static unsafe void gxq(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gxr(priravio.AdviceRemittanceImportResult* self) => NativeStore.Has(self, "DiscountAmount");
    internal static unsafe void gxs(priravio.AdviceRemittanceImportResult* self) => NativeStore.Clear(self, "DiscountAmount");
    internal static unsafe void gxu(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AdjustmentAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gxv(priravio.AdviceRemittanceImportResult* self) => NativeStore.Has(self, "AdjustmentAmount");
    internal static unsafe void gxw(priravio.AdviceRemittanceImportResult* self) => NativeStore.Clear(self, "AdjustmentAmount");
    internal static unsafe void gxy(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "PaymentAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gxz(priravio.AdviceRemittanceImportResult* self) => NativeStore.Has(self, "PaymentAmount");
    internal static unsafe void gya(priravio.AdviceRemittanceImportResult* self) => NativeStore.Clear(self, "PaymentAmount");
    internal static unsafe void gyc(priravio.AdviceRemittanceImportResult* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SortNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* AdviceRemittanceImportResultGetReferenceNumber(priravio.AdviceRemittanceImportResult* self) => ConstructVString(NativeStore.Get<string>(self, "ReferenceNumber"));
    internal static unsafe NativeCashbookBaseStructs.VString* AdviceRemittanceImportResultGetSequenceNumber(priravio.AdviceRemittanceImportResult* self) => ConstructVString(NativeStore.Get<string>(self, "SequenceNumber"));
    internal static unsafe NativeCashbookBaseStructs.VString* AdviceRemittanceImportResultGetSortNumber(priravio.AdviceRemittanceImportResult* self) => ConstructVString(NativeStore.Get<string>(self, "SortNumber"));
    internal static unsafe NativeCashbookBaseStructs.VFixed* AdviceRemittanceImportResultGetGrossAmount(priravio.AdviceRemittanceImportResult* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "GrossAmount"));
    internal static unsafe NativeCashbookBaseStructs.VFixed* AdviceRemittanceImportResultGetDiscountAmount(priravio.AdviceRemittanceImportResult* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "DiscountAmount"));
    internal static unsafe NativeCashbookBaseStructs.VFixed* AdviceRemittanceImportResultGetAdjustmentAmount(priravio.AdviceRemittanceImportResult* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "AdjustmentAmount"));
    internal static unsafe NativeCashbookBaseStructs.VFixed* AdviceRemittanceImportResultGetPaymentAmount(priravio.AdviceRemittanceImportResult* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "PaymentAmount"));

    // CustomerAdviceOptions
    internal static unsafe void gss(priravio.CustomerAdviceOptions* self, priravio.CustomerAdviceOptions* value) => NativeStore.Assign(self, value);
    internal static unsafe void gwz(priravio.CustomerAdviceOptions* self, priravio.PersonalAccountShort* value) => NativeStore.Set(self, "PersonalAccountShort", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountShort)));
    internal static unsafe void gxb(priravio.CustomerAdviceOptions* self, priravio.AdviceOptions* value) => NativeStore.Set(self, "AdviceOptions", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.AdviceOptions)));

    // CustomerAdviceOptionsFilter
    internal static unsafe void gzx(priravio.CustomerAdviceOptionsFilter* self, priravio.CustomerAdviceOptionsFilter* value) => NativeStore.Assign(self, value);
    internal static unsafe void gzy(priravio.CustomerAdviceOptionsFilter* self, priravio.CompanyShort* value) => NativeStore.Set(self, "Company", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CompanyShort)));
    internal static unsafe void haa(priravio.CustomerAdviceOptionsFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Code", GetVStringValue(value));

    // CompanyAdviceOptions
    internal static unsafe void gsr(priravio.CompanyAdviceOptions* self, priravio.CompanyAdviceOptions* value) => NativeStore.Assign(self, value);
    internal static unsafe void gtp(priravio.CompanyAdviceOptions* self, priravio.BankAccountShort* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccountShort)));
    internal static unsafe void gtq(priravio.CompanyAdviceOptions* self, com.priravio.accounting.adviceposting.AdviceNoAssignmentEnum value) => NativeStore.Set(self, "AdviceNoAssignment", value);
    internal static unsafe com.priravio.accounting.adviceposting.AdviceNoAssignmentEnum gtr(priravio.CompanyAdviceOptions* self) => NativeStore.Get<com.priravio.accounting.adviceposting.AdviceNoAssignmentEnum>(self, "AdviceNoAssignment");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gts(priravio.CompanyAdviceOptions* self) => NativeStore.Has(self, "SequenceNo");
    internal static unsafe void gtt(priravio.CompanyAdviceOptions* self, priravio.SequenceNoShort* value) => NativeStore.Set(self, "SequenceNo", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SequenceNoShort)));
    internal static unsafe void gtv(priravio.CompanyAdviceOptions* self) => NativeStore.Clear(self, "SequenceNo");
    internal static unsafe void gtw(priravio.CompanyAdviceOptions* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BackupDirectory", GetVStringValue(value));

    // AdvicePostingSession
    internal static unsafe void gsu(priravio.AdvicePostingSession* self, priravio.AdvicePostingSession* value) => NativeStore.Assign(self, value);
    internal static unsafe void gyw(priravio.AdvicePostingSession* self, priravio.AdvicePostingSessionShort* value) => NativeStore.Set(self, "AdvicePostingSessionShort", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.AdvicePostingSessionShort)));
    internal static unsafe void gyx(priravio.AdvicePostingSession* self, priravio.FinancialYear* value) => NativeStore.Set(self, "FinancialYear", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.FinancialYear)));
    internal static unsafe void gyz(priravio.AdvicePostingSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SumOfSettlementAmounts", GetVFixedValue(value));
    internal static unsafe void gzc(priravio.AdvicePostingSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AdjustmentRemainingTotalAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gzd(priravio.AdvicePostingSession* self) => NativeStore.Has(self, "AdjustmentRemainingTotalAmount");
    internal static unsafe void gze(priravio.AdvicePostingSession* self) => NativeStore.Clear(self, "AdjustmentRemainingTotalAmount");
    internal static unsafe void gzg(priravio.AdvicePostingSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "RemainderOpenItemAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gzh(priravio.AdvicePostingSession* self) => NativeStore.Has(self, "RemainderOpenItemAmount");
    internal static unsafe void gzi(priravio.AdvicePostingSession* self) => NativeStore.Clear(self, "RemainderOpenItemAmount");
    internal static unsafe void gzk(priravio.AdvicePostingSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AdjustmentRemainingPaymentAmount", GetVFixedValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gzl(priravio.AdvicePostingSession* self) => NativeStore.Has(self, "AdjustmentRemainingPaymentAmount");
    internal static unsafe void gzo(priravio.AdvicePostingSession* self, priravio.AdviceOptions* value) => NativeStore.Set(self, "AdviceOptions", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.AdviceOptions)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool grx(priravio.AdvicePostingSession* self) => NativeStore.Get<bool>(self, "Loaded");
    internal static unsafe void gzq(priravio.AdvicePostingSession* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "Loaded", value);

    // AdvicePostingSessionQuery
    internal static unsafe void gyf(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Userid", GetVStringValue(value));
    internal static unsafe void gyg(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AdviceNumberFrom", GetVStringValue(value));
    internal static unsafe void gyh(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AdviceNumberTo", GetVStringValue(value));
    internal static unsafe void gyi(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateFrom", GetVDateValue(value));
    internal static unsafe void gyj(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateTo", GetVDateValue(value));
    internal static unsafe void gyk(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "PaymentAmountFrom", GetVFixedValue(value));
    internal static unsafe void gyl(priravio.AdvicePostingSessionQuery* self) => NativeStore.Clear(self, "PaymentAmountFrom");
    internal static unsafe void gym(priravio.AdvicePostingSessionQuery* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "PaymentAmountTo", GetVFixedValue(value));
    internal static unsafe void gyn(priravio.AdvicePostingSessionQuery* self) => NativeStore.Clear(self, "PaymentAmountTo");
    internal static unsafe void gyo(priravio.AdvicePostingSessionQuery* self, com.priravio.accounting.adviceposting.AdviceStatusEnum value) => NativeStore.Set(self, "AdviceStatus", value);

    // AdvicePostingSessionShort
    internal static unsafe void gsw(priravio.AdvicePostingSessionShort* self, priravio.AdvicePostingSessionShort* value) => NativeStore.Assign(self, value);
    internal static unsafe void gvp(priravio.AdvicePostingSessionShort* self, priravio.PersonalAccountShort* value) => NativeStore.Set(self, "PersonalAccountShort", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountShort)));
    internal static unsafe void gvr(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AdviceNumber", GetVStringValue(value));
    internal static unsafe void gvt(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Userid", GetVStringValue(value));
    internal static unsafe void gvu(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "Date", GetVDateValue(value));
    internal static unsafe void gvx(priravio.AdvicePostingSessionShort* self, priravio.VCurrency* value) => NativeStore.Set(self, "Currency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));
    internal static unsafe void gvy(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "PaymentAmount", GetVFixedValue(value));
    internal static unsafe void gwa(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "RemainingAmount", GetVFixedValue(value));
    internal static unsafe void gwd(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gwe(priravio.AdvicePostingSessionShort* self) => NativeStore.Has(self, "Transferred");
    internal static unsafe void gwf(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Transferred", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void gwh(priravio.AdvicePostingSessionShort* self) => NativeStore.Clear(self, "Transferred");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gwi(priravio.AdvicePostingSessionShort* self) => NativeStore.Has(self, "FreeForPosting");
    internal static unsafe void gwj(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "FreeForPosting", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void gwl(priravio.AdvicePostingSessionShort* self) => NativeStore.Clear(self, "FreeForPosting");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gwm(priravio.AdvicePostingSessionShort* self) => NativeStore.Has(self, "Posted");
    internal static unsafe void gwn(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Posted", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void gwp(priravio.AdvicePostingSessionShort* self) => NativeStore.Clear(self, "Posted");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gwq(priravio.AdvicePostingSessionShort* self) => NativeStore.Has(self, "IsDone");
    internal static unsafe void gwr(priravio.AdvicePostingSessionShort* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "IsDone", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void gwt(priravio.AdvicePostingSessionShort* self) => NativeStore.Clear(self, "IsDone");

    // AdviceOptions
    internal static unsafe void gsv(priravio.AdviceOptions* self, priravio.AdviceOptions* value) => NativeStore.Assign(self, value);
    internal static unsafe void gud(priravio.AdviceOptions* self, com.priravio.accounting.adviceposting.AdviceTransferTypeEnum value) => NativeStore.Set(self, "AdviceTransferType", value);
    internal static unsafe com.priravio.accounting.adviceposting.AdviceTransferTypeEnum gue(priravio.AdviceOptions* self) => NativeStore.Get<com.priravio.accounting.adviceposting.AdviceTransferTypeEnum>(self, "AdviceTransferType");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool guf(priravio.AdviceOptions* self) => NativeStore.Has(self, "ASCIITransferFormat");
    internal static unsafe void gug(priravio.AdviceOptions* self, priravio.ASCIITransferFormat* value) => NativeStore.Set(self, "ASCIITransferFormat", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ASCIITransferFormat)));
    internal static unsafe void gui(priravio.AdviceOptions* self) => NativeStore.Clear(self, "ASCIITransferFormat");
    internal static unsafe void guj(priravio.AdviceOptions* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "TransferFileName", GetVStringValue(value));
    internal static unsafe void gul(priravio.AdviceOptions* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BackupDirectory", GetVStringValue(value));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gut(priravio.AdviceOptions* self) => NativeStore.Get<bool>(self, "WithSubAccounts");
    internal static unsafe void guu(priravio.AdviceOptions* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "WithSubAccounts", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool guv(priravio.AdviceOptions* self) => NativeStore.Get<bool>(self, "UsePaymentArrangements");
    internal static unsafe void guw(priravio.AdviceOptions* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "UsePaymentArrangements", value);
    internal static unsafe void guo(priravio.AdviceOptions* self, priravio.BankAccountShort* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccountShort)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gup(priravio.AdviceOptions* self) => NativeStore.Has(self, "Association");
    internal static unsafe void gur(priravio.AdviceOptions* self, priravio.PersonalAccountAssociationShort* value) => NativeStore.Set(self, "Association", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountAssociationShort)));
    internal static unsafe void gus(priravio.AdviceOptions* self) => NativeStore.Clear(self, "Association");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gux(priravio.AdviceOptions* self) => NativeStore.Has(self, "RemainingTotalAmountAdjustment");
    internal static unsafe void guy(priravio.AdviceOptions* self, priravio.TransactionPreset* value) => NativeStore.Set(self, "RemainingTotalAmountAdjustment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionPreset)));
    internal static unsafe void gva(priravio.AdviceOptions* self) => NativeStore.Clear(self, "RemainingTotalAmountAdjustment");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gvb(priravio.AdviceOptions* self) => NativeStore.Has(self, "RemainingPaymentAmountAdjustment");
    internal static unsafe void gvc(priravio.AdviceOptions* self, priravio.TransactionPreset* value) => NativeStore.Set(self, "RemainingPaymentAmountAdjustment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionPreset)));
    internal static unsafe void gve(priravio.AdviceOptions* self) => NativeStore.Clear(self, "RemainingPaymentAmountAdjustment");
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gvf(priravio.AdviceOptions* self) => NativeStore.Has(self, "RemainingOpenItemAmountAdjustment");
    internal static unsafe void gvg(priravio.AdviceOptions* self, priravio.TransactionPreset* value) => NativeStore.Set(self, "RemainingOpenItemAmountAdjustment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionPreset)));
    internal static unsafe void gvi(priravio.AdviceOptions* self) => NativeStore.Clear(self, "RemainingOpenItemAmountAdjustment");
    internal static unsafe int gvj(priravio.AdviceOptions* self) => NativeStore.Get<int>(self, "RemainderOpenItemDueDays");
    internal static unsafe void gvk(priravio.AdviceOptions* self, int value) => NativeStore.Set(self, "RemainderOpenItemDueDays", value);
    internal static unsafe void gvl(priravio.AdviceOptions* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "OverpaymentPerOpenItem", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool gvm(priravio.AdviceOptions* self) => NativeStore.Get<bool>(self, "OverpaymentPerOpenItem");

    // AdviceRemittance (the values that AdviceRemittance.ReadProperties hands over and
    // FillProperties reads back; the nested objects are copies)
    internal static unsafe void AdviceRemittanceSetImportResult(priravio.AdviceRemittance* self, priravio.AdviceRemittanceImportResult* value) => NativeStore.Set(self, "ImportResult", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.AdviceRemittanceImportResult)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceHasImportResult(priravio.AdviceRemittance* self) => NativeStore.Has(self, "ImportResult");
    internal static unsafe priravio.AdviceRemittanceImportResult* AdviceRemittanceGetImportResult(priravio.AdviceRemittance* self) => (priravio.AdviceRemittanceImportResult*)NativeStore.Copy((void*)NativeStore.Get<IntPtr>(self, "ImportResult"), (uint)sizeof(priravio.AdviceRemittanceImportResult));
    internal static unsafe void AdviceRemittanceSetOpenItem(priravio.AdviceRemittance* self, priravio.InvoiceAllocationOpenItem* value) => NativeStore.Set(self, "OpenItem", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.InvoiceAllocationOpenItem)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceHasOpenItem(priravio.AdviceRemittance* self) => NativeStore.Has(self, "OpenItem");
    internal static unsafe priravio.InvoiceAllocationOpenItem* AdviceRemittanceGetOpenItem(priravio.AdviceRemittance* self) => (priravio.InvoiceAllocationOpenItem*)NativeStore.Copy((void*)NativeStore.Get<IntPtr>(self, "OpenItem"), (uint)sizeof(priravio.InvoiceAllocationOpenItem));
    internal static unsafe void AdviceRemittanceSetAdjustmentPreset(priravio.AdviceRemittance* self, priravio.TransactionPreset* value) => NativeStore.Set(self, "AdjustmentPreset", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionPreset)));
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceHasAdjustmentPreset(priravio.AdviceRemittance* self) => NativeStore.Has(self, "AdjustmentPreset");
    internal static unsafe priravio.TransactionPreset* AdviceRemittanceGetAdjustmentPreset(priravio.AdviceRemittance* self) => (priravio.TransactionPreset*)NativeStore.Copy((void*)NativeStore.Get<IntPtr>(self, "AdjustmentPreset"), (uint)sizeof(priravio.TransactionPreset));
    internal static unsafe void AdviceRemittanceSetAdjustmentAmount(priravio.AdviceRemittance* self, decimal value) => NativeStore.Set(self, "AdjustmentAmount", value);
    internal static unsafe decimal AdviceRemittanceGetAdjustmentAmount(priravio.AdviceRemittance* self) => NativeStore.Get<decimal>(self, "AdjustmentAmount");
    internal static unsafe void AdviceRemittanceSetMessage(priravio.AdviceRemittance* self, int value) => NativeStore.Set(self, "Message", value);
    internal static unsafe int AdviceRemittanceGetMessage(priravio.AdviceRemittance* self) => NativeStore.Get<int>(self, "Message");
    internal static unsafe void AdviceRemittanceSetSortNumber(priravio.AdviceRemittance* self, int value) => NativeStore.Set(self, "SortNumber", value);
    internal static unsafe int AdviceRemittanceGetSortNumber(priravio.AdviceRemittance* self) => NativeStore.Get<int>(self, "SortNumber");
    internal static unsafe void AdviceRemittanceSetChanged(priravio.AdviceRemittance* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "Changed", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceIsChanged(priravio.AdviceRemittance* self) => NativeStore.Get<bool>(self, "Changed");
    internal static unsafe void AdviceRemittanceSetRemove(priravio.AdviceRemittance* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "Remove", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceIsRemove(priravio.AdviceRemittance* self) => NativeStore.Get<bool>(self, "Remove");
    internal static unsafe void AdviceRemittanceSetAdjust(priravio.AdviceRemittance* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "Adjust", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceIsAdjust(priravio.AdviceRemittance* self) => NativeStore.Get<bool>(self, "Adjust");
    internal static unsafe void AdviceRemittanceSetOK(priravio.AdviceRemittance* self, [MarshalAs(UnmanagedType.U1)] bool value) => NativeStore.Set(self, "OK", value);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AdviceRemittanceIsOK(priravio.AdviceRemittance* self) => NativeStore.Get<bool>(self, "OK");

    /// <summary>
    /// The identity and stamp of the last change (the fields the server stand-in stamps on commit).
    /// </summary>
    internal static unsafe void AdviceRemittanceSetOidTs(priravio.AdviceRemittance* self, string objectID, int version, string userID, DateTime timeStamp)
    {
        NativeStore.Set(self, "ObjectID", objectID);
        NativeStore.Set(self, "Version", version);
        NativeStore.Set(self, "LastUserID", userID);
        NativeStore.Set(self, "TimeStamp", timeStamp);
    }

    internal static unsafe string AdviceRemittanceGetObjectID(priravio.AdviceRemittance* self) => NativeStore.Get<string>(self, "ObjectID");
    internal static unsafe int AdviceRemittanceGetVersion(priravio.AdviceRemittance* self) => NativeStore.Get<int>(self, "Version");

    // InvoiceAllocationOpenItem (the personal account wrapper's open item keeps its values here)
    internal static unsafe void OpenItemSet(priravio.InvoiceAllocationOpenItem* self, string field, object value) => NativeStore.Set(self, field, value);
    internal static unsafe T OpenItemGet<T>(priravio.InvoiceAllocationOpenItem* self, string field) => NativeStore.Get<T>(self, field);
    internal static unsafe bool OpenItemHas(priravio.InvoiceAllocationOpenItem* self, string field) => NativeStore.Has(self, field);
}
