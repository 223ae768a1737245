/*
 * Holds the data of one split payment for the wrapper layer: bank account and rate, the personal
 * account with its postal data, document and currency data, amount and bank details, white-list,
 * Swiss reference and transfer state, SEPA mandate data, and posting and history flags. An empty
 * instance comes from the parameterless constructor, which applies the Initialize defaults. A
 * filled instance is built from a native SplitPayment struct, taken either from a raw pointer or
 * from another instance's ReadProperties result, which is afterwards passed to DestroySplitPayment
 * when not null. Most properties just store and return a field. A few carry rules: TypeOfAdvice
 * can clear TransferType, WhiteListValid and HasOpenItemStatusType are computed, and IsNew always
 * reports false.
 */
using System;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using DRADAZO.Framework.Base.Classes;

namespace CashbookWrapper
{
    public partial class SplitPayment : SplitPaymentBoBase
    {
        #region variables

        private string mOidBankAccount;                                  /// mandatory, not null; Hauptbankkonto
        /// <summary>
        /// Display companions of mOidBankAccount; each has its own setter and none is derived from
        /// the Oid here.
        /// </summary>
        private string mBankAccountCode;
        private string mBankAccountShortName;
        private bool mHasForeignPayment;
        /// <summary>
        /// The Rate, IsInversRate, BaseAmount and Amount setters each only store their own value,
        /// so changing one never updates another; callers that change the rate or amount must set
        /// the base amount to match.
        /// </summary>
        private decimal mRate;                                           /// conversion rate
        private bool mIsInversRate;                                      /// =true if inverse rate
        private decimal mBaseAmount;                                     /// mandatory, not null; Amount in base currency
        private bool mNegotiatedExchangeRate;

        private string mOidPersonalAccount;                              /// mandatory, not null; Hauptpersonenkonto
        private string mPersonalAccountCode;
        private string mPersonalAccountShortAddress;
        private string mPersonalAccountControlAccountCode;
        private string mPersonalAccountControlAccountShortName;
        private bool mIsOneOffAccount;

        /// <summary>
        /// Backs IsPersonalAccountSplitPayment. It is separate from mSplitPayment, which backs
        /// IsSplitPayment, and neither setter changes the other.
        /// </summary>
        private bool mPersonalAccountSplitPayment;
        private bool mIsCustomer;
        private string mPersonalAccountName;
        private string mPersonalAccountAddress;
        /// <summary>
        /// Each postal field is set on its own; mPersonalAccountPostcodePostOfficeBox is a separate
        /// value, not built here from the postcode and post office box.
        /// </summary>
        private string mPersonalAccountPostcode;
        private string mPersonalAccountPostOfficeBox;
        private string mPersonalAccountPostcodePostOfficeBox;
        private string mPersonalAccountTown;
        private string mPersonalAccountRegion;
        private string mPersonalAccountOidCountry;


        /// <summary>
        /// Typed as ValueType, so a date is held boxed. Initialize stores Defines.EMPTYDATE, and
        /// readers must cast the value back before using it as a date.
        /// </summary>
        private ValueType mDocumentDate;                                 /// mandatory, not null; Belegdatum
        private string mReferenceNumber;                                 /// Referenznummer Fonds
        private string mSequenceNumber;                                  /// Sequenzierungsnummer
        private string mProcessId;
        private string mNote;                                            /// Bemerkung

        private string mOidCurrency;                                     /// mandatory, not null; Zahlungswährung
        private string mCurrencyCode;
        private short mCurrencyDecimalPlaces;
        /// <summary>
        /// The public CurrencyRoundingmode property declares no getter, so outside code can set
        /// this but not read it back; it starts as ROUNDING_ROUND.
        /// </summary>
        private RoundingEnum mCurrencyRoundingmode;

        private decimal mAmount;                                         /// mandatory, not null; Amount in payment currency
        private bool mForcedPayment;                                     /// Forced Payment Z6B
        /// <summary>
        /// Written through TypeOfAdvice, whose setter also resets mTransferType for any value other
        /// than PAYMENT_ADVICE.
        /// </summary>
        private PaymentTypeEnum mTypeOfAdvice;                           /// Arhcivierungsart
        private string mTypeOfAdviceDisplayString;
        private string mPaymentNote;                                     /// Anweisung an Zahlstelle

        private string mBillNumber;                                      /// Rechnungsnummer
        private string mBankName;                                        /// Bankname
        private string mBankSortingCode;                                 /// Clearingnummer
        private string mBankAccountNumber;                               /// Kontonummer
        private string mDeviatingOwner;                                  /// Abweichende Kontoinhaber
        private string mSwift;                                           /// Swift Adresse
        /// <summary>
        /// Bank detail strings are kept as given; no setter here validates or reformats Iban, Swift
        /// or the account number.
        /// </summary>
        private string mIban;                                            /// Iban
        private string mPurposeCode;                                     /// Purpose Code
        private string mWhiteListToken;                                  /// White Liste Token
        private DateTime mWhiteListDateTime;                             /// White Liste Abfrage Zeit
        /// <summary>
        /// The white-list state, Swiss reference type and transfer type enums each have a matching
        /// string field. Setting an enum never updates its string, nor the reverse, so both must be
        /// set when they are meant to agree.
        /// </summary>
        private WhiteListCheckStateEnum mWhiteListCheckState;            /// Symbol für WhileList-Validierung
        private string mWhiteListCheckStateString;                       /// WhileList-Positionsschlüssel beim letzten Batcheinlesen
        private SwissReferenceTypeEnum mSwissReferenceType;              /// Typ des Schweizer Referenzcodes
        private string mSwissReferenceTypeString;                        /// Positionsschlüssel des Typ des Schweizer Referenzcodes beim letzten Batcheinlesen
        /// <summary>
        /// Set from outside only through the set-only TransferType. Initialize, and TypeOfAdvice
        /// for any value other than PAYMENT_ADVICE, put it at PAYMENT_IRRELEVANT.
        /// </summary>
        private PaymentTransferTypeEnum mTransferType;                   /// Übermittlungsart
        private string mTransferTypeString;                              /// Positionsschlüssel der Übermittlungsart beim letzten Batcheinlesen

        private string mPostChequeAccount;                               /// Konto Postcheque-Konto

        private string mOidPersonalAccountBankAddress;
        private string mPersonalAccountBankAddressDisplayCode;           /// identifier für assembly dialog

        /// <summary>
        /// Both SEPA dates start at Defines.EMPTYDATE. The basic and one-off direct-debit flags are
        /// independent booleans that no setter here links to each other.
        /// </summary>
        private string mSepaMandate;                                     /// SEPA Mandat
        private DateTime mSepaMandateDate;                               /// Ausstellungsdatum des SEPA-Mandates
        private DateTime mSepaLastUsage;                                 /// Datum der letzten Belastung aufgrund des SEPA-Mandates
        private bool mBasicDirectDebit;                                  /// Flag für Basis-DD
        private bool mOneOffDirectDebit;                                 /// Flag für Einmal-DD

        private DateTime mValidUntil;                                    /// Valid Until (ggf für Z24)
        private DateTime mDueDate;                                       /// Fälligkeitsdatum

        private bool mZ5A;                                               /// internal útils flag for audit trail handling

        #region wrapper logic
        private bool mIsPosted;                                          /// Flag ob Posting bereits durchlaufen ist; for clr wrapper logic
        private bool mSplitPayment;                                      /// Split Payment Flag
        private decimal mSplitPaymentBaseVAT;                            /// Split Payment Anteil
        private string mTaxNumber;                                       /// Split Payment tax number (z.b. mwst nummer fuer z76)

        #endregion wrapper logic

        /// <summary>
        /// ToPost and mExecuteDate are stored apart from mIsPosted; setting one of these does not
        /// change the others.
        /// </summary>
        private bool mToPost;                                            /// debitor/kreditor payment history FBV: Ja/Nein

        private DateTime mExecuteDate;                                   /// debitor/kreditor payment history FBV: Ausführungsdatum

        /// <summary>
        /// Stop and remove are separate flags; each property stores only its own.
        /// </summary>
        private bool mStopPayment;                                       /// Flag ob Zahlung gestoppt ist
        private bool mRemovePayment;                                     /// Flag ob Zahlung gelöscht ist
        /// <summary>
        /// Typed as Enum so any enum value can be stored. Null means no status is set, which is
        /// what HasOpenItemStatusType tests.
        /// </summary>
        private Enum mOpenItemStatusType;                                /// Enum für Open Items Status Type wird benutzt in pay base
        private string mOpenItemStatusTypeDisplayString;

        private short mIdentNumber;                                      /// identnumber since object is listelement/linked on fk

        /// <summary>
        /// Starts false in Initialize. The other property setters leave it untouched, so it changes
        /// only when BOChanged is assigned.
        /// </summary>
        private bool mBOChanged;
        #endregion variables

        #region methods

        /// <summary>
        /// Gives each field in the variables region its empty default and is called only by the
        /// parameterless constructor. The pointer and copy constructors skip it, so any field
        /// FillProperties does not assign keeps its CLR default, such as null instead of "" for
        /// strings. Declared new and private, it hides any inherited Initialize, so base-class code
        /// that calls Initialize does not reach this one.
        /// </summary>
        new private void Initialize()
        {
            mOidBankAccount = "";
            mBankAccountCode = "";
            mBankAccountShortName = "";

            mHasForeignPayment = false;

            mRate = 0;
            mIsInversRate = false;
            mBaseAmount = 0;
            mNegotiatedExchangeRate = false;

            mOidPersonalAccount = "";
            mPersonalAccountCode = "";
            mPersonalAccountShortAddress = "";
            mPersonalAccountControlAccountCode = "";
            mPersonalAccountControlAccountShortName = "";
            mIsOneOffAccount = false;

            mPersonalAccountSplitPayment = false;
            mIsCustomer = false;
            mPersonalAccountName = "";
            mPersonalAccountAddress = "";
            mPersonalAccountPostcode = "";
            mPersonalAccountPostOfficeBox = "";
            mPersonalAccountPostcodePostOfficeBox = "";
            mPersonalAccountTown = "";
            mPersonalAccountRegion = "";
            mPersonalAccountOidCountry = "";

            // EMPTYDATE is stored boxed because mDocumentDate is a ValueType. The DateTime fields
            // below use the same marker, except mWhiteListDateTime.
            mDocumentDate = Defines.EMPTYDATE;
            mReferenceNumber = "";
            mSequenceNumber = "";
            mProcessId = "";
            mNote = "";

            mOidCurrency = "";
            mCurrencyCode = "";
            mCurrencyDecimalPlaces = 0;
            mCurrencyRoundingmode = RoundingEnum.ROUNDING_ROUND;

            mAmount = 0;
            mForcedPayment = false;
            // Advice and transfer type are assigned directly, bypassing the TypeOfAdvice setter.
            // The PAYMENT_NO_ADVICE default paired with PAYMENT_IRRELEVANT below matches the rule
            // that setter keeps.
            mTypeOfAdvice = PaymentTypeEnum.PAYMENT_NO_ADVICE;
            mTypeOfAdviceDisplayString = "";
            mWhiteListCheckStateString = "";
            mSwissReferenceTypeString = "";
            mTransferTypeString = "";
            mPaymentNote = "";

            mBillNumber = "";
            mBankName = "";
            mBankSortingCode = "";
            mBankAccountNumber = "";
            mDeviatingOwner = "";
            mSwift = "";
            mIban = "";
            mPurposeCode = "";
            mWhiteListToken = "";
            // Unlike the other dates, this starts at default(DateTime) rather than
            // Defines.EMPTYDATE, so a check for an unset white-list time must compare against
            // default.
            mWhiteListDateTime = default;
            // With WLCRE_NOT_REQUIRED, WhiteListValid reads false until the state becomes
            // WLCRE_VALID.
            mWhiteListCheckState = WhiteListCheckStateEnum.WLCRE_NOT_REQUIRED;           /// Symbol für WhileList-Validierung
            mSwissReferenceType = SwissReferenceTypeEnum.SRTE_NO_REFERENCE;              /// Typ des Schweizer Referenzcodes
            mTransferType = PaymentTransferTypeEnum.PAYMENT_IRRELEVANT;                  /// Übermittlungsart

            mPostChequeAccount = "";

            mOidPersonalAccountBankAddress = "";
            mPersonalAccountBankAddressDisplayCode = "";

            mSepaMandate = "";
            mSepaMandateDate = Defines.EMPTYDATE;
            mSepaLastUsage = Defines.EMPTYDATE;

            mBasicDirectDebit = false;                                                   /// Flag für Basis-DD
            mOneOffDirectDebit = false;                                                  /// Flag für Einmal-DD

            mValidUntil = Defines.EMPTYDATE;
            mDueDate = Defines.EMPTYDATE;

            mZ5A = false;
            mIsPosted = false;
            mSplitPayment = false;
            mSplitPaymentBaseVAT = 0;
            mTaxNumber = "";

            mToPost = false;

            mExecuteDate = Defines.EMPTYDATE;

            mStopPayment = false;
            mRemovePayment = false;
            // Null here makes HasOpenItemStatusType false.
            mOpenItemStatusType = null;
            mOpenItemStatusTypeDisplayString = "";

            mIdentNumber = 0;                                                     /// identnumber since object is listelement/linked on fk

            mBOChanged = false;
        }

        #region SplitPaymentBoBase

        /// <summary>
        /// Reports false for every instance, whatever ObjectID or any other field holds.
        /// </summary>
        public override bool IsNew()
        {
            return false;
        }

        #endregion SplitPaymentBoBase

        /// <summary>
        /// Reads a native SplitPayment struct from the pointer and fills this object with the copy
        /// flag set; Initialize is not run first. The struct is never passed to DestroySplitPayment
        /// here, so releasing it stays with whoever supplied the pointer.
        /// </summary>
        public unsafe SplitPayment(IntPtr value)
        {
            priravio.SplitPayment* nativeStruct = (priravio.SplitPayment*)value;

            FillProperties((IntPtr)nativeStruct, true);
        }

        /// <summary>
        /// Copies another instance by a round trip through native memory. The source writes its
        /// state into a native struct through ReadProperties, and this object fills itself from
        /// that struct with the copy flag set.
        /// </summary>
        public unsafe SplitPayment(SplitPayment value)
        {
            priravio.SplitPayment* nativeSplitPayment = (priravio.SplitPayment*)value.ReadProperties();

            // with copy bo
            FillProperties((IntPtr)nativeSplitPayment, true);

            // The struct is destroyed only after FillProperties has read it. The null check covers
            // the case where ReadProperties returned no struct.
            if (nativeSplitPayment != null)
                global::Module1.DestroySplitPayment(nativeSplitPayment, 1u);

            // Keeps this instance reachable until the native work above has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Initialize runs after the base constructors, so its values overwrite any defaults set
        /// there.
        /// </summary>
        public SplitPayment()
        {
            Initialize();
        }


        #region properties

        /// mandatory, not null; Hauptbankkonto
        public String OidBankAccount
        {
            get { return mOidBankAccount; }
            // Neither this setter nor Initialize enforces the mandatory rule: Initialize leaves
            // the value "" and the setter accepts null or empty.
            set { mOidBankAccount = value; }
        }

        public String BankAccountCode
        {
            get { return mBankAccountCode; }
            set { mBankAccountCode = value; }
        }

        public String BankAccountShortName
        {
            get { return mBankAccountShortName; }
            set { mBankAccountShortName = value; }
        }

        public bool HasForeignPayment
        {
            get { return mHasForeignPayment; }
            set { mHasForeignPayment = value; }
        }

        public decimal Rate
        {
            get => mRate;
            set => mRate = value;
        }

        public bool IsInversRate
        {
            get => mIsInversRate;
            set => mIsInversRate = value;
        }

        public decimal BaseAmount
        {
            get { return mBaseAmount; }
            set { mBaseAmount = value; }
        }

        public bool NegotiatedExchangeRate
        {
            get { return mNegotiatedExchangeRate; }
            set { mNegotiatedExchangeRate = value; }
        }

        public String OidPersonalAccount
        {
            get => mOidPersonalAccount;
            set => mOidPersonalAccount = value;
        }

        public string PersonalAccountCode
        {
            get { return mPersonalAccountCode; }
            set { mPersonalAccountCode = value; }
        }

        public string PersonalAccountShortAddress
        {
            get { return mPersonalAccountShortAddress; }
            set { mPersonalAccountShortAddress = value; }
        }

        public string PersonalAccountControlAccountCode
        {
            get { return mPersonalAccountControlAccountCode; }
            set { mPersonalAccountControlAccountCode = value; }
        }

        public string PersonalAccountControlAccountShortName
        {
            get { return mPersonalAccountControlAccountShortName; }
            set { mPersonalAccountControlAccountShortName = value; }
        }

        public bool IsOneOffAccount
        {
            get { return mIsOneOffAccount; }
            set { mIsOneOffAccount = value; }
        }
        public bool IsPersonalAccountSplitPayment
        {
            get { return mPersonalAccountSplitPayment; }
            set { mPersonalAccountSplitPayment = value; }
        }

        public bool IsCustomer
        {
            get { return mIsCustomer; }
            set { mIsCustomer = value; }
        }

        public string PersonalAccountName
        {
            get { return mPersonalAccountName; }
            set { mPersonalAccountName = value; }
        }

        public string PersonalAccountAddress
        {
            get { return mPersonalAccountAddress; }
            set { mPersonalAccountAddress = value; }
        }

        public string PersonalAccountPostcode
        {
            get { return mPersonalAccountPostcode; }
            set { mPersonalAccountPostcode = value; }
        }

        public string PersonalAccountPostOfficeBox
        {
            get { return mPersonalAccountPostOfficeBox; }
            set { mPersonalAccountPostOfficeBox = value; }
        }

        public string PersonalAccountPostcodePostOfficeBox
        {
            get { return mPersonalAccountPostcodePostOfficeBox; }
            set { mPersonalAccountPostcodePostOfficeBox = value; }
        }

        public string PersonalAccountTown
        {
            get { return mPersonalAccountTown; }
            set { mPersonalAccountTown = value; }
        }

        public string PersonalAccountRegion
        {
            get { return mPersonalAccountRegion; }
            set { mPersonalAccountRegion = value; }
        }

        public string PersonalAccountOidCountry
        {
            get { return mPersonalAccountOidCountry; }
            set { mPersonalAccountOidCountry = value; }
        }

        public ValueType DocumentDate
        {
            // The getter and setter pass the ValueType through unchanged, so any value type can be
            // stored here, not only a date.
            get => mDocumentDate;
            set => mDocumentDate = value;
        }

        public string ReferenceNumber
        {
            get { return mReferenceNumber; }
            set { mReferenceNumber = value; }
        }

        public string SequenceNumber
        {
            get { return mSequenceNumber; }
            set { mSequenceNumber = value; }
        }

        public string ProcessId
        {
            get { return mProcessId; }
            set { mProcessId = value; }
        }

        public string Note
        {
            get { return mNote; }
            set { mNote = value; }
        }

        /// mandatory, not null; Zahlungswährung
        public string OidCurrency
        {
            get { return mOidCurrency; }
            set { mOidCurrency = value; }
        }

        public String CurrencyCode
        {
            get => mCurrencyCode;
            set => mCurrencyCode = value;
        }

        public short CurrencyDecimalPlaces
        {
            get { return mCurrencyDecimalPlaces; }
            set { mCurrencyDecimalPlaces = value; }
        }

        /// <summary>
        /// No getter is declared, so outside code cannot read the rounding mode back.
        /// </summary>
        public RoundingEnum CurrencyRoundingmode
        {
            set { mCurrencyRoundingmode = value; }
        }

        /// <summary>
        /// Setting the amount neither rounds it to CurrencyDecimalPlaces nor recomputes BaseAmount.
        /// </summary>
        public Decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        public Boolean ForcedPayment
        {
            get { return mForcedPayment; }
            set { mForcedPayment = value; }
        }

        /// <summary>
        /// Set-only. Any value other than PAYMENT_ADVICE first forces TransferType to
        /// PAYMENT_IRRELEVANT. For example, setting PAYMENT_NO_ADVICE after a transfer type was
        /// chosen wipes that choice. PAYMENT_ADVICE leaves TransferType as it was, so set
        /// TypeOfAdvice before TransferType. TypeOfAdviceDisplayString is not refreshed.
        /// </summary>
        public PaymentTypeEnum TypeOfAdvice
        {
            set
            {
                // transfer type is only available with advice
                if (value != PaymentTypeEnum.PAYMENT_ADVICE)
                {
                    TransferType = PaymentTransferTypeEnum.PAYMENT_IRRELEVANT;
                }
                mTypeOfAdvice = value;
            }
        }

        public string TypeOfAdviceDisplayString
        {
            // Held apart from the set-only TypeOfAdvice, which does not update it.
            get => mTypeOfAdviceDisplayString;
            set => mTypeOfAdviceDisplayString = value;
        }

        public string WhiteListCheckStateString
        {
            get => mWhiteListCheckStateString;
            set => mWhiteListCheckStateString = value;
        }

        public string SwissReferenceTypeString
        {
            get => mSwissReferenceTypeString;
            set => mSwissReferenceTypeString = value;
        }

        public string TransferTypeString
        {
            get => mTransferTypeString;
            set => mTransferTypeString = value;
        }

        public string PaymentNote
        {
            get { return mPaymentNote; }
            set { mPaymentNote = value; }
        }

        public string BillNumber
        {
            get => mBillNumber;
            set => mBillNumber = value;
        }

        public String BankName
        {
            get => mBankName;
            set => mBankName = value;
        }

        public String BankSortingCode
        {
            get => mBankSortingCode;
            set => mBankSortingCode = value;
        }

        public String BankAccountNumber
        {
            get => mBankAccountNumber;
            set => mBankAccountNumber = value;
        }

        public String DeviatingOwner
        {
            get => mDeviatingOwner;
            set => mDeviatingOwner = value;
        }

        public String Swift
        {
            get => mSwift;
            set => mSwift = value;
        }

        public String Iban
        {
            get => mIban;
            set => mIban = value;
        }

        public String PurposeCode
        {
            get => mPurposeCode;
            set => mPurposeCode = value;
        }

        /// White Liste Token
        public string WhiteListToken
        {
            get { return mWhiteListToken; }
            set { mWhiteListToken = value; }
        }

        /// White Liste Abfrage Zeit
        public DateTime WhiteListDateTime
        {
            get { return mWhiteListDateTime; }
            set { mWhiteListDateTime = value; }
        }

        /// Symbol für WhileList-Validierung
        public WhiteListCheckStateEnum WhiteListCheckState
        {
            get { return mWhiteListCheckState; }
            set { mWhiteListCheckState = value; }
        }

        /// Typ des Schweizer Referenzcodes
        public SwissReferenceTypeEnum SwissReferenceType
        {
            get { return mSwissReferenceType; }
            set { mSwissReferenceType = value; }
        }

        /// Übermittlungsart
        public PaymentTransferTypeEnum TransferType
        {
            // Set-only and unchecked. It stores any transfer type even while the advice type is
            // not PAYMENT_ADVICE; the reset happens only when TypeOfAdvice is next set.
            set { mTransferType = value; }
        }

        /// <summary>
        /// Computed from WhiteListCheckState: true only for WLCRE_VALID, and false for every other
        /// state, such as the initial WLCRE_NOT_REQUIRED.
        /// </summary>
        public Boolean WhiteListValid
        {
            get => WhiteListCheckState == WhiteListCheckStateEnum.WLCRE_VALID ? true : false;
            // Assignments are accepted and discarded, so the value always follows
            // WhiteListCheckState.
            set { }
        }

		/// Konto Postcheque-Konto!!
        public String PostChequeAccount
        {
            get => mPostChequeAccount;
            set => mPostChequeAccount = value;
        }

        /// Identifier für zusätzliche Personenkonto-Bankadresse-Zuordnung
        public String OidPersonalAccountBankAddress
        {
            get => mOidPersonalAccountBankAddress;
            set => mOidPersonalAccountBankAddress = value;
        }

        /// Identifier des Personenkonto-Bankadresse-Zuordnung für Dialoge
        public String PersonalAccountBankAddressDisplayCode
        {
            get => mPersonalAccountBankAddressDisplayCode;
            set => mPersonalAccountBankAddressDisplayCode = value;
        }

        /// SEPA Mandat
        public string SepaMandate
        {
            get { return mSepaMandate; }
            set { mSepaMandate = value; }
        }

        /// Ausstellungsdatum des SEPA-Mandates
        public DateTime SepaMandateDate
        {
            get { return mSepaMandateDate; }
            set { mSepaMandateDate = value; }
        }

        /// Datum der letzten Belastung aufgrund des SEPA-Mandates
        public DateTime SepaLastUsage
        {
            get { return mSepaLastUsage; }
            set { mSepaLastUsage = value; }
        }

        /// Flag für Basis-DD
        public Boolean BasicDirectDebit
        {
            get { return mBasicDirectDebit; }
            set { mBasicDirectDebit = value; }
        }

        /// Flag für Einmal-DD
        public Boolean OneOffDirectDebit
        {
            get { return mOneOffDirectDebit; }
            set { mOneOffDirectDebit = value; }
        }

        /// Valid until (ggf für Z24);
        public DateTime ValidUntil
        {
            get => mValidUntil;
            set => mValidUntil = value;
        }

        /// Fälligkeitsdatum
        public DateTime DueDate
        {
            get => mDueDate;
            set => mDueDate = value;
        }

        /// internal útils flag for audit trail handling
        public Boolean Z5A
        {
            get => mZ5A;
            set => mZ5A = value;
        }

        #region wrapper logic

        public Boolean IsPosted
        {
            get { return mIsPosted; }
            set { mIsPosted = value; }
        }

        /// Split Payment Flag #wrapperonly
        public Boolean IsSplitPayment
        {
            // Flag for this payment, distinct from IsPersonalAccountSplitPayment. Setting it does
            // not fill SplitPaymentBaseVAT or TaxNumber.
            get => mSplitPayment;
            set => mSplitPayment = value;
        }

        /// Split Payment Anteil; VAT amount of total amount (of taxwrapper-calculation) #wrapperonly
        public Decimal SplitPaymentBaseVAT
        {
            // Stored as given; it is not derived here from Amount or BaseAmount.
            get { return mSplitPaymentBaseVAT; }
            set { mSplitPaymentBaseVAT = value; }
        }

        /// Split Payment Tax#Wrapperonly
        public String TaxNumber
        {
            get { return mTaxNumber; }
            set { mTaxNumber = value; }
        }


        #endregion wrapper logic

        /// debitor/kreditor payment history FBV: Ja/Nein
        public bool ToPost
        {
            get => mToPost;
            set => mToPost = value;
        }

        /// debitor/kreditor payment history FBV: Ausführungsdatum
        public DateTime ExecuteDate
        {
            get => mExecuteDate;
            set => mExecuteDate = value;
        }

        /// Flag ob Zahlung gestoppt ist
        public bool StopPayment
        {
            get { return mStopPayment; }
            set { mStopPayment = value; }
        }

        /// Flag ob Zahlung gelöscht ist
        public Boolean RemovePayment
        {
            get { return mRemovePayment; }
            set { mRemovePayment = value; }
        }

        /// Flag if enum is set
        public Boolean HasOpenItemStatusType
        {
            // True whenever a status enum is stored. Initialize leaves it null, so a fresh
            // instance reports false, and assigning null to OpenItemStatusType makes it false
            // again.
            get => mOpenItemStatusType != null;
        }

        /// Enum für Open Items Status Type wird benutzt in pay base
        public Enum OpenItemStatusType
        {
            // Accepts any Enum value, not only an open-item type, and does not update
            // OpenItemStatusTypeDisplayString.
            get => mOpenItemStatusType;
            set => mOpenItemStatusType = value;
        }

        /// displaystring of open items statustype
        public String OpenItemStatusTypeDisplayString
        {
            // Paired with OpenItemStatusType but stored separately, so clearing the status does
            // not clear this string.
            get => mOpenItemStatusTypeDisplayString;
            set => mOpenItemStatusTypeDisplayString = value;
        }

        /// identnumber since object is listelement/linked on fk
        public Int16 IdentNumber
        {
            // Held as Int16, so only -32768 to 32767 fit; Initialize starts it at 0.
            get => mIdentNumber;
            set => mIdentNumber = value;
        }

        /// internal flag für wenn ein neuer Index gesetzt ist Item wird reanimiert
        public Boolean BOChanged
        {
            // Plain flag; assigning the other properties does not set it.
            get => mBOChanged;
            set => mBOChanged = value;
        }

        #endregion properties
        #endregion methods
    }
}
