/*
 * Declares the engine's record types as opaque, fixed-size value types, marked NativeCppClass as
 * native C++ types. The declarations shown carry no fields and take their byte count only from
 * StructLayout(Size=...), which ranges from 4 to 1400 bytes. Managed code can hold, copy, take
 * sizeof of, or point at one of these values, but cannot see inside it. Several of them are
 * targets of the double-pointer fields in namespace std. Those targets have to stay free of
 * reference-type fields, because C# treats a pointer to such a type as a pointer to a managed type
 * and rejects it or warns about it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace priravio
{
    /// <summary>
    /// ASCIITransferFormat is 164 bytes, the same count as Advisor and BankStatementKeyAnalysis.
    /// Equal size does not make them interchangeable, because C# will not convert between distinct
    /// structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=164), CLSCompliant(false), NativeCppClass]
    public struct ASCIITransferFormat
    {
    }

    /// <summary>
    /// At 592 bytes this matches Payment exactly. std.AdvanceVectorData reaches this type through
    /// double pointers, so it has to stay an unmanaged type with no reference-type fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=592), CLSCompliant(false), NativeCppClass]
    public struct AdvancePayment
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=324), CLSCompliant(false), NativeCppClass]
    public struct AdvancePaymentSession
    {
    }

    /// <summary>
    /// AdviceOptions, at 428 bytes, is 56 bytes larger than CompanyAdviceOptions (372) and 192
    /// bytes smaller than CustomerAdviceOptions (620).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=428), CLSCompliant(false), NativeCppClass]
    public struct AdviceOptions
    {
    }

    /// <summary>
    /// AdvicePostingSession is 1096 bytes and AdvicePostingSessionShort is 508, so each copy of the
    /// short form moves 588 fewer bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=1096), CLSCompliant(false), NativeCppClass]
    public struct AdvicePostingSession
    {
    }

    /// <summary>
    /// This is a 44-byte query block. Passing it by value copies all 44 bytes, whereas a ref or
    /// pointer parameter passes only an address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct AdvicePostingSessionQuery
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=508), CLSCompliant(false), NativeCppClass]
    public struct AdvicePostingSessionShort
    {
    }

    /// <summary>
    /// An array of 25 AdviceRemittance values needs 6100 bytes of element storage at 244 bytes
    /// each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=244), CLSCompliant(false), NativeCppClass]
    public struct AdviceRemittance
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=108), CLSCompliant(false), NativeCppClass]
    public struct AdviceRemittanceImportResult
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=164), CLSCompliant(false), NativeCppClass]
    public struct Advisor
    {
    }

    /// <summary>
    /// Inside namespace priravio, the simple name Attribute resolves to this 132-byte struct before
    /// System.Attribute, which using System brings in. Code here that means the framework base
    /// class must write System.Attribute. std.AttributeBackout points at this struct, not at the
    /// framework class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=132), CLSCompliant(false), NativeCppClass]
    public struct Attribute
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public struct BacsPaymentRunListPrintOption
    {
    }

    /// <summary>
    /// BankAccount is 412 bytes and BankAccountShort is 308, a difference of 104 bytes per value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=412), CLSCompliant(false), NativeCppClass]
    public struct BankAccount
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=308), CLSCompliant(false), NativeCppClass]
    public struct BankAccountShort
    {
    }

    /// <summary>
    /// This 508-byte struct is unrelated to the 4-byte
    /// com.priravio.accounting.bankreconciliation.BankEntryReconciliationStruct; no field or
    /// conversion links the two.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=508), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliation
    {
    }

    /// <summary>
    /// At 580 bytes this is 236 bytes larger than BankReconciliationShort at 344.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=580), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliation
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=344), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliationShort
    {
    }

    /// <summary>
    /// Only four bytes, far smaller than the bank statement types around it; its size is all that
    /// is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=396), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementEntry
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=212), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementIdentification
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=84), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementIdentificationField
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementIdentificationFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=84), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementImportPostingSession
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=348), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementImportSession
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementImportSessionQuery
    {
    }

    /// <summary>
    /// The key analysis record is 164 bytes, while the filter after it is 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=164), CLSCompliant(false), NativeCppClass]
    public struct BankStatementKeyAnalysis
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementKeyAnalysisFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=156), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementOIIdentificationField
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=84), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOptions
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=400), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementPostingSession
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public partial struct BankStatementPostingSessionQuery
    {
    }

    /// <summary>
    /// Batch, CancelData and CashPersonalAccountEntry each declare Size=4; without that setting, an
    /// empty struct would occupy one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct Batch
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CancelData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashPersonalAccountEntry
    {
    }

    /// <summary>
    /// The several-account cash entries grow from 44 bytes here to 60 for the NL variant and 196
    /// for the personal-account variant.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct CashSeveralAccountEntry
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=60), CLSCompliant(false), NativeCppClass]
    public struct CashSeveralNLAccountEntry
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=196), CLSCompliant(false), NativeCppClass]
    public struct CashSeveralPersonalAccountEntry
    {
    }

    /// <summary>
    /// CashTransaction is 424 bytes and CashTransactionWithBatchTotals is 596, a difference of 172
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=424), CLSCompliant(false), NativeCppClass]
    public struct CashTransaction
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionDownPayment
    {
    }

    /// <summary>
    /// This filter takes 108 bytes, the same as AdviceRemittanceImportResult.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=108), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=596), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionWithBatchTotals
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransfer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransferFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransferWithBatchTotals
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeDepositDownPayment
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeDepositEntry
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeDepositTransaction
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeDepositTransactionFilter
    {
    }

    /// <summary>
    /// ChequePrint is 668 bytes, and a local variable of this type takes that much space in its
    /// method's frame.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=668), CLSCompliant(false), NativeCppClass]
    public struct ChequePrint
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=372), CLSCompliant(false), NativeCppClass]
    public struct CompanyAdviceOptions
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CompanyShort
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=36), CLSCompliant(false), NativeCppClass]
    public struct ConversionRate
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ConversionTable
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CorrespondenceText
    {
    }

    /// <summary>
    /// CustomerAdviceOptions and Representative are both 620 bytes, yet they remain distinct,
    /// unconvertible types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=620), CLSCompliant(false), NativeCppClass]
    public struct CustomerAdviceOptions
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct CustomerAdviceOptionsFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=60), CLSCompliant(false), NativeCppClass]
    public struct DunningGradeShort
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=100), CLSCompliant(false), NativeCppClass]
    public struct DunningGroupShort
    {
    }

    /// <summary>
    /// DunningLetter, at 440 bytes, is reached through double pointers by std.DunningLetterBackout,
    /// so it has to remain an unmanaged type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=440), CLSCompliant(false), NativeCppClass]
    public struct DunningLetter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=112), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterErrorList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=336), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterOpenItemList
    {
    }

    /// <summary>
    /// DunningLetterSession is 540 bytes, the same as OpenItemSelection, and it is the type that
    /// std.SessionBackout's pointers reach.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=540), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterSession
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterSessionQuery
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ExecuteChequeOpenItemAllocation
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ExecuteOpenItemAllocation
    {
    }

    /// <summary>
    /// FileContent is 76 bytes, the same count as priravio.NativeCashbookBaseStructs.FileExport.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=76), CLSCompliant(false), NativeCppClass]
    public struct FileContent
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=140), CLSCompliant(false), NativeCppClass]
    public struct FinancialYear
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=324), CLSCompliant(false), NativeCppClass]
    public struct FirstChequeNumber
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ForeignCurrencyRate
    {
    }

    /// <summary>
    /// GeneratePayment is 808 bytes. std.GeneratePaymentVectorData holds pointers to pointers to
    /// it, so each of its slots holds only an address, whatever this size is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=808), CLSCompliant(false), NativeCppClass]
    public struct GeneratePayment
    {
    }

    /// <summary>
    /// The error list type is 168 bytes. It is spelled with a lowercase l, exactly as
    /// std.ErrorlistVectorData names it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=168), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentErrorlist
    {
    }

    /// <summary>
    /// GeneratePaymentOpenItem is 480 bytes and its filter below is 44.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=480), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentOpenItem
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentOpenItemFilter
    {
    }

    /// <summary>
    /// This session is 716 bytes, while the filter after it declares only 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=716), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentSession
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentSessionFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocation
    {
    }

    /// <summary>
    /// At 1360 bytes this is the second largest type in the file, so ten values fill 13600 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=1360), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationOpenItem
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct NewPayment
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NominalLedgerEntry
    {
    }

    /// <summary>
    /// NominalLedgerItemMedium is 452 bytes, 60 more than NominalLedgerSplit at 392.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=452), CLSCompliant(false), NativeCppClass]
    public struct NominalLedgerItemMedium
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=392), CLSCompliant(false), NativeCppClass]
    public struct NominalLedgerSplit
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NominalTransactionBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NotReconciliatedReport
    {
    }

    /// <summary>
    /// NotReconciliatedReportFilter is the largest type here at 1400 bytes, while the report type
    /// above it declares only 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=1400), CLSCompliant(false), NativeCppClass]
    public struct NotReconciliatedReportFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=540), CLSCompliant(false), NativeCppClass]
    public struct OpenItemSelection
    {
    }

    /// <summary>
    /// Payment is 592 bytes, the same size as AdvancePayment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=592), CLSCompliant(false), NativeCppClass]
    public struct Payment
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=124), CLSCompliant(false), NativeCppClass]
    public struct PaymentOptions
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=60), CLSCompliant(false), NativeCppClass]
    public struct PaymentProposalPrintOption
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct PaymentRunQuery
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=352), CLSCompliant(false), NativeCppClass]
    public struct PaymentSession
    {
    }

    /// <summary>
    /// PaymentSessionBankAccount is 420 bytes, 8 more than BankAccount. std.BankAccountVectorData
    /// points at it through double pointers, so it too has to remain unmanaged.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=420), CLSCompliant(false), NativeCppClass]
    public struct PaymentSessionBankAccount
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct PaymentSessionQuery
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=148), CLSCompliant(false), NativeCppClass]
    public partial struct PersonalAccountAllocation
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=84), CLSCompliant(false), NativeCppClass]
    public struct PersonalAccountAssociationShort
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=196), CLSCompliant(false), NativeCppClass]
    public struct PersonalAccountOneOff
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=468), CLSCompliant(false), NativeCppClass]
    public struct PersonalAccountSelection
    {
    }

    /// <summary>
    /// PersonalAccountShort, at 180 bytes, is the element type that std.PersonalAccountBackout
    /// points at.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=180), CLSCompliant(false), NativeCppClass]
    public struct PersonalAccountShort
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=132), CLSCompliant(false), NativeCppClass]
    public struct RefusalReason
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=620), CLSCompliant(false), NativeCppClass]
    public struct Representative
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=100), CLSCompliant(false), NativeCppClass]
    public struct SequenceNoShort
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=36), CLSCompliant(false), NativeCppClass]
    public struct SpecialRecognition
    {
    }

    /// <summary>
    /// SplitPayment is 628 bytes, 36 more than Payment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=628), CLSCompliant(false), NativeCppClass]
    public struct SplitPayment
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=132), CLSCompliant(false), NativeCppClass]
    public struct TaxCodeShort
    {
    }

    /// <summary>
    /// Totals and TransactionFilter are both four-byte blocks with nothing else declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct Totals
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct TransactionFilter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=148), CLSCompliant(false), NativeCppClass]
    public struct TransactionPreset
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct TransferFieldData
    {
    }

    /// <summary>
    /// VCurrency closes the file at 204 bytes. Changing any Size value here changes every array
    /// offset, pointer step and stack frame that uses that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=204), CLSCompliant(false), NativeCppClass]
    public struct VCurrency
    {
    }
}
