/*
 * Sets up the payment-run building blocks through their wrappers and reads them back, checking Has
 * and Get after Set and Clear. Assign gives a copy that later clears on the source do not touch.
 * Split payments and error lists are managed records with snapshots taken through MakeBoCopy or
 * the copy constructor and restored by ResetBo. A hand-filled native error-list vector is run
 * through ErrorListConverter. Two tests show value rules: the entry limit is kept in 16 bits, and
 * an advance payment's ledger type follows whichever account code was set.
 */
using System;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    // The payment-run building blocks as a caller sets them up: options, advance payments, split
    // payments, the payment-run filter and session query, bank accounts and error lists.
    public unsafe class PaymentRunTests
    {
        [Fact]
        public void PaymentOptionsAreSetAndReadBack()
        {
            using (PaymentOptions options = new PaymentOptions())
            using (PaymentOptions copy = new PaymentOptions())
            using (RefusalReasonBo reason = new RefusalReasonBo("RR-01"))
            {
                options.SetAsPerOpenItem(true);
                options.SetLine1(reason);
                options.SetNoteOnRemittanceAdvice(reason);
                options.ClearNoteOnRemittanceAdvice();

                Assert.True(options.GetAsPerOpenItem());
                Assert.True(options.HasLine1());
                // Line2n was never set.
                Assert.False(options.HasLine2n());
                Assert.False(options.HasNoteOnRemittanceAdvice());

                // Assign copies the native options; the source stays as it was.
                copy.Assign(options);
                options.ClearLine1();
                Assert.True(copy.GetAsPerOpenItem());
                Assert.True(copy.HasLine1());
                Assert.False(options.HasLine1());

                // Never committed: no change stamp.
                Assert.Equal(DateTime.MinValue, options.LastChangeDate);
                Assert.Equal("", options.LastChangeUserID);
            }
        }

        [Fact]
        public void AdvancePaymentIsDescribedAndReadBack()
        {
            using (AdvancePayment payment = new AdvancePayment())
            using (VFixed amount = new VFixed(1150.00m))
            using (VFixed baseAmount = new VFixed(1000.00m))
            using (VFixed rate = new VFixed(1.15m))
            using (VString account = new VString("K10001"))
            using (VString iban = new VString("CH9300762011623852957"))
            using (VString currency = new VString("USD"))
            {
                payment.SetForeignPayment(true);
                // The amount and base amount agree with the rate, 1000 × 1.15 = 1150, but none of
                // these is read back here.
                payment.SetAmount(amount);
                payment.SetBaseAmount(baseAmount);
                payment.SetRate(rate);
                payment.SetIsInversRate(true);
                payment.SetCurrencyCode(currency);
                payment.SetCurrencyDecimalPlaces(2);
                payment.SetPersonalAccountCode(account);
                payment.SetIsCustomer(false);
                payment.SetIban(iban);
                payment.SetTypeOfAdvice(PaymentTypeEnum.PAYMENT_ADVICE);

                Assert.True(payment.HasForeignPayment());
                Assert.True(payment.IsInversRate());
                // Only the inverse-rate flag was set, so the negotiated-rate flag keeps its
                // default false.
                Assert.False(payment.IsNegotiatedExchangeRate());
                Assert.Equal(2, payment.GetCurrencyDecimalPlaces());
                Assert.False(payment.GetIsCustomer());
                // Setting a personal account code makes HasPersonalAccount true and leaves
                // HasNominalAccount false.
                Assert.True(payment.HasPersonalAccount());
                Assert.False(payment.HasNominalAccount());
            }
        }

        [Fact]
        public void AdvancePaymentLedgerTypeFollowsTheAccountSetAndIsCleared()
        {
            using (AdvancePayment payment = new AdvancePayment())
            using (AdvancePayment copy = new AdvancePayment())
            using (VString nominal = new VString("4000"))
            {
                // Setting a nominal account code makes the ledger type nominal, so
                // HasPersonalAccount reads false.
                payment.SetNominalAccountCode(nominal);
                Assert.True(payment.HasNominalAccount());
                Assert.False(payment.HasPersonalAccount());

                copy.Assign(payment);
                // ClearLedgerType leaves neither account kind set, while the copy made beforehand
                // keeps nominal.
                payment.ClearLedgerType();
                Assert.False(payment.HasNominalAccount());
                Assert.False(payment.HasPersonalAccount());
                Assert.True(copy.HasNominalAccount());
            }
        }

        [Fact]
        public void SplitPaymentSnapshotIsRestoredByResetBo()
        {
            SplitPayment payment = new SplitPayment();
            payment.PersonalAccountCode = "K10001";
            payment.Amount = 250.40m;
            payment.DocumentDate = new DateTime(2024, 3, 15);
            payment.IsCustomer = true;
            payment.CurrencyDecimalPlaces = 2;
            payment.WhiteListCheckState = WhiteListCheckStateEnum.WLCRE_VALID;
            // The snapshot is taken after all fields are set, so ResetBo returns to these values.
            payment.MakeBoCopy();

            payment.PersonalAccountCode = "K20002";
            payment.Amount = 99m;
            payment.DocumentDate = new DateTime(2025, 1, 1);
            payment.IsCustomer = false;
            payment.WhiteListCheckState = WhiteListCheckStateEnum.WLCRE_INVALID;
            payment.ResetBo();

            Assert.Equal("K10001", payment.PersonalAccountCode);
            Assert.Equal(250.40m, payment.Amount);
            Assert.Equal(new DateTime(2024, 3, 15), payment.DocumentDate);
            Assert.True(payment.IsCustomer);
            // CurrencyDecimalPlaces was not changed after the snapshot and reads back as a short
            // 2.
            Assert.Equal((short)2, payment.CurrencyDecimalPlaces);
            // WhiteListValid follows the restored WLCRE_VALID state.
            Assert.True(payment.WhiteListValid);
            Assert.False(payment.IsNew());
            // The snapshot survives the reset until ClearCopy drops it.
            Assert.True(payment.CopyExists());

            payment.ClearCopy();
            Assert.False(payment.CopyExists());
        }

        [Fact]
        public void SplitPaymentResetWithoutSnapshotAndCopyGoThroughTheNativeRecord()
        {
            SplitPayment payment = new SplitPayment();
            payment.Iban = "DE89370400440532013000";
            payment.SepaMandateDate = new DateTime(2023, 6, 1);
            payment.TaxNumber = "IT123";

            // The copy carries the native record's fields, not the wrapper's own.
            SplitPayment copy = new SplitPayment(payment);
            Assert.Equal("DE89370400440532013000", copy.Iban);
            Assert.Equal(new DateTime(2023, 6, 1), copy.SepaMandateDate);
            // TaxNumber is not carried into the copy, so it differs there, while Iban and mandate
            // date match.
            Assert.NotEqual("IT123", copy.TaxNumber);

            // With no snapshot, reset goes back to a new payment's values.
            payment.ResetBo();
            // With no snapshot, Iban becomes an empty string and the mandate date becomes
            // DateTime.MinValue.
            Assert.Equal("", payment.Iban);
            Assert.Equal(DateTime.MinValue, payment.SepaMandateDate);
        }

        [Fact]
        public void PaymentRunFilterAndSessionQueryAreDescribed()
        {
            using (GeneratePaymentSessionFilter filter = new GeneratePaymentSessionFilter())
            using (GeneratePaymentSessionFilter copy = new GeneratePaymentSessionFilter())
            using (PaymentSessionQuery query = new PaymentSessionQuery())
            using (VDate executeDate = new VDate(new DateTime(2024, 5, 31)))
            using (VString name = new VString("May run"))
            using (PersonalAccountSelection accounts = new PersonalAccountSelection())
            {
                filter.SetExecuteDate(executeDate);
                filter.SetInvoicesDue(true);
                filter.SetGenerateSEPA(true);
                // 500 fits the short that the entry limit is kept in.
                filter.SetEntryLimit(500);
                filter.SetSplitPaymentType(SplitPaymentTypeEnum.SPTE_NEW_PAYMENT);
                filter.SetRoundPaymentAmount(RoundPaymentAmountEnum.RPAE_100);
                filter.SetBankAccount(new BankAccountShort { ObjectID = "BA-1" });
                filter.SetCurrency(new VCurrency { ObjectID = "EUR" });
                filter.SetPersonalAccountSelection(accounts);

                Assert.True(filter.GetInvoicesDue());
                Assert.True(filter.GetGenerateSEPA());
                // Only InvoicesDue was set, so InvoicesOverdue stays false.
                Assert.False(filter.GetInvoicesOverdue());
                Assert.Equal(500, filter.GetEntryLimit());
                Assert.Equal(SplitPaymentTypeEnum.SPTE_NEW_PAYMENT, filter.GetSplitPaymentType());
                Assert.Equal(RoundPaymentAmountEnum.RPAE_100, filter.GetRoundPaymentAmount());
                Assert.True(filter.HasCurrency());
                Assert.True(filter.HasPersonalAccountSelection());
                // No open-item selection was given.
                Assert.False(filter.HasOpenItemSelection());

                // Assign runs before the clears, so the copy keeps currency and entry limit.
                copy.Assign(filter);
                filter.ClearCurrency();
                filter.ClearPersonalAccountSelection();
                Assert.False(filter.HasCurrency());
                Assert.False(filter.HasPersonalAccountSelection());
                Assert.True(copy.HasCurrency());
                Assert.Equal(500, copy.GetEntryLimit());

                // The query is only filled; nothing is read back from it.
                query.SetName(name);
                query.SetShowAllSessions(true);
                query.SetFromDate(executeDate);
            }
        }

        [Fact]
        public void FilterEntryLimitIsKeptAsAShort()
        {
            using (GeneratePaymentSessionFilter filter = new GeneratePaymentSessionFilter())
            {
                filter.SetEntryLimit(40000);
                // 40000 does not fit a 16-bit short, so it wraps: 40000 - 65536 = -25536.
                Assert.Equal(-25536, filter.GetEntryLimit());
            }
        }

        [Fact]
        public void SessionBankAccountLimitsAndModeOfPaymentAreSetAndCleared()
        {
            using (PaymentSessionBankAccount account = new PaymentSessionBankAccount())
            using (VFixed limit = new VFixed(50000m))
            {
                account.SetBankAccount(new BankAccountShort { ObjectID = "BA-1" });
                account.SetMaxTotalOfPayments(limit);
                account.SetModeOfPayment(BankAccountModeOfPaymentEnum.BAMPE_DIRECTDEBIT);
                account.SetSplitPayment(true);
                account.SetCurrency(new VCurrency { ObjectID = "EUR" });

                Assert.True(account.HasMaxTotalOfPayments());
                // No non-posted payment run was set.
                Assert.False(account.HasNonPostedPaymentRun());
                Assert.Equal(BankAccountModeOfPaymentEnum.BAMPE_DIRECTDEBIT, account.GetModeOfPayment());
                Assert.True(account.IsSplitPayment());
                Assert.True(account.HasCurrency());

                account.ClearMaxTotalOfPayments();
                account.ClearCurrency();
                // Clearing the limit and the currency turns both Has checks false.
                Assert.False(account.HasMaxTotalOfPayments());
                Assert.False(account.HasCurrency());
            }
        }

        [Fact]
        public void ErrorListsAreConvertedFromTheNativeListWhichIsFreed()
        {
            GeneratePaymentErrorlist first = new GeneratePaymentErrorlist();
            first.PersonalAccountCode = "K10001";
            first.CurrencyCode = "EUR";
            first.IsSplitPayment = true;
            // The second record starts as a copy of the first, inheriting currency and split flag,
            // so only its account code and message differ.
            GeneratePaymentErrorlist second = new GeneratePaymentErrorlist(first);
            second.PersonalAccountCode = "K20002";
            second.Message = GeneratePaymentErrormessageEnum.GPET_BANKACCOUNTNUMBER_MISSING;

            std.ErrorlistVector* list = (std.ErrorlistVector*)NewZeroed(12u);
            // ReadProperties gives each record's native form, and its pointer is appended by
            // address.
            priravio.GeneratePaymentErrorlist* entry = (priravio.GeneratePaymentErrorlist*)first.ReadProperties();
            Module1.AddErrorlist(list, &entry);
            entry = (priravio.GeneratePaymentErrorlist*)second.ReadProperties();
            Module1.AddErrorlist(list, &entry);

            // The list is not used again after the conversion.
            var errors = ErrorListConverter.ConvertNewBO(list);

            Assert.Equal(2, errors.Count);
            Assert.Equal("K10001", errors[0].PersonalAccountCode);
            Assert.Equal("EUR", errors[1].CurrencyCode);
            Assert.True(errors[1].IsSplitPayment);
            Assert.Equal("K20002", errors[1].PersonalAccountCode);
            Assert.Equal(GeneratePaymentErrormessageEnum.GPET_BANKACCOUNTNUMBER_MISSING, errors[1].Message);
            // The first record's message was never set, so it reads GPET_HAS_POSITIVE_BALANCE, the
            // value a new error list carries.
            Assert.Equal(GeneratePaymentErrormessageEnum.GPET_HAS_POSITIVE_BALANCE, errors[0].Message);

            // Each converted entry keeps a snapshot of what it was given.
            errors[0].PersonalAccountCode = "changed";
            errors[0].ResetBo();
            Assert.Equal("K10001", errors[0].PersonalAccountCode);
        }

        [Fact]
        public void ErrorListConverterGivesEmptyListForEmptyVectorAndNullForNull()
        {
            std.ErrorlistVector* list = (std.ErrorlistVector*)NewZeroed(12u);

            // A zeroed 12-byte vector has no entries, so the result is an empty list.
            Assert.Empty(ErrorListConverter.ConvertNewBO(list));
            Assert.Null(ErrorListConverter.ConvertNewBO(null));
        }

        /// <summary>
        /// Allocates through Module1 and zeroes the block, so a vector header starts empty.
        /// </summary>
        private static void* NewZeroed(uint size)
        {
            void* block = Module1.@new(size);
            Module1.memset(block, 0, size);
            return block;
        }
    }
}
