/*
 * Drives the payment-run generation wrappers through setters, converters and callbacks, and checks
 * what comes back. NewPayment builds a fully populated managed payment. NativePayments turns
 * payments into a native vector through ReadProperties, and the list and binding-list converters
 * turn that vector back into managed objects. The open-item test traces how settlement, discount
 * and payment amounts are limited and derived, including trimming against a session's rounding
 * setting. The callback tests push native objects into ResultQueue queues, finish them or leave
 * them open, and pop wrappers back out.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    // Payment-run generation as a caller runs it: the payment-run session, its payments with open
    // items, error lists and split payments, the callbacks the engine fills, and the advance
    // payment session.
    public unsafe class GeneratePaymentTests
    {
        /// <summary>
        /// Builds a payment with one open item whose open and settlement amounts equal the payment
        /// amount, one error list carrying the same reference, and a split payment of half the
        /// amount. For 250, the item reference becomes the payment's reference plus "-1" and the
        /// split amount becomes 125.
        /// </summary>
        private static GeneratePayment NewPayment(string reference, decimal amount)
        {
            GeneratePayment payment = new GeneratePayment();
            payment.ReferenceNumber = reference;
            payment.Amount = amount;
            payment.TypeOfAdvice = PaymentTypeEnum.PTE_TRANSFER;
            GeneratePaymentOpenItem item = new GeneratePaymentOpenItem();
            item.CurrencyDecimalPlaces = 2;
            item.OpenAmount = amount;
            item.SettlementAmount = amount;
            item.ReferenceNumber = reference + "-1";
            // A new payment already holds these collections, so items are added to them rather
            // than assigned.
            payment.GeneratePaymentOpenItems.Add(item);
            payment.GeneratePaymentErrorlists.Add(new GeneratePaymentErrorlist { ReferenceNumber = reference });
            payment.SplitPayment = new SplitPayment { Amount = amount / 2, Iban = "DE89370400440532013000" };
            return payment;
        }

        /// <summary>
        /// Builds a native pointer vector from managed payments by appending the address of each
        /// payment's ReadProperties result. Called with no arguments, it gives an empty vector.
        /// </summary>
        private static std.GeneratePaymentVector* NativePayments(params GeneratePayment[] payments)
        {
            std.GeneratePaymentVector* vector = Module1.NewPointerVector<std.GeneratePaymentVector>();
            foreach (GeneratePayment payment in payments)
            {
                priravio.GeneratePayment* native = (priravio.GeneratePayment*)(void*)payment.ReadProperties();
                Module1.AddGeneratePayment(vector, &native);
            }
            return vector;
        }

        [Fact]
        public void PaymentRunSessionIsSetUpAndItsPaymentsReadBack()
        {
            using (GeneratePaymentSession session = new GeneratePaymentSession())
            using (PaymentSessionBankAccount account = new PaymentSessionBankAccount())
            using (Workflow released = new Workflow())
            using (VFixed minimum = new VFixed(10m))
            {
                session.SetPaymentSessionBankAccounts(new List<PaymentSessionBankAccount> { account });
                session.SetPaymentSessionBankAccount(account);
                session.SetFreeForPayment(released);
                // Bacs is set and then cleared, so HasBacs below is false, while FreeForPayment,
                // set with the same workflow, stays true.
                session.SetBacs(released);
                session.ClearBacs();
                session.SetMinimumAmountPayment(minimum);
                // Setting only ObjectID in the initializer is enough for HasCurrency to report
                // true.
                session.SetCurrency(new VCurrency { ObjectID = "EUR" });
                session.SetBacsCouldBePrinted(true);
                session.SetRoundPaymentAmount(RoundPaymentAmountEnum.RPAE_010);

                Assert.True(session.HasPaymentSessionBankAccount());
                Assert.True(session.HasFreeForPayment());
                Assert.False(session.HasBacs());
                Assert.True(session.HasMinimumAmountPayment());
                Assert.True(session.HasCurrency());
                Assert.True(session.GetBacsCouldBePrinted());
                // CouldBePosted was never set and keeps its default false.
                Assert.False(session.GetCouldBePosted());
                Assert.Equal(RoundPaymentAmountEnum.RPAE_010, session.GetRoundPaymentAmount());
                // The session was never committed, so LastChangeDate stays at DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, session.LastChangeDate);
            }

            // Two payments go native and back. The second is checked, which shows that index order
            // and each nested field survive the conversion.
            List<GeneratePayment> payments = GeneratePaymentListConverter.ConvertNewBO(NativePayments(NewPayment("P-1", 100m), NewPayment("P-2", 250m)));

            Assert.Equal(2, payments.Count);
            GeneratePayment second = payments[1];
            Assert.Equal("P-2", second.ReferenceNumber);
            Assert.Equal(250m, second.Amount);
            Assert.Equal("P-2-1", second.GeneratePaymentOpenItems[0].ReferenceNumber);
            Assert.Equal(250m, second.GeneratePaymentOpenItems[0].SettlementAmount);
            Assert.Equal("P-2", second.GeneratePaymentErrorlists[0].ReferenceNumber);
            // NewPayment gave the split payment half of 250, so 125.
            Assert.Equal(125m, second.SplitPayment.Amount);
            Assert.Equal("DE89370400440532013000", second.SplitPayment.Iban);
        }

        [Fact]
        public void ConvertersCopyThenFreeAndKeepNullApartFromEmpty()
        {
            // Each converter gives null for null input; only an empty vector gives an empty list.
            Assert.Null(GeneratePaymentListConverter.ConvertNewBO(null));
            Assert.Null(GeneratePaymentBindingListConverter.ConvertNewBO(null));
            Assert.Null(OpenItemConverter.ConvertNewBO(null));
            Assert.Empty(GeneratePaymentBindingListConverter.ConvertNewBO(NativePayments()));

            // The wrappers own copies: they stay valid after the converter freed the vector.
            var bound = GeneratePaymentBindingListConverter.ConvertNewBO(NativePayments(NewPayment("P-3", 80m)));
            // A garbage collection before the reads checks that the bound wrappers still read
            // correctly afterwards.
            GC.Collect();
            Assert.Equal("P-3", bound[0].ReferenceNumber);
            Assert.Equal(80m, bound[0].GeneratePaymentOpenItems[0].SettlementAmount);

            // A payment without split payment comes back without one.
            GeneratePayment plain = new GeneratePayment { ReferenceNumber = "P-4" };
            Assert.False(GeneratePaymentListConverter.ConvertNewBO(NativePayments(plain))[0].HasSplitPayment);
        }

        [Fact]
        public void PaymentSnapshotIsKeptAndReset()
        {
            // The copy constructor takes the snapshot, so ResetBo below returns to P-5 and one
            // open item without an explicit MakeBoCopy.
            GeneratePayment payment = new GeneratePayment(NewPayment("P-5", 40m));
            payment.ReferenceNumber = "changed";
            // Clearing the open items is undone by the reset too, so the snapshot covers the
            // collection and not just the scalar fields.
            payment.GeneratePaymentOpenItems.Clear();

            payment.ResetBo();

            Assert.Equal("P-5", payment.ReferenceNumber);
            Assert.Single(payment.GeneratePaymentOpenItems);

            // Without a snapshot, reset goes back to a new payment's values.
            GeneratePayment fresh = new GeneratePayment { ReferenceNumber = "P-6" };
            fresh.ResetBo();
            // The reference comes back as an empty string, not null.
            Assert.Equal("", fresh.ReferenceNumber);
            Assert.Empty(fresh.GeneratePaymentOpenItems);
        }

        [Fact]
        public void OpenItemAmountsFollowTheSettlement()
        {
            // A credit note carries a negative open amount.
            GeneratePaymentOpenItem credit = new GeneratePaymentOpenItem { CreditNote = true, CurrencyDecimalPlaces = 2, OpenAmount = -50m };
            credit.SettlementAmount = -80m;
            // Settling -80 against an open -50 is limited to -50; the settlement cannot go beyond
            // the open amount.
            Assert.Equal(-50m, credit.SettlementAmount);
            credit.DiscountAmount = -60m;
            // The discount is held to -50 in the same way.
            Assert.Equal(-50m, credit.DiscountAmount);

            GeneratePaymentOpenItem invoice = new GeneratePaymentOpenItem { CurrencyDecimalPlaces = 2, OpenAmount = 200m };
            invoice.SettlementAmount = 200m;
            invoice.DiscountAmount = 5m;
            // A discount of 5 on a settlement of 200 gives 5 / 200 = 2.5 percent, and the amount
            // paid is 200 - 5 = 195.
            Assert.Equal(2.5m, invoice.DiscountPercent);
            Assert.Equal(195m, invoice.AmountOfPayment);
            invoice.DiscountPercent = 1.2345m;
            // Setting the percent rounds it to three decimal places, so 1.2345 becomes 1.235. The
            // discount then follows as 200 × 1.235 % = 2.47.
            Assert.Equal(1.235m, invoice.DiscountPercent);
            Assert.Equal(2.47m, invoice.DiscountAmount);

            // Trimmed to tenths: the cut-off part goes to the discount and is not paid as well.
            using (GeneratePaymentSession session = new GeneratePaymentSession())
            {
                session.SetRoundPaymentAmount(RoundPaymentAmountEnum.RPAE_010);
                invoice.DiscountAmount = 76.53m;
                invoice.SetAmountOfPayment(123.47m, session, true);
                // Paying 123.47 with a discount of 76.53 covers the settlement of 200. Trimming to
                // tenths gives 123.4, and the 0.07 cut off raises the discount to 76.53 + 0.07 =
                // 76.6, so payment plus discount still make 200.
                Assert.Equal(123.4m, invoice.AmountOfPayment);
                Assert.Equal(76.6m, invoice.DiscountAmount);
            }
        }

        [Fact]
        public void SessionsAndOpenItemsArriveThroughTheirCallbacks()
        {
            // Two queues of different native kinds, one for sessions and one for open items.
            NativeCashbookBaseStructs.SchedulerBase* sessions = ResultQueue.New<NativeCashbookBaseStructs.SchedulerBase>();
            NativeCashbookBaseStructs.ReceiverBase* items = ResultQueue.New<NativeCashbookBaseStructs.ReceiverBase>();
            using (GeneratePaymentSession session = new GeneratePaymentSession())
            {
                session.SetAllInvoices(true);
                // The session is pushed before its wrapper is disposed, and the popped copy still
                // reports AllInvoices.
                ResultQueue.Push(sessions, session.NativeBo, (uint)sizeof(priravio.GeneratePaymentSession));
            }
            GeneratePaymentOpenItem item = new GeneratePaymentOpenItem { ReferenceNumber = "R-1", OpenAmount = 12m };
            priravio.GeneratePaymentOpenItem* nativeItem = (priravio.GeneratePaymentOpenItem*)(void*)item.ReadProperties();
            ResultQueue.Push(items, nativeItem, (uint)sizeof(priravio.GeneratePaymentOpenItem));
            // The native item from ReadProperties is destroyed right after the push, yet the
            // popped item still reads R-1 and 12.
            Module1.DestroyOpenItemEntry(nativeItem, 1u);
            // Both queues are finished before the callbacks are created, so every entry is already
            // waiting when they read.
            ResultQueue.Finish(sessions);
            ResultQueue.Finish(items);

            var popped = new List<object>();
            using (GeneratePaymentSessionCallback sessionCallback = new GeneratePaymentSessionCallback(sessions))
            using (GeneratePaymentOpenItemCallback itemCallback = new GeneratePaymentOpenItemCallback(items))
            {
                int reported = 0;
                // EventPutData passes the number of entries waiting; one session was pushed, so it
                // reports 1.
                sessionCallback.EventPutData += count => reported = count;
                sessionCallback.CheckPutData();
                Assert.Equal(1, reported);
                // Each queue is drained while HasData holds, so the session lands at index 0 and
                // the open item at index 1.
                while (sessionCallback.HasData())
                {
                    popped.Add(sessionCallback.PopFront());
                }
                while (itemCallback.HasData())
                {
                    popped.Add(itemCallback.PopFront());
                }
                Assert.True(sessionCallback.IsFinished());
            }

            Assert.True(((GeneratePaymentSession)popped[0]).GetAllInvoices());
            Assert.Equal("R-1", ((GeneratePaymentOpenItem)popped[1]).ReferenceNumber);
            Assert.Equal(12m, ((GeneratePaymentOpenItem)popped[1]).OpenAmount);
        }

        [Fact]
        public void EmptyQueueGivesNoDataUntilFinished()
        {
            NativeCashbookBaseStructs.LoaderBase* queue = ResultQueue.New<NativeCashbookBaseStructs.LoaderBase>();
            using (AdvancePaymentCallback callback = new AdvancePaymentCallback(queue))
            {
                // Starts at -1 so that a raised event passing 0 can be told apart from no event at
                // all.
                int finished = -1;
                callback.EventFinish += result => finished = result;
                Assert.False(callback.HasData());
                Assert.False(callback.IsFinished());
                // The queue is not finished, so EventFinish does not fire and the value stays -1.
                callback.CheckFinished();
                Assert.Equal(-1, finished);
                // Popping an empty queue gives a wrapper without a native object.
                Assert.True(((AdvancePayment)callback.PopFront()).NativeBo == null);

                ResultQueue.Finish(queue);
                callback.CheckFinished();
                Assert.True(callback.IsFinished());
                // Once the queue is finished, the event fires and passes 0.
                Assert.Equal(0, finished);
            }
        }

        [Fact]
        public void AdvancePaymentSessionAndItsPaymentsArriveThroughTheirCallbacks()
        {
            NativeCashbookBaseStructs.ReporterBase* sessions = ResultQueue.New<NativeCashbookBaseStructs.ReporterBase>();
            NativeCashbookBaseStructs.LoaderBase* payments = ResultQueue.New<NativeCashbookBaseStructs.LoaderBase>();
            using (AdvancePaymentSession session = new AdvancePaymentSession())
            using (AdvancePayment payment = new AdvancePayment())
            using (Workflow done = new Workflow())
            {
                payment.SetForeignPayment(true);
                // The payment is placed in the session's list and is also pushed to its own queue,
                // so each callback has one entry.
                session.SetAdvancePayments(new List<AdvancePayment> { payment });
                session.SetIsDone(done);
                session.SetGenerateSEPA(true);
                ResultQueue.Push(sessions, session.NativeBo, (uint)sizeof(priravio.AdvancePaymentSession));
                ResultQueue.Push(payments, payment.NativeBo, (uint)sizeof(priravio.AdvancePayment));
            }

            // Neither queue was finished, yet PopFront still returns the pushed entries.
            using (AdvancePaymentSessionCallback sessionCallback = new AdvancePaymentSessionCallback(sessions))
            using (AdvancePaymentCallback paymentCallback = new AdvancePaymentCallback(payments))
            using (AdvancePaymentSession session = (AdvancePaymentSession)sessionCallback.PopFront())
            using (AdvancePayment payment = (AdvancePayment)paymentCallback.PopFront())
            {
                Assert.True(session.HasIsDone());
                // Bills was never set on the session.
                Assert.False(session.HasBills());
                Assert.True(session.GetGenerateSEPA());
                Assert.True(payment.HasForeignPayment());
                // The single session was popped, so nothing is left.
                Assert.False(sessionCallback.HasData());
            }
        }
    }
}
