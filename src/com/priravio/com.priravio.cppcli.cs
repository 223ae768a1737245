using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com.priravio.accounting.bankreconciliation
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationStruct
    {
    }
}

namespace com.priravio.accounting.bankstatementposting
{
    // The engine's key analysis and return debit note enumerations; the wrapper's enums of the
    // same names cast to them member for member.
    public enum KeyAnalysisAccountTypeEnum
    {
        KAATE_ALL,
        KAATE_ALL_CUSTOMERS,
        KAATE_CUSTOMER
    }

    public enum KeyTypeEnum
    {
        KTE_ALL,
        KTE_ACCOUNT_CODE,
        KTE_REFERENCE_NUMBER
    }

    public enum ReturnPaymentFeesEnum
    {
        RDNE_ADD_TO_PAYMENT_OPEN_ITEM,
        RDNE_CREATE_REMAINDER_OPEN_ITEM,
        RDNE_ADJUST
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationFieldStruct
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOiIdentificationFieldStruct
    {
    }

    // The engine's enumerations: the wrappers cast the enums of CInternalEnums.cs to them by
    // numeric value and back, and name no member.
    public enum ConcatenateReasonsOfPaymentEnum
    {
    }

    public enum OpenItemFieldComparisonEnum
    {
    }

    public enum OpenItemFieldEnum
    {
    }

    public enum PaymentTypeFilterEnum
    {
    }

    public enum ReadUntilCharacterTypeEnum
    {
    }

    public enum SearchJoinTypeEnum
    {
    }

    public enum SearchOperationTypeEnum
    {
    }
}

namespace com.priravio.accounting.cashtransaction
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionStruct
    {
    }
}

namespace com.priravio.accounting.dunningletter
{
    public enum DunningLetterErrorMessageEnum
    {
    }
}

namespace com.priravio.accounting.invoiceallocation
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationStruct
    {
    }
}

namespace com.priravio.accounting.payment
{
    // The engine's own payment enumerations; the wrapper's enums of the same names cast to them
    // member for member.
    public enum BankAccountModeOfPaymentEnum
    {
        BAMPE_ALL,
        BAMPE_BACS,
        BAMPE_CHEQUE,
        BAMPE_BANKCOLLECTION,
        BAMPE_DIRECTDEBIT,
        BAMPE_BACS_BILLOFEXCHANGE,
        BAMPE_CHEQUE_BILLOFEXCHANGE,
        BAMPE_BILLOFEXCHANGE,
        BAMPE_BILLOFEXCHANGE_ACCEPTED
    }

    public enum RoundPaymentAmountEnum
    {
        RPAE_NOROUNDING,
        RPAE_010,
        RPAE_100
    }

    public enum SplitPaymentTypeEnum
    {
        SPTE_ADVICE,
        SPTE_NEW_PAYMENT
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PaymentSessionBankAccountStruct
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PaymentStruct
    {
    }
}

namespace com.priravio.framework.analysiscode
{
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct AnalysisCodePresetStruct
    {
    }
}

namespace com.priravio.serverbase.language
{
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct LocalizedStringStruct
    {
    }
}

namespace com.priravio.serverbase.query
{
    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct ObjectStruct
    {
    }
}
