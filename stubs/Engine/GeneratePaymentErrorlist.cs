// Stand-in for the native engine's generate-payment error list entry (the native side of
// GeneratePaymentErrorlist's FillProperties and ReadProperties): its identity and stamp and every
// field the entry carries, each read and written by one line over NativeStore, the field named
// after the accessor. Get hands back a new native value (VString, VDate) that the caller frees.
using System;

internal partial class Module1
{
    internal static unsafe priravio.GeneratePaymentErrorlist* ConstructErrorlist() => (priravio.GeneratePaymentErrorlist*)NativeStore.New((uint)sizeof(priravio.GeneratePaymentErrorlist));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetObjectID(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "ObjectID"));
    internal static unsafe void ErrorlistSetObjectID(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ObjectID", GetVStringValue(value));
    internal static unsafe int ErrorlistGetVersion(priravio.GeneratePaymentErrorlist* self) => NativeStore.Get<int>(self, "Version");
    internal static unsafe void ErrorlistSetVersion(priravio.GeneratePaymentErrorlist* self, int value) => NativeStore.Set(self, "Version", value);
    internal static unsafe NativeCashbookBaseStructs.VDate* ErrorlistGetTimeStamp(priravio.GeneratePaymentErrorlist* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "TimeStamp"));
    internal static unsafe void ErrorlistSetTimeStamp(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TimeStamp", GetVDateValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetLastUserID(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "LastUserID"));
    internal static unsafe void ErrorlistSetLastUserID(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "LastUserID", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetOidPersonalAccount(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "OidPersonalAccount"));
    internal static unsafe void ErrorlistSetOidPersonalAccount(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidPersonalAccount", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountCode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountCode"));
    internal static unsafe void ErrorlistSetPersonalAccountCode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountShortAddress(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountShortAddress"));
    internal static unsafe void ErrorlistSetPersonalAccountShortAddress(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountShortAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountControlAccountCode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountCode"));
    internal static unsafe void ErrorlistSetPersonalAccountControlAccountCode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountControlAccountShortName(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountControlAccountShortName"));
    internal static unsafe void ErrorlistSetPersonalAccountControlAccountShortName(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountControlAccountShortName", GetVStringValue(value));
    internal static unsafe bool ErrorlistGetIsOneOffAccount(priravio.GeneratePaymentErrorlist* self) => NativeStore.Get<bool>(self, "IsOneOffAccount");
    internal static unsafe void ErrorlistSetIsOneOffAccount(priravio.GeneratePaymentErrorlist* self, bool value) => NativeStore.Set(self, "IsOneOffAccount", value);
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountName(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountName"));
    internal static unsafe void ErrorlistSetPersonalAccountName(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountAddress(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAddress"));
    internal static unsafe void ErrorlistSetPersonalAccountAddress(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountPostcode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostcode"));
    internal static unsafe void ErrorlistSetPersonalAccountPostcode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountTown(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountTown"));
    internal static unsafe void ErrorlistSetPersonalAccountTown(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountCountryCode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountCountryCode"));
    internal static unsafe void ErrorlistSetPersonalAccountCountryCode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountCountryCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetCurrencyCode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "CurrencyCode"));
    internal static unsafe void ErrorlistSetCurrencyCode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountAssociationName(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAssociationName"));
    internal static unsafe void ErrorlistSetPersonalAccountAssociationName(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAssociationName", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetPersonalAccountAssociationCode(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAssociationCode"));
    internal static unsafe void ErrorlistSetPersonalAccountAssociationCode(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAssociationCode", GetVStringValue(value));
    internal static unsafe CashbookWrapper.GeneratePaymentErrormessageEnum ErrorlistGetMessage(priravio.GeneratePaymentErrorlist* self) => NativeStore.Get<CashbookWrapper.GeneratePaymentErrormessageEnum>(self, "Message");
    internal static unsafe void ErrorlistSetMessage(priravio.GeneratePaymentErrorlist* self, CashbookWrapper.GeneratePaymentErrormessageEnum value) => NativeStore.Set(self, "Message", value);
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetReferenceNumber(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "ReferenceNumber"));
    internal static unsafe void ErrorlistSetReferenceNumber(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));
    internal static unsafe NativeCashbookBaseStructs.VString* ErrorlistGetSequenceNumber(priravio.GeneratePaymentErrorlist* self) => ConstructVString(NativeStore.Get<string>(self, "SequenceNumber"));
    internal static unsafe void ErrorlistSetSequenceNumber(priravio.GeneratePaymentErrorlist* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SequenceNumber", GetVStringValue(value));
    internal static unsafe bool ErrorlistGetSplitPayment(priravio.GeneratePaymentErrorlist* self) => NativeStore.Get<bool>(self, "SplitPayment");
    internal static unsafe void ErrorlistSetSplitPayment(priravio.GeneratePaymentErrorlist* self, bool value) => NativeStore.Set(self, "SplitPayment", value);
}
