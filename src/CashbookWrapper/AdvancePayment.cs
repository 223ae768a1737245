/*
 * Exposes the native advance payment held in the inherited NativeBo pointer through one method per
 * field or flag. Each method passes NativeBo to a matching Module1 function, unwrapping VFixed
 * arguments to mVFixed and VString arguments to mBo. It then calls GC.KeepAlive(this) so the
 * wrapper stays reachable until the native call has returned. Getters read the native result into
 * a local before that call. No state lives in this class: every method relies on NativeBo, which
 * Dispose sets to null.
 */
using System;
using BaseWrapper;
using FrameworkWrapper;
namespace CashbookWrapper
{
    public unsafe class AdvancePayment : AdvancePaymentBase
    {
        /// <summary>
        /// Reports the native flag that SetForeignPayment writes.
        /// </summary>
        public bool HasForeignPayment()
        {
            bool @this = Module1.AdvancePaymentHasForeignPayment(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetForeignPayment(bool foreignPayment)
        {
            Module1.AdvancePaymentSetForeignPayment(NativeBo, foreignPayment);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Only the wrapped mVFixed value crosses to native code; f itself must be non-null.
        /// </summary>
        public void SetBaseAmount(VFixed f)
        {
            Module1.AdvancePaymentSetBaseAmount(NativeBo, f.mVFixed);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Setter half of the flag that IsNegotiatedExchangeRate reads back.
        /// </summary>
        public void SetNegotiatedExchangeRate(bool negotiatedExchangeRate)
        {
            Module1.AdvancePaymentSetNegotiatedExchangeRate(NativeBo, negotiatedExchangeRate);
            GC.KeepAlive(this);
        }
        public bool IsNegotiatedExchangeRate()
        {
            bool @this;
            @this = Module1.AdvancePaymentIsNegotiatedExchangeRate(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        /// <summary>
        /// The rate value and its inverse flag are set by separate calls; IsInversRate reads the
        /// flag back.
        /// </summary>
        public void SetRate(VFixed f)
        {
            Module1.AdvancePaymentSetRate(NativeBo, f.mVFixed);
            GC.KeepAlive(this);

        }
        public void SetIsInversRate(bool inversRate)
        {
            Module1.AdvancePaymentSetIsInversRate(NativeBo, inversRate);
            GC.KeepAlive(this);

        }
        public bool IsInversRate()
        {
            bool @this;
            @this = Module1.AdvancePaymentIsInversRate(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }


        /// <summary>
        /// Queried from the native object, not derived from the personal account setters in this
        /// class.
        /// </summary>
        public bool HasPersonalAccount()
        {
            bool @this;

            @this = Module1.AdvancePaymentHasPersonalAccount(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }


        /// <summary>
        /// A VString argument is passed as its mBo handle, the same pattern used by every string
        /// setter below.
        /// </summary>
        public void SetNominalAccountCode(VString nominalAccountCode)
        {

            Module1.AdvancePaymentSetNominalAccountCode(NativeBo, nominalAccountCode.mBo);
            GC.KeepAlive(this);
        }

        public void SetNominalAccountShortname(VString nominalAccountShortname)
        {

            Module1.AdvancePaymentSetNominalAccountShortname(NativeBo, nominalAccountShortname.mBo);
            GC.KeepAlive(this);
        }



        public void SetPersonalAccountCode(VString personalAccountCode)
        {

            Module1.AdvancePaymentSetPersonalAccountCode(NativeBo, personalAccountCode.mBo);
            GC.KeepAlive(this);
        }

        public void SetPersonalAccountShortAddress(VString shortAddress)
        {

            Module1.AdvancePaymentSetPersonalAccountShortAddress(NativeBo, shortAddress.mBo);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Paired with GetIsCustomer, which reads the flag back from native code.
        /// </summary>
        public void SetIsCustomer(bool b)
        {
            Module1.AdvancePaymentSetIsCustomer(NativeBo, b);
            GC.KeepAlive(this);
        }

        public bool GetIsCustomer()
        {
            bool @this;

            @this = Module1.AdvancePaymentGetIsCustomer(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }



        /// <summary>
        /// Counterpart of HasPersonalAccount, also answered by the native object.
        /// </summary>
        public bool HasNominalAccount()
        {
            bool @this;

            @this = Module1.AdvancePaymentHasNominalAccount(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        /// <summary>
        /// Takes no value; the native call gets NativeBo alone.
        /// </summary>
        public void ClearLedgerType()
        {

            Module1.AdvancePaymentClearLedgerType(NativeBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Reference, sequence and process identifiers are each stored by their own native call.
        /// </summary>
        public void SetReferenceNumber(VString referenceNumber)
        {
            Module1.AdvancePaymentSetReferenceNumber(NativeBo, referenceNumber.mBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// The argument, named referenceNumber, goes to the sequence-number setter, not to
        /// SetReferenceNumber.
        /// </summary>
        public void SetSequenceNumber(VString referenceNumber)
        {
            Module1.AdvancePaymentSetSequenceNumber(NativeBo, referenceNumber.mBo);
            GC.KeepAlive(this);

        }
        public void SetProcessId(VString processID)
        {
            Module1.AdvancePaymentSetProcessId(NativeBo, processID.mBo);
            GC.KeepAlive(this);

        }

        /// <summary>
        /// Free-text note; SetPaymentNote further down uses a different native call.
        /// </summary>
        public void SetNote(VString note)
        {
            Module1.AdvancePaymentSetNote(NativeBo,note.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Currency code, decimal places and rounding mode are set independently; this class
        /// derives none of them from another.
        /// </summary>
        public void SetCurrencyCode(VString currencyCode)
        {
            Module1.AdvancePaymentSetCurrencyCode(NativeBo,currencyCode.mBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// The native value is a short, widened to int without loss.
        /// </summary>
        public int GetCurrencyDecimalPlaces()
        {
            short decimalPlaces = Module1.AdvancePaymentGetCurrencyDecimalPlaces(NativeBo);
            GC.KeepAlive(this);
            return decimalPlaces;
        }

        /// <summary>
        /// The int is narrowed to short in the default unchecked context, so values outside
        /// -32768..32767 wrap: 32768 arrives as -32768.
        /// </summary>
        public void SetCurrencyDecimalPlaces(int i)
        {
            Module1.AdvancePaymentSetCurrencyDecimalPlaces(NativeBo,(short) i);
            GC.KeepAlive(this);

        }
        public void SetCurrencyRoundingmode(RoundingEnum roundingMode)
        {
            Module1.AdvancePaymentSetCurrencyRoundingmode(NativeBo, roundingMode);
            GC.KeepAlive(this);

        }

        /// <summary>
        /// Sets the amount, separate from SetBaseAmount; both hand over only the inner mVFixed.
        /// </summary>
        public void SetAmount(VFixed f)
        {
            Module1.AdvancePaymentSetAmount(NativeBo, f.mVFixed);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Enum arguments here and in SetTransferType pass straight through without conversion.
        /// </summary>
        public void SetTypeOfAdvice(PaymentTypeEnum typeOfAdvice)
        {
            Module1.AdvancePaymentSetTypeOfAdvice(NativeBo, typeOfAdvice);
            GC.KeepAlive(this);

        }
        public void SetTransferType(PaymentTransferTypeEnum transferType)
        {
            Module1.AdvancePaymentSetTransferType(NativeBo, transferType);
            GC.KeepAlive(this);

        }

        /// <summary>
        /// Bank details from here to SetPostChequeAccount follow; each setter forwards one VString
        /// handle to its own Module1 call.
        /// </summary>
        public void SetPaymentNote(VString arg)
        {
            Module1.AdvancePaymentSetPaymentNote(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetBankName(VString arg)
        {
            Module1.AdvancePaymentSetBankName(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetBankSortingCode(VString arg)
        {
            Module1.AdvancePaymentSetBankSortingCode(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetBankAccountNumber(VString arg)
        {
            Module1.AdvancePaymentSetBankAccountNumber(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetDeviatingOwner(VString arg)
        {
            Module1.AdvancePaymentSetDeviatingOwner(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetSwift(VString arg)
        {
            Module1.AdvancePaymentSetSwift(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }
        public void SetIban(VString arg)
        {
            Module1.AdvancePaymentSetIban(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }

        public void SetPostChequeAccount(VString arg)
        {
            Module1.AdvancePaymentSetPostChequeAccount(NativeBo,arg.mBo);
            GC.KeepAlive(this);

        }

        /// <summary>
        /// Personal account name and address parts follow, one native setter per part.
        /// </summary>
        public void SetPersonalAccountName(VString name)
        {


            Module1.AdvancePaymentSetPersonalAccountName(NativeBo,name.mBo);
            GC.KeepAlive(this);
        }
        public void SetPersonalAccountAddress(VString address)
        {
            Module1.AdvancePaymentSetPersonalAccountAddress(NativeBo, address.mBo);
            GC.KeepAlive(this);

        }
        public void SetPersonalAccountPostcode(VString postcode)
        {
            Module1.AdvancePaymentSetPersonalAccountPostcode(NativeBo, postcode.mBo);
            GC.KeepAlive(this);

        }
        public void SetPersonalAccountTown(VString town)
        {
            Module1.AdvancePaymentSetPersonalAccountTown(NativeBo, town.mBo);
            GC.KeepAlive(this);

        }

        public void SetPersonalAccountRegion(VString region)
        {

            Module1.AdvancePaymentSetPersonalAccountRegion(NativeBo, region.mBo);
            GC.KeepAlive(this);
        }
        public void SetPersonalAccountPostOfficeBox(VString postOfficeBox)
        {
            Module1.AdvancePaymentSetPersonalAccountPostOfficeBox(NativeBo, postOfficeBox.mBo);
            GC.KeepAlive(this);

        }

        /// <summary>
        /// Uses a separate native call from the one behind SetPersonalAccountPostcode.
        /// </summary>
        public void SetPersonalAccountPostcodePostOfficeBox(VString postcodePostOfficeBox)
        {

            Module1.AdvancePaymentSetPersonalAccountPostcodePostOfficeBox(NativeBo, postcodePostOfficeBox.mBo);
            GC.KeepAlive(this);
        }
    }

}
