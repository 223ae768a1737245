// Stand-in for the native engine: the destructors of its business objects and base values.
// Each drops the object's fields from NativeStore; the caller's sized delete frees the memory.

internal partial class Module1
{
    internal static unsafe void DestructAdvancePayment(priravio.AdvancePayment* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructAdvancePaymentSession(priravio.AdvancePaymentSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructAdvisor(priravio.Advisor* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructAttribute(priravio.Attribute* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructChequeDepositTransaction(priravio.ChequeDepositTransaction* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructConversionRate(priravio.ConversionRate* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructCorrespondenceText(priravio.CorrespondenceText* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructDunningLetter(priravio.DunningLetter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructErrorList(priravio.DunningLetterErrorList* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructErrorlist(priravio.GeneratePaymentErrorlist* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructFileContent(NativeCashbookBaseStructs.FileContent* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructGeneratePayment(priravio.GeneratePayment* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructGeneratePaymentSession(priravio.GeneratePaymentSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructGradeShort(priravio.DunningGradeShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructGroupShort(priravio.DunningGroupShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructIdentificationField(priravio.BankStatementIdentificationField* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructIdentificationFilter(priravio.BankStatementIdentificationFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructImportPostingSession(priravio.BankStatementImportPostingSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructImportSession(priravio.BankStatementImportSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructImportSessionQuery(priravio.BankStatementImportSessionQuery* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructKeyAnalysis(priravio.BankStatementKeyAnalysis* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructKeyAnalysisFilter(priravio.BankStatementKeyAnalysisFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructLetterSession(priravio.DunningLetterSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructNewPayment(priravio.NewPayment* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructNominalLedgerItem(priravio.NominalLedgerItemMedium* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructOiIdentificationField(priravio.BankStatementOIIdentificationField* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructOpenItem(priravio.GeneratePaymentOpenItem* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructOpenItemFilter(priravio.GeneratePaymentOpenItemFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructOpenItemList(priravio.DunningLetterOpenItemList* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructOpenItemSelection(priravio.OpenItemSelection* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPaymentExportFormat(priravio.PaymentExportFormat* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPaymentOptions(priravio.PaymentOptions* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPaymentSessionBankAccount(priravio.PaymentSessionBankAccount* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPaymentSessionQuery(priravio.PaymentSessionQuery* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPersonalAccountAllocation(priravio.PersonalAccountAllocation* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPersonalAccountOneOff(priravio.PersonalAccountOneOff* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPersonalAccountSelection(priravio.PersonalAccountSelection* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPostingSession(priravio.BankStatementPostingSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructPostingSessionQuery(priravio.BankStatementPostingSessionQuery* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructRefusalReason(priravio.RefusalReason* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructRepresentative(priravio.Representative* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructSessionQuery(priravio.DunningLetterSessionQuery* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructSpecialRecognition(priravio.SpecialRecognition* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructSplitPayment(priravio.SplitPayment* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructStatementEntry(priravio.BankStatementEntry* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructStatementIdentification(priravio.BankStatementIdentification* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructStatementOptions(priravio.BankStatementOptions* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructTaxCodeShort(priravio.TaxCodeShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void DestructTransferFieldData(priravio.TransferFieldData* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void grr(NativeCashbookBaseStructs.VDate* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gry(priravio.AdvicePostingSessionQuery* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsd(priravio.AdviceRemittance* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gse(priravio.PersonalAccountShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsf(priravio.VCurrency* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsg(NativeCashbookBaseStructs.Workflow* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsh(priravio.ASCIITransferFormat* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsi(priravio.AdvicePostingSessionShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsj(priravio.FinancialYear* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsk(priravio.AdviceOptions* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsl(priravio.AdvicePostingSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsm(priravio.AdviceRemittanceImportResult* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsn(priravio.CustomerAdviceOptions* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsp(priravio.SequenceNoShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gsq(priravio.CompanyAdviceOptions* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gua(priravio.InvoiceAllocationOpenItem* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gyq(priravio.PersonalAccountAssociationShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gzu(priravio.BankAccountShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void gzw(priravio.CustomerAdviceOptionsFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbe(NativeCashbookBaseStructs.VString* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbi(priravio.TransactionPreset* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbu(priravio.CashTransactionFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbv(priravio.NominalLedgerSplit* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbw(priravio.CashSeveralPersonalAccountEntry* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hbx(priravio.CashSeveralNLAccountEntry* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hby(NativeCashbookBaseStructs.Language* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hck(priravio.CashTransactionWithBatchTotals* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hcv(priravio.CashSeveralAccountEntry* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hdr(priravio.CashTransaction* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hdu(priravio.BankReconciliationShort* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hey(priravio.BankReconciliation* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hhw(priravio.BankEntryReconciliation* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hip(priravio.BankAccount* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hiu(priravio.NotReconciliatedReportFilter* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void hjn(priravio.PaymentExportFormat* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void isn(priravio.DunningProposalPrintOption* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktb(priravio.BacsPaymentRunListPrintOption* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktd(priravio.PaymentProposalPrintOption* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktk(priravio.Payment* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktl(priravio.FirstChequeNumber* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktm(priravio.NativeCashbookBaseStructs.FileExport* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void ktn(priravio.ChequePrint* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void kum(priravio.PaymentSession* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void kyy(priravio.PaymentRunQuery* self)
    {
        NativeStore.Destroy(self);
    }
}
