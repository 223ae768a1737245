/*
 * Declares the enumerations that the wrapper's callers use for advices, remittance messages,
 * dunning letters, payment generation, open item searches, sorting and white-list checks. No
 * member has an explicit value, so each member takes its position counted from zero. The first
 * member is therefore also the value of any unset field of that type. Inserting or reordering
 * members shifts the number of every later member.
 */
namespace CashbookWrapper
{
    /// <summary>
    /// The ASE_ prefix also appears in AdviceStatusEnum. The names never clash because members are
    /// always reached through their enum type: AdviceNoAssignmentEnum.ASE_MANUALLY is 1, while
    /// AdviceStatusEnum.ASE_NEW is also 1.
    /// </summary>
    public enum AdviceNoAssignmentEnum
    {
        ASE_AUTOMATICALLY,
        ASE_MANUALLY
    }
    /// <summary>
    /// ARME_NO_MESSAGE is 0, so a default-initialised value reads as no message. The remaining
    /// thirty members run up to ARME_NLACCOUNT_FOR_PAYMENT_ARRANGEMENT_IS_MISSING at 30.
    /// </summary>
    public enum AdviceRemittanceMessageEnum
    {
        ARME_NO_MESSAGE,
        ARME_NO_OPEN_ITEM_FOUND,
        ARME_OPEMAMOUNT_EXCEEDED,
        ARME_OVERPAYMENT,
        ARME_UNDERPAYMENT,
        ARME_UNAUTHORISED_DEDUCTION,
        ARME_DISCOUNT_AMOUNT_EXCEEDS_THE_ALLOWED_TOLERANCE,
        ARME_DOCUMENT_DATE_OF_OPEN_ITEM_IS_AFTER_THE_DATE_OF_THE_ADVICE,
        ARME_DISCOUNT_DEDUCTION_FOR_PAYMENT_RECEIPT_OPEN_ITEM_IS_NOT_ALLOWED,
        ARME_GROSS_AMOUNT_EXCEEDS_OPEN_AMOUNT,
        ARME_OPEN_ITEM_ALREADY_ASSIGNED,
        ARME_OPEN_ITEM_PROCESSED_IN_BSI_SESSION,
        ARME_OPEN_ITEM_PROCESSED_IN_GENERATE_PAYMENT_SESSION,
        ARME_OPEN_ITEM_PROCESSED_IN_GENERATE_REPAYMENT_SESSION,
        ARME_OPEN_ITEM_PROCESSED_IN_GENERATE_DIRECTDEBIT_SESSION,
        ARME_PAYMENT_AMOUNT_IS_ZERO,
        ARME_DISCOUNT_AMOUNT_EXCEEDS_GROSS_AMOUNT,
        ARME_ADJUSTMENT_ONLY_POSSIBLE_FOR_INVOICES,
        ARME_ADJUSTMENT_AMOUNT_CANNOT_BE_NEGATIVE,
        ARME_ADJUSTMENT_AMOUNT_CANNOT_BE_POSITIVE,
        ARME_ADJUSTMENT_AMOUNT_EXCEEDS_PAYMENT_AMOUNT,
        ARME_REMAINING_AMOUNT_EXCEEDS_PAYMENT_AMOUNT,
        ARME_REFERENCE_NUMBER_MISSING,
        ARME_AMOUNT_NULL,
        ARME_DOCUMENT_DATE_MISSING,
        ARME_VALUE_DATE_MISSING,
        ARME_DUE_DATE_MISSING,
        ARME_INVALID_TERMS_OF_PAYMENT,
        ARME_INVALID_TAX_CODE,
        ARME_VALUE_DATE_AFTER_DISCOUNT_DATE,
        ARME_NLACCOUNT_FOR_PAYMENT_ARRANGEMENT_IS_MISSING
    }
    /// <summary>
    /// ASE_ALL comes last, at 6, after the six individual states ASE_NOTDONE (0) through ASE_DONE
    /// (5).
    /// </summary>
    public enum AdviceStatusEnum
    {
        ASE_NOTDONE,
        ASE_NEW,
        ASE_TRANSFERRED,
        ASE_COULDBEPOSTED,
        ASE_POSTED,
        ASE_DONE,
        ASE_ALL
    }
    public enum AdviceTransferTypeEnum
    {
        ATTE_LETTER,
        ATTE_ASCII
    }
    /// <summary>
    /// The enum has no Flags attribute and its values are sequential, so the combined modes are
    /// separate members rather than bit combinations. For example, OR-ing BAMPE_BACS (1) with
    /// BAMPE_CHEQUE (2) gives 3, which is BAMPE_BANKCOLLECTION, not BAMPE_BACS_BILLOFEXCHANGE (5).
    /// </summary>
    public enum BankAccountModeOfPaymentEnum
    {
        BAMPE_ALL,
        BAMPE_BACS,
        BAMPE_CHEQUE,
        BAMPE_BANKCOLLECTION,
        BAMPE_DIRECTDEBIT,
        BAMPE_BACS_BILLOFEXCHANGE,
        BAMPE_CHEQUE_BILLOFEXCHANGE,
        BAMPE_BILLOFEXCHANGE,
        BAMPE_BILLOFEXCHANGE_ACCEPTED
    }
    public enum ConcatenateReasonsOfPaymentEnum
    {
        CRPE_WITH_SPACE,
        CRPE_WITHOUT_SPACE
    }
    public enum CreationResultMessageEnum
    {
        CRME_CREATED,
        CRME_ADDED
    }
    /// <summary>
    /// There is no member for success, and DLET_NODUNNINGTEXTAVAILABLE is 0. An unset value of this
    /// type therefore already reads as that message.
    /// </summary>
    public enum DunningLetterErrorMessageEnum
    {
        DLET_NODUNNINGTEXTAVAILABLE,
        DLET_ADDRESSNOTCOMPLETE,
        DLET_FAXNUMBERNOTENTERED,
        DLET_EMAILADDRESSNOTENTERED,
        DLET_HASPOSITIVEBALANCE,
        DLET_HASNOOPENITEMS,
        DLET_UNPAIDAMOUNTSMALLERTHANMINLIMIT,
        DLET_UNKNOWNDISPATCHTYPE,
        DLET_BASEDATEDUE_NOT_IN_FREEPERIOD,
        DLET_HEADACCOUNT_NOT_IN_COMPANY,
        DLET_HEADACCOUNT_IS_SUPPLIER,
        DLET_SUPPLIER_WITHOUT_HEADACCOUNT,
        DLET_ACCOUNT_IS_IN_CORPORATEACCOUNTS,
        DLET_INVALID_EMAILADDRESS
    }
    public enum DunningLetterPrintAdvisorEnum
    {
        DLPA_NO,
        DLPA_FROMDUNNINGSESSION,
        DLPA_FROMPERSONALACCOUNT
    }
    public enum DunningLetterPrintTypeEnum
    {
        DLPE_LETTER,
        DLPE_EMAIL,
        DLPE_FAX,
        DLPE_PREVIEW,
        DLPE_ARCHIVE,
        DLPE_MARKETINGINFOS,
        DLPE_COLLECTIONLETTERS,
        DLPE_LETTER_ASCII
    }
    public enum DunningLetterReportFilterEnum
    {
        DLRFE_DUNNINGLETTER,
        DLRFE_OPENITEM
    }
    public enum FirstNumberTypeEnum
    {
        FNTE_CHEQUE,
        FNTE_BILL
    }
    /// <summary>
    /// There is no success member, and GPET_HAS_POSITIVE_BALANCE is 0, so a default value reads as
    /// that message. The GRET_-prefixed members share the same numbering:
    /// GRET_SPLIT_PAYMENT_VAT_IS_MISSING directly follows GPET_TERM_OF_PAYMENT_FACTORING_MISSING
    /// and has the value 65.
    /// </summary>
    public enum GeneratePaymentErrormessageEnum
    {
        GPET_HAS_POSITIVE_BALANCE,
        GPET_HAS_NO_OPENITEMS,
        GPET_PAYMENTAMOUNT_EXCEEDS_LIMIT,
        GPET_UNKNOWN_PAYMENT_TYPE,
        GPET_BANKACCOUNTNUMBER_MISSING,
        GPET_BANKACSORTINGCODE_MISSING,
        GPET_CHEQUEADDRESS_NOT_COMPLETE,
        GPET_ESRNUMBER_MISSING,
        GPET_USERNUMBER_MISSING,
        GPET_BACSTRANSFERDATA_MISSING,
        GPET_ONLY_ONE_OF_THREE_OPTIONS_ALLOWED_FOR_BACS,
        GPET_ONLY_BANK_OR_POST_CHEQUE_ACCOUNT_ALLOWED,
        GPET_INVALID_ESRNUMBER,
        GPET_INVALID_USERNUMBER,
        GPET_INVALID_POSTCHEQUEACCOUNT,
        GPET_HAS_NEGATIVE_BALANCE,
        GPET_BASEDATEPAYMENT_NOT_IN_FREEPERIOD,
        GPET_BANKACCOUNTNUMBER_OR_POSTCHEQUEDACCOUNT_MISSING,
        GPET_DUE_DATE_MISSING,
        GPET_BANK_DATA_FOR_BILL_MISSING,
        GPET_CUSTOMER_BLOCKED,
        GPET_SUPPLIER_BLOCKED,
        GPET_HEADOFFICE_NOT_IN_COMPANY,
        GPET_HEADOFFICE_NO_SUPPLIER,
        GPET_HEADOFFICE_NO_CUSTOMER,
        GPET_ASSOCIATION_HAS_NO_ACCOUNTS,
        GPET_ASSOCIATION_HAS_NO_SUPPLIERS,
        GPET_ASSOCIATION_HAS_NO_CUSTOMERS,
        GPET_HEADOFFICE_BLOCKED,
        GPET_HEADOFFICE_FREE_FROM_PAYMENTS,
        GPET_ASSOCIATION_HAS_NO_HEADOFFICE,
        GPET_HEADOFFICE_ALREADY_IN_ANOTHER_ASSOCIATION,
        GPET_PAYMENTTYPE_OF_SUPPLIER_BANKCOLLECTION,
        GPET_PAYMENTAMOUNT_OF_OPENITEM_IS_ZERO,
        GPET_PAYMENTAMOUNT_IS_ZERO_OR_NEGATIVE,
        GPET_EXECUTE_DATE_MISSING,
        GPET_SEPA_MANDATE_IS_MISSING_IN_BANK_ADDRESS,
        GPET_SEPA_MANDATE_DATE_IS_MISSING_IN_BANK_ADDRESS,
        GPET_SWIFT_IS_MISSING,
        GPET_IBAN_IS_MISSING,
        GPET_SEPA_DIRECT_DEBIT_NUMBER_IS_MISSING_IN_COMPANY_MASTER_DATA,
        GPET_FOR_FOREIGN_CUSTOMERS_ONLY_SEPA_DIRECT_DEBIT_IS_ALLOWED,
        GPET_INVALID_SEPA_MANDATE,
        GPET_ONE_OFF_DIRECT_DEBIT_HAS_ALREADY_BEEN_USED,
        GPET_LAST_USE_OF_SEPA_MANDATE_WAS_36_MONTHS_AGO,
        GPET_ONLY_SEPA_PAYMENT_IS_ALLOWED_FOR_A_FOREIGN_CUSTOMER,
        GPET_ONLY_SEPA_PAYMENT_IS_ALLOWED_FOR_A_FOREIGN_SUPPLIER,
        GPET_ONLY_SEPA_PAYMENT_IS_ALLOWED_FOR_A_DOMESTIC_SUPPLIER,
        GPET_IT_IS_A_SUBACCOUNT,
        GPET_BANK_ADDRESS_IS_NO_LONGER_VALID,
        GPET_ONLY_SEPA_PAYMENT_IS_ALLOWED,
        GPET_OPEN_ITEM_IS_BALANCED,
        GPET_OPEN_ITEM_IS_IN_PROGRESS,
        GPET_OPEN_ITEM_IS_A_DOWN_PAYMENT_REQUEST,
        GPET_OPEN_ITEM_IS_NOT_A_DOWN_PAYMENT_REQUEST,
        GPET_THIS_IS_NOT_A_SUPPLIER,
        GPET_THIS_IS_NOT_A_CUSTOMER,
        GPET_OPEN_ITEM_SELECTION_DOES_NOT_CORRESPOND_TO_OTHER_SELECTED_CRITERIA,
        GPET_NO_MATCHING_BANK_ACCOUNT_FOUND,
        GPET_IBAN_IS_INCORRECT,
        GPET_OPEN_ITEM_POSTED_WHITOUT_VERIFICATION_IS_BLOCKED,
        GPET_OPEN_ITEMS_OF_PAYMENT_HAVE_DIFFERENT_CONSTRUCTION_PROJECTS,
        GPET_FACTORING_SUPPLIER_MISSING,
        GPET_NUMBER_AT_FACTORING_COMPANY_MISSING,
        GPET_TERM_OF_PAYMENT_FACTORING_MISSING,
        GRET_SPLIT_PAYMENT_VAT_IS_MISSING,
        GRET_SPLIT_PAYMENT_VAT_IS_GREATER_THAN_ORIGINAL_TAX_AMOUNT,
        GRET_SPLIT_PAYMENT_IS_ONLY_POSSIBLE_FOR_DOMESTIC_BACS_TRANSFER,
        GRET_TAX_NUMBER_IS_MISSING,
        GRET_ONLY_ONE_INVOICE_PER_SPLIT_PAYMENT_POSSIBLE,
        GRET_SPLIT_PAYMENT_ONLY_FOR_INVOICES_IN_BASE_CURRENCY_WITH_TAX_POSSIBLE,
        GRET_INVOICE_CAN_ONLY_BE_PAID_ONCE_VIA_SPLIT_PAYMENT,
        GRET_WHITE_LIST_UNCHECKED_PAYMENT,
        GRET_INVALID_BANKDATA_ACCORDING_TO_WHITE_LIST,
        GRET_MISSING_BANKACCOUNT_FOR_WHITELIST_CHECK,
        GRET_MISSING_TAX_NUMBER_FOR_WHITELIST_CHECK,
        GRET_BANK_ACCOUNT_NUMBER_IS_INCORRECT,
        GPET_INVALID_TAX_NUMBER_FOR_WHITELIST_CHECK,
        GPET_A_QR_REFERNCE_IS_REQUIRED_WHEN_USING_A_QR_IBAN,
        GPET_URGENT_PAYMENT_NOT_ALLOWED_FOR_SELECTED_MODE_OF_PAYMENT,
        GPET_SPLIT_PAYMENT_ONLY_FOR_INVOICES_WITH_TAX_AVAILABLE,
        GPET_SPLIT_PAYMENT_IS_MISSING,
        GPET_SPLIT_PAYMENT_IS_ONLY_FOR_OPEN_ITEMS_IN_FOREIGN_CURRENCY_AVAILABLE,
        GPET_INSTANT_PAYMENT_SUPPORTED_ONLY_FOR_SEPA,
        GPET_INSTANT_PAYMENT_NOT_SUPPORTED_BY_BANK_ACCOUNT_SEPA_VERSION,
        GPET_INVALID_PAYMENT_MODE_FOR_INSTANT_PAYMENT
    }
    public enum KeyAnalysisAccountTypeEnum
    {
        KAATE_ALL,
        KAATE_ALL_CUSTOMERS,
        KAATE_CUSTOMER
    }
    public enum KeyTypeEnum
    {
        KTE_ALL,
        KTE_ACCOUNT_CODE,
        KTE_REFERENCE_NUMBER
    }
    public enum OpenItemFieldComparisonEnum
    {
        OIFCE_EQUAL,
        OIFCE_FROM,
        OIFCE_TO
    }
    /// <summary>
    /// Single-value fields and their range bounds are separate members. For example,
    /// OIFE_DOCUMENTDATE is 3, OIFE_DOCUMENTDATEFROM is 4 and OIFE_DOCUMENTDATETO is 5.
    /// </summary>
    public enum OpenItemFieldEnum
    {
        OIFE_REFERENCENUMBER,
        OIFE_REFERENCENUMBERFROM,
        OIFE_REFERENCENUMBERTO,
        OIFE_DOCUMENTDATE,
        OIFE_DOCUMENTDATEFROM,
        OIFE_DOCUMENTDATETO,
        OIFE_CUSTOMERCODE,
        OIFE_ESRNUMBER,
        OIFE_PROCESSID,
        OIFE_PAYMENTDETAILS
    }
    /// <summary>
    /// PTFE_ALL is 0, so an unset filter reads as PTFE_ALL rather than PTFE_PAYMENT (1) or
    /// PTFE_RECEIPT (2).
    /// </summary>
    public enum PaymentTypeFilterEnum
    {
        PTFE_ALL,
        PTFE_PAYMENT,
        PTFE_RECEIPT
    }
    public enum ReadUntilCharacterTypeEnum
    {
        RUCTE_DEFAULT,
        RUCTE_NOT_EQUAL_DIGIT
    }
    public enum ReturnPaymentFeesEnum
    {
        RDNE_ADD_TO_PAYMENT_OPEN_ITEM,
        RDNE_CREATE_REMAINDER_OPEN_ITEM,
        RDNE_ADJUST
    }
    /// <summary>
    /// RPAE_NOROUNDING is 0 and is the default. RPAE_010 and RPAE_100 have the values 1 and 2; the
    /// digits in their names are not their values.
    /// </summary>
    public enum RoundPaymentAmountEnum
    {
        RPAE_NOROUNDING,
        RPAE_010,
        RPAE_100
    }
    /// <summary>
    /// SJTE_NOTHING is 0, so an unset join type reads as SJTE_NOTHING rather than SJTE_AND (1).
    /// </summary>
    public enum SearchJoinTypeEnum
    {
        SJTE_NOTHING,
        SJTE_AND,
        SJTE_OR
    }
    public enum SearchOperationTypeEnum
    {
        SOTE_EQUAL,
        SOTE_LIKE
    }
    /// <summary>
    /// SOIPE_DOCUMENT_DATE is 0, so it is the sort order an unset field carries.
    /// </summary>
    public enum SortOIProposalListEnum
    {
        SOIPE_DOCUMENT_DATE,
        SOIPE_REFERENCE_NUMBER,
        SOIPE_DUE_DATE,
        SOIPE_SEQUENCE_NUMBER
    }
    public enum SplitPaymentTypeEnum
    {
        SPTE_ADVICE,
        SPTE_NEW_PAYMENT
    }
    /// <summary>
    /// SRTE_NO_REFERENCE is 0 and is the default. SRTE_QR_REFERENCE is 1 and
    /// SRTE_ISO_CREDITOR_REFERENCE is 2.
    /// </summary>
    public enum SwissReferenceTypeEnum
    {
        SRTE_NO_REFERENCE,
        SRTE_QR_REFERENCE,
        SRTE_ISO_CREDITOR_REFERENCE
    }
    /// <summary>
    /// WLCRE_NOT_REQUIRED is 0, so an unset state reads as not required rather than
    /// WLCRE_NOT_CHECKED (1).
    /// </summary>
    public enum WhiteListCheckStateEnum
    {
        WLCRE_NOT_REQUIRED,
        WLCRE_NOT_CHECKED,
        WLCRE_VALID,
        WLCRE_INVALID,
        WLCRE_FAILED
    }
}
