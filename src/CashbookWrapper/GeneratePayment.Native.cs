/*
 * Moves a payment between a managed GeneratePayment and its native counterpart, reached through
 * Module1 getters and setters. FillProperties first reads the identity and stamp through FillOidTs
 * and then every other field. It converts the nested open items and error list entries and builds
 * a SplitPayment object when the native payment reports one. ReadProperties runs the other way: it
 * constructs a fresh native payment and writes each field through its setter, wrapping strings,
 * dates and fixed-point amounts in short-lived VString, VDate and VFixed temporaries. Both methods
 * end with GC.KeepAlive, so the managed object stays reachable while the native calls run.
 */
using System;
using System.Runtime.InteropServices;
using DRADAZO.Framework.Base.Data;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class GeneratePayment
    {
        /// <summary>
        /// Copies identity, stamp and every field of the native payment, which the caller still
        /// owns: its open items and error list entries through their converters, its split payment
        /// into a new SplitPayment (none if the payment has none). With bWithCopy the state filled
        /// in also becomes the snapshot ResetBo returns to.
        /// </summary>
        public override unsafe void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy)
        {
            // The caller must pass a pointer to a native GeneratePayment; the cast reinterprets
            // the IntPtr as that type, and every getter below reads through it.
            priravio.GeneratePayment* p = (priravio.GeneratePayment*)(void*)nativeClass;
            // Identity and stamp are filled first through FillOidTs; its return value is ignored
            // because it is the same nativeClass passed in.
            FillOidTs(nativeClass);
            // Strings pass through NativeValue.TakeString, fixed-point amounts through TakeFixed
            // and dates through TakeDate, while flags, enums and counts are assigned straight from
            // their getters.
            mOidBankAccount = NativeValue.TakeString(Module1.GeneratePaymentGetOidBankAccount(p));
            mBankAccountCode = NativeValue.TakeString(Module1.GeneratePaymentGetBankAccountCode(p));
            mBankAccountShortName = NativeValue.TakeString(Module1.GeneratePaymentGetBankAccountShortName(p));
            mOidFactoringPersonalAccount = NativeValue.TakeString(Module1.GeneratePaymentGetOidFactoringPersonalAccount(p));
            mFactoringPersonalAccountCode = NativeValue.TakeString(Module1.GeneratePaymentGetFactoringPersonalAccountCode(p));
            mFactoringPersonalAccountShortAddress = NativeValue.TakeString(Module1.GeneratePaymentGetFactoringPersonalAccountShortAddress(p));
            mNumberAtFactoringCompany = NativeValue.TakeString(Module1.GeneratePaymentGetNumberAtFactoringCompany(p));
            mHasForeignPayment = Module1.GeneratePaymentGetHasForeignPayment(p);
            // Rate and BaseAmount are fixed-point values, but NegotiatedExchangeRate and
            // IsInversRate are plain values taken straight from the getter, so they need no
            // conversion helper.
            mRate = NativeValue.TakeFixed(Module1.GeneratePaymentGetRate(p));
            mIsInversRate = Module1.GeneratePaymentGetIsInversRate(p);
            mBaseAmount = NativeValue.TakeFixed(Module1.GeneratePaymentGetBaseAmount(p));
            mNegotiatedExchangeRate = Module1.GeneratePaymentGetNegotiatedExchangeRate(p);
            mOidPersonalAccount = NativeValue.TakeString(Module1.GeneratePaymentGetOidPersonalAccount(p));
            mPersonalAccountCode = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountCode(p));
            mPersonalAccountShortAddress = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountShortAddress(p));
            mPersonalAccountControlAccountCode = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountControlAccountCode(p));
            mPersonalAccountControlAccountShortName = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountControlAccountShortName(p));
            mIsOneOffAccount = Module1.GeneratePaymentGetIsOneOffAccount(p);
            mPersonalAccountSplitPayment = Module1.GeneratePaymentGetPersonalAccountSplitPayment(p);
            mIsCustomer = Module1.GeneratePaymentGetIsCustomer(p);
            mPersonalAccountName = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountName(p));
            mPersonalAccountAddress = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountAddress(p));
            mPersonalAccountPostcode = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountPostcode(p));
            mPersonalAccountPostOfficeBox = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountPostOfficeBox(p));
            mPersonalAccountPostcodePostOfficeBox = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountPostcodePostOfficeBox(p));
            mPersonalAccountTown = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountTown(p));
            mPersonalAccountRegion = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountRegion(p));
            mPersonalAccountOidCountry = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountOidCountry(p));
            // DocumentDate is read through TakeDate like the other dates; on the way back in
            // ReadProperties it is the only date cast to DateTime before it is wrapped.
            mDocumentDate = NativeValue.TakeDate(Module1.GeneratePaymentGetDocumentDate(p));
            mReferenceNumber = NativeValue.TakeString(Module1.GeneratePaymentGetReferenceNumber(p));
            mSequenceNumber = NativeValue.TakeString(Module1.GeneratePaymentGetSequenceNumber(p));
            mProcessId = NativeValue.TakeString(Module1.GeneratePaymentGetProcessId(p));
            mNote = NativeValue.TakeString(Module1.GeneratePaymentGetNote(p));
            mOidCurrency = NativeValue.TakeString(Module1.GeneratePaymentGetOidCurrency(p));
            mCurrencyCode = NativeValue.TakeString(Module1.GeneratePaymentGetCurrencyCode(p));
            // Decimal places and rounding mode are copied as plain values beside the amount and
            // are not applied to it, so no rounding happens during the transfer.
            mCurrencyDecimalPlaces = Module1.GeneratePaymentGetCurrencyDecimalPlaces(p);
            mCurrencyRoundingmode = Module1.GeneratePaymentGetCurrencyRoundingmode(p);
            mAmount = NativeValue.TakeFixed(Module1.GeneratePaymentGetAmount(p));
            mForcedPayment = Module1.GeneratePaymentGetForcedPayment(p);
            mTypeOfAdvice = Module1.GeneratePaymentGetTypeOfAdvice(p);
            mTypeOfAdviceDisplayString = NativeValue.TakeString(Module1.GeneratePaymentGetTypeOfAdviceDisplayString(p));
            mPaymentNote = NativeValue.TakeString(Module1.GeneratePaymentGetPaymentNote(p));
            mBillNumber = NativeValue.TakeString(Module1.GeneratePaymentGetBillNumber(p));
            mBankName = NativeValue.TakeString(Module1.GeneratePaymentGetBankName(p));
            mBankSortingCode = NativeValue.TakeString(Module1.GeneratePaymentGetBankSortingCode(p));
            mBankAccountNumber = NativeValue.TakeString(Module1.GeneratePaymentGetBankAccountNumber(p));
            mDeviatingOwner = NativeValue.TakeString(Module1.GeneratePaymentGetDeviatingOwner(p));
            mSwift = NativeValue.TakeString(Module1.GeneratePaymentGetSwift(p));
            mIban = NativeValue.TakeString(Module1.GeneratePaymentGetIban(p));
            mPurposeCode = NativeValue.TakeString(Module1.GeneratePaymentGetPurposeCode(p));
            mWhiteListToken = NativeValue.TakeString(Module1.GeneratePaymentGetWhiteListToken(p));
            mWhiteListDateTime = NativeValue.TakeDate(Module1.GeneratePaymentGetWhiteListDateTime(p));
            mWhiteListCheckState = Module1.GeneratePaymentGetWhiteListCheckState(p);
            mWhiteListCheckStateString = NativeValue.TakeString(Module1.GeneratePaymentGetWhiteListCheckStateString(p));
            mSwissReferenceType = Module1.GeneratePaymentGetSwissReferenceType(p);
            mSwissReferenceTypeString = NativeValue.TakeString(Module1.GeneratePaymentGetSwissReferenceTypeString(p));
            mTransferType = Module1.GeneratePaymentGetTransferType(p);
            mTransferTypeString = NativeValue.TakeString(Module1.GeneratePaymentGetTransferTypeString(p));
            mPostChequeAccount = NativeValue.TakeString(Module1.GeneratePaymentGetPostChequeAccount(p));
            mOidPersonalAccountBankAddress = NativeValue.TakeString(Module1.GeneratePaymentGetOidPersonalAccountBankAddress(p));
            mPersonalAccountBankAddressDisplayCode = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountBankAddressDisplayCode(p));
            mSepaMandate = NativeValue.TakeString(Module1.GeneratePaymentGetSepaMandate(p));
            mSepaMandateDate = NativeValue.TakeDate(Module1.GeneratePaymentGetSepaMandateDate(p));
            mSepaLastUsage = NativeValue.TakeDate(Module1.GeneratePaymentGetSepaLastUsage(p));
            mBasicDirectDebit = Module1.GeneratePaymentGetBasicDirectDebit(p);
            mOneOffDirectDebit = Module1.GeneratePaymentGetOneOffDirectDebit(p);
            mValidUntil = NativeValue.TakeDate(Module1.GeneratePaymentGetValidUntil(p));
            mMemberNumber = NativeValue.TakeString(Module1.GeneratePaymentGetMemberNumber(p));
            mEsrNumber = NativeValue.TakeString(Module1.GeneratePaymentGetEsrNumber(p));
            mDueDate = NativeValue.TakeDate(Module1.GeneratePaymentGetDueDate(p));
            mZ5A = Module1.GeneratePaymentGetZ5A(p);
            mIsPosted = Module1.GeneratePaymentGetIsPosted(p);
            mIsSplitPayment = Module1.GeneratePaymentGetIsSplitPayment(p);
            mSplitPaymentBaseVAT = NativeValue.TakeFixed(Module1.GeneratePaymentGetSplitPaymentBaseVAT(p));
            mTaxNumber = NativeValue.TakeString(Module1.GeneratePaymentGetTaxNumber(p));
            mToPost = Module1.GeneratePaymentGetToPost(p);
            mExecuteDate = NativeValue.TakeDate(Module1.GeneratePaymentGetExecuteDate(p));
            mStopPayment = Module1.GeneratePaymentGetStopPayment(p);
            mRemovePayment = Module1.GeneratePaymentGetRemovePayment(p);
            mOpenItemStatusType = Module1.GeneratePaymentGetOpenItemStatusType(p);
            mOpenItemStatusTypeDisplayString = NativeValue.TakeString(Module1.GeneratePaymentGetOpenItemStatusTypeDisplayString(p));
            mPersonalAccountAssociationCode = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountAssociationCode(p));
            mPersonalAccountAssociationName = NativeValue.TakeString(Module1.GeneratePaymentGetPersonalAccountAssociationName(p));
            // HasError and BOChanged are taken as the native side stores them, so a payment marked
            // as changed there is still marked after the fill, and MakeBoCopy snapshots that flag
            // too.
            mHasError = Module1.GeneratePaymentGetHasError(p);
            mBOChanged = Module1.GeneratePaymentGetBOChanged(p);
            mSortNumber = Module1.GeneratePaymentGetSortNumber(p);
            mIdentNumber = Module1.GeneratePaymentGetIdentNumber(p);
            // The open item count is taken as stored natively; it is not counted from the
            // converted list on the next line, so the two can only agree if the native side keeps
            // them in step.
            mGeneratePaymentOpenItemsCount = Module1.GeneratePaymentGetGeneratePaymentOpenItemsCount(p);
            // Open items and error list entries are turned into managed objects by
            // OpenItemConverter and ErrorListConverter from the vectors the getters return; unlike
            // the split payment below, they are not given the bWithCopy flag.
            mGeneratePaymentOpenItems = OpenItemConverter.ConvertNewBO(Module1.GeneratePaymentGetOpenItems(p));
            mGeneratePaymentErrorlists = ErrorListConverter.ConvertNewBO(Module1.GeneratePaymentGetErrorlists(p));
            // Resetting to null first means that refilling from a native payment with no split
            // payment drops any SplitPayment left from an earlier fill.
            mSplitPayment = null;
            // GeneratePaymentGetSplitPayment is only called when GeneratePaymentHasSplitPayment
            // reports one, so the getter is never reached for a payment without a split.
            if (Module1.GeneratePaymentHasSplitPayment(p))
            {
                priravio.SplitPayment* split = Module1.GeneratePaymentGetSplitPayment(p);
                // Each fill creates a new managed SplitPayment; an earlier instance is replaced,
                // not updated in place.
                mSplitPayment = new SplitPayment();
                // bWithCopy is passed down, so the split payment takes its own snapshot in the
                // same call as this payment.
                mSplitPayment.FillProperties((IntPtr)split, bWithCopy);
                // The pointer obtained from the getter is destroyed once its fields are in the
                // managed SplitPayment; nothing later in the method touches it.
                Module1.DestroySplitPayment(split, 1u);
            }
            // MakeBoCopy runs only after every field, including the nested split payment, has been
            // filled, so the snapshot holds the whole state; moving it earlier would store a
            // partly filled object.
            if (bWithCopy)
            {
                MakeBoCopy();
            }
            // GC.KeepAlive keeps this object reachable until the native calls above have returned,
            // so it cannot be collected or finalized partway through the fill.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a new native payment from this object, with native copies of its open items,
        /// error list entries and split payment; the caller owns it and frees it with
        /// DestroyPaymentRun.
        /// </summary>
        public override unsafe IntPtr ReadProperties()
        {
            // Every call constructs a separate native payment, so calling it twice yields two
            // native objects, each of which must be freed.
            priravio.GeneratePayment* p = Module1.ConstructGeneratePayment();
            // Identity and stamp are written first, in the order FillOidTs reads them. Each using
            // block creates a native temporary, passes its handle to the setter and disposes the
            // temporary as soon as the setter returns.
            using (VString value = new VString(ObjectID)) Module1.GeneratePaymentSetObjectID(p, value.mBo);
            Module1.GeneratePaymentSetVersion(p, Version);
            using (VDate value = new VDate(TimeStamp)) Module1.GeneratePaymentSetTimeStamp(p, value.mVDate);
            using (VString value = new VString(LastUserID)) Module1.GeneratePaymentSetLastUserID(p, value.mBo);
            using (VString value = new VString(mOidBankAccount)) Module1.GeneratePaymentSetOidBankAccount(p, value.mBo);
            using (VString value = new VString(mBankAccountCode)) Module1.GeneratePaymentSetBankAccountCode(p, value.mBo);
            using (VString value = new VString(mBankAccountShortName)) Module1.GeneratePaymentSetBankAccountShortName(p, value.mBo);
            using (VString value = new VString(mOidFactoringPersonalAccount)) Module1.GeneratePaymentSetOidFactoringPersonalAccount(p, value.mBo);
            using (VString value = new VString(mFactoringPersonalAccountCode)) Module1.GeneratePaymentSetFactoringPersonalAccountCode(p, value.mBo);
            using (VString value = new VString(mFactoringPersonalAccountShortAddress)) Module1.GeneratePaymentSetFactoringPersonalAccountShortAddress(p, value.mBo);
            using (VString value = new VString(mNumberAtFactoringCompany)) Module1.GeneratePaymentSetNumberAtFactoringCompany(p, value.mBo);
            // Booleans, enums and numeric fields go to their setters directly, without a temporary
            // to dispose.
            Module1.GeneratePaymentSetHasForeignPayment(p, mHasForeignPayment);
            // Fixed-point amounts are wrapped in VFixed and handed over through mVFixed; strings
            // use mBo and dates use mVDate in the same pattern.
            using (VFixed value = new VFixed(mRate)) Module1.GeneratePaymentSetRate(p, value.mVFixed);
            Module1.GeneratePaymentSetIsInversRate(p, mIsInversRate);
            using (VFixed value = new VFixed(mBaseAmount)) Module1.GeneratePaymentSetBaseAmount(p, value.mVFixed);
            Module1.GeneratePaymentSetNegotiatedExchangeRate(p, mNegotiatedExchangeRate);
            using (VString value = new VString(mOidPersonalAccount)) Module1.GeneratePaymentSetOidPersonalAccount(p, value.mBo);
            using (VString value = new VString(mPersonalAccountCode)) Module1.GeneratePaymentSetPersonalAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountShortAddress)) Module1.GeneratePaymentSetPersonalAccountShortAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountCode)) Module1.GeneratePaymentSetPersonalAccountControlAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountShortName)) Module1.GeneratePaymentSetPersonalAccountControlAccountShortName(p, value.mBo);
            Module1.GeneratePaymentSetIsOneOffAccount(p, mIsOneOffAccount);
            Module1.GeneratePaymentSetPersonalAccountSplitPayment(p, mPersonalAccountSplitPayment);
            Module1.GeneratePaymentSetIsCustomer(p, mIsCustomer);
            using (VString value = new VString(mPersonalAccountName)) Module1.GeneratePaymentSetPersonalAccountName(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAddress)) Module1.GeneratePaymentSetPersonalAccountAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcode)) Module1.GeneratePaymentSetPersonalAccountPostcode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostOfficeBox)) Module1.GeneratePaymentSetPersonalAccountPostOfficeBox(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcodePostOfficeBox)) Module1.GeneratePaymentSetPersonalAccountPostcodePostOfficeBox(p, value.mBo);
            using (VString value = new VString(mPersonalAccountTown)) Module1.GeneratePaymentSetPersonalAccountTown(p, value.mBo);
            using (VString value = new VString(mPersonalAccountRegion)) Module1.GeneratePaymentSetPersonalAccountRegion(p, value.mBo);
            using (VString value = new VString(mPersonalAccountOidCountry)) Module1.GeneratePaymentSetPersonalAccountOidCountry(p, value.mBo);
            // Unlike every other date in this method, DocumentDate is cast to DateTime before it
            // is wrapped in VDate.
            using (VDate value = new VDate((DateTime)mDocumentDate)) Module1.GeneratePaymentSetDocumentDate(p, value.mVDate);
            using (VString value = new VString(mReferenceNumber)) Module1.GeneratePaymentSetReferenceNumber(p, value.mBo);
            using (VString value = new VString(mSequenceNumber)) Module1.GeneratePaymentSetSequenceNumber(p, value.mBo);
            using (VString value = new VString(mProcessId)) Module1.GeneratePaymentSetProcessId(p, value.mBo);
            using (VString value = new VString(mNote)) Module1.GeneratePaymentSetNote(p, value.mBo);
            using (VString value = new VString(mOidCurrency)) Module1.GeneratePaymentSetOidCurrency(p, value.mBo);
            using (VString value = new VString(mCurrencyCode)) Module1.GeneratePaymentSetCurrencyCode(p, value.mBo);
            // Decimal places and rounding mode are written as they stand; the amount that follows
            // is not rounded by them here.
            Module1.GeneratePaymentSetCurrencyDecimalPlaces(p, mCurrencyDecimalPlaces);
            Module1.GeneratePaymentSetCurrencyRoundingmode(p, mCurrencyRoundingmode);
            using (VFixed value = new VFixed(mAmount)) Module1.GeneratePaymentSetAmount(p, value.mVFixed);
            Module1.GeneratePaymentSetForcedPayment(p, mForcedPayment);
            Module1.GeneratePaymentSetTypeOfAdvice(p, mTypeOfAdvice);
            using (VString value = new VString(mTypeOfAdviceDisplayString)) Module1.GeneratePaymentSetTypeOfAdviceDisplayString(p, value.mBo);
            using (VString value = new VString(mPaymentNote)) Module1.GeneratePaymentSetPaymentNote(p, value.mBo);
            using (VString value = new VString(mBillNumber)) Module1.GeneratePaymentSetBillNumber(p, value.mBo);
            using (VString value = new VString(mBankName)) Module1.GeneratePaymentSetBankName(p, value.mBo);
            using (VString value = new VString(mBankSortingCode)) Module1.GeneratePaymentSetBankSortingCode(p, value.mBo);
            using (VString value = new VString(mBankAccountNumber)) Module1.GeneratePaymentSetBankAccountNumber(p, value.mBo);
            using (VString value = new VString(mDeviatingOwner)) Module1.GeneratePaymentSetDeviatingOwner(p, value.mBo);
            using (VString value = new VString(mSwift)) Module1.GeneratePaymentSetSwift(p, value.mBo);
            using (VString value = new VString(mIban)) Module1.GeneratePaymentSetIban(p, value.mBo);
            using (VString value = new VString(mPurposeCode)) Module1.GeneratePaymentSetPurposeCode(p, value.mBo);
            using (VString value = new VString(mWhiteListToken)) Module1.GeneratePaymentSetWhiteListToken(p, value.mBo);
            using (VDate value = new VDate(mWhiteListDateTime)) Module1.GeneratePaymentSetWhiteListDateTime(p, value.mVDate);
            Module1.GeneratePaymentSetWhiteListCheckState(p, mWhiteListCheckState);
            using (VString value = new VString(mWhiteListCheckStateString)) Module1.GeneratePaymentSetWhiteListCheckStateString(p, value.mBo);
            Module1.GeneratePaymentSetSwissReferenceType(p, mSwissReferenceType);
            using (VString value = new VString(mSwissReferenceTypeString)) Module1.GeneratePaymentSetSwissReferenceTypeString(p, value.mBo);
            Module1.GeneratePaymentSetTransferType(p, mTransferType);
            using (VString value = new VString(mTransferTypeString)) Module1.GeneratePaymentSetTransferTypeString(p, value.mBo);
            using (VString value = new VString(mPostChequeAccount)) Module1.GeneratePaymentSetPostChequeAccount(p, value.mBo);
            using (VString value = new VString(mOidPersonalAccountBankAddress)) Module1.GeneratePaymentSetOidPersonalAccountBankAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountBankAddressDisplayCode)) Module1.GeneratePaymentSetPersonalAccountBankAddressDisplayCode(p, value.mBo);
            using (VString value = new VString(mSepaMandate)) Module1.GeneratePaymentSetSepaMandate(p, value.mBo);
            using (VDate value = new VDate(mSepaMandateDate)) Module1.GeneratePaymentSetSepaMandateDate(p, value.mVDate);
            using (VDate value = new VDate(mSepaLastUsage)) Module1.GeneratePaymentSetSepaLastUsage(p, value.mVDate);
            Module1.GeneratePaymentSetBasicDirectDebit(p, mBasicDirectDebit);
            Module1.GeneratePaymentSetOneOffDirectDebit(p, mOneOffDirectDebit);
            using (VDate value = new VDate(mValidUntil)) Module1.GeneratePaymentSetValidUntil(p, value.mVDate);
            using (VString value = new VString(mMemberNumber)) Module1.GeneratePaymentSetMemberNumber(p, value.mBo);
            using (VString value = new VString(mEsrNumber)) Module1.GeneratePaymentSetEsrNumber(p, value.mBo);
            using (VDate value = new VDate(mDueDate)) Module1.GeneratePaymentSetDueDate(p, value.mVDate);
            Module1.GeneratePaymentSetZ5A(p, mZ5A);
            Module1.GeneratePaymentSetIsPosted(p, mIsPosted);
            Module1.GeneratePaymentSetIsSplitPayment(p, mIsSplitPayment);
            using (VFixed value = new VFixed(mSplitPaymentBaseVAT)) Module1.GeneratePaymentSetSplitPaymentBaseVAT(p, value.mVFixed);
            using (VString value = new VString(mTaxNumber)) Module1.GeneratePaymentSetTaxNumber(p, value.mBo);
            Module1.GeneratePaymentSetToPost(p, mToPost);
            using (VDate value = new VDate(mExecuteDate)) Module1.GeneratePaymentSetExecuteDate(p, value.mVDate);
            Module1.GeneratePaymentSetStopPayment(p, mStopPayment);
            Module1.GeneratePaymentSetRemovePayment(p, mRemovePayment);
            Module1.GeneratePaymentSetOpenItemStatusType(p, mOpenItemStatusType);
            using (VString value = new VString(mOpenItemStatusTypeDisplayString)) Module1.GeneratePaymentSetOpenItemStatusTypeDisplayString(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAssociationCode)) Module1.GeneratePaymentSetPersonalAccountAssociationCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAssociationName)) Module1.GeneratePaymentSetPersonalAccountAssociationName(p, value.mBo);
            Module1.GeneratePaymentSetHasError(p, mHasError);
            // BOChanged is written as it stands, so a changed flag survives a round trip through
            // FillProperties and ReadProperties.
            Module1.GeneratePaymentSetBOChanged(p, mBOChanged);
            Module1.GeneratePaymentSetSortNumber(p, mSortNumber);
            Module1.GeneratePaymentSetIdentNumber(p, mIdentNumber);
            // The count is written from the field even when the open item list is null; it is
            // never recomputed from the list.
            Module1.GeneratePaymentSetGeneratePaymentOpenItemsCount(p, mGeneratePaymentOpenItemsCount);
            // A null list skips this block and leaves the native open items as the constructor
            // made them, while an empty list still builds and sets an empty vector.
            if (mGeneratePaymentOpenItems != null)
            {
                // NewPointerVector creates the native vector that the item pointers are gathered
                // in before they are handed to the payment.
                std.NativeOpenItemList* items = Module1.NewPointerVector<std.NativeOpenItemList>();
                foreach (GeneratePaymentOpenItem item in mGeneratePaymentOpenItems)
                {
                    // Each open item builds its own new native object through its ReadProperties;
                    // with three items in the list, three native open items are built and added in
                    // list order.
                    priravio.GeneratePaymentOpenItem* native = (priravio.GeneratePaymentOpenItem*)(void*)item.ReadProperties();
                    // AddOpenItem receives the address of the local pointer, not the pointer value
                    // itself.
                    Module1.AddOpenItem(items, &native);
                }
                // The vector is set on the payment before it is cleared; clearing first would hand
                // the payment an empty vector.
                Module1.GeneratePaymentSetOpenItems(p, items);
                // The temporary vector is cleared only after the set call.
                Module1.ClearOpenItemVector(items);
            }
            // Error list entries follow the same path as open items: a null list skips the block,
            // and an empty one sets an empty vector.
            if (mGeneratePaymentErrorlists != null)
            {
                std.ErrorlistVector* errors = Module1.NewPointerVector<std.ErrorlistVector>();
                foreach (GeneratePaymentErrorlist error in mGeneratePaymentErrorlists)
                {
                    // Each entry builds a new native error list entry through its own
                    // ReadProperties, and its pointer's address is added to the vector.
                    priravio.GeneratePaymentErrorlist* native = (priravio.GeneratePaymentErrorlist*)(void*)error.ReadProperties();
                    Module1.AddErrorlist(errors, &native);
                }
                Module1.GeneratePaymentSetErrorlists(p, errors);
                // As with the open items, the vector is cleared only after the set call.
                Module1.ClearErrorlistVector(errors);
            }
            // With no managed SplitPayment, the native payment's split payment is never set.
            if (mSplitPayment != null)
            {
                // The split payment builds its own new native object through its ReadProperties.
                priravio.SplitPayment* split = (priravio.SplitPayment*)(void*)mSplitPayment.ReadProperties();
                Module1.GeneratePaymentSetSplitPayment(p, split);
                // The native split payment is destroyed right after the set call, with the same
                // call and argument FillProperties uses for the pointer it reads.
                Module1.DestroySplitPayment(split, 1u);
            }
            // GC.KeepAlive keeps this object reachable until the last native call is done, before
            // the pointer is returned.
            GC.KeepAlive(this);
            return (IntPtr)p;
        }

        /// <summary>
        /// Takes the identity and stamp (ObjectID, Version, TimeStamp, LastUserID) from the native
        /// payment, as after a commit, and hands the payment back.
        /// </summary>
        public override unsafe IntPtr FillOidTs(IntPtr nativeClass)
        {
            // The caller must pass a pointer to a native GeneratePayment; the cast reinterprets it
            // as one.
            priravio.GeneratePayment* p = (priravio.GeneratePayment*)(void*)nativeClass;
            // Only these four values are read; every other field keeps its current value, so this
            // can refresh identity and stamp without touching anything else.
            ObjectID = NativeValue.TakeString(Module1.GeneratePaymentGetObjectID(p));
            // Version is a plain value and needs no conversion helper; ObjectID and LastUserID go
            // through TakeString, TimeStamp through TakeDate.
            Version = Module1.GeneratePaymentGetVersion(p);
            TimeStamp = NativeValue.TakeDate(Module1.GeneratePaymentGetTimeStamp(p));
            LastUserID = NativeValue.TakeString(Module1.GeneratePaymentGetLastUserID(p));
            // GC.KeepAlive keeps this object reachable until the native getters above have
            // returned.
            GC.KeepAlive(this);
            // The same pointer comes back unchanged; nothing in this method creates or frees
            // native memory.
            return nativeClass;
        }
    }
}
