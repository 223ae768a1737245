// Stand-in for the native engine's payment-run objects: payment options, payment session queries,
// the payment session filter, the bank accounts of a payment session and new payments, and the
// short values they are given (currency, bank account, refusal reason, selections). Each function
// is one line over NativeStore, the field named after what the wrapper sets or reads; the
// short-named ones carry the wrapper method that calls them in a comment.
using System;

internal partial class Module1
{
    /// <summary>
    /// A short value of the engine known by its ObjectID (currency, bank account, refusal reason).
    /// </summary>
    private static unsafe T* ConstructWithObjectID<T>(string objectID) where T : unmanaged
    {
        void* block = NativeStore.New((uint)sizeof(T));
        NativeStore.Set(block, "ObjectID", objectID ?? string.Empty);
        return (T*)block;
    }
    // Construction and copy assignment of the payment-run objects and the values they are given.
    internal static unsafe priravio.PaymentOptions* ConstructPaymentOptions() => (priravio.PaymentOptions*)NativeStore.New((uint)sizeof(priravio.PaymentOptions));
    internal static unsafe priravio.PaymentSessionQuery* ConstructPaymentSessionQuery() => (priravio.PaymentSessionQuery*)NativeStore.New((uint)sizeof(priravio.PaymentSessionQuery));
    internal static unsafe priravio.GeneratePaymentSessionFilter* ConstructGeneratePaymentSessionFilter() => (priravio.GeneratePaymentSessionFilter*)NativeStore.New((uint)sizeof(priravio.GeneratePaymentSessionFilter));
    internal static unsafe priravio.PaymentSessionBankAccount* ConstructPaymentSessionBankAccount() => (priravio.PaymentSessionBankAccount*)NativeStore.New((uint)sizeof(priravio.PaymentSessionBankAccount));
    internal static unsafe priravio.NewPayment* ConstructNewPayment() => (priravio.NewPayment*)NativeStore.New((uint)sizeof(priravio.NewPayment));
    internal static unsafe void jge(priravio.PaymentOptions* self, priravio.PaymentOptions* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void jgf(priravio.PaymentSessionBankAccount* self, priravio.PaymentSessionBankAccount* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void jgh(priravio.NewPayment* self, priravio.NewPayment* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void jgi(priravio.GeneratePaymentSessionFilter* self, priravio.GeneratePaymentSessionFilter* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void DestructGeneratePaymentSessionFilter(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Destroy(self);
    internal static unsafe priravio.VCurrency* ConstructVCurrency(string objectID) => ConstructWithObjectID<priravio.VCurrency>(objectID);
    internal static unsafe priravio.BankAccountShort* ConstructBankAccountShort(string objectID) => ConstructWithObjectID<priravio.BankAccountShort>(objectID);
    internal static unsafe priravio.RefusalReason* ConstructRefusalReason(string objectID) => ConstructWithObjectID<priravio.RefusalReason>(objectID);
    internal static unsafe priravio.PersonalAccountSelection* ConstructPersonalAccountSelection() => (priravio.PersonalAccountSelection*)NativeStore.New((uint)sizeof(priravio.PersonalAccountSelection));
    internal static unsafe priravio.OpenItemSelection* ConstructOpenItemSelection() => (priravio.OpenItemSelection*)NativeStore.New((uint)sizeof(priravio.OpenItemSelection));

    // PaymentOptions: country, form type, payment as per open item and three texts (refusal reasons).
    internal static unsafe void jxf(priravio.PaymentOptions* self, FrameworkWrapper.PaymentCountryEnum value) => NativeStore.Set(self, "PaymentCountry", value);  // SetPaymentCountry
    internal static unsafe void jxh(priravio.PaymentOptions* self, FrameworkWrapper.GeneratePaymentFormTypeEnum value) => NativeStore.Set(self, "GeneratePaymentFormType", value);  // SetGeneratePaymentFormType
    internal static unsafe bool jxj(priravio.PaymentOptions* self) => NativeStore.Get<bool>(self, "AsPerOpenItem");  // GetAsPerOpenItem
    internal static unsafe void jxk(priravio.PaymentOptions* self, bool value) => NativeStore.Set(self, "AsPerOpenItem", value);  // SetAsPerOpenItem
    internal static unsafe bool jxl(priravio.PaymentOptions* self) => NativeStore.Has(self, "Line1");  // HasLine1
    internal static unsafe void jxm(priravio.PaymentOptions* self, priravio.RefusalReason* value) => NativeStore.Set(self, "Line1", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.RefusalReason)));  // SetLine1
    internal static unsafe void jxo(priravio.PaymentOptions* self) => NativeStore.Clear(self, "Line1");  // ClearLine1
    internal static unsafe bool jxp(priravio.PaymentOptions* self) => NativeStore.Has(self, "Line2n");  // HasLine2n
    internal static unsafe void jxq(priravio.PaymentOptions* self, priravio.RefusalReason* value) => NativeStore.Set(self, "Line2n", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.RefusalReason)));  // SetLine2n
    internal static unsafe void jxs(priravio.PaymentOptions* self) => NativeStore.Clear(self, "Line2n");  // ClearLine2n
    internal static unsafe bool jxt(priravio.PaymentOptions* self) => NativeStore.Has(self, "NoteOnRemittanceAdvice");  // HasNoteOnRemittanceAdvice
    internal static unsafe void jxu(priravio.PaymentOptions* self, priravio.RefusalReason* value) => NativeStore.Set(self, "NoteOnRemittanceAdvice", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.RefusalReason)));  // SetNoteOnRemittanceAdvice
    internal static unsafe void jxw(priravio.PaymentOptions* self) => NativeStore.Clear(self, "NoteOnRemittanceAdvice");  // ClearNoteOnRemittanceAdvice

    // PaymentSessionQuery: the criteria of a search for payment sessions.
    internal static unsafe void jwm(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));  // SetName
    internal static unsafe void jwn(priravio.PaymentSessionQuery* self, bool value) => NativeStore.Set(self, "ShowAllSessions", value);  // SetShowAllSessions
    internal static unsafe void jwo(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "FromDate", GetVDateValue(value));  // SetFromDate
    internal static unsafe void jwp(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ToDate", GetVDateValue(value));  // SetToDate
    internal static unsafe void jwq(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDateFrom", GetVDateValue(value));  // SetDueDateFrom
    internal static unsafe void jwr(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDateTo", GetVDateValue(value));  // SetDueDateTo
    internal static unsafe void jws(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BillNumberFrom", GetVStringValue(value));  // SetBillNumberFrom
    internal static unsafe void jwt(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BillNumberTo", GetVStringValue(value));  // SetBillNumberTo
    internal static unsafe void jwu(priravio.PaymentSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));  // SetPersonalAccountCode
    internal static unsafe void jwv(priravio.PaymentSessionQuery* self, FrameworkWrapper.PaymentCountryEnum value) => NativeStore.Set(self, "PaymentCountry", value);  // SetPaymentCountry

    // GeneratePaymentSessionFilter: dates, flags, limits and selections of a payment run.
    internal static unsafe void jma(priravio.GeneratePaymentSessionFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ExecuteDate", GetVDateValue(value));  // SetExecuteDate
    internal static unsafe void jmc(priravio.GeneratePaymentSessionFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "IssueDateReverseBill", GetVDateValue(value));  // SetIssueDateReverseBill
    internal static unsafe void jme(priravio.GeneratePaymentSessionFilter* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ExecuteDateForDiscount", GetVDateValue(value));  // SetExecuteDateForDiscount
    internal static unsafe void jmg(priravio.GeneratePaymentSessionFilter* self, priravio.PersonalAccountSelection* value) => NativeStore.Set(self, "PersonalAccountSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountSelection)));  // SetPersonalAccountSelection
    internal static unsafe bool jmh(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Has(self, "PersonalAccountSelection");  // HasPersonalAccountSelection
    internal static unsafe void jmi(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Clear(self, "PersonalAccountSelection");  // ClearPersonalAccountSelection
    internal static unsafe void jmk(priravio.GeneratePaymentSessionFilter* self, priravio.OpenItemSelection* value) => NativeStore.Set(self, "OpenItemSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.OpenItemSelection)));  // SetOpenItemSelection
    internal static unsafe bool jml(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Has(self, "OpenItemSelection");  // HasOpenItemSelection
    internal static unsafe void jmm(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Clear(self, "OpenItemSelection");  // ClearOpenItemSelection
    internal static unsafe void jmr(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "AllInvoices", value);  // SetAllInvoices
    internal static unsafe bool jms(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "AllInvoices");  // GetAllInvoices
    internal static unsafe void jmt(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "InvoicesDueWithDiscount", value);  // SetInvoicesDueWithDiscount
    internal static unsafe bool jmu(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "InvoicesDueWithDiscount");  // GetInvoicesDueWithDiscount
    internal static unsafe void jmv(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "ForcedPayments", value);  // SetForcedPayments
    internal static unsafe bool jmw(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "ForcedPayments");  // GetForcedPayments
    internal static unsafe void jmx(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "InvoicesDue", value);  // SetInvoicesDue
    internal static unsafe bool jmy(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "InvoicesDue");  // GetInvoicesDue
    internal static unsafe void jmz(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "InvoicesOverdue", value);  // SetInvoicesOverdue
    internal static unsafe bool jna(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "InvoicesOverdue");  // GetInvoicesOverdue
    internal static unsafe void jnb(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "PaymentPerOpenItem", value);  // SetPaymentPerOpenItem
    internal static unsafe bool jnc(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "PaymentPerOpenItem");  // GetPaymentPerOpenItem
    internal static unsafe void jnd(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "UsedOpenItemStatus", value);  // SetUsedOpenItemStatus
    internal static unsafe bool jne(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "UsedOpenItemStatus");  // GetUsedOpenItemStatus
    internal static unsafe void jnf(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "SplitEcTransfer", value);  // SetSplitEcTransfer
    internal static unsafe bool jng(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "SplitEcTransfer");  // GetSplitEcTransfer
    internal static unsafe void jnh(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "GenerateSEPA", value);  // SetGenerateSEPA
    internal static unsafe bool jni(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "GenerateSEPA");  // GetGenerateSEPA
    internal static unsafe void jnj(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "IsDirectDebitAnticipated", value);  // SetIsDirectDebitAnticipated
    internal static unsafe bool jnk(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "IsDirectDebitAnticipated");  // GetIsDirectDebitAnticipated
    internal static unsafe void jnl(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "WithSubAccounts", value);  // SetWithSubAccounts
    internal static unsafe bool jnm(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "WithSubAccounts");  // GetWithSubAccounts
    internal static unsafe void jnn(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "IgnoreCorpAcc", value);  // SetIgnoreCorpAcc
    internal static unsafe bool jno(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "IgnoreCorpAcc");  // GetIgnoreCorpAcc
    internal static unsafe void jnr(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "SplitPayment", value);  // SetSplitPayment
    internal static unsafe bool jns(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "SplitPayment");  // GetSplitPayment
    internal static unsafe void jod(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "CheckBalance", value);  // SetCheckBalance
    internal static unsafe bool joe(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "CheckBalance");  // IsCheckBalance
    internal static unsafe void jof(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "CreditNotesdueImmediately", value);  // SetCreditNotesdueImmediately
    internal static unsafe bool jog(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "CreditNotesdueImmediately");  // GetCreditNotesdueImmediately
    internal static unsafe void joh(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "IgnorePayments", value);  // SetIgnorePayments
    internal static unsafe bool joi(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "IgnorePayments");  // GetIgnorePayments
    internal static unsafe void joj(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "PostDownPayments", value);  // SetPostDownPayments
    internal static unsafe bool jok(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "PostDownPayments");  // GetPostDownPayments
    internal static unsafe void jol(priravio.GeneratePaymentSessionFilter* self, bool value) => NativeStore.Set(self, "ConsiderSepaArea", value);  // SetConsiderSepaArea
    internal static unsafe bool jom(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<bool>(self, "ConsiderSepaArea");  // GetConsiderSepaArea
    internal static unsafe void jnp(priravio.GeneratePaymentSessionFilter* self, FrameworkWrapper.PaymentTransferTypeEnum value) => NativeStore.Set(self, "TransferType", value);  // SetTransferType
    internal static unsafe short jnt(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<short>(self, "EntryLimit");  // GetEntryLimit
    internal static unsafe void jnu(priravio.GeneratePaymentSessionFilter* self, short value) => NativeStore.Set(self, "EntryLimit", value);  // SetEntryLimit
    internal static unsafe void jnv(priravio.GeneratePaymentSessionFilter* self, com.priravio.accounting.payment.SplitPaymentTypeEnum value) => NativeStore.Set(self, "SplitPaymentType", value);  // SetSplitPaymentType
    internal static unsafe com.priravio.accounting.payment.SplitPaymentTypeEnum jnw(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<com.priravio.accounting.payment.SplitPaymentTypeEnum>(self, "SplitPaymentType");  // GetSplitPaymentType
    internal static unsafe void jny(priravio.GeneratePaymentSessionFilter* self, priravio.BankAccountShort* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccountShort)));  // SetBankAccount
    internal static unsafe bool jnz(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Has(self, "Currency");  // HasCurrency
    internal static unsafe void joa(priravio.GeneratePaymentSessionFilter* self, priravio.VCurrency* value) => NativeStore.Set(self, "Currency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));  // SetCurrency
    internal static unsafe void joc(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Clear(self, "Currency");  // ClearCurrency
    internal static unsafe void jon(priravio.GeneratePaymentSessionFilter* self, com.priravio.accounting.payment.RoundPaymentAmountEnum value) => NativeStore.Set(self, "RoundPaymentAmount", value);  // SetRoundPaymentAmount
    internal static unsafe com.priravio.accounting.payment.RoundPaymentAmountEnum joo(priravio.GeneratePaymentSessionFilter* self) => NativeStore.Get<com.priravio.accounting.payment.RoundPaymentAmountEnum>(self, "RoundPaymentAmount");  // GetRoundPaymentAmount

    // PaymentSessionBankAccount: a bank account of a payment session with its limits and currency.
    internal static unsafe void klf(priravio.PaymentSessionBankAccount* self, priravio.BankAccountShort* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccountShort)));  // SetBankAccount
    internal static unsafe bool klg(priravio.PaymentSessionBankAccount* self) => NativeStore.Has(self, "MaxTotalOfPayments");  // HasMaxTotalOfPayments
    internal static unsafe void klh(priravio.PaymentSessionBankAccount* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MaxTotalOfPayments", GetVFixedValue(value));  // SetMaxTotalOfPayments
    internal static unsafe void klj(priravio.PaymentSessionBankAccount* self) => NativeStore.Clear(self, "MaxTotalOfPayments");  // ClearMaxTotalOfPayments
    internal static unsafe bool klk(priravio.PaymentSessionBankAccount* self) => NativeStore.Has(self, "NonPostedPaymentRun");  // HasNonPostedPaymentRun
    internal static unsafe void kll(priravio.PaymentSessionBankAccount* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "NonPostedPaymentRun", GetVFixedValue(value));  // SetNonPostedPaymentRun
    internal static unsafe void kln(priravio.PaymentSessionBankAccount* self) => NativeStore.Clear(self, "NonPostedPaymentRun");  // ClearNonPostedPaymentRun
    internal static unsafe void klp(priravio.PaymentSessionBankAccount* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "CurrentBankBalance", GetVFixedValue(value));  // SetCurrentBankBalance
    internal static unsafe void klq(priravio.PaymentSessionBankAccount* self, com.priravio.accounting.payment.BankAccountModeOfPaymentEnum value) => NativeStore.Set(self, "ModeOfPayment", value);  // SetModeOfPayment
    internal static unsafe com.priravio.accounting.payment.BankAccountModeOfPaymentEnum klr(priravio.PaymentSessionBankAccount* self) => NativeStore.Get<com.priravio.accounting.payment.BankAccountModeOfPaymentEnum>(self, "ModeOfPayment");  // GetModeOfPayment
    internal static unsafe bool kls(priravio.PaymentSessionBankAccount* self) => NativeStore.Has(self, "Currency");  // HasCurrency
    internal static unsafe void klt(priravio.PaymentSessionBankAccount* self, priravio.VCurrency* value) => NativeStore.Set(self, "Currency", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.VCurrency)));  // SetCurrency
    internal static unsafe void klv(priravio.PaymentSessionBankAccount* self) => NativeStore.Clear(self, "Currency");  // ClearCurrency
    internal static unsafe int klw(priravio.PaymentSessionBankAccount* self) => NativeStore.Get<int>(self, "ChequeNumber");  // GetChequeNumber
    internal static unsafe bool kly(priravio.PaymentSessionBankAccount* self) => NativeStore.Get<bool>(self, "SplitPayment");  // IsSplitPayment
    internal static unsafe void klz(priravio.PaymentSessionBankAccount* self, bool value) => NativeStore.Set(self, "SplitPayment", value);  // SetSplitPayment

    /// <summary>
    /// kma, SetToNew: the entry forgets the identity and stamp a commit gave it, so the next commit
    /// stores it as a new one.
    /// </summary>
    internal static unsafe void kma(priravio.PaymentSessionBankAccount* self)  // SetToNew
    {
        NativeStore.Clear(self, "ObjectID");
        NativeStore.Clear(self, "Version");
        NativeStore.Clear(self, "TimeStamp");
        NativeStore.Clear(self, "LastUserID");
    }
}
