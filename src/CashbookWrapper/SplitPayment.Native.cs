/*
 * Moves one split payment between the managed SplitPayment fields and a native
 * priravio.SplitPayment record, one Module1 getter or setter per field. FillProperties reads a
 * record: it takes the identity and stamp through FillOidTs, then reads every other field, and can
 * finally snapshot the result. ReadProperties goes the other way. It constructs a fresh record and
 * writes the identity, the stamp and every field in the same order FillProperties reads them.
 * FillOidTs also works alone, to refresh only the four identity and stamp values from a record.
 */
using System;
using BaseWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// The native side of SplitPayment: the members SplitPaymentBoBase builds its snapshot and
    /// reset on. The fields of the wrapper logic region, the display strings, BOChanged and the
    /// open item status type are the wrapper's own and are not in the native record.
    /// </summary>
    public partial class SplitPayment
    {
        /// <summary>
        /// Copies identity, stamp and every field of the native record, which the caller still
        /// owns; with bWithCopy the state filled in also becomes the snapshot ResetBo returns to.
        /// </summary>
        public override unsafe void FillProperties(IntPtr nativeClass, bool bWithCopy)
        {
            // The pointer is cast with no check, so nativeClass must point to a live
            // priravio.SplitPayment for the whole call; null is not handled here.
            priravio.SplitPayment* p = (priravio.SplitPayment*)nativeClass;
            // Identity and stamp come first and share their code with the standalone refresh. The
            // pointer FillOidTs hands back is the same one passed in, so it is ignored.
            FillOidTs(nativeClass);
            // Strings are read through NativeValue.TakeString, fixed-point amounts through
            // TakeFixed and dates through TakeDate. Every other getter result, such as a flag,
            // count or mode, is assigned exactly as returned.
            mOidBankAccount = NativeValue.TakeString(Module1.SplitPaymentGetOidBankAccount(p));
            mBankAccountCode = NativeValue.TakeString(Module1.SplitPaymentGetBankAccountCode(p));
            mBankAccountShortName = NativeValue.TakeString(Module1.SplitPaymentGetBankAccountShortName(p));
            mHasForeignPayment = Module1.SplitPaymentGetHasForeignPayment(p);
            // Rate and base amount are fixed-point values; they go through TakeFixed rather than
            // being assigned raw, and ReadProperties wraps them back in VFixed.
            mRate = NativeValue.TakeFixed(Module1.SplitPaymentGetRate(p));
            mIsInversRate = Module1.SplitPaymentGetIsInversRate(p);
            mBaseAmount = NativeValue.TakeFixed(Module1.SplitPaymentGetBaseAmount(p));
            mNegotiatedExchangeRate = Module1.SplitPaymentGetNegotiatedExchangeRate(p);
            mOidPersonalAccount = NativeValue.TakeString(Module1.SplitPaymentGetOidPersonalAccount(p));
            mPersonalAccountCode = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountCode(p));
            mPersonalAccountShortAddress = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountShortAddress(p));
            mPersonalAccountControlAccountCode = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountControlAccountCode(p));
            mPersonalAccountControlAccountShortName = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountControlAccountShortName(p));
            mIsOneOffAccount = Module1.SplitPaymentGetIsOneOffAccount(p);
            mPersonalAccountSplitPayment = Module1.SplitPaymentGetPersonalAccountSplitPayment(p);
            mIsCustomer = Module1.SplitPaymentGetIsCustomer(p);
            mPersonalAccountName = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountName(p));
            mPersonalAccountAddress = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountAddress(p));
            mPersonalAccountPostcode = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountPostcode(p));
            mPersonalAccountPostOfficeBox = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountPostOfficeBox(p));
            mPersonalAccountPostcodePostOfficeBox = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountPostcodePostOfficeBox(p));
            mPersonalAccountTown = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountTown(p));
            mPersonalAccountRegion = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountRegion(p));
            mPersonalAccountOidCountry = NativeValue.TakeString(Module1.SplitPaymentGetPersonalAccountOidCountry(p));
            // Document date is the first of several date fields (document, white list, mandate,
            // last usage, valid until, due and execute dates), all read through TakeDate.
            mDocumentDate = NativeValue.TakeDate(Module1.SplitPaymentGetDocumentDate(p));
            mReferenceNumber = NativeValue.TakeString(Module1.SplitPaymentGetReferenceNumber(p));
            mSequenceNumber = NativeValue.TakeString(Module1.SplitPaymentGetSequenceNumber(p));
            mProcessId = NativeValue.TakeString(Module1.SplitPaymentGetProcessId(p));
            mNote = NativeValue.TakeString(Module1.SplitPaymentGetNote(p));
            mOidCurrency = NativeValue.TakeString(Module1.SplitPaymentGetOidCurrency(p));
            mCurrencyCode = NativeValue.TakeString(Module1.SplitPaymentGetCurrencyCode(p));
            // Decimal places and rounding mode are assigned as returned, with no conversion;
            // ReadProperties writes them back the same way.
            mCurrencyDecimalPlaces = Module1.SplitPaymentGetCurrencyDecimalPlaces(p);
            mCurrencyRoundingmode = Module1.SplitPaymentGetCurrencyRoundingmode(p);
            // The payment amount, like rate and base amount, is a fixed-point value.
            mAmount = NativeValue.TakeFixed(Module1.SplitPaymentGetAmount(p));
            mForcedPayment = Module1.SplitPaymentGetForcedPayment(p);
            mTypeOfAdvice = Module1.SplitPaymentGetTypeOfAdvice(p);
            mPaymentNote = NativeValue.TakeString(Module1.SplitPaymentGetPaymentNote(p));
            mBillNumber = NativeValue.TakeString(Module1.SplitPaymentGetBillNumber(p));
            mBankName = NativeValue.TakeString(Module1.SplitPaymentGetBankName(p));
            mBankSortingCode = NativeValue.TakeString(Module1.SplitPaymentGetBankSortingCode(p));
            mBankAccountNumber = NativeValue.TakeString(Module1.SplitPaymentGetBankAccountNumber(p));
            mDeviatingOwner = NativeValue.TakeString(Module1.SplitPaymentGetDeviatingOwner(p));
            mSwift = NativeValue.TakeString(Module1.SplitPaymentGetSwift(p));
            mIban = NativeValue.TakeString(Module1.SplitPaymentGetIban(p));
            mPurposeCode = NativeValue.TakeString(Module1.SplitPaymentGetPurposeCode(p));
            mWhiteListToken = NativeValue.TakeString(Module1.SplitPaymentGetWhiteListToken(p));
            mWhiteListDateTime = NativeValue.TakeDate(Module1.SplitPaymentGetWhiteListDateTime(p));
            mWhiteListCheckState = Module1.SplitPaymentGetWhiteListCheckState(p);
            mSwissReferenceType = Module1.SplitPaymentGetSwissReferenceType(p);
            mTransferType = Module1.SplitPaymentGetTransferType(p);
            mPostChequeAccount = NativeValue.TakeString(Module1.SplitPaymentGetPostChequeAccount(p));
            mOidPersonalAccountBankAddress = NativeValue.TakeString(Module1.SplitPaymentGetOidPersonalAccountBankAddress(p));
            mSepaMandate = NativeValue.TakeString(Module1.SplitPaymentGetSepaMandate(p));
            mSepaMandateDate = NativeValue.TakeDate(Module1.SplitPaymentGetSepaMandateDate(p));
            mSepaLastUsage = NativeValue.TakeDate(Module1.SplitPaymentGetSepaLastUsage(p));
            mBasicDirectDebit = Module1.SplitPaymentGetBasicDirectDebit(p);
            mOneOffDirectDebit = Module1.SplitPaymentGetOneOffDirectDebit(p);
            mValidUntil = NativeValue.TakeDate(Module1.SplitPaymentGetValidUntil(p));
            mDueDate = NativeValue.TakeDate(Module1.SplitPaymentGetDueDate(p));
            // These remaining flags and numbers are plain values, copied as returned and written
            // back unchanged in ReadProperties.
            mZ5A = Module1.SplitPaymentGetZ5A(p);
            mToPost = Module1.SplitPaymentGetToPost(p);
            mExecuteDate = NativeValue.TakeDate(Module1.SplitPaymentGetExecuteDate(p));
            mStopPayment = Module1.SplitPaymentGetStopPayment(p);
            mRemovePayment = Module1.SplitPaymentGetRemovePayment(p);
            mIdentNumber = Module1.SplitPaymentGetIdentNumber(p);
            // The snapshot is taken only after every field and the identity are filled, so it
            // matches the record just read; taking it earlier would capture a partial state.
            if (bWithCopy)
            {
                // Without bWithCopy the fields change but the earlier snapshot stays, so a later
                // reset goes back to that older state.
                MakeBoCopy();
            }
            // GC.KeepAlive keeps this wrapper reachable until here, so it cannot be collected, nor
            // any finalizer run, while the native getters above are still running.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a new native record from this payment; the caller owns it and frees it with
        /// DestroySplitPayment.
        /// </summary>
        public override unsafe IntPtr ReadProperties()
        {
            // A fresh native record is constructed on every call, so each call returns a new
            // pointer. Nothing is reused from an earlier ReadProperties.
            priravio.SplitPayment* p = Module1.ConstructSplitPayment();
            // Each string goes through a temporary VString. Its mBo is handed to the setter, and
            // the using block disposes the temporary as soon as that one statement ends.
            using (VString value = new VString(ObjectID)) Module1.SplitPaymentSetObjectID(p, value.mBo);
            // Version is written as a plain value, with no wrapper, just as FillOidTs reads it.
            Module1.SplitPaymentSetVersion(p, Version);
            // Dates are wrapped in a temporary VDate and passed as mVDate. Fixed-point values use
            // VFixed and mVFixed in the same way, and each temporary is disposed after its setter
            // returns.
            using (VDate value = new VDate(TimeStamp)) Module1.SplitPaymentSetTimeStamp(p, value.mVDate);
            using (VString value = new VString(LastUserID)) Module1.SplitPaymentSetLastUserID(p, value.mBo);
            // From here on the setters follow the same field order as the getters in
            // FillProperties. A new field needs a getter line there, a setter line here and, if it
            // is a string, date or fixed value, the matching wrapper.
            using (VString value = new VString(mOidBankAccount)) Module1.SplitPaymentSetOidBankAccount(p, value.mBo);
            using (VString value = new VString(mBankAccountCode)) Module1.SplitPaymentSetBankAccountCode(p, value.mBo);
            using (VString value = new VString(mBankAccountShortName)) Module1.SplitPaymentSetBankAccountShortName(p, value.mBo);
            // Flags and other plain values pass straight to their setters without a temporary,
            // matching how FillProperties assigns them.
            Module1.SplitPaymentSetHasForeignPayment(p, mHasForeignPayment);
            using (VFixed value = new VFixed(mRate)) Module1.SplitPaymentSetRate(p, value.mVFixed);
            Module1.SplitPaymentSetIsInversRate(p, mIsInversRate);
            using (VFixed value = new VFixed(mBaseAmount)) Module1.SplitPaymentSetBaseAmount(p, value.mVFixed);
            Module1.SplitPaymentSetNegotiatedExchangeRate(p, mNegotiatedExchangeRate);
            using (VString value = new VString(mOidPersonalAccount)) Module1.SplitPaymentSetOidPersonalAccount(p, value.mBo);
            using (VString value = new VString(mPersonalAccountCode)) Module1.SplitPaymentSetPersonalAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountShortAddress)) Module1.SplitPaymentSetPersonalAccountShortAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountCode)) Module1.SplitPaymentSetPersonalAccountControlAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountShortName)) Module1.SplitPaymentSetPersonalAccountControlAccountShortName(p, value.mBo);
            Module1.SplitPaymentSetIsOneOffAccount(p, mIsOneOffAccount);
            Module1.SplitPaymentSetPersonalAccountSplitPayment(p, mPersonalAccountSplitPayment);
            Module1.SplitPaymentSetIsCustomer(p, mIsCustomer);
            using (VString value = new VString(mPersonalAccountName)) Module1.SplitPaymentSetPersonalAccountName(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAddress)) Module1.SplitPaymentSetPersonalAccountAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcode)) Module1.SplitPaymentSetPersonalAccountPostcode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostOfficeBox)) Module1.SplitPaymentSetPersonalAccountPostOfficeBox(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcodePostOfficeBox)) Module1.SplitPaymentSetPersonalAccountPostcodePostOfficeBox(p, value.mBo);
            using (VString value = new VString(mPersonalAccountTown)) Module1.SplitPaymentSetPersonalAccountTown(p, value.mBo);
            using (VString value = new VString(mPersonalAccountRegion)) Module1.SplitPaymentSetPersonalAccountRegion(p, value.mBo);
            using (VString value = new VString(mPersonalAccountOidCountry)) Module1.SplitPaymentSetPersonalAccountOidCountry(p, value.mBo);
            // Document date is cast to DateTime before it is wrapped; none of the other date
            // fields is cast this way.
            using (VDate value = new VDate((DateTime)mDocumentDate)) Module1.SplitPaymentSetDocumentDate(p, value.mVDate);
            using (VString value = new VString(mReferenceNumber)) Module1.SplitPaymentSetReferenceNumber(p, value.mBo);
            using (VString value = new VString(mSequenceNumber)) Module1.SplitPaymentSetSequenceNumber(p, value.mBo);
            using (VString value = new VString(mProcessId)) Module1.SplitPaymentSetProcessId(p, value.mBo);
            using (VString value = new VString(mNote)) Module1.SplitPaymentSetNote(p, value.mBo);
            using (VString value = new VString(mOidCurrency)) Module1.SplitPaymentSetOidCurrency(p, value.mBo);
            using (VString value = new VString(mCurrencyCode)) Module1.SplitPaymentSetCurrencyCode(p, value.mBo);
            // Decimal places and rounding mode are written before the amount, in the same order
            // they were read.
            Module1.SplitPaymentSetCurrencyDecimalPlaces(p, mCurrencyDecimalPlaces);
            Module1.SplitPaymentSetCurrencyRoundingmode(p, mCurrencyRoundingmode);
            using (VFixed value = new VFixed(mAmount)) Module1.SplitPaymentSetAmount(p, value.mVFixed);
            Module1.SplitPaymentSetForcedPayment(p, mForcedPayment);
            Module1.SplitPaymentSetTypeOfAdvice(p, mTypeOfAdvice);
            using (VString value = new VString(mPaymentNote)) Module1.SplitPaymentSetPaymentNote(p, value.mBo);
            using (VString value = new VString(mBillNumber)) Module1.SplitPaymentSetBillNumber(p, value.mBo);
            using (VString value = new VString(mBankName)) Module1.SplitPaymentSetBankName(p, value.mBo);
            using (VString value = new VString(mBankSortingCode)) Module1.SplitPaymentSetBankSortingCode(p, value.mBo);
            using (VString value = new VString(mBankAccountNumber)) Module1.SplitPaymentSetBankAccountNumber(p, value.mBo);
            using (VString value = new VString(mDeviatingOwner)) Module1.SplitPaymentSetDeviatingOwner(p, value.mBo);
            using (VString value = new VString(mSwift)) Module1.SplitPaymentSetSwift(p, value.mBo);
            using (VString value = new VString(mIban)) Module1.SplitPaymentSetIban(p, value.mBo);
            using (VString value = new VString(mPurposeCode)) Module1.SplitPaymentSetPurposeCode(p, value.mBo);
            using (VString value = new VString(mWhiteListToken)) Module1.SplitPaymentSetWhiteListToken(p, value.mBo);
            // White list date, mandate date, last usage, valid until, due and execute dates all
            // take the same VDate path as the document date, without its cast.
            using (VDate value = new VDate(mWhiteListDateTime)) Module1.SplitPaymentSetWhiteListDateTime(p, value.mVDate);
            Module1.SplitPaymentSetWhiteListCheckState(p, mWhiteListCheckState);
            Module1.SplitPaymentSetSwissReferenceType(p, mSwissReferenceType);
            Module1.SplitPaymentSetTransferType(p, mTransferType);
            using (VString value = new VString(mPostChequeAccount)) Module1.SplitPaymentSetPostChequeAccount(p, value.mBo);
            using (VString value = new VString(mOidPersonalAccountBankAddress)) Module1.SplitPaymentSetOidPersonalAccountBankAddress(p, value.mBo);
            using (VString value = new VString(mSepaMandate)) Module1.SplitPaymentSetSepaMandate(p, value.mBo);
            using (VDate value = new VDate(mSepaMandateDate)) Module1.SplitPaymentSetSepaMandateDate(p, value.mVDate);
            using (VDate value = new VDate(mSepaLastUsage)) Module1.SplitPaymentSetSepaLastUsage(p, value.mVDate);
            Module1.SplitPaymentSetBasicDirectDebit(p, mBasicDirectDebit);
            Module1.SplitPaymentSetOneOffDirectDebit(p, mOneOffDirectDebit);
            using (VDate value = new VDate(mValidUntil)) Module1.SplitPaymentSetValidUntil(p, value.mVDate);
            using (VDate value = new VDate(mDueDate)) Module1.SplitPaymentSetDueDate(p, value.mVDate);
            // The remaining plain values are written last, in the same order FillProperties reads
            // them.
            Module1.SplitPaymentSetZ5A(p, mZ5A);
            Module1.SplitPaymentSetToPost(p, mToPost);
            using (VDate value = new VDate(mExecuteDate)) Module1.SplitPaymentSetExecuteDate(p, value.mVDate);
            Module1.SplitPaymentSetStopPayment(p, mStopPayment);
            Module1.SplitPaymentSetRemovePayment(p, mRemovePayment);
            Module1.SplitPaymentSetIdentNumber(p, mIdentNumber);
            // Keeps the wrapper alive until every setter has read its fields, the same guard as at
            // the end of FillProperties.
            GC.KeepAlive(this);
            // The same pointer returned by ConstructSplitPayment is passed out as an IntPtr, with
            // every field set.
            return (IntPtr)p;
        }

        /// <summary>
        /// Takes the identity and stamp (ObjectID, Version, TimeStamp, LastUserID) from the native
        /// record, as after a commit, and hands the record back.
        /// </summary>
        public override unsafe IntPtr FillOidTs(IntPtr nativeClass)
        {
            // Same unchecked cast as in FillProperties: the pointer must refer to a live record.
            priravio.SplitPayment* p = (priravio.SplitPayment*)nativeClass;
            // Only ObjectID, Version, TimeStamp and LastUserID change here. All other fields and
            // the snapshot are left alone, so a commit can refresh the stamp without discarding
            // edits.
            ObjectID = NativeValue.TakeString(Module1.SplitPaymentGetObjectID(p));
            Version = Module1.SplitPaymentGetVersion(p);
            TimeStamp = NativeValue.TakeDate(Module1.SplitPaymentGetTimeStamp(p));
            LastUserID = NativeValue.TakeString(Module1.SplitPaymentGetLastUserID(p));
            // Keeps this wrapper reachable until the four native reads above have finished.
            GC.KeepAlive(this);
            // Returns the pointer it was given unchanged, so a caller can pass the record straight
            // on to the next call.
            return nativeClass;
        }
    }
}
