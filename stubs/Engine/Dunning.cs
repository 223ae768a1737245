// Stand-in for the native engine: the dunning letter, its open-item list and error list, the
// dunning letter session, the session query and the proposal print option (construction,
// assignment and their accessors), each one line over NativeStore, the field named after the
// accessor. Nested objects are stored as copies, lists as managed lists (of copies). Their
// destructors are in Destructors.cs, their scalar deleting destructors in src/Module1.Dunning.cs.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// DunningLetter assignment.
    /// </summary>
    internal static unsafe void iwl(priravio.DunningLetter* self, priravio.DunningLetter* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterErrorList assignment.
    /// </summary>
    internal static unsafe void isp(priravio.DunningLetterErrorList* self, priravio.DunningLetterErrorList* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterSession assignment.
    /// </summary>
    internal static unsafe void izm(priravio.DunningLetterSession* self, priravio.DunningLetterSession* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// DunningLetterErrorList HasCountry.
    /// </summary>
    internal static unsafe bool ivx(priravio.DunningLetterErrorList* self) => NativeStore.Has(self, "Country");

    /// <summary>
    /// DunningLetterErrorList GetMessage.
    /// </summary>
    internal static unsafe com.priravio.accounting.dunningletter.DunningLetterErrorMessageEnum ivz(priravio.DunningLetterErrorList* self) => NativeStore.Get<com.priravio.accounting.dunningletter.DunningLetterErrorMessageEnum>(self, "Message");

    internal static unsafe priravio.DunningLetter* ConstructDunningLetter() => (priravio.DunningLetter*)NativeStore.New((uint)sizeof(priravio.DunningLetter));

    /// <summary>
    /// DunningLetter HasCountry.
    /// </summary>
    internal static unsafe bool iww(priravio.DunningLetter* self) => NativeStore.Has(self, "Country");

    /// <summary>
    /// DunningLetter SetNote.
    /// </summary>
    internal static unsafe void iwy(priravio.DunningLetter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    /// <summary>
    /// DunningLetter GetNumberOfOpenItems; the number of open items set on the letter.
    /// </summary>
    internal static unsafe int ixa(priravio.DunningLetter* self) => NativeStore.Get<List<IntPtr>>(self, "OpenItemLists")?.Count ?? 0;

    /// <summary>
    /// DunningLetter HasDunningGrade.
    /// </summary>
    internal static unsafe bool ixb(priravio.DunningLetter* self) => NativeStore.Has(self, "DunningGrade");

    /// <summary>
    /// DunningLetter SetDunningGrade.
    /// </summary>
    internal static unsafe void ixc(priravio.DunningLetter* self, priravio.DunningGradeShort* value) => NativeStore.Set(self, "DunningGrade", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.DunningGradeShort)));

    /// <summary>
    /// DunningLetter ClearDunningGrade.
    /// </summary>
    internal static unsafe void ixe(priravio.DunningLetter* self) => NativeStore.Clear(self, "DunningGrade");

    /// <summary>
    /// DunningLetter SetReminderByPhone.
    /// </summary>
    internal static unsafe void ixf(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderByPhone", value);

    /// <summary>
    /// DunningLetter GetReminderByPhone.
    /// </summary>
    internal static unsafe bool ixg(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderByPhone");

    /// <summary>
    /// DunningLetter SetReminderByLetter.
    /// </summary>
    internal static unsafe void ixh(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderByLetter", value);

    /// <summary>
    /// DunningLetter GetReminderByLetter.
    /// </summary>
    internal static unsafe bool ixi(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderByLetter");

    /// <summary>
    /// DunningLetter SetReminderByFax.
    /// </summary>
    internal static unsafe void ixj(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderByFax", value);

    /// <summary>
    /// DunningLetter GetReminderByFax.
    /// </summary>
    internal static unsafe bool ixk(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderByFax");

    /// <summary>
    /// DunningLetter SetReminderByEmail.
    /// </summary>
    internal static unsafe void ixl(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderByEmail", value);

    /// <summary>
    /// DunningLetter GetReminderByEmail.
    /// </summary>
    internal static unsafe bool ixm(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderByEmail");

    /// <summary>
    /// DunningLetter SetReminderBySalesInformation.
    /// </summary>
    internal static unsafe void ixn(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderBySalesInformation", value);

    /// <summary>
    /// DunningLetter GetReminderBySalesInformation.
    /// </summary>
    internal static unsafe bool ixo(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderBySalesInformation");

    /// <summary>
    /// DunningLetter SetReminderByCollection.
    /// </summary>
    internal static unsafe void ixp(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ReminderByCollection", value);

    /// <summary>
    /// DunningLetter GetReminderByCollection.
    /// </summary>
    internal static unsafe bool ixq(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ReminderByCollection");

    /// <summary>
    /// DunningLetter SetOriginalBaseAmount.
    /// </summary>
    internal static unsafe void ixr(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetTotalUnpaidBaseAmount.
    /// </summary>
    internal static unsafe void ixt(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "TotalUnpaidBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetOverdue30DaysBaseAmount.
    /// </summary>
    internal static unsafe void ixv(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Overdue30DaysBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetOverdue60DaysBaseAmount.
    /// </summary>
    internal static unsafe void ixx(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Overdue60DaysBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetOverdue90DaysBaseAmount.
    /// </summary>
    internal static unsafe void ixz(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Overdue90DaysBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetOverdue90PlusDaysBaseAmount.
    /// </summary>
    internal static unsafe void iyb(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "Overdue90PlusDaysBaseAmount", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter SetStop.
    /// </summary>
    internal static unsafe void iyd(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "Stop", value);

    /// <summary>
    /// DunningLetter GetStop.
    /// </summary>
    internal static unsafe bool iye(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "Stop");

    /// <summary>
    /// DunningLetter HasError.
    /// </summary>
    internal static unsafe bool iyf(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "HasError");

    /// <summary>
    /// DunningLetter SetIdentNumber.
    /// </summary>
    internal static unsafe void iyg(priravio.DunningLetter* self, int value) => NativeStore.Set(self, "IdentNumber", value);

    /// <summary>
    /// DunningLetter GetIdentNumber.
    /// </summary>
    internal static unsafe int iyh(priravio.DunningLetter* self) => NativeStore.Get<int>(self, "IdentNumber");

    /// <summary>
    /// DunningLetter SetIsCritical.
    /// </summary>
    internal static unsafe void iyi(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "IsCritical", value);

    /// <summary>
    /// DunningLetter GetIsCritical.
    /// </summary>
    internal static unsafe bool iyj(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "IsCritical");

    /// <summary>
    /// DunningLetter SetChasingDone.
    /// </summary>
    internal static unsafe void iyk(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "ChasingDone", value);

    /// <summary>
    /// DunningLetter GetChasingDone.
    /// </summary>
    internal static unsafe bool iyl(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "ChasingDone");

    /// <summary>
    /// DunningLetter SetRemoveLetter.
    /// </summary>
    internal static unsafe void iym(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "RemoveLetter", value);

    /// <summary>
    /// DunningLetter GetRemoveLetter.
    /// </summary>
    internal static unsafe bool iyn(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "RemoveLetter");

    /// <summary>
    /// DunningLetter HasCreditLimit.
    /// </summary>
    internal static unsafe bool iyr(priravio.DunningLetter* self) => NativeStore.Has(self, "CreditLimit");

    /// <summary>
    /// DunningLetter SetCreditLimit.
    /// </summary>
    internal static unsafe void iys(priravio.DunningLetter* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "CreditLimit", GetVFixedValue(value));

    /// <summary>
    /// DunningLetter ClearCreditLimit.
    /// </summary>
    internal static unsafe void iyu(priravio.DunningLetter* self) => NativeStore.Clear(self, "CreditLimit");

    /// <summary>
    /// DunningLetter HasMaximumDaysOverdue.
    /// </summary>
    internal static unsafe bool iyv(priravio.DunningLetter* self) => NativeStore.Has(self, "MaximumDaysOverdue");

    /// <summary>
    /// DunningLetter GetMaximumDaysOverdue.
    /// </summary>
    internal static unsafe short iyw(priravio.DunningLetter* self) => NativeStore.Get<short>(self, "MaximumDaysOverdue");

    /// <summary>
    /// DunningLetter SetMaximumDaysOverdue.
    /// </summary>
    internal static unsafe void iyx(priravio.DunningLetter* self, short value) => NativeStore.Set(self, "MaximumDaysOverdue", value);

    /// <summary>
    /// DunningLetter ClearMaximumDaysOverdue.
    /// </summary>
    internal static unsafe void iyy(priravio.DunningLetter* self) => NativeStore.Clear(self, "MaximumDaysOverdue");

    /// <summary>
    /// DunningLetter SetBOChanged.
    /// </summary>
    internal static unsafe void izb(priravio.DunningLetter* self, bool value) => NativeStore.Set(self, "BOChanged", value);

    /// <summary>
    /// DunningLetter GetBOChanged.
    /// </summary>
    internal static unsafe bool izc(priravio.DunningLetter* self) => NativeStore.Get<bool>(self, "BOChanged");

    /// <summary>
    /// DunningLetter SetDunningLetterOpenItemLists; the open items are kept as copies, the converted vector is handed over and released here.
    /// </summary>
    internal static unsafe void ize(priravio.DunningLetter* self, std.OpenItemListVector* value) => NativeStore.Set(self, "OpenItemLists", CopyOpenItemLists(value));

    internal static unsafe priravio.DunningLetterOpenItemList* ConstructDunningLetterOpenItemList() => (priravio.DunningLetterOpenItemList*)NativeStore.New((uint)sizeof(priravio.DunningLetterOpenItemList));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetObjectID(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "ObjectID"));

    internal static unsafe void DunningLetterOpenItemListSetObjectID(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ObjectID", GetVStringValue(value));

    internal static unsafe int DunningLetterOpenItemListGetVersion(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<int>(self, "Version");

    internal static unsafe void DunningLetterOpenItemListSetVersion(priravio.DunningLetterOpenItemList* self, int value) => NativeStore.Set(self, "Version", value);

    internal static unsafe NativeCashbookBaseStructs.VDate* DunningLetterOpenItemListGetTimeStamp(priravio.DunningLetterOpenItemList* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "TimeStamp"));

    internal static unsafe void DunningLetterOpenItemListSetTimeStamp(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TimeStamp", GetVDateValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetLastUserID(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "LastUserID"));

    internal static unsafe void DunningLetterOpenItemListSetLastUserID(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "LastUserID", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetOidPersonalAccount(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "OidPersonalAccount"));

    internal static unsafe void DunningLetterOpenItemListSetOidPersonalAccount(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidPersonalAccount", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetSupplierCode(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "SupplierCode"));

    internal static unsafe void DunningLetterOpenItemListSetSupplierCode(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SupplierCode", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetSupplierShortAddress(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "SupplierShortAddress"));

    internal static unsafe void DunningLetterOpenItemListSetSupplierShortAddress(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "SupplierShortAddress", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetPersonalAccountName(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountName"));

    internal static unsafe void DunningLetterOpenItemListSetPersonalAccountName(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountName", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetPersonalAccountAddress(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountAddress"));

    internal static unsafe void DunningLetterOpenItemListSetPersonalAccountAddress(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountAddress", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetPersonalAccountPostcode(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountPostcode"));

    internal static unsafe void DunningLetterOpenItemListSetPersonalAccountPostcode(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountPostcode", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetPersonalAccountTown(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "PersonalAccountTown"));

    internal static unsafe void DunningLetterOpenItemListSetPersonalAccountTown(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PersonalAccountTown", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetReferenceNumber(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "ReferenceNumber"));

    internal static unsafe void DunningLetterOpenItemListSetReferenceNumber(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ReferenceNumber", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetProcessID(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "ProcessID"));

    internal static unsafe void DunningLetterOpenItemListSetProcessID(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ProcessID", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VDate* DunningLetterOpenItemListGetDocumentDate(priravio.DunningLetterOpenItemList* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DocumentDate"));

    internal static unsafe void DunningLetterOpenItemListSetDocumentDate(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DocumentDate", GetVDateValue(value));

    internal static unsafe NativeCashbookBaseStructs.VDate* DunningLetterOpenItemListGetDueDate(priravio.DunningLetterOpenItemList* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "DueDate"));

    internal static unsafe void DunningLetterOpenItemListSetDueDate(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DueDate", GetVDateValue(value));

    internal static unsafe int DunningLetterOpenItemListGetOverDueDays(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<int>(self, "OverDueDays");

    internal static unsafe void DunningLetterOpenItemListSetOverDueDays(priravio.DunningLetterOpenItemList* self, int value) => NativeStore.Set(self, "OverDueDays", value);

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetNote(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "Note"));

    internal static unsafe void DunningLetterOpenItemListSetNote(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetCurrencyCode(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "CurrencyCode"));

    internal static unsafe void DunningLetterOpenItemListSetCurrencyCode(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CurrencyCode", GetVStringValue(value));

    internal static unsafe short DunningLetterOpenItemListGetCurrencyDecimalPlaces(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<short>(self, "CurrencyDecimalPlaces");

    internal static unsafe void DunningLetterOpenItemListSetCurrencyDecimalPlaces(priravio.DunningLetterOpenItemList* self, short value) => NativeStore.Set(self, "CurrencyDecimalPlaces", value);

    internal static unsafe NativeCashbookBaseStructs.VFixed* DunningLetterOpenItemListGetOriginalAmount(priravio.DunningLetterOpenItemList* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OriginalAmount"));

    internal static unsafe void DunningLetterOpenItemListSetOriginalAmount(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalAmount", GetVFixedValue(value));

    internal static unsafe NativeCashbookBaseStructs.VFixed* DunningLetterOpenItemListGetUnpaidAmount(priravio.DunningLetterOpenItemList* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "UnpaidAmount"));

    internal static unsafe void DunningLetterOpenItemListSetUnpaidAmount(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "UnpaidAmount", GetVFixedValue(value));

    internal static unsafe NativeCashbookBaseStructs.VFixed* DunningLetterOpenItemListGetOriginalBaseAmount(priravio.DunningLetterOpenItemList* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "OriginalBaseAmount"));

    internal static unsafe void DunningLetterOpenItemListSetOriginalBaseAmount(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "OriginalBaseAmount", GetVFixedValue(value));

    internal static unsafe NativeCashbookBaseStructs.VFixed* DunningLetterOpenItemListGetUnpaidBaseAmount(priravio.DunningLetterOpenItemList* self) => ConstructVFixed(NativeStore.Get<decimal>(self, "UnpaidBaseAmount"));

    internal static unsafe void DunningLetterOpenItemListSetUnpaidBaseAmount(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "UnpaidBaseAmount", GetVFixedValue(value));

    internal static unsafe int DunningLetterOpenItemListGetDisplayDunningGrade(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<int>(self, "DisplayDunningGrade");

    internal static unsafe void DunningLetterOpenItemListSetDisplayDunningGrade(priravio.DunningLetterOpenItemList* self, int value) => NativeStore.Set(self, "DisplayDunningGrade", value);

    internal static unsafe NativeCashbookBaseStructs.VString* DunningLetterOpenItemListGetOidDunningGroup(priravio.DunningLetterOpenItemList* self) => ConstructVString(NativeStore.Get<string>(self, "OidDunningGroup"));

    internal static unsafe void DunningLetterOpenItemListSetOidDunningGroup(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "OidDunningGroup", GetVStringValue(value));

    internal static unsafe NativeCashbookBaseStructs.VDate* DunningLetterOpenItemListGetLastDunningDate(priravio.DunningLetterOpenItemList* self) => ConstructVDate(NativeStore.Get<DateTime>(self, "LastDunningDate"));

    internal static unsafe void DunningLetterOpenItemListSetLastDunningDate(priravio.DunningLetterOpenItemList* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "LastDunningDate", GetVDateValue(value));

    internal static unsafe bool DunningLetterOpenItemListGetStop(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "Stop");

    internal static unsafe void DunningLetterOpenItemListSetStop(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "Stop", value);

    internal static unsafe bool DunningLetterOpenItemListGetIsCustomer(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "IsCustomer");

    internal static unsafe void DunningLetterOpenItemListSetIsCustomer(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "IsCustomer", value);

    internal static unsafe bool DunningLetterOpenItemListGetIsCreditNote(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "IsCreditNote");

    internal static unsafe void DunningLetterOpenItemListSetIsCreditNote(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "IsCreditNote", value);

    internal static unsafe bool DunningLetterOpenItemListGetHasError(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "HasError");

    internal static unsafe void DunningLetterOpenItemListSetHasError(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "HasError", value);

    internal static unsafe int DunningLetterOpenItemListGetIdentNumber(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<int>(self, "IdentNumber");

    internal static unsafe void DunningLetterOpenItemListSetIdentNumber(priravio.DunningLetterOpenItemList* self, int value) => NativeStore.Set(self, "IdentNumber", value);

    internal static unsafe bool DunningLetterOpenItemListGetBOChanged(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "BOChanged");

    internal static unsafe void DunningLetterOpenItemListSetBOChanged(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "BOChanged", value);

    internal static unsafe bool DunningLetterOpenItemListGetHasCollectionText(priravio.DunningLetterOpenItemList* self) => NativeStore.Get<bool>(self, "HasCollectionText");

    internal static unsafe void DunningLetterOpenItemListSetHasCollectionText(priravio.DunningLetterOpenItemList* self, bool value) => NativeStore.Set(self, "HasCollectionText", value);

    internal static unsafe bool DunningLetterOpenItemListHasDunningGrade(priravio.DunningLetterOpenItemList* self) => NativeStore.Has(self, "DunningGrade");

    internal static unsafe priravio.DunningGradeShort* DunningLetterOpenItemListGetDunningGrade(priravio.DunningLetterOpenItemList* self) => (priravio.DunningGradeShort*)NativeStore.Copy((void*)NativeStore.Get<IntPtr>(self, "DunningGrade"), (uint)sizeof(priravio.DunningGradeShort));

    internal static unsafe void DunningLetterOpenItemListSetDunningGrade(priravio.DunningLetterOpenItemList* self, priravio.DunningGradeShort* value) => NativeStore.Set(self, "DunningGrade", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.DunningGradeShort)));

    internal static unsafe std.StringVector* DunningLetterOpenItemListGetAnalysisCodes(priravio.DunningLetterOpenItemList* self) => NativeStore.Has(self, "AnalysisCodes") ? ConvertStringList(NativeStore.Get<List<string>>(self, "AnalysisCodes")) : null;

    internal static unsafe void DunningLetterOpenItemListSetAnalysisCodes(priravio.DunningLetterOpenItemList* self, std.StringVector* value) => NativeStore.Set(self, "AnalysisCodes", ConvertToStringList(value));

    internal static unsafe priravio.DunningLetterSessionQuery* ConstructDunningLetterSessionQuery() => (priravio.DunningLetterSessionQuery*)NativeStore.New((uint)sizeof(priravio.DunningLetterSessionQuery));

    internal static unsafe void SetQueryName(priravio.DunningLetterSessionQuery* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));

    internal static unsafe void SetQueryShowAllSessions(priravio.DunningLetterSessionQuery* self, bool value) => NativeStore.Set(self, "ShowAllSessions", value);

    internal static unsafe void SetQueryFromDate(priravio.DunningLetterSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "FromDate", GetVDateValue(value));

    internal static unsafe void SetQueryToDate(priravio.DunningLetterSessionQuery* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ToDate", GetVDateValue(value));

    internal static unsafe priravio.DunningProposalPrintOption* ConstructDunningProposalPrintOption() => (priravio.DunningProposalPrintOption*)NativeStore.New((uint)sizeof(priravio.DunningProposalPrintOption));

    internal static unsafe void AssignPrintOption(priravio.DunningProposalPrintOption* self, priravio.DunningProposalPrintOption* value) => NativeStore.Assign(self, value);

    internal static unsafe void SetOptionPrintAddress(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintAddress", value);

    internal static unsafe void SetOptionPrintRepresentative(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintRepresentative", value);

    internal static unsafe void SetOptionPrintAdvisor(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintAdvisor", value);

    internal static unsafe void SetOptionPrintBalance(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintBalance", value);

    internal static unsafe void SetOptionWithUnpaidClaimHint(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "WithUnpaidClaimHint", value);

    internal static unsafe void SetOptionPrintOrderNumber(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintOrderNumber", value);

    internal static unsafe void SetOptionPrintPersonalAccountNotes(priravio.DunningProposalPrintOption* self, bool value) => NativeStore.Set(self, "PrintPersonalAccountNotes", value);

    internal static unsafe priravio.DunningLetterErrorList* CopyDunningLetterErrorList(priravio.DunningLetterErrorList* source) => (priravio.DunningLetterErrorList*)NativeStore.Copy(source, (uint)sizeof(priravio.DunningLetterErrorList));

    internal static unsafe priravio.DunningLetterSession* ConstructDunningLetterSession() => (priravio.DunningLetterSession*)NativeStore.New((uint)sizeof(priravio.DunningLetterSession));

    internal static unsafe void DunningLetterSessionAssign(priravio.DunningLetterSession* self, priravio.DunningLetterSession* value) => NativeStore.Assign(self, value);

    internal static unsafe void DunningLetterSessionSetName(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Name", GetVStringValue(value));

    internal static unsafe void DunningLetterSessionSetCreationDate(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "CreationDate", GetVDateValue(value));

    internal static unsafe void DunningLetterSessionSetNote(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    internal static unsafe bool DunningLetterSessionHasChasingFinished(priravio.DunningLetterSession* self) => NativeStore.Has(self, "ChasingFinished");

    internal static unsafe void DunningLetterSessionSetChasingFinished(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "ChasingFinished", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearChasingFinished(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "ChasingFinished");

    internal static unsafe bool DunningLetterSessionHasFreeForDispatch(priravio.DunningLetterSession* self) => NativeStore.Has(self, "FreeForDispatch");

    internal static unsafe void DunningLetterSessionSetFreeForDispatch(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "FreeForDispatch", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearFreeForDispatch(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "FreeForDispatch");

    internal static unsafe bool DunningLetterSessionHasLetters(priravio.DunningLetterSession* self) => NativeStore.Has(self, "Letters");

    internal static unsafe void DunningLetterSessionSetLetters(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Letters", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearLetters(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "Letters");

    internal static unsafe bool DunningLetterSessionHasFaxes(priravio.DunningLetterSession* self) => NativeStore.Has(self, "Faxes");

    internal static unsafe void DunningLetterSessionSetFaxes(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Faxes", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearFaxes(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "Faxes");

    internal static unsafe bool DunningLetterSessionHasEmails(priravio.DunningLetterSession* self) => NativeStore.Has(self, "Emails");

    internal static unsafe void DunningLetterSessionSetEmails(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "Emails", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearEmails(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "Emails");

    internal static unsafe bool DunningLetterSessionHasMarketingInfos(priravio.DunningLetterSession* self) => NativeStore.Has(self, "MarketingInfos");

    internal static unsafe void DunningLetterSessionSetMarketingInfos(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "MarketingInfos", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearMarketingInfos(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "MarketingInfos");

    internal static unsafe bool DunningLetterSessionHasCollectionLetters(priravio.DunningLetterSession* self) => NativeStore.Has(self, "CollectionLetters");

    internal static unsafe void DunningLetterSessionSetCollectionLetters(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "CollectionLetters", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearCollectionLetters(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "CollectionLetters");

    internal static unsafe bool DunningLetterSessionHasIsDone(priravio.DunningLetterSession* self) => NativeStore.Has(self, "IsDone");

    internal static unsafe void DunningLetterSessionSetIsDone(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.Workflow* value) => NativeStore.Set(self, "IsDone", (IntPtr)NativeStore.Copy(value, (uint)sizeof(NativeCashbookBaseStructs.Workflow)));

    internal static unsafe void DunningLetterSessionClearIsDone(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "IsDone");

    internal static unsafe void DunningLetterSessionSetBaseDueDate(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "BaseDueDate", GetVDateValue(value));

    internal static unsafe void DunningLetterSessionSetDateOfDunningLetters(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "DateOfDunningLetters", GetVDateValue(value));

    internal static unsafe void DunningLetterSessionSetAppointedDateForReceipt(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "AppointedDateForReceipt", GetVDateValue(value));

    internal static unsafe void DunningLetterSessionSetPaymentsRegardedUntil(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "PaymentsRegardedUntil", GetVDateValue(value));

    internal static unsafe void DunningLetterSessionSetReminderByPhone(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "ReminderByPhone", value);

    internal static unsafe bool DunningLetterSessionGetReminderByPhone(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "ReminderByPhone");

    internal static unsafe void DunningLetterSessionSetReminderByLetter(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "ReminderByLetter", value);

    internal static unsafe bool DunningLetterSessionGetReminderByLetter(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "ReminderByLetter");

    internal static unsafe void DunningLetterSessionSetReminderByFax(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "ReminderByFax", value);

    internal static unsafe bool DunningLetterSessionGetReminderByFax(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "ReminderByFax");

    internal static unsafe void DunningLetterSessionSetReminderByEmail(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "ReminderByEmail", value);

    internal static unsafe bool DunningLetterSessionGetReminderByEmail(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "ReminderByEmail");

    internal static unsafe void DunningLetterSessionSetLetterCouldBePrinted(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "LetterCouldBePrinted", value);

    internal static unsafe bool DunningLetterSessionGetLetterCouldBePrinted(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "LetterCouldBePrinted");

    internal static unsafe void DunningLetterSessionSetFaxCouldBePrinted(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "FaxCouldBePrinted", value);

    internal static unsafe bool DunningLetterSessionGetFaxCouldBePrinted(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "FaxCouldBePrinted");

    internal static unsafe void DunningLetterSessionSetEmailCouldBePrinted(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "EmailCouldBePrinted", value);

    internal static unsafe bool DunningLetterSessionGetEmailCouldBePrinted(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "EmailCouldBePrinted");

    internal static unsafe void DunningLetterSessionSetMarketingInfosCouldBePrinted(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "MarketingInfosCouldBePrinted", value);

    internal static unsafe bool DunningLetterSessionGetMarketingInfosCouldBePrinted(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "MarketingInfosCouldBePrinted");

    internal static unsafe void DunningLetterSessionSetCollectionLettersCouldBePrinted(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "CollectionLettersCouldBePrinted", value);

    internal static unsafe bool DunningLetterSessionGetCollectionLettersCouldBePrinted(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "CollectionLettersCouldBePrinted");

    internal static unsafe void DunningLetterSessionSetPhoningRequired(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "PhoningRequired", value);

    internal static unsafe bool DunningLetterSessionGetPhoningRequired(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "PhoningRequired");

    internal static unsafe bool DunningLetterSessionHasAdvisor(priravio.DunningLetterSession* self) => NativeStore.Has(self, "Advisor");

    internal static unsafe void DunningLetterSessionSetAdvisor(priravio.DunningLetterSession* self, priravio.Advisor* value) => NativeStore.Set(self, "Advisor", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Advisor)));

    internal static unsafe void DunningLetterSessionClearAdvisor(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "Advisor");

    internal static unsafe bool DunningLetterSessionHasRepresentative(priravio.DunningLetterSession* self) => NativeStore.Has(self, "Representative");

    internal static unsafe void DunningLetterSessionSetRepresentative(priravio.DunningLetterSession* self, priravio.Representative* value) => NativeStore.Set(self, "Representative", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.Representative)));

    internal static unsafe void DunningLetterSessionClearRepresentative(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "Representative");

    internal static unsafe void DunningLetterSessionSetPhoneExtension(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PhoneExtension", GetVStringValue(value));

    internal static unsafe bool DunningLetterSessionHasMinAmountForDunningLetter(priravio.DunningLetterSession* self) => NativeStore.Has(self, "MinAmountForDunningLetter");

    internal static unsafe void DunningLetterSessionSetMinAmountForDunningLetter(priravio.DunningLetterSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "MinAmountForDunningLetter", GetVFixedValue(value));

    internal static unsafe void DunningLetterSessionClearMinAmountForDunningLetter(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "MinAmountForDunningLetter");

    internal static unsafe bool DunningLetterSessionHasDunningGroup(priravio.DunningLetterSession* self) => NativeStore.Has(self, "DunningGroup");

    internal static unsafe void DunningLetterSessionSetDunningGroup(priravio.DunningLetterSession* self, priravio.DunningGroupShort* value) => NativeStore.Set(self, "DunningGroup", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.DunningGroupShort)));

    internal static unsafe void DunningLetterSessionClearDunningGroup(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "DunningGroup");

    internal static unsafe void DunningLetterSessionSetWithoutCreditNotes(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithoutCreditNotes", value);

    internal static unsafe bool DunningLetterSessionGetWithoutCreditNotes(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithoutCreditNotes");

    internal static unsafe void DunningLetterSessionSetWithoutReceipts(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithoutReceipts", value);

    internal static unsafe bool DunningLetterSessionGetWithoutReceipts(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithoutReceipts");

    internal static unsafe void DunningLetterSessionSetWithoutDownpayments(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithoutDownpayments", value);

    internal static unsafe bool DunningLetterSessionGetWithoutDownpayments(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithoutDownpayments");

    internal static unsafe void DunningLetterSessionSetNoDunGroupSelect(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "NoDunGroupSelect", value);

    internal static unsafe bool DunningLetterSessionGetNoDunGroupSelect(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "NoDunGroupSelect");

    internal static unsafe bool DunningLetterSessionGetWithItemsDueNext(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithItemsDueNext");

    internal static unsafe void DunningLetterSessionSetWithItemsDueNext(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithItemsDueNext", value);

    internal static unsafe bool DunningLetterSessionGetWithAllOpenItem(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithAllOpenItem");

    internal static unsafe void DunningLetterSessionSetWithAllOpenItem(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithAllOpenItem", value);

    internal static unsafe bool DunningLetterSessionGetAddressForEachOpenItem(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "AddressForEachOpenItem");

    internal static unsafe void DunningLetterSessionSetAddressForEachOpenItem(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "AddressForEachOpenItem", value);

    internal static unsafe bool DunningLetterSessionGetPrintRepresentative(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "PrintRepresentative");

    internal static unsafe void DunningLetterSessionSetPrintRepresentative(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "PrintRepresentative", value);

    internal static unsafe bool DunningLetterSessionGetRepresentativeFromAnalysisCode(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "RepresentativeFromAnalysisCode");

    internal static unsafe void DunningLetterSessionSetRepresentativeFromAnalysisCode(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "RepresentativeFromAnalysisCode", value);

    internal static unsafe bool DunningLetterSessionGetPrintCostCentre(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "PrintCostCentre");

    internal static unsafe void DunningLetterSessionSetPrintCostCentre(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "PrintCostCentre", value);

    internal static unsafe bool DunningLetterSessionGetCostCentreFromAnalysisCode(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "CostCentreFromAnalysisCode");

    internal static unsafe void DunningLetterSessionSetCostCentreFromAnalysisCode(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "CostCentreFromAnalysisCode", value);

    internal static unsafe com.priravio.accounting.dunningletter.DunningLetterPrintAdvisorEnum DunningLetterSessionGetPrintAdvisor(priravio.DunningLetterSession* self) => NativeStore.Get<com.priravio.accounting.dunningletter.DunningLetterPrintAdvisorEnum>(self, "PrintAdvisor");

    internal static unsafe void DunningLetterSessionSetPrintAdvisor(priravio.DunningLetterSession* self, com.priravio.accounting.dunningletter.DunningLetterPrintAdvisorEnum value) => NativeStore.Set(self, "PrintAdvisor", value);

    internal static unsafe void DunningLetterSessionSetCostCentreAnalysisCodeTable(priravio.DunningLetterSession* self, FrameworkWrapper.AnalysisCodeTableFilterEnum value) => NativeStore.Set(self, "CostCentreAnalysisCodeTable", value);

    internal static unsafe void DunningLetterSessionSetRepresentativeAnalysisCodeTable(priravio.DunningLetterSession* self, FrameworkWrapper.AnalysisCodeTableFilterEnum value) => NativeStore.Set(self, "RepresentativeAnalysisCodeTable", value);

    internal static unsafe bool DunningLetterSessionGetOpenItemNote(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "OpenItemNote");

    internal static unsafe void DunningLetterSessionSetOpenItemNote(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "OpenItemNote", value);

    internal static unsafe bool DunningLetterSessionGetPrintAdvisorEmail(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "PrintAdvisorEmail");

    internal static unsafe void DunningLetterSessionSetPrintAdvisorEmail(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "PrintAdvisorEmail", value);

    internal static unsafe bool DunningLetterSessionGetCheckBalance(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "CheckBalance");

    internal static unsafe void DunningLetterSessionSetCheckBalance(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "CheckBalance", value);

    internal static unsafe bool DunningLetterSessionGetIgnoreCorpAcc(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "IgnoreCorpAcc");

    internal static unsafe void DunningLetterSessionSetIgnoreCorpAcc(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "IgnoreCorpAcc", value);

    internal static unsafe bool DunningLetterSessionGetWithoutBlockedItem(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithoutBlockedItem");

    internal static unsafe void DunningLetterSessionSetWithoutBlockedItem(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithoutBlockedItem", value);

    internal static unsafe bool DunningLetterSessionGetWithoutDirectDebit(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithoutDirectDebit");

    internal static unsafe void DunningLetterSessionSetWithoutDirectDebit(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithoutDirectDebit", value);

    internal static unsafe bool DunningLetterSessionGetWithRetDebitNote(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "WithRetDebitNote");

    internal static unsafe void DunningLetterSessionSetWithRetDebitNote(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "WithRetDebitNote", value);

    internal static unsafe void DunningLetterSessionSetPersonalAccountSelection(priravio.DunningLetterSession* self, priravio.PersonalAccountSelection* value) => NativeStore.Set(self, "PersonalAccountSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountSelection)));

    internal static unsafe bool DunningLetterSessionHasPersonalAccountSelection(priravio.DunningLetterSession* self) => NativeStore.Has(self, "PersonalAccountSelection");

    internal static unsafe void DunningLetterSessionClearPersonalAccountSelection(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "PersonalAccountSelection");

    internal static unsafe void DunningLetterSessionSetOpenItemSelection(priravio.DunningLetterSession* self, priravio.OpenItemSelection* value) => NativeStore.Set(self, "OpenItemSelection", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.OpenItemSelection)));

    internal static unsafe bool DunningLetterSessionHasOpenItemSelection(priravio.DunningLetterSession* self) => NativeStore.Has(self, "OpenItemSelection");

    internal static unsafe void DunningLetterSessionClearOpenItemSelection(priravio.DunningLetterSession* self) => NativeStore.Clear(self, "OpenItemSelection");

    internal static unsafe void DunningLetterSessionSetOpenItemSort(priravio.DunningLetterSession* self, std.AttributeVector* value) => NativeStore.Set(self, "OpenItemSort", CopyAttributes(value));

    internal static unsafe void DunningLetterSessionSetDunningLetterSort(priravio.DunningLetterSession* self, std.AttributeVector* value) => NativeStore.Set(self, "DunningLetterSort", CopyAttributes(value));

    internal static unsafe bool DunningLetterSessionGetRecalculate(priravio.DunningLetterSession* self) => NativeStore.Get<bool>(self, "Recalculate");

    internal static unsafe void DunningLetterSessionSetRecalculate(priravio.DunningLetterSession* self, bool value) => NativeStore.Set(self, "Recalculate", value);

    private static unsafe List<IntPtr> CopyOpenItemLists(std.OpenItemListVector* value)
    {
        List<IntPtr> items = CopyVectorElements(value, (uint)sizeof(priravio.DunningLetterOpenItemList));
        ReleaseOpenItemListVector(value);
        return items;
    }

    private static unsafe List<IntPtr> CopyAttributes(std.AttributeVector* value)
    {
        List<IntPtr> items = CopyVectorElements(value, (uint)sizeof(priravio.Attribute));
        ReleaseAttributeVector(value);
        return items;
    }
}
