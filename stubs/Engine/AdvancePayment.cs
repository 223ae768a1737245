// Stand-in for the native engine's advance payment: amounts, rate, account, bank details, address
// and texts as the wrapper sets them. Each function is one line over NativeStore, the field named
// after the accessor. An advance payment is booked to a personal or a nominal account: it has the
// one whose code was set, and clearing the ledger type forgets both.
using System;

internal partial class Module1
{
    internal static unsafe priravio.AdvancePayment* ConstructAdvancePayment() => (priravio.AdvancePayment*)NativeStore.New((uint)sizeof(priravio.AdvancePayment));
    internal static unsafe void AssignAdvancePayment(priravio.AdvancePayment* self, priravio.AdvancePayment* value) => NativeStore.Assign(self, value);
    internal static unsafe bool AdvancePaymentHasForeignPayment(priravio.AdvancePayment* self) => NativeStore.Get<bool>(self, "ForeignPayment");
    internal static unsafe void AdvancePaymentSetForeignPayment(priravio.AdvancePayment* self, bool value) => NativeStore.Set(self, "ForeignPayment", value);
    internal static unsafe void AdvancePaymentSetBaseAmount(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "BaseAmount", GetVFixedValue(value));
    internal static unsafe void AdvancePaymentSetNegotiatedExchangeRate(priravio.AdvancePayment* self, bool value) => NativeStore.Set(self, "NegotiatedExchangeRate", value);
    internal static unsafe bool AdvancePaymentIsNegotiatedExchangeRate(priravio.AdvancePayment* self) => NativeStore.Get<bool>(self, "NegotiatedExchangeRate");
    internal static unsafe void AdvancePaymentSetRate(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Rate", GetVFixedValue(value));
    internal static unsafe void AdvancePaymentSetIsInversRate(priravio.AdvancePayment* self, bool value) => NativeStore.Set(self, "IsInversRate", value);
    internal static unsafe bool AdvancePaymentIsInversRate(priravio.AdvancePayment* self) => NativeStore.Get<bool>(self, "IsInversRate");
    internal static unsafe bool AdvancePaymentHasPersonalAccount(priravio.AdvancePayment* self) => NativeStore.Has(self, "PersonalAccountCode");
    internal static unsafe bool AdvancePaymentHasNominalAccount(priravio.AdvancePayment* self) => NativeStore.Has(self, "NominalAccountCode");
    internal static unsafe void AdvancePaymentSetIsCustomer(priravio.AdvancePayment* self, bool value) => NativeStore.Set(self, "IsCustomer", value);
    internal static unsafe bool AdvancePaymentGetIsCustomer(priravio.AdvancePayment* self) => NativeStore.Get<bool>(self, "IsCustomer");
    internal static unsafe short AdvancePaymentGetCurrencyDecimalPlaces(priravio.AdvancePayment* self) => NativeStore.Get<short>(self, "CurrencyDecimalPlaces");
    internal static unsafe void AdvancePaymentSetCurrencyDecimalPlaces(priravio.AdvancePayment* self, short value) => NativeStore.Set(self, "CurrencyDecimalPlaces", value);
    internal static unsafe void AdvancePaymentSetCurrencyRoundingmode(priravio.AdvancePayment* self, FrameworkWrapper.RoundingEnum value) => NativeStore.Set(self, "CurrencyRoundingmode", value);
    internal static unsafe void AdvancePaymentSetAmount(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Amount", GetVFixedValue(value));
    internal static unsafe void AdvancePaymentSetTypeOfAdvice(priravio.AdvancePayment* self, FrameworkWrapper.PaymentTypeEnum value) => NativeStore.Set(self, "TypeOfAdvice", value);
    internal static unsafe void AdvancePaymentSetTransferType(priravio.AdvancePayment* self, FrameworkWrapper.PaymentTransferTypeEnum value) => NativeStore.Set(self, "TransferType", value);
    internal static unsafe void AdvancePaymentSetNominalAccountCode(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "NominalAccountCode", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetNominalAccountShortname(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "NominalAccountShortname", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountCode(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountShortAddress(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountShortAddress", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetReferenceNumber(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetSequenceNumber(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetProcessId(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetNote(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetCurrencyCode(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPaymentNote(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PaymentNote", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetBankName(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankName", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetBankSortingCode(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankSortingCode", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetBankAccountNumber(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountNumber", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetDeviatingOwner(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "DeviatingOwner", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetSwift(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Swift", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetIban(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Iban", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPostChequeAccount(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PostChequeAccount", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountName(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountAddress(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountPostcode(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountTown(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountRegion(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountRegion", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountPostOfficeBox(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostOfficeBox", GetVStringValue(value));
    internal static unsafe void AdvancePaymentSetPersonalAccountPostcodePostOfficeBox(priravio.AdvancePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcodePostOfficeBox", GetVStringValue(value));

    internal static unsafe void AdvancePaymentClearLedgerType(priravio.AdvancePayment* self)
    {
        NativeStore.Clear(self, "PersonalAccountCode");
        NativeStore.Clear(self, "NominalAccountCode");
    }
}
