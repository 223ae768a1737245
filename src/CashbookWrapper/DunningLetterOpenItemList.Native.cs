/*
 * Moves one open item between the engine's native record and this class's managed fields in both
 * directions. FillProperties reads a record the caller passes in, calling FillOidTs first for the
 * four stamp values and then copying each remaining field. ReadProperties goes the other way and
 * builds a fresh native record from the same fields. Both methods share the m-prefixed fields, so
 * a fill followed by a read carries the item's data into the new record.
 */
using System;
using BaseWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// The native side of DunningLetterOpenItemList: the members BoWrapperBase builds its snapshot
    /// and reset on, over the engine's native open-item record.
    /// </summary>
    public partial class DunningLetterOpenItemList
    {
        /// <summary>
        /// Copies the stamp and every field of the native record, which the caller still owns;
        /// with bWithCopy the state filled in also becomes the snapshot ResetBo returns to.
        /// </summary>
        public override unsafe void FillProperties(nint nativeClass, bool bWithCopy)
        {
            // The handle is cast once, and every getter below reads through this same typed
            // pointer.
            priravio.DunningLetterOpenItemList* p = (priravio.DunningLetterOpenItemList*)nativeClass;
            // The stamp goes through FillOidTs, so that one method holds the object ID, version,
            // time stamp and user reads for both fill paths.
            FillOidTs(nativeClass);
            mOidPersonalAccount = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetOidPersonalAccount(p));
            mSupplierCode = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetSupplierCode(p));
            mSupplierShortAddress = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetSupplierShortAddress(p));
            mPersonalAccountName = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetPersonalAccountName(p));
            mPersonalAccountAddress = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetPersonalAccountAddress(p));
            mPersonalAccountPostcode = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetPersonalAccountPostcode(p));
            mPersonalAccountTown = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetPersonalAccountTown(p));
            mReferenceNumber = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetReferenceNumber(p));
            mProcessID = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetProcessID(p));
            mDocumentDate = NativeValue.TakeDate(Module1.DunningLetterOpenItemListGetDocumentDate(p));
            mDueDate = NativeValue.TakeDate(Module1.DunningLetterOpenItemListGetDueDate(p));
            // Counts, decimal places and flags come back as plain values and are stored without a
            // Take conversion.
            mOverDueDays = Module1.DunningLetterOpenItemListGetOverDueDays(p);
            mNote = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetNote(p));
            mCurrencyCode = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetCurrencyCode(p));
            mCurrencyDecimalPlaces = Module1.DunningLetterOpenItemListGetCurrencyDecimalPlaces(p);
            // Amounts go through TakeFixed, which sets the managed fixed-point fields that
            // ReadProperties later wraps in VFixed.
            mOriginalAmount = NativeValue.TakeFixed(Module1.DunningLetterOpenItemListGetOriginalAmount(p));
            mUnpaidAmount = NativeValue.TakeFixed(Module1.DunningLetterOpenItemListGetUnpaidAmount(p));
            mOriginalBaseAmount = NativeValue.TakeFixed(Module1.DunningLetterOpenItemListGetOriginalBaseAmount(p));
            mUnpaidBaseAmount = NativeValue.TakeFixed(Module1.DunningLetterOpenItemListGetUnpaidBaseAmount(p));
            mDisplayDunningGrade = Module1.DunningLetterOpenItemListGetDisplayDunningGrade(p);
            mOidDunningGroup = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetOidDunningGroup(p));
            mLastDunningDate = NativeValue.TakeDate(Module1.DunningLetterOpenItemListGetLastDunningDate(p));
            mStop = Module1.DunningLetterOpenItemListGetStop(p);
            mIsCustomer = Module1.DunningLetterOpenItemListGetIsCustomer(p);
            mIsCreditNote = Module1.DunningLetterOpenItemListGetIsCreditNote(p);
            mHasError = Module1.DunningLetterOpenItemListGetHasError(p);
            mIdentNumber = Module1.DunningLetterOpenItemListGetIdentNumber(p);
            mBOChanged = Module1.DunningLetterOpenItemListGetBOChanged(p);
            mHasCollectionText = Module1.DunningLetterOpenItemListGetHasCollectionText(p);
            // The has-grade flag is read first because it decides whether a grade exists to wrap.
            mHasDunningGrade = Module1.DunningLetterOpenItemListHasDunningGrade(p);
            // A missing grade sets the field to null, so a grade left over from an earlier fill of
            // the same object does not survive.
            mDunningGrade = mHasDunningGrade ? new DunningGradeShortBase(Module1.DunningLetterOpenItemListGetDunningGrade(p)) : null;
            // The native analysis-code list is converted into a managed string list here.
            mAnalysisCodes = Module1.ConvertToStringList(Module1.DunningLetterOpenItemListGetAnalysisCodes(p));
            // The snapshot is taken only after every field is set. Taking it earlier would leave
            // later fields out of the state ResetBo restores.
            if (bWithCopy)
            {
                MakeBoCopy();
            }
            // Keeps this object reachable until the last native call above has returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a new native record from this item; the caller owns it and frees it with
        /// DisposeOpenItemList.
        /// </summary>
        public override unsafe nint ReadProperties()
        {
            // The record starts from the engine's own constructed state. Any setter skipped below
            // leaves that default in place.
            priravio.DunningLetterOpenItemList* p = Module1.ConstructDunningLetterOpenItemList();
            // Each temporary VString is disposed as soon as its setter returns, so only what the
            // setter keeps from it stays in the record.
            using (VString value = new VString(ObjectID)) Module1.DunningLetterOpenItemListSetObjectID(p, value.mBo);
            // The version is a plain value and needs no temporary wrapper.
            Module1.DunningLetterOpenItemListSetVersion(p, Version);
            // Dates are passed through the mVDate member of a VDate built from the managed value.
            using (VDate value = new VDate(TimeStamp)) Module1.DunningLetterOpenItemListSetTimeStamp(p, value.mVDate);
            using (VString value = new VString(LastUserID)) Module1.DunningLetterOpenItemListSetLastUserID(p, value.mBo);
            using (VString value = new VString(mOidPersonalAccount)) Module1.DunningLetterOpenItemListSetOidPersonalAccount(p, value.mBo);
            using (VString value = new VString(mSupplierCode)) Module1.DunningLetterOpenItemListSetSupplierCode(p, value.mBo);
            using (VString value = new VString(mSupplierShortAddress)) Module1.DunningLetterOpenItemListSetSupplierShortAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountName)) Module1.DunningLetterOpenItemListSetPersonalAccountName(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAddress)) Module1.DunningLetterOpenItemListSetPersonalAccountAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcode)) Module1.DunningLetterOpenItemListSetPersonalAccountPostcode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountTown)) Module1.DunningLetterOpenItemListSetPersonalAccountTown(p, value.mBo);
            using (VString value = new VString(mReferenceNumber)) Module1.DunningLetterOpenItemListSetReferenceNumber(p, value.mBo);
            using (VString value = new VString(mProcessID)) Module1.DunningLetterOpenItemListSetProcessID(p, value.mBo);
            using (VDate value = new VDate(mDocumentDate)) Module1.DunningLetterOpenItemListSetDocumentDate(p, value.mVDate);
            using (VDate value = new VDate(mDueDate)) Module1.DunningLetterOpenItemListSetDueDate(p, value.mVDate);
            // Overdue days are set directly, like the other plain numbers and flags below.
            Module1.DunningLetterOpenItemListSetOverDueDays(p, mOverDueDays);
            using (VString value = new VString(mNote)) Module1.DunningLetterOpenItemListSetNote(p, value.mBo);
            using (VString value = new VString(mCurrencyCode)) Module1.DunningLetterOpenItemListSetCurrencyCode(p, value.mBo);
            Module1.DunningLetterOpenItemListSetCurrencyDecimalPlaces(p, mCurrencyDecimalPlaces);
            // Amounts are wrapped in VFixed, and the setter receives its mVFixed member.
            using (VFixed value = new VFixed(mOriginalAmount)) Module1.DunningLetterOpenItemListSetOriginalAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mUnpaidAmount)) Module1.DunningLetterOpenItemListSetUnpaidAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mOriginalBaseAmount)) Module1.DunningLetterOpenItemListSetOriginalBaseAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mUnpaidBaseAmount)) Module1.DunningLetterOpenItemListSetUnpaidBaseAmount(p, value.mVFixed);
            Module1.DunningLetterOpenItemListSetDisplayDunningGrade(p, mDisplayDunningGrade);
            using (VString value = new VString(mOidDunningGroup)) Module1.DunningLetterOpenItemListSetOidDunningGroup(p, value.mBo);
            using (VDate value = new VDate(mLastDunningDate)) Module1.DunningLetterOpenItemListSetLastDunningDate(p, value.mVDate);
            Module1.DunningLetterOpenItemListSetStop(p, mStop);
            Module1.DunningLetterOpenItemListSetIsCustomer(p, mIsCustomer);
            Module1.DunningLetterOpenItemListSetIsCreditNote(p, mIsCreditNote);
            Module1.DunningLetterOpenItemListSetHasError(p, mHasError);
            Module1.DunningLetterOpenItemListSetIdentNumber(p, mIdentNumber);
            Module1.DunningLetterOpenItemListSetBOChanged(p, mBOChanged);
            Module1.DunningLetterOpenItemListSetHasCollectionText(p, mHasCollectionText);
            // The grade is written only when the flag is set. The cast expects the
            // DunningGradeShortBase that FillProperties creates. If the flag is true but
            // mDunningGrade is null, the cast gives null and the access to mBo throws.
            if (mHasDunningGrade)
            {
                Module1.DunningLetterOpenItemListSetDunningGrade(p, ((DunningGradeShortBase)mDunningGrade).mBo);
            }
            // A null list is skipped rather than converted, so the record keeps its constructed
            // analysis codes.
            if (mAnalysisCodes != null)
            {
                Module1.DunningLetterOpenItemListSetAnalysisCodes(p, Module1.ConvertStringList(mAnalysisCodes));
            }
            // Keeps this object alive across the native setters, which read its fields through the
            // wrappers.
            GC.KeepAlive(this);
            // The typed pointer goes back as nint, the handle form that FillProperties and
            // FillOidTs accept.
            return (nint)p;
        }

        /// <summary>
        /// Copies the object ID, version, time stamp and user of the native record.
        /// </summary>
        public override unsafe nint FillOidTs(nint nativeClass)
        {
            // The same cast as in FillProperties. The pointer must refer to a
            // DunningLetterOpenItemList record.
            priravio.DunningLetterOpenItemList* p = (priravio.DunningLetterOpenItemList*)nativeClass;
            // These four assignments go through the base properties, not the m-fields, because the
            // stamp belongs to the shared base part.
            ObjectID = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetObjectID(p));
            Version = Module1.DunningLetterOpenItemListGetVersion(p);
            TimeStamp = NativeValue.TakeDate(Module1.DunningLetterOpenItemListGetTimeStamp(p));
            LastUserID = NativeValue.TakeString(Module1.DunningLetterOpenItemListGetLastUserID(p));
            // Keeps this object reachable through the four native reads.
            GC.KeepAlive(this);
            // The handle comes back unchanged. FillProperties ignores it, so the return only helps
            // callers that chain.
            return nativeClass;
        }
    }
}
