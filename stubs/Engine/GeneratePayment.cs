// Stand-in for the native engine's payment of a payment run and its open items (the native side of
// GeneratePayment's and GeneratePaymentOpenItem's FillProperties and ReadProperties): identity and
// stamp and every field they carry, each read and written by one line over NativeStore, the field
// named after the accessor. Get hands back a new native value (VString, VDate, VFixed) that the
// caller frees; the payment's open items and error list entries are kept as copies and handed back
// as a new native vector of copies, its split payment as a copy.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static unsafe priravio.GeneratePayment* ConstructGeneratePayment() => (priravio.GeneratePayment*)NativeStore.New((uint)sizeof(priravio.GeneratePayment));
    internal static unsafe priravio.GeneratePaymentOpenItem* ConstructGeneratePaymentOpenItem() => (priravio.GeneratePaymentOpenItem*)NativeStore.New((uint)sizeof(priravio.GeneratePaymentOpenItem));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetObjectID(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "ObjectID"));
    internal static unsafe void GeneratePaymentSetObjectID(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ObjectID", GetVStringValue(value));
    internal static unsafe int GeneratePaymentGetVersion(priravio.GeneratePayment* self) => NativeStore.Get<int>(self, "Version");
    internal static unsafe void GeneratePaymentSetVersion(priravio.GeneratePayment* self, int value) => NativeStore.Set(self, "Version", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetTimeStamp(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "TimeStamp"));
    internal static unsafe void GeneratePaymentSetTimeStamp(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TimeStamp", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetLastUserID(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "LastUserID"));
    internal static unsafe void GeneratePaymentSetLastUserID(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "LastUserID", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOidBankAccount(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OidBankAccount"));
    internal static unsafe void GeneratePaymentSetOidBankAccount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidBankAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBankAccountCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BankAccountCode"));
    internal static unsafe void GeneratePaymentSetBankAccountCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBankAccountShortName(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BankAccountShortName"));
    internal static unsafe void GeneratePaymentSetBankAccountShortName(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountShortName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOidFactoringPersonalAccount(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OidFactoringPersonalAccount"));
    internal static unsafe void GeneratePaymentSetOidFactoringPersonalAccount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidFactoringPersonalAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetFactoringPersonalAccountCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "FactoringPersonalAccountCode"));
    internal static unsafe void GeneratePaymentSetFactoringPersonalAccountCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "FactoringPersonalAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetFactoringPersonalAccountShortAddress(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "FactoringPersonalAccountShortAddress"));
    internal static unsafe void GeneratePaymentSetFactoringPersonalAccountShortAddress(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "FactoringPersonalAccountShortAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetNumberAtFactoringCompany(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "NumberAtFactoringCompany"));
    internal static unsafe void GeneratePaymentSetNumberAtFactoringCompany(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "NumberAtFactoringCompany", GetVStringValue(value));
    internal static unsafe bool GeneratePaymentGetHasForeignPayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "HasForeignPayment");
    internal static unsafe void GeneratePaymentSetHasForeignPayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "HasForeignPayment", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* GeneratePaymentGetRate(priravio.GeneratePayment* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "Rate"));
    internal static unsafe void GeneratePaymentSetRate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Rate", GetVFixedValue(value));
    internal static unsafe bool GeneratePaymentGetIsInversRate(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "IsInversRate");
    internal static unsafe void GeneratePaymentSetIsInversRate(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "IsInversRate", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* GeneratePaymentGetBaseAmount(priravio.GeneratePayment* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "BaseAmount"));
    internal static unsafe void GeneratePaymentSetBaseAmount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "BaseAmount", GetVFixedValue(value));
    internal static unsafe bool GeneratePaymentGetNegotiatedExchangeRate(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "NegotiatedExchangeRate");
    internal static unsafe void GeneratePaymentSetNegotiatedExchangeRate(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "NegotiatedExchangeRate", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOidPersonalAccount(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OidPersonalAccount"));
    internal static unsafe void GeneratePaymentSetOidPersonalAccount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidPersonalAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountCode"));
    internal static unsafe void GeneratePaymentSetPersonalAccountCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountShortAddress(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountShortAddress"));
    internal static unsafe void GeneratePaymentSetPersonalAccountShortAddress(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountShortAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountControlAccountCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountCode"));
    internal static unsafe void GeneratePaymentSetPersonalAccountControlAccountCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountControlAccountShortName(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountShortName"));
    internal static unsafe void GeneratePaymentSetPersonalAccountControlAccountShortName(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountShortName", GetVStringValue(value));
    internal static unsafe bool GeneratePaymentGetIsOneOffAccount(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "IsOneOffAccount");
    internal static unsafe void GeneratePaymentSetIsOneOffAccount(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "IsOneOffAccount", value);
    internal static unsafe bool GeneratePaymentGetPersonalAccountSplitPayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "PersonalAccountSplitPayment");
    internal static unsafe void GeneratePaymentSetPersonalAccountSplitPayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "PersonalAccountSplitPayment", value);
    internal static unsafe bool GeneratePaymentGetIsCustomer(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "IsCustomer");
    internal static unsafe void GeneratePaymentSetIsCustomer(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "IsCustomer", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountName(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountName"));
    internal static unsafe void GeneratePaymentSetPersonalAccountName(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountAddress(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAddress"));
    internal static unsafe void GeneratePaymentSetPersonalAccountAddress(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountPostcode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostcode"));
    internal static unsafe void GeneratePaymentSetPersonalAccountPostcode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountPostOfficeBox(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostOfficeBox"));
    internal static unsafe void GeneratePaymentSetPersonalAccountPostOfficeBox(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostOfficeBox", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountPostcodePostOfficeBox(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostcodePostOfficeBox"));
    internal static unsafe void GeneratePaymentSetPersonalAccountPostcodePostOfficeBox(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcodePostOfficeBox", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountTown(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountTown"));
    internal static unsafe void GeneratePaymentSetPersonalAccountTown(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountRegion(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountRegion"));
    internal static unsafe void GeneratePaymentSetPersonalAccountRegion(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountRegion", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountOidCountry(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountOidCountry"));
    internal static unsafe void GeneratePaymentSetPersonalAccountOidCountry(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountOidCountry", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetDocumentDate(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DocumentDate"));
    internal static unsafe void GeneratePaymentSetDocumentDate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetReferenceNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "ReferenceNumber"));
    internal static unsafe void GeneratePaymentSetReferenceNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetSequenceNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "SequenceNumber"));
    internal static unsafe void GeneratePaymentSetSequenceNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetProcessId(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "ProcessId"));
    internal static unsafe void GeneratePaymentSetProcessId(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessId", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetNote(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "Note"));
    internal static unsafe void GeneratePaymentSetNote(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOidCurrency(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OidCurrency"));
    internal static unsafe void GeneratePaymentSetOidCurrency(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidCurrency", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetCurrencyCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "CurrencyCode"));
    internal static unsafe void GeneratePaymentSetCurrencyCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));
    internal static unsafe short GeneratePaymentGetCurrencyDecimalPlaces(priravio.GeneratePayment* self) => NativeStore.Get<short>(self, "CurrencyDecimalPlaces");
    internal static unsafe void GeneratePaymentSetCurrencyDecimalPlaces(priravio.GeneratePayment* self, short value) => NativeStore.Set(self, "CurrencyDecimalPlaces", value);
    internal static unsafe FrameworkWrapper.RoundingEnum GeneratePaymentGetCurrencyRoundingmode(priravio.GeneratePayment* self) => NativeStore.Get<FrameworkWrapper.RoundingEnum>(self, "CurrencyRoundingmode");
    internal static unsafe void GeneratePaymentSetCurrencyRoundingmode(priravio.GeneratePayment* self, FrameworkWrapper.RoundingEnum value) => NativeStore.Set(self, "CurrencyRoundingmode", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* GeneratePaymentGetAmount(priravio.GeneratePayment* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "Amount"));
    internal static unsafe void GeneratePaymentSetAmount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Amount", GetVFixedValue(value));
    internal static unsafe bool GeneratePaymentGetForcedPayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "ForcedPayment");
    internal static unsafe void GeneratePaymentSetForcedPayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "ForcedPayment", value);
    internal static unsafe FrameworkWrapper.PaymentTypeEnum GeneratePaymentGetTypeOfAdvice(priravio.GeneratePayment* self) => NativeStore.Get<FrameworkWrapper.PaymentTypeEnum>(self, "TypeOfAdvice");
    internal static unsafe void GeneratePaymentSetTypeOfAdvice(priravio.GeneratePayment* self, FrameworkWrapper.PaymentTypeEnum value) => NativeStore.Set(self, "TypeOfAdvice", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetTypeOfAdviceDisplayString(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "TypeOfAdviceDisplayString"));
    internal static unsafe void GeneratePaymentSetTypeOfAdviceDisplayString(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "TypeOfAdviceDisplayString", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPaymentNote(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PaymentNote"));
    internal static unsafe void GeneratePaymentSetPaymentNote(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PaymentNote", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBillNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BillNumber"));
    internal static unsafe void GeneratePaymentSetBillNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BillNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBankName(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BankName"));
    internal static unsafe void GeneratePaymentSetBankName(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBankSortingCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BankSortingCode"));
    internal static unsafe void GeneratePaymentSetBankSortingCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankSortingCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetBankAccountNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "BankAccountNumber"));
    internal static unsafe void GeneratePaymentSetBankAccountNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BankAccountNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetDeviatingOwner(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "DeviatingOwner"));
    internal static unsafe void GeneratePaymentSetDeviatingOwner(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "DeviatingOwner", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetSwift(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "Swift"));
    internal static unsafe void GeneratePaymentSetSwift(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Swift", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetIban(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "Iban"));
    internal static unsafe void GeneratePaymentSetIban(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Iban", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPurposeCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PurposeCode"));
    internal static unsafe void GeneratePaymentSetPurposeCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PurposeCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetWhiteListToken(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "WhiteListToken"));
    internal static unsafe void GeneratePaymentSetWhiteListToken(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "WhiteListToken", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetWhiteListDateTime(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "WhiteListDateTime"));
    internal static unsafe void GeneratePaymentSetWhiteListDateTime(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "WhiteListDateTime", GetVDateValue(value));
    internal static unsafe CashbookWrapper.WhiteListCheckStateEnum GeneratePaymentGetWhiteListCheckState(priravio.GeneratePayment* self) => NativeStore.Get<CashbookWrapper.WhiteListCheckStateEnum>(self, "WhiteListCheckState");
    internal static unsafe void GeneratePaymentSetWhiteListCheckState(priravio.GeneratePayment* self, CashbookWrapper.WhiteListCheckStateEnum value) => NativeStore.Set(self, "WhiteListCheckState", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetWhiteListCheckStateString(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "WhiteListCheckStateString"));
    internal static unsafe void GeneratePaymentSetWhiteListCheckStateString(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "WhiteListCheckStateString", GetVStringValue(value));
    internal static unsafe CashbookWrapper.SwissReferenceTypeEnum GeneratePaymentGetSwissReferenceType(priravio.GeneratePayment* self) => NativeStore.Get<CashbookWrapper.SwissReferenceTypeEnum>(self, "SwissReferenceType");
    internal static unsafe void GeneratePaymentSetSwissReferenceType(priravio.GeneratePayment* self, CashbookWrapper.SwissReferenceTypeEnum value) => NativeStore.Set(self, "SwissReferenceType", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetSwissReferenceTypeString(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "SwissReferenceTypeString"));
    internal static unsafe void GeneratePaymentSetSwissReferenceTypeString(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SwissReferenceTypeString", GetVStringValue(value));
    internal static unsafe FrameworkWrapper.PaymentTransferTypeEnum GeneratePaymentGetTransferType(priravio.GeneratePayment* self) => NativeStore.Get<FrameworkWrapper.PaymentTransferTypeEnum>(self, "TransferType");
    internal static unsafe void GeneratePaymentSetTransferType(priravio.GeneratePayment* self, FrameworkWrapper.PaymentTransferTypeEnum value) => NativeStore.Set(self, "TransferType", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetTransferTypeString(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "TransferTypeString"));
    internal static unsafe void GeneratePaymentSetTransferTypeString(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "TransferTypeString", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPostChequeAccount(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PostChequeAccount"));
    internal static unsafe void GeneratePaymentSetPostChequeAccount(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PostChequeAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOidPersonalAccountBankAddress(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OidPersonalAccountBankAddress"));
    internal static unsafe void GeneratePaymentSetOidPersonalAccountBankAddress(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidPersonalAccountBankAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountBankAddressDisplayCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountBankAddressDisplayCode"));
    internal static unsafe void GeneratePaymentSetPersonalAccountBankAddressDisplayCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountBankAddressDisplayCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetSepaMandate(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "SepaMandate"));
    internal static unsafe void GeneratePaymentSetSepaMandate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SepaMandate", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetSepaMandateDate(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "SepaMandateDate"));
    internal static unsafe void GeneratePaymentSetSepaMandateDate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "SepaMandateDate", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetSepaLastUsage(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "SepaLastUsage"));
    internal static unsafe void GeneratePaymentSetSepaLastUsage(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "SepaLastUsage", GetVDateValue(value));
    internal static unsafe bool GeneratePaymentGetBasicDirectDebit(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "BasicDirectDebit");
    internal static unsafe void GeneratePaymentSetBasicDirectDebit(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "BasicDirectDebit", value);
    internal static unsafe bool GeneratePaymentGetOneOffDirectDebit(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "OneOffDirectDebit");
    internal static unsafe void GeneratePaymentSetOneOffDirectDebit(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "OneOffDirectDebit", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetValidUntil(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "ValidUntil"));
    internal static unsafe void GeneratePaymentSetValidUntil(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValidUntil", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetMemberNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "MemberNumber"));
    internal static unsafe void GeneratePaymentSetMemberNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "MemberNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetEsrNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "EsrNumber"));
    internal static unsafe void GeneratePaymentSetEsrNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "EsrNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetDueDate(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DueDate"));
    internal static unsafe void GeneratePaymentSetDueDate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDate", GetVDateValue(value));
    internal static unsafe bool GeneratePaymentGetZ5A(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "Z5A");
    internal static unsafe void GeneratePaymentSetZ5A(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "Z5A", value);
    internal static unsafe bool GeneratePaymentGetIsPosted(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "IsPosted");
    internal static unsafe void GeneratePaymentSetIsPosted(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "IsPosted", value);
    internal static unsafe bool GeneratePaymentGetIsSplitPayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "IsSplitPayment");
    internal static unsafe void GeneratePaymentSetIsSplitPayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "IsSplitPayment", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* GeneratePaymentGetSplitPaymentBaseVAT(priravio.GeneratePayment* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SplitPaymentBaseVAT"));
    internal static unsafe void GeneratePaymentSetSplitPaymentBaseVAT(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SplitPaymentBaseVAT", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetTaxNumber(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "TaxNumber"));
    internal static unsafe void GeneratePaymentSetTaxNumber(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "TaxNumber", GetVStringValue(value));
    internal static unsafe bool GeneratePaymentGetToPost(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "ToPost");
    internal static unsafe void GeneratePaymentSetToPost(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "ToPost", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* GeneratePaymentGetExecuteDate(priravio.GeneratePayment* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "ExecuteDate"));
    internal static unsafe void GeneratePaymentSetExecuteDate(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ExecuteDate", GetVDateValue(value));
    internal static unsafe bool GeneratePaymentGetStopPayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "StopPayment");
    internal static unsafe void GeneratePaymentSetStopPayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "StopPayment", value);
    internal static unsafe bool GeneratePaymentGetRemovePayment(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "RemovePayment");
    internal static unsafe void GeneratePaymentSetRemovePayment(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "RemovePayment", value);
    internal static unsafe Enum GeneratePaymentGetOpenItemStatusType(priravio.GeneratePayment* self) => NativeStore.Get<Enum>(self, "OpenItemStatusType");
    internal static unsafe void GeneratePaymentSetOpenItemStatusType(priravio.GeneratePayment* self, Enum value) => NativeStore.Set(self, "OpenItemStatusType", value);
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetOpenItemStatusTypeDisplayString(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "OpenItemStatusTypeDisplayString"));
    internal static unsafe void GeneratePaymentSetOpenItemStatusTypeDisplayString(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OpenItemStatusTypeDisplayString", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountAssociationCode(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAssociationCode"));
    internal static unsafe void GeneratePaymentSetPersonalAccountAssociationCode(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAssociationCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* GeneratePaymentGetPersonalAccountAssociationName(priravio.GeneratePayment* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAssociationName"));
    internal static unsafe void GeneratePaymentSetPersonalAccountAssociationName(priravio.GeneratePayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAssociationName", GetVStringValue(value));
    internal static unsafe bool GeneratePaymentGetHasError(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "HasError");
    internal static unsafe void GeneratePaymentSetHasError(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "HasError", value);
    internal static unsafe bool GeneratePaymentGetBOChanged(priravio.GeneratePayment* self) => NativeStore.Get<bool>(self, "BOChanged");
    internal static unsafe void GeneratePaymentSetBOChanged(priravio.GeneratePayment* self, bool value) => NativeStore.Set(self, "BOChanged", value);
    internal static unsafe short GeneratePaymentGetSortNumber(priravio.GeneratePayment* self) => NativeStore.Get<short>(self, "SortNumber");
    internal static unsafe void GeneratePaymentSetSortNumber(priravio.GeneratePayment* self, short value) => NativeStore.Set(self, "SortNumber", value);
    internal static unsafe short GeneratePaymentGetIdentNumber(priravio.GeneratePayment* self) => NativeStore.Get<short>(self, "IdentNumber");
    internal static unsafe void GeneratePaymentSetIdentNumber(priravio.GeneratePayment* self, short value) => NativeStore.Set(self, "IdentNumber", value);
    internal static unsafe short GeneratePaymentGetGeneratePaymentOpenItemsCount(priravio.GeneratePayment* self) => NativeStore.Get<short>(self, "GeneratePaymentOpenItemsCount");
    internal static unsafe void GeneratePaymentSetGeneratePaymentOpenItemsCount(priravio.GeneratePayment* self, short value) => NativeStore.Set(self, "GeneratePaymentOpenItemsCount", value);
    internal static unsafe bool GeneratePaymentHasSplitPayment(priravio.GeneratePayment* self) => NativeStore.Has(self, "SplitPayment");
    internal static unsafe priravio.SplitPayment* GeneratePaymentGetSplitPayment(priravio.GeneratePayment* self) => (priravio.SplitPayment*)NativeStore.Copy((void*)NativeStore.Get<IntPtr>(self, "SplitPayment"), (uint)sizeof(priravio.SplitPayment));
    internal static unsafe void GeneratePaymentSetSplitPayment(priravio.GeneratePayment* self, priravio.SplitPayment* value) => NativeStore.Set(self, "SplitPayment", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SplitPayment)));
    internal static unsafe void GeneratePaymentClearSplitPayment(priravio.GeneratePayment* self) => NativeStore.Clear(self, "SplitPayment");
    internal static unsafe void GeneratePaymentSetOpenItems(priravio.GeneratePayment* self, std.NativeOpenItemList* value) => NativeStore.Set(self, "OpenItems", CopyVectorElements(value, (uint)sizeof(priravio.GeneratePaymentOpenItem)));
    internal static unsafe void GeneratePaymentSetErrorlists(priravio.GeneratePayment* self, std.ErrorlistVector* value) => NativeStore.Set(self, "Errorlists", CopyVectorElements(value, (uint)sizeof(priravio.GeneratePaymentErrorlist)));

    /// <summary>
    /// The payment's open items as a new native vector of copies (freed by the caller with
    /// ClearOpenItemVector); null if none were ever set.
    /// </summary>
    internal static unsafe std.NativeOpenItemList* GeneratePaymentGetOpenItems(priravio.GeneratePayment* self)
    {
        List<IntPtr> blocks = NativeStore.Get<List<IntPtr>>(self, "OpenItems");
        if (blocks == null)
        {
            return null;
        }
        std.NativeOpenItemList* vec = NewPointerVector<std.NativeOpenItemList>();
        foreach (IntPtr block in blocks)
        {
            priravio.GeneratePaymentOpenItem* copy = (priravio.GeneratePaymentOpenItem*)NativeStore.Copy((void*)block, (uint)sizeof(priravio.GeneratePaymentOpenItem));
            AddOpenItem(vec, &copy);
        }
        return vec;
    }

    /// <summary>
    /// The payment's error list entries, the same way (freed with ClearErrorlistVector).
    /// </summary>
    internal static unsafe std.ErrorlistVector* GeneratePaymentGetErrorlists(priravio.GeneratePayment* self)
    {
        List<IntPtr> blocks = NativeStore.Get<List<IntPtr>>(self, "Errorlists");
        if (blocks == null)
        {
            return null;
        }
        std.ErrorlistVector* vec = NewPointerVector<std.ErrorlistVector>();
        foreach (IntPtr block in blocks)
        {
            priravio.GeneratePaymentErrorlist* copy = (priravio.GeneratePaymentErrorlist*)NativeStore.Copy((void*)block, (uint)sizeof(priravio.GeneratePaymentErrorlist));
            AddErrorlist(vec, &copy);
        }
        return vec;
    }

    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetObjectID(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "ObjectID"));
    internal static unsafe void OpenItemSetObjectID(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ObjectID", GetVStringValue(value));
    internal static unsafe int OpenItemGetVersion(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<int>(self, "Version");
    internal static unsafe void OpenItemSetVersion(priravio.GeneratePaymentOpenItem* self, int value) => NativeStore.Set(self, "Version", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetTimeStamp(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "TimeStamp"));
    internal static unsafe void OpenItemSetTimeStamp(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TimeStamp", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetLastUserID(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "LastUserID"));
    internal static unsafe void OpenItemSetLastUserID(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "LastUserID", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetOidPersonalAccount(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "OidPersonalAccount"));
    internal static unsafe void OpenItemSetOidPersonalAccount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidPersonalAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetOidOpenItem(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "OidOpenItem"));
    internal static unsafe void OpenItemSetOidOpenItem(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidOpenItem", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountCode(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountCode"));
    internal static unsafe void OpenItemSetPersonalAccountCode(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountShortAddress(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountShortAddress"));
    internal static unsafe void OpenItemSetPersonalAccountShortAddress(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountShortAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountName(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountName"));
    internal static unsafe void OpenItemSetPersonalAccountName(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountAddress(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAddress"));
    internal static unsafe void OpenItemSetPersonalAccountAddress(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountPostcode(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostcode"));
    internal static unsafe void OpenItemSetPersonalAccountPostcode(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountTown(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountTown"));
    internal static unsafe void OpenItemSetPersonalAccountTown(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountControlAccountCode(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountCode"));
    internal static unsafe void OpenItemSetPersonalAccountControlAccountCode(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetPersonalAccountControlAccountShortName(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountShortName"));
    internal static unsafe void OpenItemSetPersonalAccountControlAccountShortName(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountShortName", GetVStringValue(value));
    internal static unsafe bool OpenItemGetPersonalAccountSplitPayment(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "PersonalAccountSplitPayment");
    internal static unsafe void OpenItemSetPersonalAccountSplitPayment(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "PersonalAccountSplitPayment", value);
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetReferenceNumber(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "ReferenceNumber"));
    internal static unsafe void OpenItemSetReferenceNumber(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetSequenceNumber(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "SequenceNumber"));
    internal static unsafe void OpenItemSetSequenceNumber(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetProcessID(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "ProcessID"));
    internal static unsafe void OpenItemSetProcessID(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessID", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetDocumentDate(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DocumentDate"));
    internal static unsafe void OpenItemSetDocumentDate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetDueDate(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DueDate"));
    internal static unsafe void OpenItemSetDueDate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDate", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetWithholdToDate(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "WithholdToDate"));
    internal static unsafe void OpenItemSetWithholdToDate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "WithholdToDate", GetVDateValue(value));
    internal static unsafe NomledgerWrapper.OpenItemTypeEnum OpenItemGetOpenItemType(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<NomledgerWrapper.OpenItemTypeEnum>(self, "OpenItemType");
    internal static unsafe void OpenItemSetOpenItemType(priravio.GeneratePaymentOpenItem* self, NomledgerWrapper.OpenItemTypeEnum value) => NativeStore.Set(self, "OpenItemType", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetValueDate(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "ValueDate"));
    internal static unsafe void OpenItemSetValueDate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VDate* OpenItemGetDiscountDate(priravio.GeneratePaymentOpenItem* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DiscountDate"));
    internal static unsafe void OpenItemSetDiscountDate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DiscountDate", GetVDateValue(value));
    internal static unsafe short OpenItemGetDueDays(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<short>(self, "DueDays");
    internal static unsafe void OpenItemSetDueDays(priravio.GeneratePaymentOpenItem* self, short value) => NativeStore.Set(self, "DueDays", value);
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetNote(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "Note"));
    internal static unsafe void OpenItemSetNote(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetCostUnitCode(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "CostUnitCode"));
    internal static unsafe void OpenItemSetCostUnitCode(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CostUnitCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetOidCurrency(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "OidCurrency"));
    internal static unsafe void OpenItemSetOidCurrency(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidCurrency", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetCurrencyCode(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "CurrencyCode"));
    internal static unsafe void OpenItemSetCurrencyCode(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));
    internal static unsafe short OpenItemGetCurrencyDecimalPlaces(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<short>(self, "CurrencyDecimalPlaces");
    internal static unsafe void OpenItemSetCurrencyDecimalPlaces(priravio.GeneratePaymentOpenItem* self, short value) => NativeStore.Set(self, "CurrencyDecimalPlaces", value);
    internal static unsafe FrameworkWrapper.RoundingEnum OpenItemGetCurrencyRoundingmode(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<FrameworkWrapper.RoundingEnum>(self, "CurrencyRoundingmode");
    internal static unsafe void OpenItemSetCurrencyRoundingmode(priravio.GeneratePaymentOpenItem* self, FrameworkWrapper.RoundingEnum value) => NativeStore.Set(self, "CurrencyRoundingmode", value);
    internal static unsafe short OpenItemGetBaseCurrencyDecimalPlaces(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<short>(self, "BaseCurrencyDecimalPlaces");
    internal static unsafe void OpenItemSetBaseCurrencyDecimalPlaces(priravio.GeneratePaymentOpenItem* self, short value) => NativeStore.Set(self, "BaseCurrencyDecimalPlaces", value);
    internal static unsafe FrameworkWrapper.RoundingEnum OpenItemGetBaseCurrencyRoundingmode(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<FrameworkWrapper.RoundingEnum>(self, "BaseCurrencyRoundingmode");
    internal static unsafe void OpenItemSetBaseCurrencyRoundingmode(priravio.GeneratePaymentOpenItem* self, FrameworkWrapper.RoundingEnum value) => NativeStore.Set(self, "BaseCurrencyRoundingmode", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOriginalAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OriginalAmount"));
    internal static unsafe void OpenItemSetOriginalAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOpenAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OpenAmount"));
    internal static unsafe void OpenItemSetOpenAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OpenAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetSettlementAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SettlementAmount"));
    internal static unsafe void OpenItemSetSettlementAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SettlementAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetDiscountPercent(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "DiscountPercent"));
    internal static unsafe void OpenItemSetDiscountPercent(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountPercent", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetDiscountAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "DiscountAmount"));
    internal static unsafe void OpenItemSetDiscountAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));
    internal static unsafe bool OpenItemGetDiscountAllowed(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "DiscountAllowed");
    internal static unsafe void OpenItemSetDiscountAllowed(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "DiscountAllowed", value);
    internal static unsafe bool OpenItemGetPosted(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "Posted");
    internal static unsafe void OpenItemSetPosted(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "Posted", value);
    internal static unsafe bool OpenItemGetSplitPayment(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "SplitPayment");
    internal static unsafe void OpenItemSetSplitPayment(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "SplitPayment", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetSplitPaymentBaseVAT(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SplitPaymentBaseVAT"));
    internal static unsafe void OpenItemSetSplitPaymentBaseVAT(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SplitPaymentBaseVAT", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetSplitPaymentNetAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SplitPaymentNetAmount"));
    internal static unsafe void OpenItemSetSplitPaymentNetAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SplitPaymentNetAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetSplitPaymentBaseVATDiscountAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SplitPaymentBaseVATDiscountAmount"));
    internal static unsafe void OpenItemSetSplitPaymentBaseVATDiscountAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SplitPaymentBaseVATDiscountAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetSplitPaymentNetAmountDiscountAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "SplitPaymentNetAmountDiscountAmount"));
    internal static unsafe void OpenItemSetSplitPaymentNetAmountDiscountAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "SplitPaymentNetAmountDiscountAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOpenItemTaxAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OpenItemTaxAmount"));
    internal static unsafe void OpenItemSetOpenItemTaxAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OpenItemTaxAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOpenItemBaseTaxAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OpenItemBaseTaxAmount"));
    internal static unsafe void OpenItemSetOpenItemBaseTaxAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OpenItemBaseTaxAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOpenItemNetAmount(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OpenItemNetAmount"));
    internal static unsafe void OpenItemSetOpenItemNetAmount(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OpenItemNetAmount", GetVFixedValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetTaxNumber(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "TaxNumber"));
    internal static unsafe void OpenItemSetTaxNumber(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "TaxNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetDirectDebitOrPaymentDetails(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "DirectDebitOrPaymentDetails"));
    internal static unsafe void OpenItemSetDirectDebitOrPaymentDetails(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "DirectDebitOrPaymentDetails", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* OpenItemGetKsefNumber(priravio.GeneratePaymentOpenItem* self) => ConstructVString(NativeStore.Get<string>(self, "KsefNumber"));
    internal static unsafe void OpenItemSetKsefNumber(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "KsefNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetAmountOfPayment(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "AmountOfPayment"));
    internal static unsafe void OpenItemSetAmountOfPayment(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "AmountOfPayment", GetVFixedValue(value));
    internal static unsafe bool OpenItemGetStop(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "Stop");
    internal static unsafe void OpenItemSetStop(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "Stop", value);
    internal static unsafe bool OpenItemGetCreditNote(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "CreditNote");
    internal static unsafe void OpenItemSetCreditNote(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "CreditNote", value);
    internal static unsafe bool OpenItemGetHasError(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "HasError");
    internal static unsafe void OpenItemSetHasError(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "HasError", value);
    internal static unsafe NativeCashbookBaseStructs.VFixed* OpenItemGetOriginalRate(priravio.GeneratePaymentOpenItem* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OriginalRate"));
    internal static unsafe void OpenItemSetOriginalRate(priravio.GeneratePaymentOpenItem* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalRate", GetVFixedValue(value));
    internal static unsafe short OpenItemGetSortNumber(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<short>(self, "SortNumber");
    internal static unsafe void OpenItemSetSortNumber(priravio.GeneratePaymentOpenItem* self, short value) => NativeStore.Set(self, "SortNumber", value);
    internal static unsafe short OpenItemGetIdentNumber(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<short>(self, "IdentNumber");
    internal static unsafe void OpenItemSetIdentNumber(priravio.GeneratePaymentOpenItem* self, short value) => NativeStore.Set(self, "IdentNumber", value);
    internal static unsafe bool OpenItemGetBOChanged(priravio.GeneratePaymentOpenItem* self) => NativeStore.Get<bool>(self, "BOChanged");
    internal static unsafe void OpenItemSetBOChanged(priravio.GeneratePaymentOpenItem* self, bool value) => NativeStore.Set(self, "BOChanged", value);
}
