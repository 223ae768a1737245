/*
 * Most helpers forward one call from a wrapper to a method of a native bank statement object. They
 * take the native pointer first and any argument after it, and return what the native method
 * returns. The entry, allocation and filter setters take native pointers, such as the mVFixed of a
 * VFixed or the mBo of a VString. The caller must therefore keep those wrappers alive until the
 * call returns. The remaining helpers create, free or copy the native values that those setters
 * use.
 */
using System.Collections.Generic;

namespace CashbookWrapper
{
    /// <summary>
    /// The bank statement wrappers' calls into the engine's bank statement entries, personal
    /// account allocations and identification filters: each method calls the engine object's own
    /// method, the name telling the object and the method (_m: the method of that name, which the
    /// wrapper calls with the native value of its argument). The caller keeps what it passes.
    /// </summary>
    internal static class CBPostingHelper
    {
        /// <summary>
        /// These Clear methods cover the cash transaction, conversion rate, cost centre, cost unit,
        /// currency, nominal account, personal account allocation, tax code and transaction preset.
        /// All of them except the cash transaction have a matching Has check below. Each helper
        /// dereferences the entry with no null check, so it needs a live entry.
        /// </summary>
        internal static unsafe void BankStatementEntry_ClearCashTransaction(priravio.BankStatementEntry* entry) => entry->ClearCashTransaction_();
        internal static unsafe void BankStatementEntry_ClearConversionRate(priravio.BankStatementEntry* entry) => entry->ClearConversionRate_();
        internal static unsafe void BankStatementEntry_ClearCostCentre(priravio.BankStatementEntry* entry) => entry->ClearCostCentre_();
        internal static unsafe void BankStatementEntry_ClearCostUnit(priravio.BankStatementEntry* entry) => entry->ClearCostUnit_();
        internal static unsafe void BankStatementEntry_ClearCurrency(priravio.BankStatementEntry* entry) => entry->ClearCurrency_();
        internal static unsafe void BankStatementEntry_ClearNominalAccount(priravio.BankStatementEntry* entry) => entry->ClearNominalAccount_();
        internal static unsafe void BankStatementEntry_ClearPersonalAccountAllocation(priravio.BankStatementEntry* entry) => entry->ClearPersonalAccountAllocation_();
        internal static unsafe void BankStatementEntry_ClearTaxCode(priravio.BankStatementEntry* entry) => entry->ClearTaxCode_();
        internal static unsafe void BankStatementEntry_ClearTransactionPreset(priravio.BankStatementEntry* entry) => entry->ClearTransactionPreset_();
        /// <summary>
        /// The changed flag pairs with SetBOChanged_m and the sort number with SetSortNumber_m.
        /// Both read the engine's current value on each call; nothing is cached here.
        /// </summary>
        internal static unsafe bool BankStatementEntry_GetBOChanged_m(priravio.BankStatementEntry* entry) => entry->GetBOChanged_();
        internal static unsafe int BankStatementEntry_GetSortNumber_m(priravio.BankStatementEntry* entry) => entry->GetSortNumber_();
        /// <summary>
        /// The Has checks return the native answer for the same parts that the Clear methods above
        /// reset, read fresh on each call.
        /// </summary>
        internal static unsafe bool BankStatementEntry_HasConversionRate(priravio.BankStatementEntry* entry) => entry->HasConversionRate_();
        internal static unsafe bool BankStatementEntry_HasCostCentre(priravio.BankStatementEntry* entry) => entry->HasCostCentre_();
        internal static unsafe bool BankStatementEntry_HasCostUnit(priravio.BankStatementEntry* entry) => entry->HasCostUnit_();
        internal static unsafe bool BankStatementEntry_HasCurrency(priravio.BankStatementEntry* entry) => entry->HasCurrency_();
        internal static unsafe bool BankStatementEntry_HasNominalAccount(priravio.BankStatementEntry* entry) => entry->HasNominalAccount_();
        internal static unsafe bool BankStatementEntry_HasPersonalAccountAllocation(priravio.BankStatementEntry* entry) => entry->HasPersonalAccountAllocation_();
        internal static unsafe bool BankStatementEntry_HasTaxCode(priravio.BankStatementEntry* entry) => entry->HasTaxCode_();
        internal static unsafe bool BankStatementEntry_HasTransactionPreset(priravio.BankStatementEntry* entry) => entry->HasTransactionPreset_();
        /// <summary>
        /// Six of the Is checks name an allocation kind: customer, customer Besr, nominal account,
        /// not allocated, personal account and supplier. The other four read the posted, removal,
        /// return debit note and sub-account flags, and the last three of those have setters below.
        /// </summary>
        internal static unsafe bool BankStatementEntry_IsAlreadyPosted(priravio.BankStatementEntry* entry) => entry->IsAlreadyPosted_();
        internal static unsafe bool BankStatementEntry_IsCustomerAllocation(priravio.BankStatementEntry* entry) => entry->IsCustomerAllocation_();
        internal static unsafe bool BankStatementEntry_IsCustomerBesrAllocation(priravio.BankStatementEntry* entry) => entry->IsCustomerBesrAllocation_();
        internal static unsafe bool BankStatementEntry_IsNominalAccountAllocation(priravio.BankStatementEntry* entry) => entry->IsNominalAccountAllocation_();
        internal static unsafe bool BankStatementEntry_IsNotAllocatedAllocation(priravio.BankStatementEntry* entry) => entry->IsNotAllocatedAllocation_();
        internal static unsafe bool BankStatementEntry_IsPersonalAccountAllocation(priravio.BankStatementEntry* entry) => entry->IsPersonalAccountAllocation_();
        internal static unsafe bool BankStatementEntry_IsRemoveBankStatementEntry(priravio.BankStatementEntry* entry) => entry->IsRemoveBankStatementEntry_();
        internal static unsafe bool BankStatementEntry_IsReturnDebitNote(priravio.BankStatementEntry* entry) => entry->IsReturnDebitNote_();
        internal static unsafe bool BankStatementEntry_IsSupplierAllocation(priravio.BankStatementEntry* entry) => entry->IsSupplierAllocation_();
        internal static unsafe bool BankStatementEntry_IsWithSubAccounts(priravio.BankStatementEntry* entry) => entry->IsWithSubAccounts_();
        /// <summary>
        /// The allocation type, entry state, error message and tax type setters take enums of
        /// PersonalAccWrapper and pass the value through unchanged.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetAllocationType(priravio.BankStatementEntry* entry, PersonalAccWrapper.BankStatementAllocationTypeEnum value) => entry->SetAllocationType_(value);
        /// <summary>
        /// ConvertAnalysisCodes below builds such a vector from a list, in list order. Under the
        /// class rule, the caller still owns the vector after this call.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetAnalysisCodes_m(priravio.BankStatementEntry* entry, std.StringVector* value) => entry->SetAnalysisCodes_(value);
        internal static unsafe void BankStatementEntry_SetBOChanged_m(priravio.BankStatementEntry* entry, bool value) => entry->SetBOChanged_(value);
        internal static unsafe void BankStatementEntry_SetBankStatementEntryState(priravio.BankStatementEntry* entry, PersonalAccWrapper.BankStatementEntryStateEnum value) => entry->SetBankStatementEntryState_(value);
        internal static unsafe void BankStatementEntry_SetBankStatementErrorMessage(priravio.BankStatementEntry* entry, PersonalAccWrapper.BankStatementErrorMessageEnum value) => entry->SetBankStatementErrorMessage_(value);
        /// <summary>
        /// Amount setters take the native value of a VFixed. Passing amount.mVFixed, for an amount
        /// built as new VFixed(980.00m), sets 980.00. The amount wrapper must stay alive until the
        /// call returns, for example through GC.KeepAlive, or its finalizer may free the value
        /// mid-call.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetBaseAmount_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VFixed* value) => entry->SetBaseAmount_(value);
        internal static unsafe void BankStatementEntry_SetBaseCharges_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VFixed* value) => entry->SetBaseCharges_(value);
        internal static unsafe void BankStatementEntry_SetCharges_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VFixed* value) => entry->SetCharges_(value);
        /// <summary>
        /// The conversion rate, currency, nominal account, tax code and transaction preset are set
        /// from native objects that the caller keeps. A currency created for the call can be freed
        /// afterwards with DeleteVCurrency below.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetConversionRate_m(priravio.BankStatementEntry* entry, priravio.ConversionRate* value) => entry->SetConversionRate_(value);
        internal static unsafe void BankStatementEntry_SetCurrency_m(priravio.BankStatementEntry* entry, priravio.VCurrency* value) => entry->SetCurrency_(value);
        /// <summary>
        /// The description takes the native string of a VString, so the same keep-alive rule as for
        /// the amounts holds.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetDescription_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VString* value) => entry->SetDescription_(value);
        internal static unsafe void BankStatementEntry_SetForeignAmount_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VFixed* value) => entry->SetForeignAmount_(value);
        internal static unsafe void BankStatementEntry_SetIsReturnDebitNote_m(priravio.BankStatementEntry* entry, bool value) => entry->SetIsReturnDebitNote_(value);
        /// <summary>
        /// This setter and the personal account allocation setter below lack the _m suffix, but
        /// like the others they hand the pointer straight to the native method.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetNominalAccount(priravio.BankStatementEntry* entry, priravio.NominalLedgerItemMedium* value) => entry->SetNominalAccount_(value);
        internal static unsafe void BankStatementEntry_SetPersonalAccountAllocation(priravio.BankStatementEntry* entry, priravio.PersonalAccountAllocation* value) => entry->SetPersonalAccountAllocation_(value);
        internal static unsafe void BankStatementEntry_SetRemoveBankStatementEntry(priravio.BankStatementEntry* entry, bool value) => entry->SetRemoveBankStatementEntry_(value);
        internal static unsafe void BankStatementEntry_SetSortNumber_m(priravio.BankStatementEntry* entry, int value) => entry->SetSortNumber_(value);
        internal static unsafe void BankStatementEntry_SetTaxCode_m(priravio.BankStatementEntry* entry, priravio.TaxCodeShort* value) => entry->SetTaxCode_(value);
        internal static unsafe void BankStatementEntry_SetTaxType_m(priravio.BankStatementEntry* entry, PersonalAccWrapper.BankStatementTaxTypeEnum value) => entry->SetTaxType_(value);
        internal static unsafe void BankStatementEntry_SetTransactionPreset_m(priravio.BankStatementEntry* entry, priravio.TransactionPreset* value) => entry->SetTransactionPreset_(value);
        /// <summary>
        /// The transfer field data and the value date go in as native pointers that the caller
        /// keeps, like every other pointer argument of these setters.
        /// </summary>
        internal static unsafe void BankStatementEntry_SetTransferFieldDatas(priravio.BankStatementEntry* entry, std.TransferFieldDataVector* value) => entry->SetTransferFieldDatas_(value);
        internal static unsafe void BankStatementEntry_SetValueDate_m(priravio.BankStatementEntry* entry, NativeCashbookBaseStructs.VDate* value) => entry->SetValueDate_(value);
        internal static unsafe void BankStatementEntry_SetWithSubAccounts(priravio.BankStatementEntry* entry, bool value) => entry->SetWithSubAccounts_(value);
        /// <summary>
        /// This is the static native assignment: it copies other into entry, with the target first.
        /// Both objects stay with their owners.
        /// </summary>
        internal static unsafe void BankStatementEntry_op_Assign(priravio.BankStatementEntry* entry, priravio.BankStatementEntry* other) => priravio.BankStatementEntry.op_Assign_(entry, other);
        /// <summary>
        /// The payment type filter enum is the only enum here from the bank statement posting
        /// namespace; its getter and setter form a pair on the identification filter.
        /// </summary>
        internal static unsafe com.priravio.accounting.bankstatementposting.PaymentTypeFilterEnum BankStatementIdentificationFilter_GetPaymentTypeFilter(priravio.BankStatementIdentificationFilter* filter) => filter->GetPaymentTypeFilter_();
        internal static unsafe void BankStatementIdentificationFilter_SetBankStatementAllocationType(priravio.BankStatementIdentificationFilter* filter, PersonalAccWrapper.BankStatementAllocationTypeEnum value) => filter->SetBankStatementAllocationType_(value);
        /// <summary>
        /// The account code is given as a native VString, which the caller keeps alive until the
        /// call returns.
        /// </summary>
        internal static unsafe void BankStatementIdentificationFilter_SetCodeOfAccount(priravio.BankStatementIdentificationFilter* filter, NativeCashbookBaseStructs.VString* value) => filter->SetCodeOfAccount_(value);
        internal static unsafe void BankStatementIdentificationFilter_SetPaymentTypeFilter(priravio.BankStatementIdentificationFilter* filter, com.priravio.accounting.bankstatementposting.PaymentTypeFilterEnum value) => filter->SetPaymentTypeFilter_(value);
        internal static unsafe void BankStatementIdentificationFilter_op_Assign(priravio.BankStatementIdentificationFilter* filter, priravio.BankStatementIdentificationFilter* other) => priravio.BankStatementIdentificationFilter.op_Assign_(filter, other);
        /// <summary>
        /// The allocation's optional parts come in Clear and Has pairs: the association and the
        /// one-off personal account.
        /// </summary>
        internal static unsafe void PersonalAccountAllocation_ClearAssociation_m(priravio.PersonalAccountAllocation* allocation) => allocation->ClearAssociation_();
        internal static unsafe void PersonalAccountAllocation_ClearPersonalAccountOneOff_m(priravio.PersonalAccountAllocation* allocation) => allocation->ClearPersonalAccountOneOff_();
        internal static unsafe bool PersonalAccountAllocation_HasAssociation(priravio.PersonalAccountAllocation* allocation) => allocation->HasAssociation_();
        internal static unsafe bool PersonalAccountAllocation_HasPersonalAccountOneOff(priravio.PersonalAccountAllocation* allocation) => allocation->HasPersonalAccountOneOff_();
        /// <summary>
        /// Settlement amounts, like the entry amounts, take a VFixed's native value. Base and
        /// foreign amounts are set separately, with no conversion done here.
        /// </summary>
        internal static unsafe void PersonalAccountAllocation_SetAdvisorCode_m(priravio.PersonalAccountAllocation* allocation, NativeCashbookBaseStructs.VString* value) => allocation->SetAdvisorCode_(value);
        /// <summary>
        /// The open items vector stays with the caller; DestroyInvoiceAllocationVector below frees
        /// its items and the vector itself when the caller is done with it.
        /// </summary>
        internal static unsafe void PersonalAccountAllocation_SetAllocatedOpenItems_m(priravio.PersonalAccountAllocation* allocation, std.InvoiceAllocationVector* value) => allocation->SetAllocatedOpenItems_(value);
        internal static unsafe void PersonalAccountAllocation_SetAssociation_m(priravio.PersonalAccountAllocation* allocation, priravio.PersonalAccountAssociationShort* value) => allocation->SetAssociation_(value);
        internal static unsafe void PersonalAccountAllocation_SetBaseSettlementAmount_m(priravio.PersonalAccountAllocation* allocation, NativeCashbookBaseStructs.VFixed* value) => allocation->SetBaseSettlementAmount_(value);
        internal static unsafe void PersonalAccountAllocation_SetForeignSettlementAmount_m(priravio.PersonalAccountAllocation* allocation, NativeCashbookBaseStructs.VFixed* value) => allocation->SetForeignSettlementAmount_(value);
        internal static unsafe void PersonalAccountAllocation_SetPersonalAccountOneOff_m(priravio.PersonalAccountAllocation* allocation, priravio.PersonalAccountOneOff* value) => allocation->SetPersonalAccountOneOff_(value);
        /// <summary>
        /// Assigns other into allocation with the native assignment operator, target first.
        /// </summary>
        internal static unsafe void PersonalAccountAllocation_op_Assign(priravio.PersonalAccountAllocation* allocation, priravio.PersonalAccountAllocation* other) => priravio.PersonalAccountAllocation.op_Assign_(allocation, other);

        /// <summary>
        /// Deletes a currency that the caller owns (flags as the native deleting destructor).
        /// </summary>
        internal static unsafe void* DeleteVCurrency(priravio.VCurrency* currency, uint flags) => Module1.DeleteVCurrency(currency, flags);

        /// <summary>
        /// Frees the open items of a vector and the vector itself; null does nothing.
        /// </summary>
        internal static unsafe void DestroyInvoiceAllocationVector(std.InvoiceAllocationVector* vector) => Module1.DestroyInvoiceAllocationVector(vector);

        /// <summary>
        /// A new native string vector of the analysis codes, in list order.
        /// </summary>
        internal static unsafe std.StringVector* ConvertAnalysisCodes(List<string> codes) => Module1.ConvertStringList(codes);

        /// <summary>
        /// Copies the state of the other posting session into this one.
        /// </summary>
        internal static unsafe void BankStatementPostingSession_op_Assign(priravio.BankStatementPostingSession* session, priravio.BankStatementPostingSession* value) => priravio.BankStatementPostingSession.op_Assign_(session, value);
    }
}
