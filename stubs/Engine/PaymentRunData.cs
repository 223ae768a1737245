// Stand-in for the native engine's payment-run data objects: the print options of the payment
// proposal and the BACS run list, the payment session as a search finds it, the cheque print, the
// payment, the first cheque number of a bank account and the payment-run query. Each function is
// one line over NativeStore, the field named after the wrapper method that calls it (given in the
// comment for the short-named ones).
using System;

internal partial class Module1
{
    internal static unsafe priravio.PaymentProposalPrintOption* ConstructPaymentProposalPrintOption() => (priravio.PaymentProposalPrintOption*)NativeStore.New((uint)sizeof(priravio.PaymentProposalPrintOption));
    internal static unsafe priravio.BacsPaymentRunListPrintOption* ConstructBacsPaymentRunListPrintOption() => (priravio.BacsPaymentRunListPrintOption*)NativeStore.New((uint)sizeof(priravio.BacsPaymentRunListPrintOption));
    internal static unsafe priravio.PaymentSession* ConstructPaymentSession() => (priravio.PaymentSession*)NativeStore.New((uint)sizeof(priravio.PaymentSession));
    internal static unsafe priravio.ChequePrint* ConstructChequePrint() => (priravio.ChequePrint*)NativeStore.New((uint)sizeof(priravio.ChequePrint));
    internal static unsafe priravio.Payment* ConstructPayment() => (priravio.Payment*)NativeStore.New((uint)sizeof(priravio.Payment));
    internal static unsafe priravio.FirstChequeNumber* ConstructFirstChequeNumber() => (priravio.FirstChequeNumber*)NativeStore.New((uint)sizeof(priravio.FirstChequeNumber));
    internal static unsafe priravio.PaymentRunQuery* ConstructPaymentRunQuery() => (priravio.PaymentRunQuery*)NativeStore.New((uint)sizeof(priravio.PaymentRunQuery));
    internal static unsafe void ktj(priravio.PaymentProposalPrintOption* self, priravio.PaymentProposalPrintOption* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void kva(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "SortByShortAddress", value);  // SetSortByShortAddress
    internal static unsafe void kvb(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintSequenceNumber", value);  // SetPrintSequenceNumber
    internal static unsafe void kvc(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintAddress", value);  // SetPrintAddress
    internal static unsafe void kvd(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintRunningAmount", value);  // SetPrintRunningAmount
    internal static unsafe void kve(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PagebreakPerPayment", value);  // SetPagebreakPerPayment
    internal static unsafe void kvf(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "OnlyTotalPerRecipient", value);  // SetOnlyTotalPerRecipient
    internal static unsafe void kvg(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintTaxCodes", value);  // SetPrintTaxCodes
    internal static unsafe void kvh(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintAccountNotes", value);  // SetPrintAccountNotes
    internal static unsafe void kvi(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintTermsOfPayment", value);  // SetPrintTermsOfPayment
    internal static unsafe void kvj(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "PagebreakPerBankAccount", value);  // SetPagebreakPerBankAccount
    internal static unsafe void kvk(priravio.PaymentProposalPrintOption* self, bool value) => NativeStore.Set(self, "ConstructionWithholdingTax", value);  // SetConstructionWithholdingTax
    internal static unsafe void kti(priravio.BacsPaymentRunListPrintOption* self, priravio.BacsPaymentRunListPrintOption* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void kto(priravio.BacsPaymentRunListPrintOption* self, bool value) => NativeStore.Set(self, "SortByShortAddress", value);  // SetSortByShortAddress
    internal static unsafe void kth(priravio.PaymentSession* self, priravio.PaymentSession* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void ktr(priravio.PaymentSession* self, FrameworkWrapper.PaymentCountryEnum value) => NativeStore.Set(self, "PaymentCountry", value);  // SetPaymentCountry
    internal static unsafe int ktv(priravio.PaymentSession* self) => NativeStore.Get<int>(self, "NumberOfCheques");  // GetNumberOfCheques
    internal static unsafe bool ktz(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "Printed");  // IsPrinted
    internal static unsafe bool kua(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "BillPrinted");  // IsBillPrinted
    internal static unsafe bool kub(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "BacsPrinted");  // IsBacsPrinted
    internal static unsafe bool kuc(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "Posted");  // IsPosted
    internal static unsafe bool kui(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "BacsCouldBePrinted");  // GetBacsCouldBePrinted
    internal static unsafe bool kuj(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "ChequesCouldBePrinted");  // GetChequesCouldBePrinted
    internal static unsafe bool kuk(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "CouldBePosted");  // GetCouldBePosted
    internal static unsafe bool kul(priravio.PaymentSession* self) => NativeStore.Get<bool>(self, "BacsAdviceCouldBePrinted");  // GetBacsAdviceCouldBePrinted
    internal static unsafe bool kud(priravio.PaymentSession* self) => NativeStore.Has(self, "IsDone");  // HasIsDone
    internal static unsafe bool kue(priravio.PaymentSession* self) => NativeStore.Has(self, "Bacs");  // HasBacs
    internal static unsafe bool kuf(priravio.PaymentSession* self) => NativeStore.Has(self, "FreeForPayment");  // HasFreeForPayment
    internal static unsafe void ktg(priravio.ChequePrint* self, priravio.ChequePrint* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void ktf(priravio.Payment* self, priravio.Payment* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe bool kwt(priravio.Payment* self) => NativeStore.Has(self, "PersonalAccountCode");  // HasPersonalAccount
    internal static unsafe void kwq(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "NominalAccountCode", GetVStringValue(value));  // SetNominalAccountCode
    internal static unsafe void kws(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "NominalAccountShortname", GetVStringValue(value));  // SetNominalAccountShortname
    internal static unsafe void kwx(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));  // SetPersonalAccountCode
    internal static unsafe void kwz(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountShortAddress", GetVStringValue(value));  // SetPersonalAccountShortAddress
    internal static unsafe void kxc(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));  // SetReferenceNumber
    internal static unsafe void kxe(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));  // SetSequenceNumber
    internal static unsafe void kxg(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));  // SetNote
    internal static unsafe void kxz(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));  // SetCurrencyCode
    internal static unsafe void kxm(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PaymentNote", GetVStringValue(value));  // SetPaymentNote
    internal static unsafe void kxo(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankName", GetVStringValue(value));  // SetBankName
    internal static unsafe void kxq(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankSortingCode", GetVStringValue(value));  // SetBankSortingCode
    internal static unsafe void kxs(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountNumber", GetVStringValue(value));  // SetBankAccountNumber
    internal static unsafe void kxu(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "DeviatingOwner", GetVStringValue(value));  // SetDeviatingOwner
    internal static unsafe void kyf(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));  // SetPersonalAccountName
    internal static unsafe void kyh(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));  // SetPersonalAccountAddress
    internal static unsafe void kyj(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));  // SetPersonalAccountPostcode
    internal static unsafe void kyl(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));  // SetPersonalAccountTown
    internal static unsafe void kyn(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountRegion", GetVStringValue(value));  // SetPersonalAccountRegion
    internal static unsafe void kyp(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostOfficeBox", GetVStringValue(value));  // SetPersonalAccountPostOfficeBox
    internal static unsafe void kyr(priravio.Payment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcodePostOfficeBox", GetVStringValue(value));  // SetPersonalAccountPostcodePostOfficeBox
    internal static unsafe int kya(priravio.Payment* self) => NativeStore.Get<short>(self, "CurrencyDecimalPlaces");  // GetCurrencyDecimalPlaces
    internal static unsafe void kyb(priravio.Payment* self, short value) => NativeStore.Set(self, "CurrencyDecimalPlaces", value);  // SetCurrencyDecimalPlaces
    internal static unsafe void kyc(priravio.Payment* self, FrameworkWrapper.RoundingEnum value) => NativeStore.Set(self, "CurrencyRoundingmode", value);  // SetCurrencyRoundingmode
    internal static unsafe void kxi(priravio.Payment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Amount", GetVFixedValue(value));  // SetAmount
    internal static unsafe void kxk(priravio.Payment* self, FrameworkWrapper.PaymentTypeEnum value) => NativeStore.Set(self, "TypeOfAdvice", value);  // SetTypeOfAdvice
    internal static unsafe void kte(priravio.FirstChequeNumber* self, priravio.FirstChequeNumber* value) => NativeStore.Assign(self, value);  // Assign
    internal static unsafe void kwf(priravio.FirstChequeNumber* self, priravio.BankAccountShort* value) => NativeStore.Set(self, "BankAccount", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccountShort)));  // SetBankAccount
    internal static unsafe int kwg(priravio.FirstChequeNumber* self) => NativeStore.Get<int>(self, "FirstChequeNumber");  // GetFirstChequeNumber
    internal static unsafe void kwh(priravio.FirstChequeNumber* self, int value) => NativeStore.Set(self, "FirstChequeNumber", value);  // SetFirstChequeNumber
    internal static unsafe bool kwi(priravio.FirstChequeNumber* self) => NativeStore.Get<bool>(self, "Editable");  // GetEditable
    internal static unsafe void kwj(priravio.FirstChequeNumber* self, bool value) => NativeStore.Set(self, "Editable", value);  // SetEditable
    internal static unsafe void kza(priravio.PaymentRunQuery* self, priravio.CompanyShort* value) => NativeStore.Set(self, "Company", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.CompanyShort)));  // SetCompany
    internal static unsafe void kzb(priravio.PaymentRunQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateFrom", GetVDateValue(value));  // SetDateFrom
    internal static unsafe void kzc(priravio.PaymentRunQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateTo", GetVDateValue(value));  // SetDateTo
    internal static unsafe void kzd(priravio.PaymentRunQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));  // SetName
}
