/*
 * Holds one generated payment as a managed object: bank and factoring accounts, payee account and
 * address, currency and amount, bank details, white-list, SEPA and split-payment data, plus a list
 * of open items and a list of error entries. A default instance gets its starting values from
 * Initialize. The other two constructors take a native priravio.GeneratePayment and hand it to
 * FillProperties, and the copy constructor then passes the pointer it got from ReadProperties to
 * Module1.DestroyPaymentRun. Most properties read and write one backing field directly.
 * HasSplitPayment, HasOpenItemStatusType and WhiteListValid are derived from other fields, and
 * setting TypeOfAdvice can reset the transfer type.
 */
using System;
using System.Runtime.InteropServices;
using DRADAZO.Framework.Base.Data;
using DRADAZO.Framework.Base.Classes;
using CashbookWrapper;
using PersonalAccWrapper;
using FrameworkWrapper;
using BaseWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class GeneratePayment : BaseBusinessObject
    {

        // Private declarations
        string mOidBankAccount;
        /// <summary>
        /// Like every string field here, the bank-account and factoring-account fields become empty
        /// strings in Initialize on default construction. The IntPtr and copy constructors do not
        /// call Initialize, so in those objects a field that FillProperties does not assign keeps
        /// its CLR default of null.
        /// </summary>
        string mBankAccountCode;
        string mBankAccountShortName;
        string mOidFactoringPersonalAccount;
        string mFactoringPersonalAccountCode;
        string mFactoringPersonalAccountShortAddress;
        string mNumberAtFactoringCompany;
        /// <summary>
        /// mRate, mIsInversRate and mBaseAmount are stored side by side, but nothing in this class
        /// combines them. Amount and BaseAmount are set independently, and no conversion through
        /// the rate happens here.
        /// </summary>
        bool mHasForeignPayment;
        decimal mRate;
        bool mIsInversRate;
        decimal mBaseAmount;
        bool mNegotiatedExchangeRate;
        string mOidPersonalAccount;
        string mPersonalAccountCode;
        string mPersonalAccountShortAddress;
        string mPersonalAccountControlAccountCode;
        string mPersonalAccountControlAccountShortName;
        bool mIsOneOffAccount;
        /// <summary>
        /// Account-level split flag, exposed as IsPersonalAccountSplitPayment. It is separate from
        /// mIsSplitPayment and from the mSplitPayment object.
        /// </summary>
        bool mPersonalAccountSplitPayment;
        bool mIsCustomer;
        string mPersonalAccountName;
        string mPersonalAccountAddress;
        string mPersonalAccountPostcode;
        string mPersonalAccountPostOfficeBox;
        string mPersonalAccountPostcodePostOfficeBox;
        string mPersonalAccountTown;
        string mPersonalAccountRegion;
        string mPersonalAccountOidCountry;
        /// <summary>
        /// Stored as a boxed ValueType rather than as DateTime, so DocumentDate hands out an object
        /// that callers must cast back. Initialize boxes Defines.EMPTYDATE into it, and the setter
        /// also accepts null.
        /// </summary>
        ValueType mDocumentDate;
        string mReferenceNumber;
        string mSequenceNumber;
        string mProcessId;
        string mNote;
        string mOidCurrency;
        string mCurrencyCode;
        /// <summary>
        /// mCurrencyDecimalPlaces and mCurrencyRoundingmode are only stored; Amount is not rounded
        /// to them when it is set.
        /// </summary>
        short mCurrencyDecimalPlaces;
        RoundingEnum mCurrencyRoundingmode;
        decimal mAmount;
        bool mForcedPayment;
        /// <summary>
        /// mTypeOfAdvice and mTransferType have write-only properties, and the TypeOfAdvice setter
        /// is the one place in this class that ties them together.
        /// </summary>
        PaymentTypeEnum mTypeOfAdvice;
        string mTypeOfAdviceDisplayString;
        string mPaymentNote;
        string mBillNumber;
        string mBankName;
        string mBankSortingCode;
        string mBankAccountNumber;
        string mDeviatingOwner;
        string mSwift;
        string mIban;
        string mPurposeCode;
        /// <summary>
        /// White-list state: WhiteListValid is derived from mWhiteListCheckState alone. The token,
        /// the timestamp and the display string are independent values that nothing here keeps in
        /// step with it.
        /// </summary>
        string mWhiteListToken;
        DateTime mWhiteListDateTime;
        WhiteListCheckStateEnum mWhiteListCheckState;
        string mWhiteListCheckStateString;
        SwissReferenceTypeEnum mSwissReferenceType;
        string mSwissReferenceTypeString;
        PaymentTransferTypeEnum mTransferType;
        string mTransferTypeString;
        string mPostChequeAccount;
        string mOidPersonalAccountBankAddress;
        string mPersonalAccountBankAddressDisplayCode;
        string mSepaMandate;
        DateTime mSepaMandateDate;
        DateTime mSepaLastUsage;
        bool mBasicDirectDebit;
        bool mOneOffDirectDebit;
        DateTime mValidUntil;
        string mMemberNumber;
        string mEsrNumber;
        DateTime mDueDate;
        bool mZ5A;
        bool mIsPosted;
        bool mIsSplitPayment;
        decimal mSplitPaymentBaseVAT;
        string mTaxNumber;
        bool mToPost;
        DateTime mExecuteDate;
        bool mStopPayment;
        bool mRemovePayment;
        /// <summary>
        /// Typed as the base Enum, so a value of any enum type can be held. Null means no status,
        /// which HasOpenItemStatusType reports as false.
        /// </summary>
        Enum mOpenItemStatusType;
        string mOpenItemStatusTypeDisplayString;
        string mPersonalAccountAssociationCode;
        string mPersonalAccountAssociationName;
        /// <summary>
        /// Optional attached object; HasSplitPayment is true only while this reference is non-null.
        /// </summary>
        SplitPayment mSplitPayment;
        /// <summary>
        /// No property setter in this class sets mHasError or mBOChanged; they change only when
        /// HasError or BOChanged is assigned.
        /// </summary>
        bool mHasError;
        bool mBOChanged;
        short mSortNumber;
        short mIdentNumber;

        // Collections
        private SortableBindingList<GeneratePaymentOpenItem> mGeneratePaymentOpenItems;
        /// <summary>
        /// The count is kept apart from mGeneratePaymentOpenItems. It has only a getter and is
        /// never recomputed from the list.
        /// </summary>
        short mGeneratePaymentOpenItemsCount;
        private SortableBindingList<GeneratePaymentErrorlist> mGeneratePaymentErrorlists;

        // PRIVATE METHODS


        /// <summary>
        /// Initialize all private variable.
        /// </summary>
        void Initialize()
        {
            // Assigned to the decimal fields below through the implicit int-to-decimal conversion,
            // which gives 0m.
            int ZeroValue = 0;

            // Strings start as empty strings, so a default-constructed object returns no null from
            // its string properties until null is assigned.
            mOidBankAccount = "";
            mBankAccountCode = "";
            mBankAccountShortName = "";
            mOidFactoringPersonalAccount = "";
            mFactoringPersonalAccountCode = "";
            mFactoringPersonalAccountShortAddress = "";
            mNumberAtFactoringCompany = "";
            mHasForeignPayment = false;
            mRate = ZeroValue;
            mIsInversRate = false;
            mBaseAmount = ZeroValue;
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
            // Boxes Defines.EMPTYDATE into the ValueType field. The DateTime fields below use the
            // same marker, except mWhiteListDateTime.
            mDocumentDate = Defines.EMPTYDATE;
            mReferenceNumber = "";
            mSequenceNumber = "";
            mProcessId = "";
            mNote = "";
            mOidCurrency = "";
            mCurrencyCode = "";
            mCurrencyDecimalPlaces = 0;
            // Enum fields start at their no-rounding, no-payment, not-required, no-reference and
            // no-special-transfer members.
            mCurrencyRoundingmode = RoundingEnum.RE_NOROUNDING;
            mAmount = ZeroValue;
            mForcedPayment = false;
            mTypeOfAdvice = PaymentTypeEnum.PTE_NOPAYMENT;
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
            // Unlike the other dates, this one is reset to default(DateTime) and not to
            // Defines.EMPTYDATE, so checks against EMPTYDATE do not match it.
            mWhiteListDateTime = default(DateTime);
            mWhiteListCheckState = WhiteListCheckStateEnum.WLCRE_NOT_REQUIRED;
            mSwissReferenceType = SwissReferenceTypeEnum.SRTE_NO_REFERENCE;
            mTransferType = PaymentTransferTypeEnum.PTT_NO_SPECIAL_TRANSFER;
            mPostChequeAccount = "";
            mOidPersonalAccountBankAddress = "";
            mPersonalAccountBankAddressDisplayCode = "";
            mSepaMandate = "";
            mSepaMandateDate = Defines.EMPTYDATE;
            mSepaLastUsage = Defines.EMPTYDATE;
            mBasicDirectDebit = false;
            mOneOffDirectDebit = false;
            mValidUntil = Defines.EMPTYDATE;
            mMemberNumber = "";
            mEsrNumber = "";
            mDueDate = Defines.EMPTYDATE;
            mZ5A = false;
            mIsPosted = false;
            mIsSplitPayment = false;
            mSplitPaymentBaseVAT = ZeroValue;
            mTaxNumber = "";
            mToPost = false;
            mExecuteDate = Defines.EMPTYDATE;
            mStopPayment = false;
            mRemovePayment = false;
            // Both references start as null, so HasOpenItemStatusType and HasSplitPayment are
            // false on a new default object.
            mOpenItemStatusType = null;
            mOpenItemStatusTypeDisplayString = "";
            mPersonalAccountAssociationCode = "";
            mPersonalAccountAssociationName = "";
            mSplitPayment = null;
            mHasError = false;
            mBOChanged = false;
            mSortNumber = 0;
            mIdentNumber = 0;
            // The count starts at 0 and both lists are created empty, so the collection getters
            // return non-null lists after default construction.
            mGeneratePaymentOpenItemsCount = 0;

            mGeneratePaymentOpenItems = new SortableBindingList<GeneratePaymentOpenItem>();
            mGeneratePaymentErrorlists = new SortableBindingList<GeneratePaymentErrorlist>();
        }


        //METHODS

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsNew()
        {
            // Always reports false. Every GeneratePayment, including a default-constructed one, is
            // therefore treated by BaseBusinessObject callers as not new.
            return false;
        }


        // Constructor/Destructor
        unsafe public GeneratePayment(IntPtr value)
        {

            // Reinterprets the caller's handle as a native priravio.GeneratePayment pointer and
            // wraps the same address back into an IntPtr for FillProperties. Nothing in this
            // constructor releases the native object. Initialize is not called, so collections and
            // fields that FillProperties does not set stay at their CLR defaults, including null.
            priravio.GeneratePayment* ptr = (priravio.GeneratePayment*)value.ToPointer();
            IntPtr obj = new IntPtr(ptr);
            FillProperties(obj, true);
        }

        // Copy constructor
        unsafe public GeneratePayment(GeneratePayment value)
        {
            // The copy goes through the native form: value.ReadProperties() produces a native
            // object, and its pointer becomes the source for this instance. Initialize is skipped
            // here as well.
            priravio.GeneratePayment* ptr = (priravio.GeneratePayment*)value.ReadProperties().ToPointer();
            IntPtr obj = new IntPtr(ptr);
            // FillProperties must run before the release below, because it reads through this
            // pointer.
            FillProperties(obj, true);
            // Only a non-null pointer is passed on to be destroyed.
            if (ptr != null)
            {
                // This constructor obtained the pointer from ReadProperties itself, so it hands it
                // to Module1.DestroyPaymentRun once FillProperties has finished with it.
                Module1.DestroyPaymentRun(ptr, 1u);
            }
            // Keeps this instance reachable for the garbage collector until after the unmanaged
            // calls above have returned.
            GC.KeepAlive(this);
        }

        // Default constructor
        public GeneratePayment()
        {
            // Initialize collections
            // Initialize variables
            Initialize();
        }

        // Collections
        public SortableBindingList<GeneratePaymentOpenItem> GeneratePaymentOpenItems
        {
            // Returns the live list itself, so callers that add or remove items change this
            // object's open items directly.
            get
            {
                return mGeneratePaymentOpenItems;
            }
            // Replaces the whole list reference without copying. Assigning null makes the getter
            // return null.
            set
            {
                mGeneratePaymentOpenItems = value;
            }
        }
        public SortableBindingList<GeneratePaymentErrorlist> GeneratePaymentErrorlists
        {
            get
            {
                return mGeneratePaymentErrorlists;
            }
            // Same replace-by-reference behaviour as GeneratePaymentOpenItems. Adding entries here
            // does not change HasError.
            set
            {
                mGeneratePaymentErrorlists = value;
            }
        }
        // HasSplitPayment
        public bool HasSplitPayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when a SplitPayment object is attached. The mIsSplitPayment and
                // mPersonalAccountSplitPayment flags are not consulted.
                return (mSplitPayment != null) ? true : false;
            }
        }

        // Object references
        public SplitPayment SplitPayment
        {
            get
            {
                return mSplitPayment;
            }
            // Assigning null detaches the split payment and makes HasSplitPayment return false.
            set
            {
                mSplitPayment = value;
            }
        }


        // Properties
        public string OidBankAccount
        {
            // Plain pass-through, as for the other simple properties: the setter does no
            // validation and does not mark the object as changed.
            get
            {
                return mOidBankAccount;
            }
            set
            {
                mOidBankAccount = value;
            }
        }


        public string BankAccountCode
        {
            get
            {
                return mBankAccountCode;
            }
            set
            {
                mBankAccountCode = value;
            }
        }


        public string BankAccountShortName
        {
            get
            {
                return mBankAccountShortName;
            }
            set
            {
                mBankAccountShortName = value;
            }
        }


        public string OidFactoringPersonalAccount
        {
            get
            {
                return mOidFactoringPersonalAccount;
            }
            set
            {
                mOidFactoringPersonalAccount = value;
            }
        }


        public string FactoringPersonalAccountCode
        {
            get
            {
                return mFactoringPersonalAccountCode;
            }
            set
            {
                mFactoringPersonalAccountCode = value;
            }
        }


        public string FactoringPersonalAccountShortAddress
        {
            get
            {
                return mFactoringPersonalAccountShortAddress;
            }
            set
            {
                mFactoringPersonalAccountShortAddress = value;
            }
        }


        public string NumberAtFactoringCompany
        {
            get
            {
                return mNumberAtFactoringCompany;
            }
            set
            {
                mNumberAtFactoringCompany = value;
            }
        }

        public bool HasForeignPayment
        {
            // MarshalAs(UnmanagedType.U1) makes the bool cross interop as a single byte instead of
            // the default four-byte BOOL. The same attribute pair appears on every bool property
            // below.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mHasForeignPayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mHasForeignPayment = value;
            }
        }

        /// <summary>
        /// Stored as given. Its direction is kept separately in IsInversRate, and neither value is
        /// applied to Amount or BaseAmount here.
        /// </summary>
        public decimal Rate
        {
            get
            {
                return mRate;
            }
            set
            {
                mRate = value;
            }
        }

        public bool IsInversRate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsInversRate;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mIsInversRate = value;
            }
        }

        public decimal BaseAmount
        {
            get
            {
                return mBaseAmount;
            }
            set
            {
                mBaseAmount = value;
            }
        }


        public bool NegotiatedExchangeRate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mNegotiatedExchangeRate;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mNegotiatedExchangeRate = value;
            }
        }


        public string OidPersonalAccount
        {
            get
            {
                return mOidPersonalAccount;
            }
            set
            {
                mOidPersonalAccount = value;
            }
        }


        public string PersonalAccountCode
        {
            get
            {
                return mPersonalAccountCode;
            }
            set
            {
                mPersonalAccountCode = value;
            }
        }


        public string PersonalAccountShortAddress
        {
            get
            {
                return mPersonalAccountShortAddress;
            }
            set
            {
                mPersonalAccountShortAddress = value;
            }
        }


        public string PersonalAccountControlAccountCode
        {
            get
            {
                return mPersonalAccountControlAccountCode;
            }
            set
            {
                mPersonalAccountControlAccountCode = value;
            }
        }


        public string PersonalAccountControlAccountShortName
        {
            get
            {
                return mPersonalAccountControlAccountShortName;
            }
            set
            {
                mPersonalAccountControlAccountShortName = value;
            }
        }

        public bool IsOneOffAccount
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsOneOffAccount;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mIsOneOffAccount = value;
            }
        }

        public bool IsPersonalAccountSplitPayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mPersonalAccountSplitPayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mPersonalAccountSplitPayment = value;
            }
        }

        public bool IsCustomer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsCustomer;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mIsCustomer = value;
            }
        }


        public string PersonalAccountName
        {
            get
            {
                return mPersonalAccountName;
            }
            set
            {
                mPersonalAccountName = value;
            }
        }


        public string PersonalAccountAddress
        {
            get
            {
                return mPersonalAccountAddress;
            }
            set
            {
                mPersonalAccountAddress = value;
            }
        }


        public string PersonalAccountPostcode
        {
            get
            {
                return mPersonalAccountPostcode;
            }
            set
            {
                mPersonalAccountPostcode = value;
            }
        }


        public string PersonalAccountPostOfficeBox
        {
            get
            {
                return mPersonalAccountPostOfficeBox;
            }
            set
            {
                mPersonalAccountPostOfficeBox = value;
            }
        }


        public string PersonalAccountPostcodePostOfficeBox
        {
            get
            {
                return mPersonalAccountPostcodePostOfficeBox;
            }
            set
            {
                mPersonalAccountPostcodePostOfficeBox = value;
            }
        }


        public string PersonalAccountTown
        {
            get
            {
                return mPersonalAccountTown;
            }
            set
            {
                mPersonalAccountTown = value;
            }
        }


        public string PersonalAccountRegion
        {
            get
            {
                return mPersonalAccountRegion;
            }
            set
            {
                mPersonalAccountRegion = value;
            }
        }


        public string PersonalAccountOidCountry
        {
            get
            {
                return mPersonalAccountOidCountry;
            }
            set
            {
                mPersonalAccountOidCountry = value;
            }
        }


        /// <summary>
        /// Returns the boxed value. Unboxing it as DateTime throws if a value of another type was
        /// stored, and a null assignment is kept as null.
        /// </summary>
        public ValueType DocumentDate
        {
            get
            {
                return mDocumentDate;
            }
            set
            {
                mDocumentDate = value;
            }
        }


        public string ReferenceNumber
        {
            get
            {
                return mReferenceNumber;
            }
            set
            {
                mReferenceNumber = value;
            }
        }


        public string SequenceNumber
        {
            get
            {
                return mSequenceNumber;
            }
            set
            {
                mSequenceNumber = value;
            }
        }


        public string ProcessId
        {
            get
            {
                return mProcessId;
            }
            set
            {
                mProcessId = value;
            }
        }


        public string Note
        {
            get
            {
                return mNote;
            }
            set
            {
                mNote = value;
            }
        }


        public string OidCurrency
        {
            get
            {
                return mOidCurrency;
            }
            set
            {
                mOidCurrency = value;
            }
        }


        public string CurrencyCode
        {
            get
            {
                return mCurrencyCode;
            }
            set
            {
                mCurrencyCode = value;
            }
        }


        public short CurrencyDecimalPlaces
        {
            get
            {
                return mCurrencyDecimalPlaces;
            }
            set
            {
                mCurrencyDecimalPlaces = value;
            }
        }


        /// <summary>
        /// Write-only: the rounding mode can be set but cannot be read through any property.
        /// </summary>
        public RoundingEnum CurrencyRoundingmode
        {
            set
            {
                mCurrencyRoundingmode = value;
            }
        }
        /// <summary>
        /// Amount is stored exactly as assigned. It is not rounded by CurrencyDecimalPlaces or
        /// CurrencyRoundingmode, and BaseAmount is not recalculated.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return mAmount;
            }
            set
            {
                mAmount = value;
            }
        }

        public bool ForcedPayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mForcedPayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mForcedPayment = value;
            }
        }


        /// <summary>
        /// Write-only property whose setter also keeps the transfer type in line with the payment
        /// type.
        /// </summary>
        public PaymentTypeEnum TypeOfAdvice
        {
            set
            {
                // Any payment type other than PTE_TRANSFER resets the transfer type to
                // PTT_NO_SPECIAL_TRANSFER. For example, setting PTE_NOPAYMENT after a special
                // transfer type was chosen clears that type, while setting PTE_TRANSFER leaves
                // mTransferType unchanged. TransferTypeString is not touched, so it can still
                // describe the old type.
                if (value != PaymentTypeEnum.PTE_TRANSFER)
                    TransferType = PaymentTransferTypeEnum.PTT_NO_SPECIAL_TRANSFER;
                // The new payment type is stored after the reset. The reset goes through the
                // TransferType setter, which writes only mTransferType.
                mTypeOfAdvice = value;
            }
        }


        /// <summary>
        /// The display string is kept separately from mTypeOfAdvice; setting TypeOfAdvice does not
        /// update it.
        /// </summary>
        public string TypeOfAdviceDisplayString
        {
            get
            {
                return mTypeOfAdviceDisplayString;
            }
            set
            {
                mTypeOfAdviceDisplayString = value;
            }
        }


        /// <summary>
        /// Not derived from WhiteListCheckState; the two are set independently.
        /// </summary>
        public string WhiteListCheckStateString
        {
            get
            {
                return mWhiteListCheckStateString;
            }
            set
            {
                mWhiteListCheckStateString = value;
            }
        }


        public string SwissReferenceTypeString
        {
            get
            {
                return mSwissReferenceTypeString;
            }
            set
            {
                mSwissReferenceTypeString = value;
            }
        }


        /// <summary>
        /// Not updated when TransferType is set or reset by TypeOfAdvice.
        /// </summary>
        public string TransferTypeString
        {
            get
            {
                return mTransferTypeString;
            }
            set
            {
                mTransferTypeString = value;
            }
        }


        public string PaymentNote
        {
            get
            {
                return mPaymentNote;
            }
            set
            {
                mPaymentNote = value;
            }
        }


        public string BillNumber
        {
            get
            {
                return mBillNumber;
            }
            set
            {
                mBillNumber = value;
            }
        }


        public string BankName
        {
            get
            {
                return mBankName;
            }
            set
            {
                mBankName = value;
            }
        }


        public string BankSortingCode
        {
            get
            {
                return mBankSortingCode;
            }
            set
            {
                mBankSortingCode = value;
            }
        }


        public string BankAccountNumber
        {
            get
            {
                return mBankAccountNumber;
            }
            set
            {
                mBankAccountNumber = value;
            }
        }


        public string DeviatingOwner
        {
            get
            {
                return mDeviatingOwner;
            }
            set
            {
                mDeviatingOwner = value;
            }
        }


        public string Swift
        {
            get
            {
                return mSwift;
            }
            set
            {
                mSwift = value;
            }
        }


        public string Iban
        {
            get
            {
                return mIban;
            }
            set
            {
                mIban = value;
            }
        }


        public string PurposeCode
        {
            get
            {
                return mPurposeCode;
            }
            set
            {
                mPurposeCode = value;
            }
        }


        public string WhiteListToken
        {
            get
            {
                return mWhiteListToken;
            }
            set
            {
                mWhiteListToken = value;
            }
        }


        /// <summary>
        /// Initialized to default(DateTime), not to Defines.EMPTYDATE like the other dates.
        /// </summary>
        public DateTime WhiteListDateTime
        {
            get
            {
                return mWhiteListDateTime;
            }
            set
            {
                mWhiteListDateTime = value;
            }
        }


        public WhiteListCheckStateEnum WhiteListCheckState
        {
            get
            {
                return mWhiteListCheckState;
            }
            set
            {
                mWhiteListCheckState = value;
            }
        }


        public SwissReferenceTypeEnum SwissReferenceType
        {
            get
            {
                return mSwissReferenceType;
            }
            set
            {
                mSwissReferenceType = value;
            }
        }


        /// <summary>
        /// Write-only. Besides direct assignment, its field is also changed by the TypeOfAdvice
        /// setter for every type other than PTE_TRANSFER.
        /// </summary>
        public PaymentTransferTypeEnum TransferType
        {
            set
            {
                mTransferType = value;
            }
        }

        // WhiteListValid
        public bool WhiteListValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Derived from WhiteListCheckState: true only for WLCRE_VALID. The initial
                // WLCRE_NOT_REQUIRED gives false.
                return (WhiteListCheckState == WhiteListCheckStateEnum.WLCRE_VALID) ? true : false;
            }
            // The setter body is empty, so assigning WhiteListValid changes nothing. The result
            // changes only through WhiteListCheckState.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
            }
        }

        public string PostChequeAccount
        {
            get
            {
                return mPostChequeAccount;
            }
            set
            {
                mPostChequeAccount = value;
            }
        }


        public string OidPersonalAccountBankAddress
        {
            get
            {
                return mOidPersonalAccountBankAddress;
            }
            set
            {
                mOidPersonalAccountBankAddress = value;
            }
        }


        public string PersonalAccountBankAddressDisplayCode
        {
            get
            {
                return mPersonalAccountBankAddressDisplayCode;
            }
            set
            {
                mPersonalAccountBankAddressDisplayCode = value;
            }
        }


        /// <summary>
        /// The SEPA mandate values are independent. No property checks the mandate date, last usage
        /// or ValidUntil against each other.
        /// </summary>
        public string SepaMandate
        {
            get
            {
                return mSepaMandate;
            }
            set
            {
                mSepaMandate = value;
            }
        }


        public DateTime SepaMandateDate
        {
            get
            {
                return mSepaMandateDate;
            }
            set
            {
                mSepaMandateDate = value;
            }
        }


        public DateTime SepaLastUsage
        {
            get
            {
                return mSepaLastUsage;
            }
            set
            {
                mSepaLastUsage = value;
            }
        }

        public bool BasicDirectDebit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mBasicDirectDebit;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mBasicDirectDebit = value;
            }
        }


        public bool OneOffDirectDebit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mOneOffDirectDebit;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mOneOffDirectDebit = value;
            }
        }


        public DateTime ValidUntil
        {
            get
            {
                return mValidUntil;
            }
            set
            {
                mValidUntil = value;
            }
        }

        public string MemberNumber
        {
            get
            {
                return mMemberNumber;
            }
            set
            {
                mMemberNumber = value;
            }
        }


        public string EsrNumber
        {
            get
            {
                return mEsrNumber;
            }
            set
            {
                mEsrNumber = value;
            }
        }


        public DateTime DueDate
        {
            get
            {
                return mDueDate;
            }
            set
            {
                mDueDate = value;
            }
        }

        /// <summary>
        /// Public name PaymentFlagZ5A maps onto the field mZ5A; Initialize starts it at false.
        /// </summary>
        public bool PaymentFlagZ5A
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mZ5A;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mZ5A = value;
            }
        }


        public bool IsPosted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsPosted;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mIsPosted = value;
            }
        }


        /// <summary>
        /// Payment-level split flag. It is distinct from IsPersonalAccountSplitPayment and from
        /// HasSplitPayment, which looks only at the SplitPayment object.
        /// </summary>
        public bool IsSplitPayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mIsSplitPayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mIsSplitPayment = value;
            }
        }

        /// <summary>
        /// Stored as given; it is not computed here from Amount or from the SplitPayment object.
        /// </summary>
        public decimal SplitPaymentBaseVAT
        {
            get
            {
                return mSplitPaymentBaseVAT;
            }
            set
            {
                mSplitPaymentBaseVAT = value;
            }
        }


        public string TaxNumber
        {
            get
            {
                return mTaxNumber;
            }
            set
            {
                mTaxNumber = value;
            }
        }

        /// <summary>
        /// ToPost, StopPayment and RemovePayment are independent flags; setting one does not clear
        /// the others.
        /// </summary>
        public bool ToPost
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mToPost;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mToPost = value;
            }
        }


        public DateTime ExecuteDate
        {
            get
            {
                return mExecuteDate;
            }
            set
            {
                mExecuteDate = value;
            }
        }

        public bool StopPayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mStopPayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mStopPayment = value;
            }
        }

        public bool RemovePayment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mRemovePayment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mRemovePayment = value;
            }
        }

        // HasOpenItemStatusType
        public bool HasOpenItemStatusType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True once any Enum value has been assigned to OpenItemStatusType; assigning null
                // makes it false again.
                return (mOpenItemStatusType != null) ? true : false;
            }
        }

        /// <summary>
        /// Because the type is the base Enum, the getter returns a boxed enum, and callers must
        /// know its concrete type to cast it.
        /// </summary>
        public Enum OpenItemStatusType
        {
            get
            {
                return mOpenItemStatusType;
            }
            set
            {
                mOpenItemStatusType = value;
            }
        }


        public string OpenItemStatusTypeDisplayString
        {
            get
            {
                return mOpenItemStatusTypeDisplayString;
            }
            set
            {
                mOpenItemStatusTypeDisplayString = value;
            }
        }


        public string PersonalAccountAssociationCode
        {
            get
            {
                return mPersonalAccountAssociationCode;
            }
            set
            {
                mPersonalAccountAssociationCode = value;
            }
        }


        public string PersonalAccountAssociationName
        {
            get
            {
                return mPersonalAccountAssociationName;
            }
            set
            {
                mPersonalAccountAssociationName = value;
            }
        }

        /// <summary>
        /// Set only by assignment. Adding entries to GeneratePaymentErrorlists does not set it, and
        /// emptying that list does not clear it.
        /// </summary>
        public bool HasError
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mHasError;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mHasError = value;
            }
        }

        /// <summary>
        /// Other setters do not switch this flag on, so changing a property leaves BOChanged as it
        /// was.
        /// </summary>
        public bool BOChanged
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return mBOChanged;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mBOChanged = value;
            }
        }

        /// <summary>
        /// SortNumber and IdentNumber are shorts, limited to -32768 through 32767, and both start
        /// at 0 after Initialize.
        /// </summary>
        public short SortNumber
        {
            get
            {
                return mSortNumber;
            }
            set
            {
                mSortNumber = value;
            }
        }


        public short IdentNumber
        {
            get
            {
                return mIdentNumber;
            }
            set
            {
                mIdentNumber = value;
            }
        }

        /// <summary>
        /// Read-only view of the stored count. It is not taken from GeneratePaymentOpenItems.Count
        /// and is 0 after Initialize.
        /// </summary>
        public short GeneratePaymentOpenItemsCount
        {
            get
            {
                return mGeneratePaymentOpenItemsCount;
            }
        }
    }
}
