/*
 * Holds one open item offered for payment, with its personal account, currency and amount data,
 * and keeps the settlement, discount, split-payment and payment amounts in step with each other.
 * Setting SettlementAmount clamps it against OpenAmount and derives the discount and the
 * split-payment net and base VAT shares from it. DiscountPercent and DiscountAmount each derive
 * the other along with the split discounts, and IsSplitPayment recomputes the split shares and the
 * payment. Each setter reads the current values of the others, so CreditNote, OpenAmount,
 * OriginalAmount, the decimal places, rounding modes and tax amounts must be set before
 * SettlementAmount, and SettlementAmount before the discount. SetAmountOfPayment then trims the
 * payment to a step taken from a GeneratePaymentSession.
 */
using FrameworkWrapper;
using NomledgerWrapper;
using System;
using DRADAZO.Framework.Base.Classes;

namespace CashbookWrapper
{
    public partial class GeneratePaymentOpenItem : BaseWrapper.BusinessObjectBase
    {
        private string mOidPersonalAccount;
        private string mOidOpenItem;
        private string mPersonalAccountCode;
        private string mPersonalAccountShortAddress;
        private string mPersonalAccountName;
        private string mPersonalAccountAddress;
        private string mPersonalAccountPostcode;
        private string mPersonalAccountTown;
        private string mPersonalAccountControlAccountCode;
        private string mPersonalAccountControlAccountShortName;
        private bool mPersonalAccountSplitPayment;
        private string mReferenceNumber;
        private string mSequenceNumber;
        private string mProcessID;
        private DateTime mDocumentDate;
        private DateTime mDueDate;
        private DateTime mWithholdToDate;
        private OpenItemTypeEnum mOpenItemType;
        private DateTime mValueDate;
        private DateTime mDiscountDate;
        private short mDueDays;
        private string mNote;
        private string mCostUnitCode;
        private string mOidCurrency;
        private string mCurrencyCode;
        /// <summary>
        /// Decimal places used with mCurrencyRoundingmode for every item-currency amount:
        /// settlement, discount, split net amount, its discount and the amount of payment.
        /// </summary>
        private short mCurrencyDecimalPlaces;
        private RoundingEnum mCurrencyRoundingmode;
        /// <summary>
        /// Decimal places used with mBaseCurrencyRoundingmode only for the base VAT split share and
        /// its discount.
        /// </summary>
        private short mBaseCurrencyDecimalPlaces;
        private RoundingEnum mBaseCurrencyRoundingmode;
        /// <summary>
        /// Divisor for the split-payment share; when it is zero the split amounts are set to zero
        /// rather than divided.
        /// </summary>
        private decimal mOriginalAmount;
        /// <summary>
        /// Bound for SettlementAmount: the upper bound for normal items, the lower (negative) bound
        /// for credit notes.
        /// </summary>
        private decimal mOpenAmount;
        private decimal mSettlementAmount;
        /// <summary>
        /// Held between 0 and 100 with three decimal places, either set directly or derived back
        /// from the discount amount.
        /// </summary>
        private decimal mDiscountPercent;
        private decimal mDiscountAmount;
        private bool mDiscountAllowed;
        private bool mPosted;
        private bool mSplitPayment;
        private decimal mSplitPaymentBaseVAT;
        private decimal mSplitPaymentNetAmount;
        private decimal mSplitPaymentBaseVATDiscountAmount;
        private decimal mSplitPaymentNetAmountDiscountAmount;
        private decimal mOpenItemTaxAmount;
        /// <summary>
        /// Full base-currency tax of the item; the split base VAT is this times settlement over
        /// original amount.
        /// </summary>
        private decimal mOpenItemBaseTaxAmount;
        /// <summary>
        /// Full net amount of the item; the split net amount is this times settlement over original
        /// amount.
        /// </summary>
        private decimal mOpenItemNetAmount;
        private string mTaxNumber;
        private string mDirectDebitOrPaymentDetails;
        private string mKsefNumber;
        /// <summary>
        /// The amount to be paid: settlement minus discount, or with split payment the split net
        /// amount minus its discount.
        /// </summary>
        private decimal mAmountOfPayment;
        private bool mStop;
        /// <summary>
        /// Switches the settlement and discount setters to negative ranges.
        /// </summary>
        private bool mCreditNote;
        private bool mHasError;
        private decimal mOriginalRate;
        private short mSortNumber;
        private short mIdentNumber;
        private bool mBOChanged;

    /// <summary>
    /// Puts every field into its empty state: strings empty, dates Defines.EMPTYDATE, numbers zero,
    /// flags false, type INVOICE and both rounding modes ROUND.
    /// </summary>
    private void Initialize()
    {
        // initialize
        this.mOidPersonalAccount = "";
        this.mOidOpenItem = "";
        this.mPersonalAccountCode = "";
        this.mPersonalAccountShortAddress = "";
        this.mPersonalAccountName = "";
        this.mPersonalAccountAddress = "";
        this.mPersonalAccountPostcode = "";
        this.mPersonalAccountTown = "";
        this.mPersonalAccountControlAccountCode = "";
        this.mPersonalAccountControlAccountShortName = "";
        this.mPersonalAccountSplitPayment = false;
        this.mReferenceNumber = "";
        this.mSequenceNumber = "";
        this.mProcessID = "";
        this.mDocumentDate = Defines.EMPTYDATE;
        this.mDueDate = Defines.EMPTYDATE;
        this.mWithholdToDate = Defines.EMPTYDATE;
        this.mOpenItemType = OpenItemTypeEnum.INVOICE;
        this.mValueDate = Defines.EMPTYDATE;
        this.mDiscountDate = Defines.EMPTYDATE;
        this.mDueDays = 0;
        this.mNote = "";
        this.mCostUnitCode = "";
        this.mOidCurrency = "";
        this.mCurrencyCode = "";
        this.mCurrencyDecimalPlaces = 0;
        this.mCurrencyRoundingmode = RoundingEnum.ROUND;
        this.mBaseCurrencyDecimalPlaces = 0;
        this.mBaseCurrencyRoundingmode = RoundingEnum.ROUND;
        this.mOriginalAmount = 0;
        this.mOpenAmount = 0;
        this.mSettlementAmount = 0;
        this.mDiscountPercent = 0;
        this.mDiscountAmount = 0;
        this.mDiscountAllowed = false;
        this.mPosted = false;
        this.mSplitPayment = false;
        this.mSplitPaymentBaseVAT = 0;
        this.mSplitPaymentNetAmount = 0;
        this.mSplitPaymentBaseVATDiscountAmount = 0;
        this.mSplitPaymentNetAmountDiscountAmount = 0;
        this.mOpenItemTaxAmount = 0;
        this.mOpenItemBaseTaxAmount = 0;
        this.mOpenItemNetAmount = 0;
        this.mTaxNumber = "";
        this.mDirectDebitOrPaymentDetails = "";
        this.mKsefNumber = "";
        this.mAmountOfPayment = 0;
        this.mStop = false;
        this.mCreditNote = false;
        this.mHasError = false;
        this.mOriginalRate = 0;
        this.mSortNumber = 0;
        this.mIdentNumber = 0;
        this.mBOChanged = false;
    }
    /// <summary>
    /// Copies another item by way of a native record instead of field by field; Initialize is not
    /// called here, so any field FillProperties leaves unset keeps its type's default, which is
    /// null for strings.
    /// </summary>
    public unsafe GeneratePaymentOpenItem(GeneratePaymentOpenItem value)
    {
        // ReadProperties on the source yields a pointer to a priravio.GeneratePaymentOpenItem
        // record, and the same address is passed on as the handle.
        priravio.GeneratePaymentOpenItem* nativeItem = (priravio.GeneratePaymentOpenItem*)(void*)value.ReadProperties();
        nint handle = (IntPtr)(void*)nativeItem;
        // The record has to stay valid until FillProperties has read it, so it goes to
        // Module1.DestroyOpenItemEntry only after this call, and only when the pointer is not
        // null.
        this.FillProperties(handle, true);
        if (nativeItem != null)
            Module1.DestroyOpenItemEntry(nativeItem, 1U);
        // Keeps this object reachable until the native steps above have finished.
        GC.KeepAlive(this);
    }

        /// <summary>
        /// Starts from the empty state set by Initialize.
        /// </summary>
        public GeneratePaymentOpenItem() => this.Initialize();

        /// <summary>
        /// Always false, whatever the fields hold.
        /// </summary>
        public override bool IsNew() => false;

        /// <summary>
        /// Trims the amount to pay to the step set on the session, and adds the trimmed-off part to
        /// each discount that is not zero. Rounding only happens when round is true and the
        /// matching discount is not zero. Each working value starts from the one before it, so the
        /// amount to pay, taken from the third (base VAT) working value, is trimmed when any of the
        /// discounts is.
        /// </summary>
        public void SetAmountOfPayment(ValueType f, GeneratePaymentSession bo, bool round)
        {
        // Step settings: RPAE_010 scales by 10^1 and keeps one decimal place, RPAE_100 scales by
        // 10^0 and keeps whole units; any other session value leaves the amount as it is.
        int zero = 0;
        int tenthsExponent = 1;
        int roundingBase = 10;
        int exponent = 0;
        // This is an unboxing cast, so f must hold a boxed decimal; any other boxed type throws
        // InvalidCastException.
        decimal discountRounded = (decimal)f;
        if (round && this.DiscountAmount != zero)
        {
            // With f = 123.47 and RPAE_010: 123.47 * 10 = 1234.7, truncated to 1234 and divided by
            // 10, gives 123.4; RPAE_100 gives 123. Truncate cuts toward zero, so -123.47 becomes
            // -123.4.
            switch (bo.GetRoundPaymentAmount())
            {
                case RoundPaymentAmountEnum.RPAE_010:
                    exponent = tenthsExponent;
                    discountRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    discountRounded = decimal.Truncate(discountRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
                case RoundPaymentAmountEnum.RPAE_100:
                    exponent = zero;
                    discountRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    discountRounded = decimal.Truncate(discountRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
            }
        // In the example the difference is 123.47 - 123.4 = 0.07, which is added to the discount
        // before rounding to the currency places. When the session value matched no case the
        // difference is zero.
        decimal discountDifference = decimal.Subtract((decimal)f, discountRounded);
        decimal newDiscountAmount = VCurrency.RoundAmount(decimal.Add(this.DiscountAmount, discountDifference), CurrencyDecimalPlaces, this.CurrencyRoundingmode);
        // Written to the field directly, so the DiscountAmount setter's clamping and its percent
        // and payment updates do not run.
        this.mDiscountAmount = newDiscountAmount;
        }
        // The net stage starts from the amount already trimmed, so when the discount stage trimmed
        // it, trimming again changes nothing.
        decimal netRounded = discountRounded;
        // Same trimming as above, applied to the split-payment net discount. The step value comes
        // from the session again; trimming a value already trimmed leaves it as it is.
        if (round && this.SplitPaymentNetAmountDiscountAmount != zero)
        {
            switch (bo.GetRoundPaymentAmount())
            {
                case RoundPaymentAmountEnum.RPAE_010:
                    exponent = tenthsExponent;
                    netRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    netRounded = decimal.Truncate(netRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
                case RoundPaymentAmountEnum.RPAE_100:
                    exponent = zero;
                    netRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    netRounded = decimal.Truncate(netRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
            }
        // The difference is taken from the untrimmed f, not from the previous stage, so every
        // non-zero discount gets the whole cut: in the 123.47 example both the discount and the
        // split net discount gain 0.07.
        decimal netDifference = decimal.Subtract((decimal)f, netRounded);
        decimal newNetDiscountAmount = VCurrency.RoundAmount(decimal.Add(this.SplitPaymentNetAmountDiscountAmount, netDifference), CurrencyDecimalPlaces, this.CurrencyRoundingmode);
        this.mSplitPaymentNetAmountDiscountAmount = newNetDiscountAmount;
        }
        // If neither earlier discount was non-zero, this stage is the first to trim f.
        decimal baseVatRounded = netRounded;
        if (round && this.SplitPaymentBaseVATDiscountAmount != zero)
        {
            switch (bo.GetRoundPaymentAmount())
            {
                case RoundPaymentAmountEnum.RPAE_010:
                    exponent = tenthsExponent;
                    baseVatRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    baseVatRounded = decimal.Truncate(baseVatRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
                case RoundPaymentAmountEnum.RPAE_100:
                    exponent = zero;
                    baseVatRounded *= (decimal)Math.Pow(roundingBase, exponent);
                    baseVatRounded = decimal.Truncate(baseVatRounded) / (decimal)Math.Pow(roundingBase, exponent);
                    break;
            }
        decimal baseVatDifference = decimal.Subtract((decimal)f, baseVatRounded);
        // Rounded with the base-currency places and mode, unlike the two discounts above.
        decimal newBaseVatDiscountAmount = VCurrency.RoundAmount(decimal.Add(this.SplitPaymentBaseVATDiscountAmount, baseVatDifference), BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
        this.mSplitPaymentBaseVATDiscountAmount = newBaseVatDiscountAmount;
        }
        // The last stage becomes the payment, so with round false or all three discounts zero this
        // is just f rounded to the currency places. The field is written directly, whether or not
        // split payment is on.
        decimal payment = VCurrency.RoundAmount(baseVatRounded, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
        this.mAmountOfPayment = payment;
        }

      public string OidPersonalAccount
      {
          get => this.mOidPersonalAccount;
          set => this.mOidPersonalAccount = value;
      }

      public string OidOpenItem
      {
          get => this.mOidOpenItem;
          set => this.mOidOpenItem = value;
      }

      public string PersonalAccountCode
      {
          get => this.mPersonalAccountCode;
          set => this.mPersonalAccountCode = value;
      }

      public string PersonalAccountShortAddress
      {
          get => this.mPersonalAccountShortAddress;
          set => this.mPersonalAccountShortAddress = value;
      }

      public string PersonalAccountName
      {
          get => this.mPersonalAccountName;
          set => this.mPersonalAccountName = value;
      }

      public string PersonalAccountAddress
      {
          get => this.mPersonalAccountAddress;
          set => this.mPersonalAccountAddress = value;
      }

      public string PersonalAccountPostcode
      {
          get => this.mPersonalAccountPostcode;
          set => this.mPersonalAccountPostcode = value;
      }

      public string PersonalAccountTown
      {
          get => this.mPersonalAccountTown;
          set => this.mPersonalAccountTown = value;
      }

      public string PersonalAccountControlAccountCode
      {
          get => this.mPersonalAccountControlAccountCode;
          set => this.mPersonalAccountControlAccountCode = value;
      }

      public string PersonalAccountControlAccountShortName
      {
          get => this.mPersonalAccountControlAccountShortName;
          set => this.mPersonalAccountControlAccountShortName = value;
      }

      public bool IsPersonalAccountSplitPayment
      {
          get => this.mPersonalAccountSplitPayment;
          set => this.mPersonalAccountSplitPayment = value;
      }

      public string ReferenceNumber
      {
          get => this.mReferenceNumber;
          set => this.mReferenceNumber = value;
      }

      public string SequenceNumber
      {
          get => this.mSequenceNumber;
          set => this.mSequenceNumber = value;
      }

      public string ProcessID
      {
          get => this.mProcessID;
          set => this.mProcessID = value;
      }

      public DateTime DocumentDate
      {
          get => this.mDocumentDate;
          set => this.mDocumentDate = value;
      }

        public DateTime DueDate
        {
            get => this.mDueDate;
            set => this.mDueDate = value;
        }

        public DateTime WithholdToDate
        {
            get => this.mWithholdToDate;
            set => this.mWithholdToDate = value;
        }

        public OpenItemTypeEnum OpenItemType
        {
            get => this.mOpenItemType;
            set => this.mOpenItemType = value;
        }

        public DateTime ValueDate
        {
            get => this.mValueDate;
            set => this.mValueDate = value;
        }

        public DateTime DiscountDate
        {
            get => this.mDiscountDate;
            set => this.mDiscountDate = value;
        }

        public short DueDays
        {
            get => this.mDueDays;
            set => this.mDueDays = value;
        }

        public string Note
        {
            get => this.mNote;
            set => this.mNote = value;
        }

        public string CostUnitCode
        {
            get => this.mCostUnitCode;
            set => this.mCostUnitCode = value;
        }

        public string OidCurrency
        {
            get => this.mOidCurrency;
            set => this.mOidCurrency = value;
        }

        public string CurrencyCode
        {
            get => this.mCurrencyCode;
            set => this.mCurrencyCode = value;
        }

        /// <summary>
        /// Read each time an amount setter runs; amounts already stored are not re-rounded when
        /// this changes.
        /// </summary>
        public short CurrencyDecimalPlaces
        {
            get => this.mCurrencyDecimalPlaces;
            set => this.mCurrencyDecimalPlaces = value;
        }

        public RoundingEnum CurrencyRoundingmode
        {
            get => this.mCurrencyRoundingmode;
            set => this.mCurrencyRoundingmode = value;
        }

        public short BaseCurrencyDecimalPlaces
        {
            get => this.mBaseCurrencyDecimalPlaces;
            set => this.mBaseCurrencyDecimalPlaces = value;
        }

        public RoundingEnum BaseCurrencyRoundingmode
        {
            get => this.mBaseCurrencyRoundingmode;
            set => this.mBaseCurrencyRoundingmode = value;
        }

        public decimal OriginalAmount
        {
            get => this.mOriginalAmount;
            set => this.mOriginalAmount = value;
        }

        /// <summary>
        /// Changing it does not re-clamp a SettlementAmount that is already stored.
        /// </summary>
        public decimal OpenAmount
        {
            get => this.mOpenAmount;
            set => this.mOpenAmount = value;
        }

        public decimal SettlementAmount
        {
            get => this.mSettlementAmount;
            set
            {
                // Credit notes carry negative amounts, so the value is clamped to between
                // OpenAmount and zero: with OpenAmount -200, -250 becomes -200 and 30 becomes 0.
                if (this.mCreditNote)
                {
                    if (value > 0m)
                        value = 0m;
                    if (value < this.mOpenAmount)
                        value = this.mOpenAmount;
                }
                else
                {
                    // Normal items are clamped to 0..OpenAmount: with OpenAmount 615, 700 becomes
                    // 615 and -5 becomes 0.
                    if (value < 0m)
                        value = 0m;
                    if (value > this.mOpenAmount)
                        value = this.mOpenAmount;
                }
                this.mSettlementAmount = VCurrency.RoundAmount(value, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                // A zero settlement also clears the percent, so the discount and both split
                // discounts below come out zero.
                if (this.mSettlementAmount == 0m)
                    this.mDiscountPercent = 0m;
                // The discount follows from the stored percent: 2 percent of 615 is 615 / 100 * 2
                // = 12.30.
                this.mDiscountAmount = VCurrency.RoundAmount(this.mSettlementAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                // Split shares follow settlement over original amount: with original 1230,
                // settlement 615, net 1000 and base tax 230 they are 500 net and 115 base VAT. The
                // zero check keeps the division from running when the original amount is zero.
                if (this.mOriginalAmount == 0m || !this.mSplitPayment)
                {
                    this.mSplitPaymentBaseVAT = 0m;
                    this.mSplitPaymentNetAmount = 0m;
                }
                else
                {
                    this.mSplitPaymentBaseVAT = VCurrency.RoundAmount(this.mSettlementAmount / this.mOriginalAmount * this.mOpenItemBaseTaxAmount, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
                    this.mSplitPaymentNetAmount = VCurrency.RoundAmount(this.mSettlementAmount / this.mOriginalAmount * this.mOpenItemNetAmount, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                }
                // The split discounts use the same percent and are zero whenever the split amounts
                // are. AmountOfPayment is not recomputed here and keeps its old value until the
                // discount or split flag is set, or SetAmountOfPayment runs.
                this.mSplitPaymentNetAmountDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentNetAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                this.mSplitPaymentBaseVATDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentBaseVAT / 100m * this.mDiscountPercent, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
            }
        }

        public decimal DiscountPercent
        {
            get => this.mDiscountPercent;
            set
            {
                // Clamped to 0..100 and then rounded to three decimal places, so 120 becomes 100
                // and -1 becomes 0.
                if (value > 100m)
                    value = 100m;
                else if (value <= 0m)
                    value = 0m;
                this.mDiscountPercent = VCurrency.RoundAmount(value, 3, RoundingEnum.ROUND);
                // All three discounts are recomputed from the new percent, e.g. 2.5 percent of a
                // 615 settlement is 15.375 before currency rounding; AmountOfPayment is left as it
                // was.
                this.mDiscountAmount = VCurrency.RoundAmount(this.mSettlementAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                this.mSplitPaymentNetAmountDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentNetAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                this.mSplitPaymentBaseVATDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentBaseVAT / 100m * this.mDiscountPercent, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
            }
        }

        public decimal DiscountAmount
        {
            get => this.mDiscountAmount;
            set
            {
                // For credit notes a positive value becomes zero, and a discount larger in
                // absolute value than the settlement is replaced by the settlement: with
                // settlement -200, a value of -250 gives -200. The comparison uses absolute VFixed
                // values, each disposed by its using block.
                if (this.mCreditNote)
                {
                    if (value > 0m)
                        value = 0m;
                    bool exceedsSettlement;
                    using (BaseWrapper.VFixed settlement = new BaseWrapper.VFixed(this.mSettlementAmount))
                    using (BaseWrapper.VFixed discount = new BaseWrapper.VFixed(value))
                    using (BaseWrapper.VFixed absoluteSettlement = new BaseWrapper.VFixed(settlement.abs()))
                    using (BaseWrapper.VFixed absoluteDiscount = new BaseWrapper.VFixed(discount.abs()))
                    {
                        exceedsSettlement = absoluteDiscount > absoluteSettlement;
                    }
                    if (exceedsSettlement)
                        value = this.mSettlementAmount;
                }
                else
                {
                    // Normal items are clamped to 0..SettlementAmount.
                    if (value < 0m)
                        value = 0m;
                    if (value > this.mSettlementAmount)
                        value = this.mSettlementAmount;
                }
                this.mDiscountAmount = VCurrency.RoundAmount(value, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                // The percent is derived back from the rounded discount: 12.30 * 100 / 615 =
                // 2.000. A non-zero discount only survives the clamps above when the settlement is
                // non-zero, so this division never gets a zero divisor.
                if (this.mDiscountAmount != 0m)
                    this.mDiscountPercent = VCurrency.RoundAmount(this.mDiscountAmount * 100m / this.mSettlementAmount, 3, RoundingEnum.ROUND);
                else
                    this.mDiscountPercent = 0m;
                // With split payment the payment is the split net amount minus its discount;
                // without it, settlement minus discount, e.g. 615 - 12.30 = 602.70.
                if (this.mSplitPayment)
                {
                    this.mSplitPaymentNetAmountDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentNetAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                    this.mSplitPaymentBaseVATDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentBaseVAT / 100m * this.mDiscountPercent, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
                    this.mAmountOfPayment = decimal.Subtract(this.mSplitPaymentNetAmount, this.mSplitPaymentNetAmountDiscountAmount);
                }
                else
                {
                    this.mAmountOfPayment = decimal.Subtract(this.mSettlementAmount, this.mDiscountAmount);
                }
            }
        }

        public bool DiscountAllowed
        {
            get => this.mDiscountAllowed;
            set => this.mDiscountAllowed = value;
        }

        public bool Posted
        {
            get => this.mPosted;
            set => this.mPosted = value;
        }

        public bool IsSplitPayment
        {
            get => this.mSplitPayment;
            set
            {
                // The split shares are recomputed here just as the SettlementAmount setter does,
                // and then the split discounts and the payment, as in the DiscountAmount setter.
                this.mSplitPayment = value;
                if (this.mOriginalAmount == 0m || !this.mSplitPayment)
                {
                    this.mSplitPaymentBaseVAT = 0m;
                    this.mSplitPaymentNetAmount = 0m;
                }
                else
                {
                    this.mSplitPaymentBaseVAT = VCurrency.RoundAmount(this.mSettlementAmount / this.mOriginalAmount * this.mOpenItemBaseTaxAmount, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
                    this.mSplitPaymentNetAmount = VCurrency.RoundAmount(this.mSettlementAmount / this.mOriginalAmount * this.mOpenItemNetAmount, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                }
                if (this.mSplitPayment)
                {
                    this.mSplitPaymentNetAmountDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentNetAmount / 100m * this.mDiscountPercent, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
                    this.mSplitPaymentBaseVATDiscountAmount = VCurrency.RoundAmount(this.mSplitPaymentBaseVAT / 100m * this.mDiscountPercent, BaseCurrencyDecimalPlaces, this.BaseCurrencyRoundingmode);
                    this.mAmountOfPayment = decimal.Subtract(this.mSplitPaymentNetAmount, this.mSplitPaymentNetAmountDiscountAmount);
                }
                else
                {
                    // Turning split payment off clears both split discounts and falls back to
                    // settlement minus discount.
                    this.mSplitPaymentNetAmountDiscountAmount = 0m;
                    this.mSplitPaymentBaseVATDiscountAmount = 0m;
                    this.mAmountOfPayment = decimal.Subtract(this.mSettlementAmount, this.mDiscountAmount);
                }
            }
        }

        /// <summary>
        /// Plain setters: writing the split amounts here does not update their discounts or
        /// AmountOfPayment, which the DiscountPercent and DiscountAmount setters later derive from
        /// these values.
        /// </summary>
        public decimal SplitPaymentBaseVAT
        {
            get => this.mSplitPaymentBaseVAT;
            set => this.mSplitPaymentBaseVAT = value;
        }

        public decimal SplitPaymentNetAmount
        {
            get => this.mSplitPaymentNetAmount;
            set => this.mSplitPaymentNetAmount = value;
        }

        public decimal SplitPaymentBaseVATDiscountAmount
        {
            get => this.mSplitPaymentBaseVATDiscountAmount;
            set => this.mSplitPaymentBaseVATDiscountAmount = value;
        }

        public decimal SplitPaymentNetAmountDiscountAmount
        {
            get => this.mSplitPaymentNetAmountDiscountAmount;
            set => this.mSplitPaymentNetAmountDiscountAmount = value;
        }

        public decimal OpenItemTaxAmount
        {
            get => this.mOpenItemTaxAmount;
            set => this.mOpenItemTaxAmount = value;
        }

        public decimal OpenItemNetAmount
        {
            get => this.mOpenItemNetAmount;
            set => this.mOpenItemNetAmount = value;
        }

        public string TaxNumber
        {
            get => this.mTaxNumber;
            set => this.mTaxNumber = value;
        }

        public string DirectDebitOrPaymentDetails
        {
            get => this.mDirectDebitOrPaymentDetails;
            set => this.mDirectDebitOrPaymentDetails = value;
        }

        public string KsefNumber
        {
            get => this.mKsefNumber;
            set => this.mKsefNumber = value;
        }

        public decimal AmountOfPayment
        {
            get => this.mAmountOfPayment;
            // Values set through this property are rounded to the currency places, while the
            // setters above and SetAmountOfPayment write the field directly.
            set => this.mAmountOfPayment = VCurrency.RoundAmount(value, CurrencyDecimalPlaces, this.CurrencyRoundingmode);
        }

        public bool Stop
        {
            get => this.mStop;
            set => this.mStop = value;
        }

        /// <summary>
        /// Setting it does not re-clamp stored amounts, so set it before SettlementAmount and
        /// DiscountAmount.
        /// </summary>
        public bool CreditNote
        {
            get => this.mCreditNote;
            set => this.mCreditNote = value;
        }

        public bool HasError
        {
            get => this.mHasError;
            set => this.mHasError = value;
        }

        public decimal OriginalRate
        {
            get => this.mOriginalRate;
            set => this.mOriginalRate = value;
        }

        public short SortNumber
        {
            get => this.mSortNumber;
            set => this.mSortNumber = value;
        }

        public short IdentNumber
        {
            get => this.mIdentNumber;
            set => this.mIdentNumber = value;
        }

        public bool BOChanged
        {
            get => this.mBOChanged;
            set => this.mBOChanged = value;
        }
    }
}
