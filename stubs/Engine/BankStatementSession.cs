// Stand-in for the native engine: the bank statement import and posting sessions, their query,
// options, key analysis (and its filter) and special recognitions: construction and their
// accessors, each one line over NativeStore, the field named after the accessor. The posting
// session and its query are reached through methods of the native object (mBo->SetX_), as the
// wrapper calls them; a workflow step set on a session marks that step as reached.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    internal static unsafe priravio.BankStatementImportSession* ConstructBankStatementImportSession() => (priravio.BankStatementImportSession*)NativeStore.New((uint)sizeof(priravio.BankStatementImportSession));

    internal static unsafe priravio.BankStatementPostingSession* ConstructBankStatementPostingSession() => (priravio.BankStatementPostingSession*)NativeStore.New((uint)sizeof(priravio.BankStatementPostingSession));

    internal static unsafe priravio.BankStatementPostingSessionQuery* ConstructBankStatementPostingSessionQuery() => (priravio.BankStatementPostingSessionQuery*)NativeStore.New((uint)sizeof(priravio.BankStatementPostingSessionQuery));

    internal static unsafe void* DeleteBankStatementPostingSessionQuery(priravio.BankStatementPostingSessionQuery* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.BankStatementPostingSessionQuery), flags);

    internal static unsafe priravio.BankStatementOptions* ConstructBankStatementOptions() => (priravio.BankStatementOptions*)NativeStore.New((uint)sizeof(priravio.BankStatementOptions));

    internal static unsafe priravio.SpecialRecognition* ConstructSpecialRecognition() => (priravio.SpecialRecognition*)NativeStore.New((uint)sizeof(priravio.SpecialRecognition));

    internal static unsafe priravio.BankStatementKeyAnalysis* ConstructBankStatementKeyAnalysis() => (priravio.BankStatementKeyAnalysis*)NativeStore.New((uint)sizeof(priravio.BankStatementKeyAnalysis));

    internal static unsafe priravio.BankStatementKeyAnalysisFilter* ConstructBankStatementKeyAnalysisFilter() => (priravio.BankStatementKeyAnalysisFilter*)NativeStore.New((uint)sizeof(priravio.BankStatementKeyAnalysisFilter));

    internal static unsafe void* DeleteBankStatementKeyAnalysisFilter(priravio.BankStatementKeyAnalysisFilter* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.BankStatementKeyAnalysisFilter), flags);

    /// <summary>
    /// SetFileContent.
    /// </summary>
    internal static unsafe void huo(priravio.BankStatementImportSession* self, std.FileContentVector* value) => NativeStore.Set(self, "FileContent", CopyVectorElements(value, (uint)sizeof(priravio.FileContent)));

    /// <summary>
    /// SetBankStatementImportPostingSessions: kept as copies; the vector of copies that the
    /// converter built is the engine's to destroy.
    /// </summary>
    internal static unsafe void hvv(priravio.BankStatementImportSession* self, std.BankStatementImportPostingVector* value)
    {
        NativeStore.Set(self, "BankStatementImportPostingSessions", CopyVectorElements(value, (uint)sizeof(priravio.BankStatementImportPostingSession)));
        DestroyImportPostingSessionVector(value);
    }

    /// <summary>
    /// op_Assign.
    /// </summary>
    internal static unsafe void htq(priravio.BankStatementImportSession* self, priravio.BankStatementImportSession* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetCode.
    /// </summary>
    internal static unsafe void htx(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Code", GetVStringValue(value));

    /// <summary>
    /// IsImported.
    /// </summary>
    internal static unsafe bool hty(priravio.BankStatementImportSession* self) => NativeStore.Get<bool>(self, "Imported");

    /// <summary>
    /// SetCreationDate.
    /// </summary>
    internal static unsafe void hub(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "CreationDate", GetVDateValue(value));

    /// <summary>
    /// SetValueDate.
    /// </summary>
    internal static unsafe void hud(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "ValueDate", GetVDateValue(value));

    /// <summary>
    /// SetNote.
    /// </summary>
    internal static unsafe void hue(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "Note", GetVStringValue(value));

    /// <summary>
    /// SetTransactionDate.
    /// </summary>
    internal static unsafe void huh(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VDate* value) => NativeStore.Set(self, "TransactionDate", GetVDateValue(value));

    /// <summary>
    /// SetPostingText.
    /// </summary>
    internal static unsafe void hui(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "PostingText", GetVStringValue(value));

    /// <summary>
    /// SetFileName.
    /// </summary>
    internal static unsafe void huk(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "FileName", GetVStringValue(value));

    /// <summary>
    /// SetBackupDirectory.
    /// </summary>
    internal static unsafe void hum(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "BackupDirectory", GetVStringValue(value));

    /// <summary>
    /// SetBankStatementTransferFormatType.
    /// </summary>
    internal static unsafe void huq(priravio.BankStatementImportSession* self, PersonalAccWrapper.BankStatementTransferFormatTypeEnum value) => NativeStore.Set(self, "BankStatementTransferFormatType", value);

    /// <summary>
    /// HasASCIITransferFormat.
    /// </summary>
    internal static unsafe bool hur(priravio.BankStatementImportSession* self) => NativeStore.Has(self, "ASCIITransferFormat");

    /// <summary>
    /// SetASCIITransferFormat.
    /// </summary>
    internal static unsafe void hus(priravio.BankStatementImportSession* self, priravio.ASCIITransferFormat* value) => NativeStore.Set(self, "ASCIITransferFormat", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.ASCIITransferFormat)));

    /// <summary>
    /// ClearASCIITransferFormat.
    /// </summary>
    internal static unsafe void huu(priravio.BankStatementImportSession* self) => NativeStore.Clear(self, "ASCIITransferFormat");

    /// <summary>
    /// HasBankStatementTransferFormat.
    /// </summary>
    internal static unsafe bool huv(priravio.BankStatementImportSession* self) => NativeStore.Has(self, "BankStatementTransferFormatType");

    /// <summary>
    /// ClearBankStatementTransferFormat.
    /// </summary>
    internal static unsafe void huy(priravio.BankStatementImportSession* self) => NativeStore.Clear(self, "BankStatementTransferFormatType");

    /// <summary>
    /// SetTransactionDateType.
    /// </summary>
    internal static unsafe void hva(priravio.BankStatementImportSession* self, PersonalAccWrapper.TransactionDateTypeEnum value) => NativeStore.Set(self, "TransactionDateType", value);

    /// <summary>
    /// HasToleranceAmount.
    /// </summary>
    internal static unsafe bool hvb(priravio.BankStatementImportSession* self) => NativeStore.Has(self, "ToleranceAmount");

    /// <summary>
    /// SetToleranceAmount.
    /// </summary>
    internal static unsafe void hvc(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "ToleranceAmount", GetVFixedValue(value));

    /// <summary>
    /// ClearToleranceAmount.
    /// </summary>
    internal static unsafe void hve(priravio.BankStatementImportSession* self) => NativeStore.Clear(self, "ToleranceAmount");

    /// <summary>
    /// HasTolerancePercent.
    /// </summary>
    internal static unsafe bool hvf(priravio.BankStatementImportSession* self) => NativeStore.Has(self, "TolerancePercent");

    /// <summary>
    /// SetTolerancePercent.
    /// </summary>
    internal static unsafe void hvg(priravio.BankStatementImportSession* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "TolerancePercent", GetVFixedValue(value));

    /// <summary>
    /// ClearTolerancePercent.
    /// </summary>
    internal static unsafe void hvi(priravio.BankStatementImportSession* self) => NativeStore.Clear(self, "TolerancePercent");

    /// <summary>
    /// SetRecognitionPriority1.
    /// </summary>
    internal static unsafe void hvk(priravio.BankStatementImportSession* self, priravio.SpecialRecognition* value) => NativeStore.Set(self, "RecognitionPriority1", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SpecialRecognition)));

    /// <summary>
    /// SetRecognitionPriority2.
    /// </summary>
    internal static unsafe void hvm(priravio.BankStatementImportSession* self, priravio.SpecialRecognition* value) => NativeStore.Set(self, "RecognitionPriority2", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SpecialRecognition)));

    /// <summary>
    /// SetRecognitionPriority3.
    /// </summary>
    internal static unsafe void hvo(priravio.BankStatementImportSession* self, priravio.SpecialRecognition* value) => NativeStore.Set(self, "RecognitionPriority3", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SpecialRecognition)));

    /// <summary>
    /// SetRecognitionPriority4.
    /// </summary>
    internal static unsafe void hvq(priravio.BankStatementImportSession* self, priravio.SpecialRecognition* value) => NativeStore.Set(self, "RecognitionPriority4", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.SpecialRecognition)));

    /// <summary>
    /// SetRecognitionOfBankDetails.
    /// </summary>
    internal static unsafe void hvr(priravio.BankStatementImportSession* self, bool value) => NativeStore.Set(self, "RecognitionOfBankDetails", value);

    /// <summary>
    /// GetRecognitionOfBankDetails.
    /// </summary>
    internal static unsafe bool hvs(priravio.BankStatementImportSession* self) => NativeStore.Get<bool>(self, "RecognitionOfBankDetails");

    internal static unsafe void AssignBankStatementOptions(priravio.BankStatementOptions* self, priravio.BankStatementOptions* value) => NativeStore.Assign(self, value);

    internal static unsafe void OptionsClearReturnDebitNoteFeesTransactionPreset(priravio.BankStatementOptions* self) => NativeStore.Clear(self, "ReturnDebitNoteFeesTransactionPreset");

    internal static unsafe bool OptionsGetExecuteKeyAnalysisAutomatically(priravio.BankStatementOptions* self) => NativeStore.Get<bool>(self, "ExecuteKeyAnalysisAutomatically");

    internal static unsafe bool OptionsGetIgnoreRemainderOpenItemInKeyAnalysis(priravio.BankStatementOptions* self) => NativeStore.Get<bool>(self, "IgnoreRemainderOpenItemInKeyAnalysis");

    internal static unsafe bool OptionsGetReturnDebitNoteCancelInvoiceAllocation(priravio.BankStatementOptions* self) => NativeStore.Get<bool>(self, "ReturnDebitNoteCancelInvoiceAllocation");

    internal static unsafe com.priravio.accounting.bankstatementposting.ReturnPaymentFeesEnum OptionsGetReturnDebitNoteFees(priravio.BankStatementOptions* self) => NativeStore.Get<com.priravio.accounting.bankstatementposting.ReturnPaymentFeesEnum>(self, "ReturnDebitNoteFees");

    internal static unsafe bool OptionsHasReturnDebitNoteFeesTransactionPreset(priravio.BankStatementOptions* self) => NativeStore.Has(self, "ReturnDebitNoteFeesTransactionPreset");

    internal static unsafe void OptionsSetExecuteKeyAnalysisAutomatically(priravio.BankStatementOptions* self, bool value) => NativeStore.Set(self, "ExecuteKeyAnalysisAutomatically", value);

    internal static unsafe void OptionsSetIgnoreRemainderOpenItemInKeyAnalysis(priravio.BankStatementOptions* self, bool value) => NativeStore.Set(self, "IgnoreRemainderOpenItemInKeyAnalysis", value);

    internal static unsafe void OptionsSetReturnDebitNoteCancelInvoiceAllocation(priravio.BankStatementOptions* self, bool value) => NativeStore.Set(self, "ReturnDebitNoteCancelInvoiceAllocation", value);

    internal static unsafe void OptionsSetReturnDebitNoteFees(priravio.BankStatementOptions* self, com.priravio.accounting.bankstatementposting.ReturnPaymentFeesEnum value) => NativeStore.Set(self, "ReturnDebitNoteFees", value);

    internal static unsafe void OptionsSetReturnDebitNoteFeesTransactionPreset(priravio.BankStatementOptions* self, priravio.TransactionPreset* value) => NativeStore.Set(self, "ReturnDebitNoteFeesTransactionPreset", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionPreset)));

    internal static unsafe void AssignSpecialRecognition(priravio.SpecialRecognition* self, priravio.SpecialRecognition* value) => NativeStore.Assign(self, value);

    internal static unsafe void SpecialRecognitionSetActionType(priravio.SpecialRecognition* self, PersonalAccWrapper.SpecialRecognitionActionTypeEnum value) => NativeStore.Set(self, "ActionType", value);

    internal static unsafe void SpecialRecognitionSetFunctionType(priravio.SpecialRecognition* self, PersonalAccWrapper.SpecialRecognitionFunctionTypeEnum value) => NativeStore.Set(self, "FunctionType", value);

    internal static unsafe void KeyAnalysisFilterAssign(priravio.BankStatementKeyAnalysisFilter* self, priravio.BankStatementKeyAnalysisFilter* value) => NativeStore.Assign(self, value);

    internal static unsafe com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum KeyAnalysisFilterGetKeyAnalysisAccountType(priravio.BankStatementKeyAnalysisFilter* self) => NativeStore.Get<com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum>(self, "KeyAnalysisAccountType");

    internal static unsafe com.priravio.accounting.bankstatementposting.KeyTypeEnum KeyAnalysisFilterGetKeyType(priravio.BankStatementKeyAnalysisFilter* self) => NativeStore.Get<com.priravio.accounting.bankstatementposting.KeyTypeEnum>(self, "KeyType");

    internal static unsafe void KeyAnalysisFilterSetAccountCode(priravio.BankStatementKeyAnalysisFilter* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AccountCode", GetVStringValue(value));

    internal static unsafe void KeyAnalysisFilterSetKeyAnalysisAccountType(priravio.BankStatementKeyAnalysisFilter* self, com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum value) => NativeStore.Set(self, "KeyAnalysisAccountType", value);

    internal static unsafe void KeyAnalysisFilterSetKeyType(priravio.BankStatementKeyAnalysisFilter* self, com.priravio.accounting.bankstatementposting.KeyTypeEnum value) => NativeStore.Set(self, "KeyType", value);

    internal static unsafe void AssignBankStatementKeyAnalysis(priravio.BankStatementKeyAnalysis* self, priravio.BankStatementKeyAnalysis* value) => NativeStore.Assign(self, value);

    internal static unsafe void KeyAnalysisClearPersonalAccountShort(priravio.BankStatementKeyAnalysis* self) => NativeStore.Clear(self, "PersonalAccountShort");

    internal static unsafe com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum KeyAnalysisGetKeyAnalysisAccountType(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum>(self, "KeyAnalysisAccountType");

    internal static unsafe com.priravio.accounting.bankstatementposting.KeyTypeEnum KeyAnalysisGetKeyType(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<com.priravio.accounting.bankstatementposting.KeyTypeEnum>(self, "KeyType");

    internal static unsafe int KeyAnalysisGetLength(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<int>(self, "Length");

    internal static unsafe int KeyAnalysisGetMaxLength(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<int>(self, "MaxLength");

    internal static unsafe int KeyAnalysisGetMinLength(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<int>(self, "MinLength");

    internal static unsafe bool KeyAnalysisHasLeadingZeros(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<bool>(self, "LeadingZeros");

    internal static unsafe bool KeyAnalysisHasPersonalAccountShort(priravio.BankStatementKeyAnalysis* self) => NativeStore.Has(self, "PersonalAccountShort");

    internal static unsafe bool KeyAnalysisHasSameLength(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<bool>(self, "SameLength");

    internal static unsafe bool KeyAnalysisIsCaseSensitive(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<bool>(self, "CaseSensitive");

    internal static unsafe bool KeyAnalysisIsNumeric(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<bool>(self, "Numeric");

    internal static unsafe bool KeyAnalysisIsWithSpace(priravio.BankStatementKeyAnalysis* self) => NativeStore.Get<bool>(self, "WithSpace");

    internal static unsafe void KeyAnalysisSetAppearingCharacters(priravio.BankStatementKeyAnalysis* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "AppearingCharacters", GetVStringValue(value));

    internal static unsafe void KeyAnalysisSetCaseSensitive(priravio.BankStatementKeyAnalysis* self, bool value) => NativeStore.Set(self, "CaseSensitive", value);

    internal static unsafe void KeyAnalysisSetFromValue(priravio.BankStatementKeyAnalysis* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "FromValue", GetVStringValue(value));

    internal static unsafe void KeyAnalysisSetIsNumeric(priravio.BankStatementKeyAnalysis* self, bool value) => NativeStore.Set(self, "Numeric", value);

    internal static unsafe void KeyAnalysisSetKeyAnalysisAccountType(priravio.BankStatementKeyAnalysis* self, com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum value) => NativeStore.Set(self, "KeyAnalysisAccountType", value);

    internal static unsafe void KeyAnalysisSetKeyType(priravio.BankStatementKeyAnalysis* self, com.priravio.accounting.bankstatementposting.KeyTypeEnum value) => NativeStore.Set(self, "KeyType", value);

    internal static unsafe void KeyAnalysisSetLeadingZeros(priravio.BankStatementKeyAnalysis* self, bool value) => NativeStore.Set(self, "LeadingZeros", value);

    internal static unsafe void KeyAnalysisSetLength(priravio.BankStatementKeyAnalysis* self, int value) => NativeStore.Set(self, "Length", value);

    internal static unsafe void KeyAnalysisSetMaxLength(priravio.BankStatementKeyAnalysis* self, int value) => NativeStore.Set(self, "MaxLength", value);

    internal static unsafe void KeyAnalysisSetMinLength(priravio.BankStatementKeyAnalysis* self, int value) => NativeStore.Set(self, "MinLength", value);

    internal static unsafe void KeyAnalysisSetPersonalAccountShort(priravio.BankStatementKeyAnalysis* self, priravio.PersonalAccountShort* value) => NativeStore.Set(self, "PersonalAccountShort", (IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.PersonalAccountShort)));

    internal static unsafe void KeyAnalysisSetSameLength(priravio.BankStatementKeyAnalysis* self, bool value) => NativeStore.Set(self, "SameLength", value);

    internal static unsafe void KeyAnalysisSetToValue(priravio.BankStatementKeyAnalysis* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "ToValue", GetVStringValue(value));

    internal static unsafe void KeyAnalysisSetWithSpace(priravio.BankStatementKeyAnalysis* self, bool value) => NativeStore.Set(self, "WithSpace", value);
}

namespace priravio
{
    public partial struct BankStatementImportSession
    {
        public static unsafe void op_Assign_(BankStatementImportSession* self, BankStatementImportSession* value) => NativeStore.Assign(self, value);
    }

    public unsafe partial struct BankStatementPostingSession
    {
        private void* Self() => Module1.Self(ref this);

        public static void op_Assign_(BankStatementPostingSession* self, BankStatementPostingSession* value) => NativeStore.Assign(self, value);

        public void SetBankAccount_(priravio.BankAccount* v) => NativeStore.Set(Self(), "BankAccount", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.BankAccount)));

        public void SetCode_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "Code", Module1.GetVStringValue(v));

        public void SetCreationDate_(global::NativeCashbookBaseStructs.VDate* v) => NativeStore.Set(Self(), "CreationDate", Module1.GetVDateValue(v));

        public void SetValueDate_(global::NativeCashbookBaseStructs.VDate* v) => NativeStore.Set(Self(), "ValueDate", Module1.GetVDateValue(v));

        public void SetNote_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "Note", Module1.GetVStringValue(v));

        public void SetTransactionDate_(global::NativeCashbookBaseStructs.VDate* v) => NativeStore.Set(Self(), "TransactionDate", Module1.GetVDateValue(v));

        public void SetPostingText_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "PostingText", Module1.GetVStringValue(v));

        public void SetFileName_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "FileName", Module1.GetVStringValue(v));

        public void SetBackupDirectory_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "BackupDirectory", Module1.GetVStringValue(v));

        public void SetFileContent_(std.FileContentVector* v) => NativeStore.Set(Self(), "FileContent", Module1.CopyVectorElements(v, (uint)sizeof(priravio.FileContent)));

        public void SetBankStatementTransferFormatType_(PersonalAccWrapper.BankStatementTransferFormatTypeEnum v) => NativeStore.Set(Self(), "BankStatementTransferFormatType", v);

        public void SetASCIITransferFormat_(priravio.ASCIITransferFormat* v) => NativeStore.Set(Self(), "ASCIITransferFormat", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.ASCIITransferFormat)));

        public void SetTransactionDateType_(PersonalAccWrapper.TransactionDateTypeEnum v) => NativeStore.Set(Self(), "TransactionDateType", v);

        public void SetToleranceAmount_(global::NativeCashbookBaseStructs.VFixed* v) => NativeStore.Set(Self(), "ToleranceAmount", Module1.GetVFixedValue(v));

        public void SetTolerancePercent_(global::NativeCashbookBaseStructs.VFixed* v) => NativeStore.Set(Self(), "TolerancePercent", Module1.GetVFixedValue(v));

        public void SetRecognitionPriority1_(priravio.SpecialRecognition* v) => NativeStore.Set(Self(), "RecognitionPriority1", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.SpecialRecognition)));

        public void SetRecognitionPriority2_(priravio.SpecialRecognition* v) => NativeStore.Set(Self(), "RecognitionPriority2", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.SpecialRecognition)));

        public void SetRecognitionPriority3_(priravio.SpecialRecognition* v) => NativeStore.Set(Self(), "RecognitionPriority3", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.SpecialRecognition)));

        public void SetRecognitionPriority4_(priravio.SpecialRecognition* v) => NativeStore.Set(Self(), "RecognitionPriority4", (IntPtr)NativeStore.Copy(v, (uint)sizeof(priravio.SpecialRecognition)));

        public void SetRecognitionOfBankDetails_(bool v) => NativeStore.Set(Self(), "RecognitionOfBankDetails", v);

        public void SetFreeForPosting_(global::NativeCashbookBaseStructs.Workflow* v) => NativeStore.Set(Self(), "FreeForPosting", true);

        public void SetTransferred_(global::NativeCashbookBaseStructs.Workflow* v) => NativeStore.Set(Self(), "Transferred", true);

        public void SetPosted_(global::NativeCashbookBaseStructs.Workflow* v) => NativeStore.Set(Self(), "Posted", true);

        public void SetIsDone_(global::NativeCashbookBaseStructs.Workflow* v) => NativeStore.Set(Self(), "IsDone", true);

        public bool HasASCIITransferFormat_() => NativeStore.Has(Self(), "ASCIITransferFormat");

        public void ClearASCIITransferFormat_() => NativeStore.Clear(Self(), "ASCIITransferFormat");

        public bool HasBankStatementTransferFormat_() => NativeStore.Has(Self(), "BankStatementTransferFormatType");

        public void ClearBankStatementTransferFormat_() => NativeStore.Clear(Self(), "BankStatementTransferFormatType");

        public bool HasToleranceAmount_() => NativeStore.Has(Self(), "ToleranceAmount");

        public void ClearToleranceAmount_() => NativeStore.Clear(Self(), "ToleranceAmount");

        public bool HasTolerancePercent_() => NativeStore.Has(Self(), "TolerancePercent");

        public void ClearTolerancePercent_() => NativeStore.Clear(Self(), "TolerancePercent");

        public bool HasFreeForPosting_() => NativeStore.Has(Self(), "FreeForPosting");

        public void ClearFreeForPosting_() => NativeStore.Clear(Self(), "FreeForPosting");

        public bool HasTransferred_() => NativeStore.Has(Self(), "Transferred");

        public void ClearTransferred_() => NativeStore.Clear(Self(), "Transferred");

        public bool HasPosted_() => NativeStore.Has(Self(), "Posted");

        public void ClearPosted_() => NativeStore.Clear(Self(), "Posted");

        public bool HasIsDone_() => NativeStore.Has(Self(), "IsDone");

        public void ClearIsDone_() => NativeStore.Clear(Self(), "IsDone");

        public bool GetRecognitionOfBankDetails_() => NativeStore.Get<bool>(Self(), "RecognitionOfBankDetails");
    }

    public unsafe partial struct BankStatementPostingSessionQuery
    {
        private void* Self() => Module1.Self(ref this);

        public void SetCode_(global::NativeCashbookBaseStructs.VString* v) => NativeStore.Set(Self(), "Code", Module1.GetVStringValue(v));

        public void SetShowAllSessions_(bool v) => NativeStore.Set(Self(), "ShowAllSessions", v);

        public void SetFromDate_(global::NativeCashbookBaseStructs.VDate* v) => NativeStore.Set(Self(), "FromDate", Module1.GetVDateValue(v));

        public void SetToDate_(global::NativeCashbookBaseStructs.VDate* v) => NativeStore.Set(Self(), "ToDate", Module1.GetVDateValue(v));
    }
}
