// Stand-in for the native engine's payment sessions: the payment-run session (GeneratePaymentSession)
// and the advance payment session, their dates, flags, limits, workflow states and the objects they
// are given, the open-item filter of a payment and the payment base type. Each function is one line
// over NativeStore, the field named after the accessor; objects and workflow states handed in are
// stored as copies (the caller frees its own), lists as managed lists of copied blocks.
using System;

internal partial class Module1
{
    internal static unsafe priravio.GeneratePaymentSession* ConstructGeneratePaymentSession() => (priravio.GeneratePaymentSession*)NativeStore.New((uint)sizeof(priravio.GeneratePaymentSession));
    internal static unsafe priravio.AdvancePaymentSession* ConstructAdvancePaymentSession() => (priravio.AdvancePaymentSession*)NativeStore.New((uint)sizeof(priravio.AdvancePaymentSession));
    internal static unsafe priravio.GeneratePaymentOpenItemFilter* ConstructGeneratePaymentOpenItemFilter() => (priravio.GeneratePaymentOpenItemFilter*)NativeStore.New((uint)sizeof(priravio.GeneratePaymentOpenItemFilter));
    internal static unsafe global::PaymentBaseBOFromType* ConstructPaymentBaseBOFromType() => (global::PaymentBaseBOFromType*)NativeStore.New((uint)sizeof(global::PaymentBaseBOFromType));
    internal static unsafe void DeletePaymentBaseBOFromType(global::PaymentBaseBOFromType* self) => NativeStore.Delete(self, (uint)sizeof(global::PaymentBaseBOFromType));
    internal static unsafe void PaymentSessionAssign(priravio.GeneratePaymentSession* self, priravio.GeneratePaymentSession* value) => NativeStore.Assign(self, value);
    internal static unsafe void AssignGeneratePaymentSession(priravio.GeneratePaymentSession* self, priravio.GeneratePaymentSession* value) => NativeStore.Assign(self, value);
    internal static unsafe void AssignAdvancePaymentSession(priravio.AdvancePaymentSession* self, priravio.AdvancePaymentSession* value) => NativeStore.Assign(self, value);
    internal static unsafe void AssignFilter(priravio.GeneratePaymentOpenItemFilter* self, priravio.GeneratePaymentOpenItemFilter* value) => NativeStore.Assign(self, value);

    // Both sessions: name, note, the workflow states, what could be printed or posted, SEPA.
    internal static unsafe void PaymentSessionSetName(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));
    internal static unsafe void PaymentSessionSetNote(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));
    internal static unsafe bool PaymentSessionHasFreeForPayment(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "FreeForPayment");
    internal static unsafe void PaymentSessionSetFreeForPayment(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "FreeForPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearFreeForPayment(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "FreeForPayment");
    internal static unsafe bool PaymentSessionHasBacs(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "Bacs");
    internal static unsafe void PaymentSessionSetBacs(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Bacs", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearBacs(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "Bacs");
    internal static unsafe bool PaymentSessionHasRemittanceAdvice(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "RemittanceAdvice");
    internal static unsafe void PaymentSessionSetRemittanceAdvice(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "RemittanceAdvice", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearRemittanceAdvice(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "RemittanceAdvice");
    internal static unsafe bool PaymentSessionHasCheques(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "Cheques");
    internal static unsafe void PaymentSessionSetCheques(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Cheques", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearCheques(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "Cheques");
    internal static unsafe bool PaymentSessionHasPaymentsPosted(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "PaymentsPosted");
    internal static unsafe void PaymentSessionSetPaymentsPosted(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "PaymentsPosted", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearPaymentsPosted(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "PaymentsPosted");
    internal static unsafe bool PaymentSessionHasBills(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "Bills");
    internal static unsafe void PaymentSessionSetBills(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Bills", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearBills(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "Bills");
    internal static unsafe bool PaymentSessionHasIsDone(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "IsDone");
    internal static unsafe void PaymentSessionSetIsDone(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "IsDone", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearIsDone(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "IsDone");
    internal static unsafe bool PaymentSessionGetBacsCouldBePrinted(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "BacsCouldBePrinted");
    internal static unsafe bool PaymentSessionGetChequesCouldBePrinted(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "ChequesCouldBePrinted");
    internal static unsafe bool PaymentSessionGetBillsCouldBePrinted(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "BillsCouldBePrinted");
    internal static unsafe bool PaymentSessionGetCouldBePosted(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "CouldBePosted");
    internal static unsafe bool PaymentSessionGetBacsAdviceCouldBePrinted(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "BacsAdviceCouldBePrinted");
    internal static unsafe bool PaymentSessionGetGenerateSEPA(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "GenerateSEPA");
    internal static unsafe void PaymentSessionSetGenerateSEPA(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "GenerateSEPA", value);
    internal static unsafe void PaymentSessionSetName(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));
    internal static unsafe void PaymentSessionSetNote(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));
    internal static unsafe bool PaymentSessionHasFreeForPayment(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "FreeForPayment");
    internal static unsafe void PaymentSessionSetFreeForPayment(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "FreeForPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearFreeForPayment(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "FreeForPayment");
    internal static unsafe bool PaymentSessionHasBacs(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "Bacs");
    internal static unsafe void PaymentSessionSetBacs(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Bacs", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearBacs(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "Bacs");
    internal static unsafe bool PaymentSessionHasRemittanceAdvice(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "RemittanceAdvice");
    internal static unsafe void PaymentSessionSetRemittanceAdvice(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "RemittanceAdvice", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearRemittanceAdvice(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "RemittanceAdvice");
    internal static unsafe bool PaymentSessionHasCheques(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "Cheques");
    internal static unsafe void PaymentSessionSetCheques(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Cheques", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearCheques(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "Cheques");
    internal static unsafe bool PaymentSessionHasPaymentsPosted(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "PaymentsPosted");
    internal static unsafe void PaymentSessionSetPaymentsPosted(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "PaymentsPosted", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearPaymentsPosted(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "PaymentsPosted");
    internal static unsafe bool PaymentSessionHasBills(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "Bills");
    internal static unsafe void PaymentSessionSetBills(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Bills", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearBills(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "Bills");
    internal static unsafe bool PaymentSessionHasIsDone(priravio.AdvancePaymentSession* self) => NativeStore.Has(self, "IsDone");
    internal static unsafe void PaymentSessionSetIsDone(priravio.AdvancePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "IsDone", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearIsDone(priravio.AdvancePaymentSession* self) => NativeStore.Clear(self, "IsDone");
    internal static unsafe bool PaymentSessionGetBacsCouldBePrinted(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "BacsCouldBePrinted");
    internal static unsafe bool PaymentSessionGetChequesCouldBePrinted(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "ChequesCouldBePrinted");
    internal static unsafe bool PaymentSessionGetBillsCouldBePrinted(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "BillsCouldBePrinted");
    internal static unsafe bool PaymentSessionGetCouldBePosted(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "CouldBePosted");
    internal static unsafe bool PaymentSessionGetBacsAdviceCouldBePrinted(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "BacsAdviceCouldBePrinted");
    internal static unsafe bool PaymentSessionGetGenerateSEPA(priravio.AdvancePaymentSession* self) => NativeStore.Get<bool>(self, "GenerateSEPA");
    internal static unsafe void PaymentSessionSetGenerateSEPA(priravio.AdvancePaymentSession* self, bool value) => NativeStore.Set(self, "GenerateSEPA", value);

    // The advance payment session: its bank account, country and advance payments.
    internal static unsafe void PaymentSessionSetPaymentSessionBankAccount(priravio.AdvancePaymentSession* self, priravio.PaymentSessionBankAccount* value) => NativeStore.Set(self, "PaymentSessionBankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PaymentSessionBankAccount)));
    internal static unsafe void PaymentSessionSetPaymentCountry(priravio.AdvancePaymentSession* self, FrameworkWrapper.PaymentCountryEnum value) => NativeStore.Set(self, "PaymentCountry", value);
    internal static unsafe void PaymentSessionSetAdvancePayments(priravio.AdvancePaymentSession* self, std.NativeAdvancePaymentList* value) => NativeStore.Set(self, "AdvancePayments", CopyVectorElements(value, (uint)sizeof(priravio.AdvancePayment)));

    // The payment-run session.
    internal static unsafe void PaymentSessionSetBankAccounts(priravio.GeneratePaymentSession* self, std.BankAccountVector* value) => NativeStore.Set(self, "BankAccounts", CopyVectorElements(value, (uint)sizeof(priravio.PaymentSessionBankAccount)));
    internal static unsafe bool PaymentSessionHasBankAccount(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "BankAccount");
    internal static unsafe void PaymentSessionSetBankAccount(priravio.GeneratePaymentSession* self, priravio.PaymentSessionBankAccount* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PaymentSessionBankAccount)));
    internal static unsafe void PaymentSessionSetTransactionDate(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDate", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetNextDatePayment(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "NextDatePayment", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetBaseDatePayment(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "BaseDatePayment", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetBaseDateSettlementDiscount(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "BaseDateSettlementDiscount", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetExecuteDate(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ExecuteDate", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetIssueDateReverseBill(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "IssueDateReverseBill", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetExecuteDateForDiscount(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ExecuteDateForDiscount", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetDueFromDate(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueFromDate", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetDueToDate(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueToDate", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetRemittanceAdviceDate(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "RemittanceAdviceDate", GetVDateValue(value));
    internal static unsafe void PaymentSessionSetAllInvoices(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "AllInvoices", value);
    internal static unsafe void PaymentSessionSetInvoicesDueWithDiscount(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "InvoicesDueWithDiscount", value);
    internal static unsafe void PaymentSessionSetForcedPayments(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "ForcedPayments", value);
    internal static unsafe void PaymentSessionSetInvoicesDue(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "InvoicesDue", value);
    internal static unsafe void PaymentSessionSetInvoicesOverdue(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "InvoicesOverdue", value);
    internal static unsafe void PaymentSessionSetCreditNotesdueImmediately(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "CreditNotesdueImmediately", value);
    internal static unsafe void PaymentSessionSetIgnorePayments(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "IgnorePayments", value);
    internal static unsafe void PaymentSessionSetPostDownPayments(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "PostDownPayments", value);
    internal static unsafe void PaymentSessionSetConsiderSepaArea(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "ConsiderSepaArea", value);
    internal static unsafe void PaymentSessionSetBacsCouldBePrinted(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "BacsCouldBePrinted", value);
    internal static unsafe void PaymentSessionSetChequesCouldBePrinted(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "ChequesCouldBePrinted", value);
    internal static unsafe void PaymentSessionSetBillsCouldBePrinted(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "BillsCouldBePrinted", value);
    internal static unsafe void PaymentSessionSetCouldBePosted(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "CouldBePosted", value);
    internal static unsafe void PaymentSessionSetBacsAdviceCouldBePrinted(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "BacsAdviceCouldBePrinted", value);
    internal static unsafe void PaymentSessionSetPaymentPerOpenItem(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "PaymentPerOpenItem", value);
    internal static unsafe void PaymentSessionSetUsedOpenItemStatus(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "UsedOpenItemStatus", value);
    internal static unsafe void PaymentSessionSetSplitEcTransfer(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "SplitEcTransfer", value);
    internal static unsafe void PaymentSessionSetIsDirectDebitAnticipated(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "IsDirectDebitAnticipated", value);
    internal static unsafe void PaymentSessionSetWithSubAccounts(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "WithSubAccounts", value);
    internal static unsafe void PaymentSessionSetIgnoreCorpAcc(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "IgnoreCorpAcc", value);
    internal static unsafe void PaymentSessionSetSplitPayment(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "SplitPayment", value);
    internal static unsafe void PaymentSessionSetBlockedPaymentsExist(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "BlockedPaymentsExist", value);
    internal static unsafe void PaymentSessionSetCheckBalance(priravio.GeneratePaymentSession* self, bool value) => NativeStore.Set(self, "CheckBalance", value);
    internal static unsafe bool PaymentSessionGetAllInvoices(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "AllInvoices");
    internal static unsafe bool PaymentSessionGetInvoicesDueWithDiscount(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "InvoicesDueWithDiscount");
    internal static unsafe bool PaymentSessionGetForcedPayments(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "ForcedPayments");
    internal static unsafe bool PaymentSessionGetInvoicesDue(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "InvoicesDue");
    internal static unsafe bool PaymentSessionGetInvoicesOverdue(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "InvoicesOverdue");
    internal static unsafe bool PaymentSessionGetCreditNotesdueImmediately(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "CreditNotesdueImmediately");
    internal static unsafe bool PaymentSessionGetIgnorePayments(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "IgnorePayments");
    internal static unsafe bool PaymentSessionGetPostDownPayments(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "PostDownPayments");
    internal static unsafe bool PaymentSessionGetConsiderSepaArea(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "ConsiderSepaArea");
    internal static unsafe bool PaymentSessionGetPaymentPerOpenItem(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "PaymentPerOpenItem");
    internal static unsafe bool PaymentSessionGetUsedOpenItemStatus(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "UsedOpenItemStatus");
    internal static unsafe bool PaymentSessionGetSplitEcTransfer(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SplitEcTransfer");
    internal static unsafe bool PaymentSessionGetIsDirectDebitAnticipated(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "IsDirectDebitAnticipated");
    internal static unsafe bool PaymentSessionGetWithSubAccounts(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "WithSubAccounts");
    internal static unsafe bool PaymentSessionGetIgnoreCorpAcc(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "IgnoreCorpAcc");
    internal static unsafe bool PaymentSessionGetSplitPayment(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SplitPayment");
    internal static unsafe bool PaymentSessionGetBlockedPaymentsExist(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "BlockedPaymentsExist");
    internal static unsafe bool PaymentSessionGetPrintAll(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "PrintAll");
    internal static unsafe bool PaymentSessionGetSendEmail(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SendEmail");
    internal static unsafe bool PaymentSessionGetSendEmailExtraPrint(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SendEmailExtraPrint");
    internal static unsafe bool PaymentSessionGetSendFax(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SendFax");
    internal static unsafe bool PaymentSessionGetSendFaxExtraPrint(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SendFaxExtraPrint");
    internal static unsafe bool PaymentSessionGetPrintLetter(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "PrintLetter");
    internal static unsafe bool PaymentSessionGetSendToDeviatingAddress(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "SendToDeviatingAddress");
    internal static unsafe bool PaymentSessionIsCheckBalance(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "CheckBalance");
    internal static unsafe bool PaymentSessionIsExplicitDeviatingOwnerMode(priravio.GeneratePaymentSession* self) => NativeStore.Get<bool>(self, "ExplicitDeviatingOwnerMode");
    internal static unsafe bool PaymentSessionHasCurrency(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "Currency");
    internal static unsafe void PaymentSessionSetCurrency(priravio.GeneratePaymentSession* self, priravio.VCurrency* value) => NativeStore.Set(self, "Currency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));
    internal static unsafe void PaymentSessionClearCurrency(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "Currency");
    internal static unsafe bool PaymentSessionHasCorrespondenceText(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "CorrespondenceText");
    internal static unsafe void PaymentSessionSetCorrespondenceText(priravio.GeneratePaymentSession* self, priravio.CorrespondenceText* value) => NativeStore.Set(self, "CorrespondenceText", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CorrespondenceText)));
    internal static unsafe void PaymentSessionClearCorrespondenceText(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "CorrespondenceText");
    internal static unsafe bool PaymentSessionHasSequenceNo(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "SequenceNo");
    internal static unsafe void PaymentSessionSetSequenceNo(priravio.GeneratePaymentSession* self, priravio.SequenceNoShort* value) => NativeStore.Set(self, "SequenceNo", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SequenceNoShort)));
    internal static unsafe void PaymentSessionClearSequenceNo(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "SequenceNo");
    internal static unsafe bool PaymentSessionHasPersonalAccountSelection(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "PersonalAccountSelection");
    internal static unsafe void PaymentSessionSetPersonalAccountSelection(priravio.GeneratePaymentSession* self, priravio.PersonalAccountSelection* value) => NativeStore.Set(self, "PersonalAccountSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountSelection)));
    internal static unsafe void PaymentSessionClearPersonalAccountSelection(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "PersonalAccountSelection");
    internal static unsafe bool PaymentSessionHasOpenItemSelection(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "OpenItemSelection");
    internal static unsafe void PaymentSessionSetOpenItemSelection(priravio.GeneratePaymentSession* self, priravio.OpenItemSelection* value) => NativeStore.Set(self, "OpenItemSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.OpenItemSelection)));
    internal static unsafe void PaymentSessionClearOpenItemSelection(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "OpenItemSelection");
    internal static unsafe bool PaymentSessionHasWhiteListChecked(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "WhiteListChecked");
    internal static unsafe void PaymentSessionSetWhiteListChecked(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "WhiteListChecked", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));
    internal static unsafe void PaymentSessionClearWhiteListChecked(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "WhiteListChecked");
    internal static unsafe bool PaymentSessionHasMinimumAmountInvoice(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "MinimumAmountInvoice");
    internal static unsafe void PaymentSessionSetMinimumAmountInvoice(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MinimumAmountInvoice", GetVFixedValue(value));
    internal static unsafe void PaymentSessionClearMinimumAmountInvoice(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "MinimumAmountInvoice");
    internal static unsafe bool PaymentSessionHasMinimumAmountPayment(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "MinimumAmountPayment");
    internal static unsafe void PaymentSessionSetMinimumAmountPayment(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MinimumAmountPayment", GetVFixedValue(value));
    internal static unsafe void PaymentSessionClearMinimumAmountPayment(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "MinimumAmountPayment");
    internal static unsafe bool PaymentSessionHasMaximumAmountInvoice(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "MaximumAmountInvoice");
    internal static unsafe void PaymentSessionSetMaximumAmountInvoice(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MaximumAmountInvoice", GetVFixedValue(value));
    internal static unsafe void PaymentSessionClearMaximumAmountInvoice(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "MaximumAmountInvoice");
    internal static unsafe bool PaymentSessionHasMaximumAmountPayment(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "MaximumAmountPayment");
    internal static unsafe void PaymentSessionSetMaximumAmountPayment(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MaximumAmountPayment", GetVFixedValue(value));
    internal static unsafe void PaymentSessionClearMaximumAmountPayment(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "MaximumAmountPayment");
    internal static unsafe bool PaymentSessionHasShiftAmountForCheque(priravio.GeneratePaymentSession* self) => NativeStore.Has(self, "ShiftAmountForCheque");
    internal static unsafe void PaymentSessionSetShiftAmountForCheque(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "ShiftAmountForCheque", GetVFixedValue(value));
    internal static unsafe void PaymentSessionClearShiftAmountForCheque(priravio.GeneratePaymentSession* self) => NativeStore.Clear(self, "ShiftAmountForCheque");
    internal static unsafe void PaymentSessionSetRoundPaymentAmount(priravio.GeneratePaymentSession* self, com.priravio.accounting.payment.RoundPaymentAmountEnum value) => NativeStore.Set(self, "RoundPaymentAmount", value);
    internal static unsafe com.priravio.accounting.payment.RoundPaymentAmountEnum PaymentSessionGetRoundPaymentAmount(priravio.GeneratePaymentSession* self) => NativeStore.Get<com.priravio.accounting.payment.RoundPaymentAmountEnum>(self, "RoundPaymentAmount");
    internal static unsafe void PaymentSessionSetEntryLimit(priravio.GeneratePaymentSession* self, short value) => NativeStore.Set(self, "EntryLimit", value);
    internal static unsafe short PaymentSessionGetEntryLimit(priravio.GeneratePaymentSession* self) => NativeStore.Get<short>(self, "EntryLimit");
    internal static unsafe void PaymentSessionSetSplitPaymentType(priravio.GeneratePaymentSession* self, com.priravio.accounting.payment.SplitPaymentTypeEnum value) => NativeStore.Set(self, "SplitPaymentType", value);
    internal static unsafe com.priravio.accounting.payment.SplitPaymentTypeEnum PaymentSessionGetSplitPaymentType(priravio.GeneratePaymentSession* self) => NativeStore.Get<com.priravio.accounting.payment.SplitPaymentTypeEnum>(self, "SplitPaymentType");
    internal static unsafe void PaymentSessionSetTransferType(priravio.GeneratePaymentSession* self, FrameworkWrapper.PaymentTransferTypeEnum value) => NativeStore.Set(self, "TransferType", value);
    internal static unsafe void PaymentSessionSetDefaultSendType(priravio.GeneratePaymentSession* self, PersonalAccWrapper.RemittanceTypeEnum value) => NativeStore.Set(self, "DefaultSendType", value);
    internal static unsafe void PaymentSessionSetAdvisor(priravio.GeneratePaymentSession* self, priravio.Advisor* value) => NativeStore.Set(self, "Advisor", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Advisor)));
    internal static unsafe void PaymentSessionSetPhoneAdvisor(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PhoneAdvisor", GetVStringValue(value));
    internal static unsafe void PaymentSessionSetEmailAdvisor(priravio.GeneratePaymentSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "EmailAdvisor", GetVStringValue(value));

    // The open-item filter of a payment: an existing payment (OidPayment) or a new one, and the
    // reference, sequence, date and amount criteria.
    internal static unsafe bool FilterHasOidPayment(priravio.GeneratePaymentOpenItemFilter* self) => NativeStore.Has(self, "OidPayment");
    internal static unsafe bool FilterHasNewPayment(priravio.GeneratePaymentOpenItemFilter* self) => NativeStore.Has(self, "NewPayment");
    internal static unsafe void FilterSetNewPayment(priravio.GeneratePaymentOpenItemFilter* self, priravio.NewPayment* value) => NativeStore.Set(self, "NewPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.NewPayment)));
    internal static unsafe void FilterSetReferenceNumber(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe void FilterSetReferenceNumberFrom(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumberFrom", GetVStringValue(value));
    internal static unsafe void FilterSetReferenceNumberTo(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumberTo", GetVStringValue(value));
    internal static unsafe void FilterSetSequenceNumber(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe void FilterSetSequenceNumberFrom(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumberFrom", GetVStringValue(value));
    internal static unsafe void FilterSetSequenceNumberTo(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumberTo", GetVStringValue(value));
    internal static unsafe void FilterSetDueDate(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDate", GetVDateValue(value));
    internal static unsafe void FilterSetOriginalAmount(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalAmount", GetVFixedValue(value));
    internal static unsafe void FilterSetOpenAmount(priravio.GeneratePaymentOpenItemFilter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OpenAmount", GetVFixedValue(value));

    // The payment base type: which kind of payment object it stands for and whether it uses bank
    // accounts, as the engine classifies it.
    internal static unsafe int GetPaymentBaseBOType(global::PaymentBaseBOFromType* self) => NativeStore.Get<int>(self, "PaymentBaseBOType");
    internal static unsafe bool GetUsesBankAccounts(global::PaymentBaseBOFromType* self) => NativeStore.Get<bool>(self, "UsesBankAccounts");

    // Sibling objects a payment-run session is given, known to the engine by their ObjectID.
    internal static unsafe priravio.Advisor* ConstructAdvisor(string objectID) => ConstructWithObjectID<priravio.Advisor>(objectID);
    internal static unsafe priravio.CorrespondenceText* ConstructCorrespondenceText(string objectID) => ConstructWithObjectID<priravio.CorrespondenceText>(objectID);
}
