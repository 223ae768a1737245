// Stand-in for the native engine's bank statement business objects: the methods that the wrappers
// call through their native pointers (mBo->SetX_(...), directly or through CBPostingHelper) on
// the priravio.BankStatement* objects, the personal account allocation and the identification
// filter, and the construction and copy of engine objects that the wrappers and the sibling
// assemblies' stand-ins hold. Each method is one line over NativeStore, the field named after
// the accessor: base values are stored as their managed values, nested objects and the elements
// of vectors as copies of their blocks, enumerations as their numeric values.
using System;
using System.Collections.Generic;
using NativeCashbookBaseStructs;

internal partial class Module1
{
    /// <summary>
    /// A new engine object of its native size with no field set.
    /// </summary>
    internal static unsafe T* ConstructEngineObject<T>() where T : unmanaged => (T*)NativeStore.New((uint)sizeof(T));

    /// <summary>
    /// Copy construction: a new engine object holding the fields of source.
    /// </summary>
    internal static unsafe T* CopyEngineObject<T>(T* source) where T : unmanaged => (T*)NativeStore.Copy(source, (uint)sizeof(T));

    /// <summary>
    /// Fills a sibling wrapper's object from an engine object: a copy of its fields, or (without
    /// copy) the object itself, its former object being deleted.
    /// </summary>
    internal static unsafe void FillEngineObject<T>(ref T* target, T* source, bool withCopy) where T : unmanaged
    {
        if (withCopy) { NativeStore.Assign(target, source); } else { NativeStore.Delete(target, (uint)sizeof(T)); target = source; }
    }

    /// <summary>
    /// The address of an engine object that a method was called on (its this pointer).
    /// </summary>
    internal static unsafe void* Self<T>(ref T self) where T : unmanaged { fixed (T* p = &self) { return p; } }

    /// <summary>
    /// A file content that a vector holds: a copy of the caller's.
    /// </summary>
    internal static unsafe NativeCashbookBaseStructs.FileContent* CopyFileContent(priravio.FileContent* source) => (NativeCashbookBaseStructs.FileContent*)NativeStore.Copy(source, (uint)sizeof(NativeCashbookBaseStructs.FileContent));

    /// <summary>
    /// The elements of a pointer vector (first at 0, last at 4), each a copy of its block; null
    /// for no vector.
    /// </summary>
    internal static unsafe List<IntPtr> CopyVectorElements(void* vector, uint elementSize)
    {
        if (vector == null) { return null; }
        List<IntPtr> copies = new List<IntPtr>();
        for (int* slot = *(int**)vector; slot < *(int**)((byte*)vector + 4); slot++) { copies.Add((IntPtr)NativeStore.Copy((void*)*slot, elementSize)); }
        return copies;
    }

    internal static unsafe List<string> CopyStringVector(std.StringVector* vector) => ConvertToStringList(vector);
}

namespace priravio
{
    using VString = global::NativeCashbookBaseStructs.VString;
    using VDate = global::NativeCashbookBaseStructs.VDate;
    using VFixed = global::NativeCashbookBaseStructs.VFixed;
    using Posting = com.priravio.accounting.bankstatementposting;

    public unsafe partial struct BankStatementIdentificationField
    {
        public static void op_Assign_(BankStatementIdentificationField* self, BankStatementIdentificationField* other) => NativeStore.Assign(self, other);
        public void SetValueAsString_(VString* v) => NativeStore.Set(Module1.Self(ref this), "ValueAsString", Module1.GetVStringValue(v));
        public void SetValueAsDate_(VDate* v) => NativeStore.Set(Module1.Self(ref this), "ValueAsDate", Module1.GetVDateValue(v));
        public void SetValueAsFixed_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "ValueAsFixed", Module1.GetVFixedValue(v));
        public void SetBankStatementTransferFieldType_(PersonalAccWrapper.BankStatementTransferFieldTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementTransferFieldType", v);
        public Posting.SearchOperationTypeEnum GetSearchOperationType_() => NativeStore.Get<Posting.SearchOperationTypeEnum>(Module1.Self(ref this), "SearchOperationType");
        public void SetSearchOperationType_(Posting.SearchOperationTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "SearchOperationType", v);
        public Posting.SearchJoinTypeEnum GetSearchJoinType_() => NativeStore.Get<Posting.SearchJoinTypeEnum>(Module1.Self(ref this), "SearchJoinType");
        public void SetSearchJoinType_(Posting.SearchJoinTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "SearchJoinType", v);
    }

    public unsafe partial struct BankStatementOIIdentificationField
    {
        public static void op_Assign_(BankStatementOIIdentificationField* self, BankStatementOIIdentificationField* other) => NativeStore.Assign(self, other);
        public void SetOpenItemField_(Posting.OpenItemFieldEnum v) => NativeStore.Set(Module1.Self(ref this), "OpenItemField", v);
        public Posting.OpenItemFieldEnum GetOpenItemField_() => NativeStore.Get<Posting.OpenItemFieldEnum>(Module1.Self(ref this), "OpenItemField");
        public void SetBankStatementTransferFieldType_(PersonalAccWrapper.BankStatementTransferFieldTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementTransferFieldType", v);
        public void SetOpenItemFieldComparison_(Posting.OpenItemFieldComparisonEnum v) => NativeStore.Set(Module1.Self(ref this), "OpenItemFieldComparison", v);
        public Posting.OpenItemFieldComparisonEnum GetOpenItemFieldComparison_() => NativeStore.Get<Posting.OpenItemFieldComparisonEnum>(Module1.Self(ref this), "OpenItemFieldComparison");
        public void SetReadUntilCharacterType_(Posting.ReadUntilCharacterTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "ReadUntilCharacterType", v);
        public Posting.ReadUntilCharacterTypeEnum GetReadUntilCharacterType_() => NativeStore.Get<Posting.ReadUntilCharacterTypeEnum>(Module1.Self(ref this), "ReadUntilCharacterType");
        public void SetPositionFrom_(int v) => NativeStore.Set(Module1.Self(ref this), "PositionFrom", v);
        public int GetPositionFrom_() => NativeStore.Get<int>(Module1.Self(ref this), "PositionFrom");
        public void SetPositionUntil_(int v) => NativeStore.Set(Module1.Self(ref this), "PositionUntil", v);
        public int GetPositionUntil_() => NativeStore.Get<int>(Module1.Self(ref this), "PositionUntil");
        public void SetLength_(int v) => NativeStore.Set(Module1.Self(ref this), "Length", v);
        public int GetLength_() => NativeStore.Get<int>(Module1.Self(ref this), "Length");
        public void SetFormatString_(VString* v) => NativeStore.Set(Module1.Self(ref this), "FormatString", Module1.GetVStringValue(v));
        public void SetFixedConstants_(VString* v) => NativeStore.Set(Module1.Self(ref this), "FixedConstants", Module1.GetVStringValue(v));
        public bool IsNumeric_() => NativeStore.Get<bool>(Module1.Self(ref this), "IsNumeric");
        public void SetIsNumeric_(bool v) => NativeStore.Set(Module1.Self(ref this), "IsNumeric", v);
        public void SetAppearingCharacters_(VString* v) => NativeStore.Set(Module1.Self(ref this), "AppearingCharacters", Module1.GetVStringValue(v));
        public void SetPrefix_(VString* v) => NativeStore.Set(Module1.Self(ref this), "Prefix", Module1.GetVStringValue(v));
        public void SetConcatenateReasonsOfPayment_(Posting.ConcatenateReasonsOfPaymentEnum v) => NativeStore.Set(Module1.Self(ref this), "ConcatenateReasonsOfPayment", v);
        public Posting.ConcatenateReasonsOfPaymentEnum GetConcatenateReasonsOfPayment_() => NativeStore.Get<Posting.ConcatenateReasonsOfPaymentEnum>(Module1.Self(ref this), "ConcatenateReasonsOfPayment");
        public Posting.SearchJoinTypeEnum GetSearchJoinType_() => NativeStore.Get<Posting.SearchJoinTypeEnum>(Module1.Self(ref this), "SearchJoinType");
        public void SetSearchJoinType_(Posting.SearchJoinTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "SearchJoinType", v);
    }

    public unsafe partial struct BankStatementIdentification
    {
        public static void op_Assign_(BankStatementIdentification* self, BankStatementIdentification* other) => NativeStore.Assign(self, other);
        public void SetBankStatementAllocationType_(PersonalAccWrapper.BankStatementAllocationTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementAllocationType", v);
        public bool IsPayment_() => NativeStore.Get<bool>(Module1.Self(ref this), "IsPayment");
        public void SetIsPayment_(bool v) => NativeStore.Set(Module1.Self(ref this), "IsPayment", v);
        public void SetAccountCode_(VString* v) => NativeStore.Set(Module1.Self(ref this), "AccountCode", Module1.GetVStringValue(v));
        public void SetShortName_(VString* v) => NativeStore.Set(Module1.Self(ref this), "ShortName", Module1.GetVStringValue(v));
        public void SetPostalCode_(VString* v) => NativeStore.Set(Module1.Self(ref this), "PostalCode", Module1.GetVStringValue(v));
        public void SetTown_(VString* v) => NativeStore.Set(Module1.Self(ref this), "Town", Module1.GetVStringValue(v));
        public void SetSortNumber_(int v) => NativeStore.Set(Module1.Self(ref this), "SortNumber", v);
        public int GetSortNumber_() => NativeStore.Get<int>(Module1.Self(ref this), "SortNumber");
        public void SetTransactionPreset_(TransactionPreset* v) => NativeStore.Set(Module1.Self(ref this), "TransactionPreset", (IntPtr)Module1.CopyEngineObject(v));
        public bool HasTransactionPreset_() => NativeStore.Has(Module1.Self(ref this), "TransactionPreset");
        public void ClearTransactionPreset_() => NativeStore.Clear(Module1.Self(ref this), "TransactionPreset");
        public void SetBankStatementIdentificationFields_(std.BankStatementIdentificationFieldVector* v) => NativeStore.Set(Module1.Self(ref this), "BankStatementIdentificationFields", Module1.CopyVectorElements(v, (uint)sizeof(BankStatementIdentificationField)));
        public void SetBankStatementOIIdentificationFields_(std.BankStatementOIIdentificationFieldVector* v) => NativeStore.Set(Module1.Self(ref this), "BankStatementOIIdentificationFields", Module1.CopyVectorElements(v, (uint)sizeof(BankStatementOIIdentificationField)));
    }

    public unsafe partial struct BankStatementImportPostingSession
    {
        public static void op_Assign_(BankStatementImportPostingSession* self, BankStatementImportPostingSession* other) => NativeStore.Assign(self, other);
        public void SetCompanyShortName_(VString* v) => NativeStore.Set(Module1.Self(ref this), "CompanyShortName", Module1.GetVStringValue(v));
        public void SetBankStatementPostingSessionName_(VString* v) => NativeStore.Set(Module1.Self(ref this), "BankStatementPostingSessionName", Module1.GetVStringValue(v));
        public void SetBankAccountCode_(VString* v) => NativeStore.Set(Module1.Self(ref this), "BankAccountCode", Module1.GetVStringValue(v));
        public void SetBankAccountShortName_(VString* v) => NativeStore.Set(Module1.Self(ref this), "BankAccountShortName", Module1.GetVStringValue(v));
    }

    public unsafe partial struct BankStatementImportSessionQuery
    {
        public void SetCode_(VString* v) => NativeStore.Set(Module1.Self(ref this), "Code", Module1.GetVStringValue(v));
        public void SetShowAllSessions_(bool v) => NativeStore.Set(Module1.Self(ref this), "ShowAllSessions", v);
        public void SetFromDate_(VDate* v) => NativeStore.Set(Module1.Self(ref this), "FromDate", Module1.GetVDateValue(v));
        public void SetToDate_(VDate* v) => NativeStore.Set(Module1.Self(ref this), "ToDate", Module1.GetVDateValue(v));
    }

    public unsafe partial struct BankStatementIdentificationFilter
    {
        public static void op_Assign_(BankStatementIdentificationFilter* self, BankStatementIdentificationFilter* other) => NativeStore.Assign(self, other);
        public void SetBankStatementAllocationType_(PersonalAccWrapper.BankStatementAllocationTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementAllocationType", v);
        public void SetPaymentTypeFilter_(Posting.PaymentTypeFilterEnum v) => NativeStore.Set(Module1.Self(ref this), "PaymentTypeFilter", v);
        public Posting.PaymentTypeFilterEnum GetPaymentTypeFilter_() => NativeStore.Get<Posting.PaymentTypeFilterEnum>(Module1.Self(ref this), "PaymentTypeFilter");
        public void SetCodeOfAccount_(VString* v) => NativeStore.Set(Module1.Self(ref this), "CodeOfAccount", Module1.GetVStringValue(v));
    }

    public unsafe partial struct PersonalAccountAllocation
    {
        public static void op_Assign_(PersonalAccountAllocation* self, PersonalAccountAllocation* other) => NativeStore.Assign(self, other);
        public bool HasAssociation_() => NativeStore.Has(Module1.Self(ref this), "Association");
        public void SetAssociation_(PersonalAccountAssociationShort* v) => NativeStore.Set(Module1.Self(ref this), "Association", (IntPtr)Module1.CopyEngineObject(v));
        public void ClearAssociation_() => NativeStore.Clear(Module1.Self(ref this), "Association");
        public bool HasPersonalAccountOneOff_() => NativeStore.Has(Module1.Self(ref this), "PersonalAccountOneOff");
        public void SetPersonalAccountOneOff_(PersonalAccountOneOff* v) => NativeStore.Set(Module1.Self(ref this), "PersonalAccountOneOff", (IntPtr)Module1.CopyEngineObject(v));
        public void ClearPersonalAccountOneOff_() => NativeStore.Clear(Module1.Self(ref this), "PersonalAccountOneOff");
        public void SetAllocatedOpenItems_(std.InvoiceAllocationVector* v) => NativeStore.Set(Module1.Self(ref this), "AllocatedOpenItems", Module1.CopyVectorElements(v, (uint)sizeof(InvoiceAllocationOpenItem)));
        public void SetForeignSettlementAmount_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "ForeignSettlementAmount", Module1.GetVFixedValue(v));
        public void SetBaseSettlementAmount_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "BaseSettlementAmount", Module1.GetVFixedValue(v));
        public void SetAdvisorCode_(VString* v) => NativeStore.Set(Module1.Self(ref this), "AdvisorCode", Module1.GetVStringValue(v));
    }

    public unsafe partial struct BankStatementEntry
    {
        // The engine's allocation kinds, by the numeric value of BankStatementAllocationTypeEnum:
        // not allocated (0, also an entry never given a type), nominal account, customer,
        // supplier and customer with a Swiss payment slip reference; the last three are personal
        // account allocations.
        private const int NotAllocated = 0, NominalAccount = 1, Customer = 2, Supplier = 3, CustomerBesr = 4;

        private int AllocationType => NativeStore.Get<int>(Module1.Self(ref this), "AllocationType");

        public static void op_Assign_(BankStatementEntry* self, BankStatementEntry* other) => NativeStore.Assign(self, other);
        public void SetBankStatementEntryState_(PersonalAccWrapper.BankStatementEntryStateEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementEntryState", v);
        public void SetBankStatementErrorMessage_(PersonalAccWrapper.BankStatementErrorMessageEnum v) => NativeStore.Set(Module1.Self(ref this), "BankStatementErrorMessage", v);
        public void SetAllocationType_(PersonalAccWrapper.BankStatementAllocationTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "AllocationType", (int)v);
        public void SetTransferFieldDatas_(std.TransferFieldDataVector* v) => NativeStore.Set(Module1.Self(ref this), "TransferFieldDatas", Module1.CopyVectorElements(v, (uint)sizeof(TransferFieldData)));
        public void ClearCashTransaction_() => NativeStore.Clear(Module1.Self(ref this), "CashTransaction");
        public bool IsRemoveBankStatementEntry_() => NativeStore.Get<bool>(Module1.Self(ref this), "RemoveBankStatementEntry");
        public void SetRemoveBankStatementEntry_(bool v) => NativeStore.Set(Module1.Self(ref this), "RemoveBankStatementEntry", v);
        public bool IsAlreadyPosted_() => NativeStore.Get<bool>(Module1.Self(ref this), "AlreadyPosted");
        public bool IsNominalAccountAllocation_() => AllocationType == NominalAccount;
        public bool IsCustomerAllocation_() => AllocationType == Customer;
        public bool IsSupplierAllocation_() => AllocationType == Supplier;
        public bool IsCustomerBesrAllocation_() => AllocationType == CustomerBesr;
        public bool IsPersonalAccountAllocation_() => AllocationType >= Customer && AllocationType <= CustomerBesr;
        public bool IsNotAllocatedAllocation_() => AllocationType == NotAllocated;
        public void SetNominalAccount_(NominalLedgerItemMedium* v) => NativeStore.Set(Module1.Self(ref this), "NominalAccount", (IntPtr)Module1.CopyEngineObject(v));
        public void SetPersonalAccountAllocation_(PersonalAccountAllocation* v) => NativeStore.Set(Module1.Self(ref this), "PersonalAccountAllocation", (IntPtr)Module1.CopyEngineObject(v));
        public bool HasNominalAccount_() => NativeStore.Has(Module1.Self(ref this), "NominalAccount");
        public bool HasPersonalAccountAllocation_() => NativeStore.Has(Module1.Self(ref this), "PersonalAccountAllocation");
        public void ClearNominalAccount_() => NativeStore.Clear(Module1.Self(ref this), "NominalAccount");
        public void ClearPersonalAccountAllocation_() => NativeStore.Clear(Module1.Self(ref this), "PersonalAccountAllocation");
        public bool IsWithSubAccounts_() => NativeStore.Get<bool>(Module1.Self(ref this), "WithSubAccounts");
        public void SetWithSubAccounts_(bool v) => NativeStore.Set(Module1.Self(ref this), "WithSubAccounts", v);
        public bool IsReturnDebitNote_() => NativeStore.Get<bool>(Module1.Self(ref this), "ReturnDebitNote");
        public void SetIsReturnDebitNote_(bool v) => NativeStore.Set(Module1.Self(ref this), "ReturnDebitNote", v);
        public void SetForeignAmount_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "ForeignAmount", Module1.GetVFixedValue(v));
        public void SetBaseAmount_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "BaseAmount", Module1.GetVFixedValue(v));
        public void SetCharges_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "Charges", Module1.GetVFixedValue(v));
        public void SetBaseCharges_(VFixed* v) => NativeStore.Set(Module1.Self(ref this), "BaseCharges", Module1.GetVFixedValue(v));
        public void SetTransactionPreset_(TransactionPreset* v) => NativeStore.Set(Module1.Self(ref this), "TransactionPreset", (IntPtr)Module1.CopyEngineObject(v));
        public bool HasTransactionPreset_() => NativeStore.Has(Module1.Self(ref this), "TransactionPreset");
        public void ClearTransactionPreset_() => NativeStore.Clear(Module1.Self(ref this), "TransactionPreset");
        public bool HasCurrency_() => NativeStore.Has(Module1.Self(ref this), "Currency");
        public void SetCurrency_(VCurrency* v) => NativeStore.Set(Module1.Self(ref this), "Currency", (IntPtr)Module1.CopyEngineObject(v));
        public void ClearCurrency_() => NativeStore.Clear(Module1.Self(ref this), "Currency");
        public void SetValueDate_(VDate* v) => NativeStore.Set(Module1.Self(ref this), "ValueDate", Module1.GetVDateValue(v));
        public void SetDescription_(VString* v) => NativeStore.Set(Module1.Self(ref this), "Description", Module1.GetVStringValue(v));
        public void SetTaxType_(PersonalAccWrapper.BankStatementTaxTypeEnum v) => NativeStore.Set(Module1.Self(ref this), "TaxType", v);
        public bool HasTaxCode_() => NativeStore.Has(Module1.Self(ref this), "TaxCode");
        public void SetTaxCode_(TaxCodeShort* v) => NativeStore.Set(Module1.Self(ref this), "TaxCode", (IntPtr)Module1.CopyEngineObject(v));
        public void ClearTaxCode_() => NativeStore.Clear(Module1.Self(ref this), "TaxCode");
        public void SetAnalysisCodes_(std.StringVector* v) => NativeStore.Set(Module1.Self(ref this), "AnalysisCodes", Module1.CopyStringVector(v));
        public bool HasCostCentre_() => NativeStore.Has(Module1.Self(ref this), "CostCentre");
        public void ClearCostCentre_() => NativeStore.Clear(Module1.Self(ref this), "CostCentre");
        public bool HasCostUnit_() => NativeStore.Has(Module1.Self(ref this), "CostUnit");
        public void ClearCostUnit_() => NativeStore.Clear(Module1.Self(ref this), "CostUnit");
        public bool HasConversionRate_() => NativeStore.Has(Module1.Self(ref this), "ConversionRate");
        public void SetConversionRate_(ConversionRate* v) => NativeStore.Set(Module1.Self(ref this), "ConversionRate", (IntPtr)Module1.CopyEngineObject(v));
        public void ClearConversionRate_() => NativeStore.Clear(Module1.Self(ref this), "ConversionRate");
        public void SetBOChanged_(bool v) => NativeStore.Set(Module1.Self(ref this), "BOChanged", v);
        public bool GetBOChanged_() => NativeStore.Get<bool>(Module1.Self(ref this), "BOChanged");
        public void SetSortNumber_(int v) => NativeStore.Set(Module1.Self(ref this), "SortNumber", v);
        public int GetSortNumber_() => NativeStore.Get<int>(Module1.Self(ref this), "SortNumber");
    }
}
