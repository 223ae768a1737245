/*
 * Moves one open item between a managed GeneratePaymentOpenItem and its native counterpart through
 * Module1's OpenItem getters and setters. FillProperties reads the identity and stamp through
 * FillOidTs, then every field in turn, and ReadProperties builds a fresh native open item and
 * writes the same fields back in the same order. GeneratePayment.ReadProperties calls
 * ReadProperties on each of its open items to fill the vector it hands to the native payment.
 * There is no nested object here, so the snapshot step follows directly on the flat field copy.
 */
using System;
using System.Runtime.InteropServices;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class GeneratePaymentOpenItem
    {
        /// <summary>
        /// Copies identity, stamp and every field of the native open item, which the caller still
        /// owns, straight into the fields (the amount setters would work the amounts out again).
        /// With bWithCopy the state filled in also becomes the snapshot ResetBo returns to.
        /// </summary>
        public override unsafe void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy)
        {
            // The caller must pass a pointer to a native GeneratePaymentOpenItem; the cast
            // reinterprets the IntPtr as that type for every getter below.
            priravio.GeneratePaymentOpenItem* p = (priravio.GeneratePaymentOpenItem*)(void*)nativeClass;
            // Identity and stamp are filled first through FillOidTs; its return value is ignored
            // because it is the nativeClass passed in.
            FillOidTs(nativeClass);
            // Strings pass through NativeValue.TakeString, dates through TakeDate and fixed-point
            // amounts through TakeFixed, while flags, enums and counts are assigned straight from
            // the getter.
            mOidPersonalAccount = NativeValue.TakeString(Module1.OpenItemGetOidPersonalAccount(p));
            mOidOpenItem = NativeValue.TakeString(Module1.OpenItemGetOidOpenItem(p));
            mPersonalAccountCode = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountCode(p));
            mPersonalAccountShortAddress = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountShortAddress(p));
            mPersonalAccountName = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountName(p));
            mPersonalAccountAddress = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountAddress(p));
            mPersonalAccountPostcode = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountPostcode(p));
            mPersonalAccountTown = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountTown(p));
            mPersonalAccountControlAccountCode = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountControlAccountCode(p));
            mPersonalAccountControlAccountShortName = NativeValue.TakeString(Module1.OpenItemGetPersonalAccountControlAccountShortName(p));
            // PersonalAccountSplitPayment, and SplitPayment further down, are plain values on the
            // open item, not a nested object as on GeneratePayment.
            mPersonalAccountSplitPayment = Module1.OpenItemGetPersonalAccountSplitPayment(p);
            mReferenceNumber = NativeValue.TakeString(Module1.OpenItemGetReferenceNumber(p));
            mSequenceNumber = NativeValue.TakeString(Module1.OpenItemGetSequenceNumber(p));
            mProcessID = NativeValue.TakeString(Module1.OpenItemGetProcessID(p));
            mDocumentDate = NativeValue.TakeDate(Module1.OpenItemGetDocumentDate(p));
            mDueDate = NativeValue.TakeDate(Module1.OpenItemGetDueDate(p));
            mWithholdToDate = NativeValue.TakeDate(Module1.OpenItemGetWithholdToDate(p));
            mOpenItemType = Module1.OpenItemGetOpenItemType(p);
            mValueDate = NativeValue.TakeDate(Module1.OpenItemGetValueDate(p));
            mDiscountDate = NativeValue.TakeDate(Module1.OpenItemGetDiscountDate(p));
            mDueDays = Module1.OpenItemGetDueDays(p);
            mNote = NativeValue.TakeString(Module1.OpenItemGetNote(p));
            mCostUnitCode = NativeValue.TakeString(Module1.OpenItemGetCostUnitCode(p));
            mOidCurrency = NativeValue.TakeString(Module1.OpenItemGetOidCurrency(p));
            mCurrencyCode = NativeValue.TakeString(Module1.OpenItemGetCurrencyCode(p));
            // Two pairs of decimal places and rounding mode are kept, one for the item currency
            // and one for the base currency; both are copied as stored and applied to no amount
            // here.
            mCurrencyDecimalPlaces = Module1.OpenItemGetCurrencyDecimalPlaces(p);
            mCurrencyRoundingmode = Module1.OpenItemGetCurrencyRoundingmode(p);
            mBaseCurrencyDecimalPlaces = Module1.OpenItemGetBaseCurrencyDecimalPlaces(p);
            mBaseCurrencyRoundingmode = Module1.OpenItemGetBaseCurrencyRoundingmode(p);
            // No amount is derived from another in this method: OriginalAmount, OpenAmount,
            // SettlementAmount and the discount and split payment amounts arrive exactly as the
            // native item holds them.
            mOriginalAmount = NativeValue.TakeFixed(Module1.OpenItemGetOriginalAmount(p));
            mOpenAmount = NativeValue.TakeFixed(Module1.OpenItemGetOpenAmount(p));
            mSettlementAmount = NativeValue.TakeFixed(Module1.OpenItemGetSettlementAmount(p));
            mDiscountPercent = NativeValue.TakeFixed(Module1.OpenItemGetDiscountPercent(p));
            mDiscountAmount = NativeValue.TakeFixed(Module1.OpenItemGetDiscountAmount(p));
            mDiscountAllowed = Module1.OpenItemGetDiscountAllowed(p);
            mPosted = Module1.OpenItemGetPosted(p);
            mSplitPayment = Module1.OpenItemGetSplitPayment(p);
            mSplitPaymentBaseVAT = NativeValue.TakeFixed(Module1.OpenItemGetSplitPaymentBaseVAT(p));
            mSplitPaymentNetAmount = NativeValue.TakeFixed(Module1.OpenItemGetSplitPaymentNetAmount(p));
            mSplitPaymentBaseVATDiscountAmount = NativeValue.TakeFixed(Module1.OpenItemGetSplitPaymentBaseVATDiscountAmount(p));
            mSplitPaymentNetAmountDiscountAmount = NativeValue.TakeFixed(Module1.OpenItemGetSplitPaymentNetAmountDiscountAmount(p));
            mOpenItemTaxAmount = NativeValue.TakeFixed(Module1.OpenItemGetOpenItemTaxAmount(p));
            mOpenItemBaseTaxAmount = NativeValue.TakeFixed(Module1.OpenItemGetOpenItemBaseTaxAmount(p));
            mOpenItemNetAmount = NativeValue.TakeFixed(Module1.OpenItemGetOpenItemNetAmount(p));
            mTaxNumber = NativeValue.TakeString(Module1.OpenItemGetTaxNumber(p));
            mDirectDebitOrPaymentDetails = NativeValue.TakeString(Module1.OpenItemGetDirectDebitOrPaymentDetails(p));
            mKsefNumber = NativeValue.TakeString(Module1.OpenItemGetKsefNumber(p));
            mAmountOfPayment = NativeValue.TakeFixed(Module1.OpenItemGetAmountOfPayment(p));
            mStop = Module1.OpenItemGetStop(p);
            mCreditNote = Module1.OpenItemGetCreditNote(p);
            // HasError, SortNumber, IdentNumber and BOChanged are taken as stored, so a native
            // item marked as changed stays marked after the fill.
            mHasError = Module1.OpenItemGetHasError(p);
            mOriginalRate = NativeValue.TakeFixed(Module1.OpenItemGetOriginalRate(p));
            mSortNumber = Module1.OpenItemGetSortNumber(p);
            mIdentNumber = Module1.OpenItemGetIdentNumber(p);
            mBOChanged = Module1.OpenItemGetBOChanged(p);
            // MakeBoCopy runs only after every field has been filled, so the snapshot holds the
            // whole item; called earlier, it would store a partly filled object.
            if (bWithCopy)
            {
                MakeBoCopy();
            }
            // GC.KeepAlive keeps this object reachable until every native getter above has
            // returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a new native open item from this object; the caller owns it and frees it with
        /// DestroyOpenItemEntry.
        /// </summary>
        public override unsafe IntPtr ReadProperties()
        {
            // Every call constructs a separate native open item, so GeneratePayment gets one new
            // native item for each managed item it converts.
            priravio.GeneratePaymentOpenItem* p = Module1.ConstructGeneratePaymentOpenItem();
            // Identity and stamp are written first, in the order FillOidTs reads them. Each using
            // block creates a native temporary, passes its handle to the setter and disposes it as
            // soon as the setter returns.
            using (VString value = new VString(ObjectID)) Module1.OpenItemSetObjectID(p, value.mBo);
            Module1.OpenItemSetVersion(p, Version);
            using (VDate value = new VDate(TimeStamp)) Module1.OpenItemSetTimeStamp(p, value.mVDate);
            using (VString value = new VString(LastUserID)) Module1.OpenItemSetLastUserID(p, value.mBo);
            using (VString value = new VString(mOidPersonalAccount)) Module1.OpenItemSetOidPersonalAccount(p, value.mBo);
            using (VString value = new VString(mOidOpenItem)) Module1.OpenItemSetOidOpenItem(p, value.mBo);
            using (VString value = new VString(mPersonalAccountCode)) Module1.OpenItemSetPersonalAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountShortAddress)) Module1.OpenItemSetPersonalAccountShortAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountName)) Module1.OpenItemSetPersonalAccountName(p, value.mBo);
            using (VString value = new VString(mPersonalAccountAddress)) Module1.OpenItemSetPersonalAccountAddress(p, value.mBo);
            using (VString value = new VString(mPersonalAccountPostcode)) Module1.OpenItemSetPersonalAccountPostcode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountTown)) Module1.OpenItemSetPersonalAccountTown(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountCode)) Module1.OpenItemSetPersonalAccountControlAccountCode(p, value.mBo);
            using (VString value = new VString(mPersonalAccountControlAccountShortName)) Module1.OpenItemSetPersonalAccountControlAccountShortName(p, value.mBo);
            // Booleans, enums and numeric fields go to their setters directly, without a
            // temporary.
            Module1.OpenItemSetPersonalAccountSplitPayment(p, mPersonalAccountSplitPayment);
            using (VString value = new VString(mReferenceNumber)) Module1.OpenItemSetReferenceNumber(p, value.mBo);
            using (VString value = new VString(mSequenceNumber)) Module1.OpenItemSetSequenceNumber(p, value.mBo);
            using (VString value = new VString(mProcessID)) Module1.OpenItemSetProcessID(p, value.mBo);
            using (VDate value = new VDate(mDocumentDate)) Module1.OpenItemSetDocumentDate(p, value.mVDate);
            using (VDate value = new VDate(mDueDate)) Module1.OpenItemSetDueDate(p, value.mVDate);
            using (VDate value = new VDate(mWithholdToDate)) Module1.OpenItemSetWithholdToDate(p, value.mVDate);
            Module1.OpenItemSetOpenItemType(p, mOpenItemType);
            using (VDate value = new VDate(mValueDate)) Module1.OpenItemSetValueDate(p, value.mVDate);
            using (VDate value = new VDate(mDiscountDate)) Module1.OpenItemSetDiscountDate(p, value.mVDate);
            Module1.OpenItemSetDueDays(p, mDueDays);
            using (VString value = new VString(mNote)) Module1.OpenItemSetNote(p, value.mBo);
            using (VString value = new VString(mCostUnitCode)) Module1.OpenItemSetCostUnitCode(p, value.mBo);
            using (VString value = new VString(mOidCurrency)) Module1.OpenItemSetOidCurrency(p, value.mBo);
            using (VString value = new VString(mCurrencyCode)) Module1.OpenItemSetCurrencyCode(p, value.mBo);
            // Both pairs of decimal places and rounding mode are written as they stand; the
            // amounts that follow are not rounded with them here.
            Module1.OpenItemSetCurrencyDecimalPlaces(p, mCurrencyDecimalPlaces);
            Module1.OpenItemSetCurrencyRoundingmode(p, mCurrencyRoundingmode);
            Module1.OpenItemSetBaseCurrencyDecimalPlaces(p, mBaseCurrencyDecimalPlaces);
            Module1.OpenItemSetBaseCurrencyRoundingmode(p, mBaseCurrencyRoundingmode);
            // Each amount is wrapped in VFixed and handed over through mVFixed, in the same order
            // FillProperties reads them.
            using (VFixed value = new VFixed(mOriginalAmount)) Module1.OpenItemSetOriginalAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mOpenAmount)) Module1.OpenItemSetOpenAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mSettlementAmount)) Module1.OpenItemSetSettlementAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mDiscountPercent)) Module1.OpenItemSetDiscountPercent(p, value.mVFixed);
            using (VFixed value = new VFixed(mDiscountAmount)) Module1.OpenItemSetDiscountAmount(p, value.mVFixed);
            Module1.OpenItemSetDiscountAllowed(p, mDiscountAllowed);
            Module1.OpenItemSetPosted(p, mPosted);
            Module1.OpenItemSetSplitPayment(p, mSplitPayment);
            using (VFixed value = new VFixed(mSplitPaymentBaseVAT)) Module1.OpenItemSetSplitPaymentBaseVAT(p, value.mVFixed);
            using (VFixed value = new VFixed(mSplitPaymentNetAmount)) Module1.OpenItemSetSplitPaymentNetAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mSplitPaymentBaseVATDiscountAmount)) Module1.OpenItemSetSplitPaymentBaseVATDiscountAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mSplitPaymentNetAmountDiscountAmount)) Module1.OpenItemSetSplitPaymentNetAmountDiscountAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mOpenItemTaxAmount)) Module1.OpenItemSetOpenItemTaxAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mOpenItemBaseTaxAmount)) Module1.OpenItemSetOpenItemBaseTaxAmount(p, value.mVFixed);
            using (VFixed value = new VFixed(mOpenItemNetAmount)) Module1.OpenItemSetOpenItemNetAmount(p, value.mVFixed);
            using (VString value = new VString(mTaxNumber)) Module1.OpenItemSetTaxNumber(p, value.mBo);
            using (VString value = new VString(mDirectDebitOrPaymentDetails)) Module1.OpenItemSetDirectDebitOrPaymentDetails(p, value.mBo);
            using (VString value = new VString(mKsefNumber)) Module1.OpenItemSetKsefNumber(p, value.mBo);
            using (VFixed value = new VFixed(mAmountOfPayment)) Module1.OpenItemSetAmountOfPayment(p, value.mVFixed);
            Module1.OpenItemSetStop(p, mStop);
            Module1.OpenItemSetCreditNote(p, mCreditNote);
            Module1.OpenItemSetHasError(p, mHasError);
            using (VFixed value = new VFixed(mOriginalRate)) Module1.OpenItemSetOriginalRate(p, value.mVFixed);
            Module1.OpenItemSetSortNumber(p, mSortNumber);
            Module1.OpenItemSetIdentNumber(p, mIdentNumber);
            // BOChanged is written last and as it stands, so a changed flag survives a round trip
            // through FillProperties and ReadProperties.
            Module1.OpenItemSetBOChanged(p, mBOChanged);
            // GC.KeepAlive keeps this object reachable until the last setter has returned, before
            // the new pointer is returned.
            GC.KeepAlive(this);
            return (IntPtr)p;
        }

        /// <summary>
        /// Takes the identity and stamp (ObjectID, Version, TimeStamp, LastUserID) from the native
        /// open item and hands it back.
        /// </summary>
        public override unsafe IntPtr FillOidTs(IntPtr nativeClass)
        {
            // The caller must pass a pointer to a native GeneratePaymentOpenItem; the cast
            // reinterprets it as one.
            priravio.GeneratePaymentOpenItem* p = (priravio.GeneratePaymentOpenItem*)(void*)nativeClass;
            // Only ObjectID, Version, TimeStamp and LastUserID are read; every other field keeps
            // its value.
            ObjectID = NativeValue.TakeString(Module1.OpenItemGetObjectID(p));
            Version = Module1.OpenItemGetVersion(p);
            TimeStamp = NativeValue.TakeDate(Module1.OpenItemGetTimeStamp(p));
            LastUserID = NativeValue.TakeString(Module1.OpenItemGetLastUserID(p));
            // GC.KeepAlive keeps this object reachable until the native getters above have
            // returned.
            GC.KeepAlive(this);
            // The same pointer comes back unchanged; nothing in this method creates or frees
            // native memory.
            return nativeClass;
        }
    }
}
