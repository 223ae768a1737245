/*
 * Drives the advice remittance wrappers through xUnit. Each test builds objects, sets values
 * through their setters or properties, and reads them back through the matching getters, Has
 * checks, copies and Assign calls. Most objects are disposed by nested using blocks, which the
 * language unwinds in reverse order. The two callback tests first build a native locked queue with
 * the ResultQueue helpers, filling and finishing it as each test needs. Only then do they wrap the
 * queue in a CustomerAdviceOptionsCallback and poll it, so the callback can only see what the
 * queue already holds.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// Advice remittance: remittance lines and their import result, advice options, posting
    /// sessions and queries, customer and company options and the customer options callback.
    /// </summary>
    public unsafe class AdviceTests
    {
        [Fact]
        public void RecordsAnAdviceRemittanceAndReadsItBack()
        {
            // A fresh remittance with no open item; each ImportResult property sets one field of
            // the remittance's import result.
            AdviceRemittance remittance = new AdviceRemittance();
            remittance.ImportSortNumber = "7";
            remittance.ImportResultReferenceNumber = "INV-1001";
            remittance.ImportResultSequenceNumber = "2";
            remittance.ImportResultGrossAmount = 1000m;
            remittance.ImportResultPaymentAmount = 900m;
            remittance.ImportResultDiscountAmount = 20m;
            remittance.ImportResultAdjustmentAmount = 30m;
            // Setting the adjustment is what makes HasAdjustmentRemittanceAmount true in the
            // checks below.
            remittance.AdjustmentRemittanceAmount = 50m;

            Assert.Equal("7", remittance.ImportSortNumber);
            Assert.Equal("INV-1001", remittance.ImportResultReferenceNumber);
            Assert.Equal("2", remittance.ImportResultSequenceNumber);
            Assert.Equal(1000m, remittance.ImportResultGrossAmount);
            Assert.Equal(900m, remittance.ImportResultPaymentAmount);
            Assert.Equal(20m, remittance.ImportResultDiscountAmount);
            Assert.Equal(30m, remittance.ImportResultAdjustmentAmount);
            Assert.True(remittance.HasAdjustmentRemittanceAmount);
            // Without an open item the residue is the import's amount, negated.
            Assert.Equal(-900m, remittance.ResiduePaymentAmount);

            // The copy constructor takes over both the import values and the adjustment; three of
            // them are checked.
            AdviceRemittance copy = new AdviceRemittance(remittance);
            Assert.Equal("INV-1001", copy.ImportResultReferenceNumber);
            Assert.Equal(900m, copy.ImportResultPaymentAmount);
            Assert.Equal(50m, copy.AdjustmentRemittanceAmount);
        }

        [Fact]
        public void SetsUpAnAdvicePostingSessionWithItsOptions()
        {
            // Eleven disposables share one block; all are freed in reverse order when it ends,
            // after every check has run.
            using (AdviceOptions options = new AdviceOptions())
            using (AdvicePostingSessionShort sessionShort = new AdvicePostingSessionShort())
            using (AdvicePostingSession session = new AdvicePostingSession())
            using (AdvicePostingSessionQuery query = new AdvicePostingSessionQuery())
            using (CompanyAdviceOptions company = new CompanyAdviceOptions())
            using (VString fileName = new VString("advice.txt"))
            using (VString number = new VString("A-17"))
            using (VFixed payment = new VFixed(900m))
            using (VFixed remaining = new VFixed(75m))
            using (VDate date = new VDate(new DateTime(2026, 3, 2)))
            using (Workflow posted = new Workflow())
            {
                // The ASCII format and the bank account are short objects given only by ObjectID.
                options.SetAdviceTransferType(AdviceTransferTypeEnum.ATTE_ASCII);
                options.SetASCIITransferFormat(new ASCIITransferFormat { ObjectID = "FMT-1" });
                options.SetTransferFileName(fileName);
                options.SetBankAccount(new BankAccountShort { ObjectID = "BANK-1" });
                options.SetWithSubAccounts(true);
                options.SetRemainderOpenItemDueDays(14);
                options.SetOverpaymentPerOpenItem(true);
                options.SetRemainingTotalAmountAdjustment(new TransactionPreset());
                Assert.Equal(AdviceTransferTypeEnum.ATTE_ASCII, options.GetAdviceTransferType());
                Assert.True(options.HasASCIITransferFormat());
                Assert.True(options.IsWithSubAccounts());
                // UsePaymentArrangements is never set here, so it reads false.
                Assert.False(options.IsUsePaymentArrangements());
                Assert.Equal(14, options.GetRemainderOpenItemDueDays());
                Assert.True(options.GetOverpaymentPerOpenItem());
                Assert.True(options.HasRemainingTotalAmountAdjustment());
                // Only the total-amount adjustment was set, so the payment-amount one stays
                // absent.
                Assert.False(options.HasRemainingPaymentAmountAdjustment());

                sessionShort.SetPersonalAccountShort(new PersonalAccountShort());
                sessionShort.SetAdviceNumber(number);
                sessionShort.SetDate(date);
                sessionShort.SetCurrency(new VCurrency { Code = "EUR" });
                sessionShort.SetPaymentAmount(payment);
                sessionShort.SetPosted(posted);
                // Posted was set and Transferred was not, so exactly one of the two Has checks is
                // true.
                Assert.True(sessionShort.HasPosted());
                Assert.False(sessionShort.HasTransferred());

                // The same payment VFixed also serves as the sum of settlement amounts; the
                // session keeps the value it was given.
                session.SetAdvicePostingSessionShort(sessionShort);
                session.SetFinancialYear(new FinancialYear());
                session.SetSumOfSettlementAmounts(payment);
                session.SetRemainderOpenItemAmount(remaining);
                session.SetAdviceOptions(options);
                session.SetLoaded(true);
                Assert.True(session.HasRemainderOpenItemAmount());
                Assert.False(session.HasAdjustmentRemainingTotalAmount());
                Assert.True(session.IsLoaded());
                // A session that was never stored reads its last change as DateTime.MinValue and
                // an empty user ID.
                Assert.Equal(DateTime.MinValue, session.LastChangeDate);
                Assert.Equal("", session.LastChangeUserID);

                // Only the lower bounds of the query are set; no upper bound or result is checked.
                query.SetAdviceNumberFrom(number);
                query.SetDateFrom(date);
                query.SetPaymentAmountFrom(payment);
                query.SetAdviceStatus(AdviceStatusEnum.ASE_POSTED);

                using (CustomerAdviceOptionsFilter filter = new CustomerAdviceOptionsFilter())
                using (CustomerAdviceOptionsFilter other = new CustomerAdviceOptionsFilter())
                {
                    filter.SetCompany(new CompanyShort { ObjectID = "COMPANY-1" });
                    filter.SetCode(number);
                    // op_Assign returns the target object itself, which Assert.Same checks against
                    // other.
                    Assert.Same(other, other.op_Assign(filter));
                }

                company.SetBankAccount(new BankAccountShort { ObjectID = "BANK-1" });
                company.SetAdviceNoAssignment(AdviceNoAssignmentEnum.ASE_MANUALLY);
                company.SetSequenceNo(new SequenceNoShort());
                Assert.Equal(AdviceNoAssignmentEnum.ASE_MANUALLY, company.GetAdviceNoAssignment());
                // HasSequenceNo is true because SetSequenceNo was called just above with a new
                // SequenceNoShort.
                Assert.True(company.HasSequenceNo());
            }
        }

        [Fact]
        public void CustomerAdviceOptionsComeThroughTheCallbackUntilFinished()
        {
            // The queue is created empty and open; it must be filled and finished before the
            // callback wraps it.
            NativeCashbookBaseStructs.LockedQueueB* queue = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueB>();
            List<IntPtr> pushed = new List<IntPtr>();
            using (AdviceOptions options = new AdviceOptions())
            {
                for (int i = 0; i < 3; i++)
                {
                    using (CustomerAdviceOptions item = new CustomerAdviceOptions())
                    {
                        item.SetPersonalAccountShort(new PersonalAccountShort());
                        item.SetAdviceOptions(options);
                        // Push takes the native object and its byte size. The item is disposed at
                        // the end of each pass, and the check further down expects every received
                        // object to have a pointer other than these, so the callback's objects
                        // never point at freed memory.
                        ResultQueue.Push(queue, item.mBo, (uint)sizeof(priravio.CustomerAdviceOptions));
                        pushed.Add((IntPtr)item.mBo);
                    }
                }
            }
            // Finishing before the callback exists means all three items and the end mark are
            // already queued when it is polled.
            ResultQueue.Finish(queue);

            using (CustomerAdviceOptionsCallback callback = new CustomerAdviceOptionsCallback(queue))
            {
                int reported = 0;
                // The handler keeps the last count it is given, so reported holds the value from
                // the most recent raise.
                callback.EventPutData += count => reported = count;
                // CheckPutData raises EventPutData with the number of queued items, 3 here.
                callback.CheckPutData();
                Assert.Equal(3, reported);

                List<CustomerAdviceOptions> received = new List<CustomerAdviceOptions>();
                while (callback.HasData())
                {
                    // PopFront returns an object, so each item is cast to CustomerAdviceOptions.
                    received.Add((CustomerAdviceOptions)callback.PopFront());
                }
                // The queue was finished and is now drained, so IsFinished is true; an open queue
                // stays unfinished, as the last test shows.
                Assert.True(callback.IsFinished());
                Assert.Equal(3, received.Count);
                Assert.Equal(typeof(CustomerAdviceOptions), callback.GetBOType());
                foreach (CustomerAdviceOptions item in received)
                {
                    Assert.True(item.mBo != null);
                    Assert.DoesNotContain((IntPtr)item.mBo, pushed);
                    // Each received object owns its own native copy, so the test frees it.
                    item.Dispose();
                }
            }
        }

        [Fact]
        public void OpenItemAmountsFollowTheSignOfTheOpenAmountAndPercentsAreCapped()
        {
            AdviceRemittance remittance = new AdviceRemittance();
            // A new remittance starts with IsOK false.
            Assert.False(remittance.IsOK);
            InvoiceAllocationOpenItem item = new InvoiceAllocationOpenItem();
            using (VFixed open = new VFixed(-250m))
            {
                // The item keeps the value −250 after the VFixed is disposed; only that negative
                // sign matters for the next steps.
                item.SetForeignOpenAmount(open);
            }
            remittance.AdviceOpenItem = item;
            // With the open amount at −250, setting 100 reads back as −100: the payment takes the
            // sign of the open amount.
            remittance.OpenItemPaymentAmount = 100m;
            Assert.Equal(-100m, remittance.OpenItemPaymentAmount);
            Assert.True(remittance.HasAdviceOpenItem);

            // Negative percents are stored as positive: −15 reads back 15.
            remittance.OpenItemDiscountPercent = -15m;
            Assert.Equal(15m, remittance.OpenItemDiscountPercent);
            // Percents above 100 are capped: 250 reads back 100.
            remittance.OpenItemDiscountPercent = 250m;
            Assert.Equal(100m, remittance.OpenItemDiscountPercent);

            // Setting the adjustment recomputes IsOK from the payment and the adjustment.
            remittance.IsOK = false;
            // With a payment of −100 and an adjustment of 0, the recomputed IsOK is true.
            remittance.AdjustmentRemittanceAmount = 0m;
            Assert.True(remittance.IsOK);
            // Removing the open item makes IsOK false and the payment read 0.
            remittance.AdviceOpenItem = null;
            Assert.False(remittance.IsOK);
            Assert.Equal(0m, remittance.OpenItemPaymentAmount);
        }

        [Fact]
        public void ClearingAValueMakesItAbsent()
        {
            AdviceRemittance remittance = new AdviceRemittance();
            remittance.ImportResultGrossAmount = 1000m;
            remittance.ImportResultDiscountAmount = 20m;
            // AdviceRemittanceImportResult exposes the import result, so its Has checks can be
            // tested directly.
            Assert.True(remittance.AdviceRemittanceImportResult.HasGrossAmount());
            // A zero amount clears the field rather than storing 0.
            remittance.ImportResultGrossAmount = 0m;
            Assert.False(remittance.AdviceRemittanceImportResult.HasGrossAmount());
            // Clearing the gross amount leaves the discount set earlier untouched.
            Assert.True(remittance.AdviceRemittanceImportResult.HasDiscountAmount());
            // An absent amount reads as 0, the same value as a zero that was stored.
            Assert.Equal(0m, remittance.ImportResultGrossAmount);

            using (AdviceOptions options = new AdviceOptions())
            using (AdvicePostingSessionShort sessionShort = new AdvicePostingSessionShort())
            using (AdvicePostingSession session = new AdvicePostingSession())
            using (CompanyAdviceOptions company = new CompanyAdviceOptions())
            using (VFixed amount = new VFixed(10m))
            using (Workflow done = new Workflow())
            {
                options.SetAssociation(new PersonalAccountAssociationShort());
                // The same pattern of Set, then Clear, then Has returning false is repeated for
                // each object kind below.
                options.ClearAssociation();
                Assert.False(options.HasAssociation());
                sessionShort.SetIsDone(done);
                sessionShort.ClearIsDone();
                Assert.False(sessionShort.HasIsDone());
                session.SetAdjustmentRemainingPaymentAmount(amount);
                session.SetAdjustmentRemainingTotalAmount(amount);
                // Clearing the total adjustment leaves the payment adjustment set on the line
                // before.
                session.ClearAdjustmentRemainingTotalAmount();
                Assert.False(session.HasAdjustmentRemainingTotalAmount());
                Assert.True(session.HasAdjustmentRemainingPaymentAmount());
                company.SetSequenceNo(new SequenceNoShort());
                company.ClearSequenceNo();
                Assert.False(company.HasSequenceNo());
            }
        }

        [Fact]
        public void AssignLeavesBothObjectsUsableAndIndependent()
        {
            using (AdviceOptions source = new AdviceOptions())
            using (AdviceOptions target = new AdviceOptions())
            {
                source.SetRemainderOpenItemDueDays(30);
                source.SetUsePaymentArrangements(true);
                // Assign returns the target itself.
                Assert.Same(target, target.Assign(source));
                // The source is changed and then disposed after Assign. The target still reads 30
                // and true, so it keeps its own copy of the state and does not share the source's
                // native object.
                source.SetRemainderOpenItemDueDays(5);
                source.Dispose();
                Assert.Equal(30, target.GetRemainderOpenItemDueDays());
                Assert.True(target.IsUsePaymentArrangements());
            }

            AdviceRemittanceImportResult original = new AdviceRemittanceImportResult();
            AdviceRemittanceImportResult copy = new AdviceRemittanceImportResult();
            using (VFixed amount = new VFixed(900m))
            {
                original.SetPaymentAmount(amount);
            }
            // Assign copies the set payment amount; clearing it on the original afterwards does
            // not reach the copy.
            copy.Assign(original);
            original.ClearPaymentAmount();
            Assert.True(copy.HasPaymentAmount());
            Assert.Equal(900m, copy.GetPaymentAmount().ToDecimal());
            Assert.False(original.HasPaymentAmount());
            // Assigning from an object of another type throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => copy.Assign(new AdviceOptions()));
        }

        [Fact]
        public void CopiedRemittanceIsIndependentAndResetsToItsLoadedState()
        {
            AdviceRemittance original = new AdviceRemittance();
            original.ImportResultReferenceNumber = "INV-1";
            original.SortNumber = 4;
            original.AdviceRemittanceMessage = AdviceRemittanceMessageEnum.ARME_OVERPAYMENT;

            // The copy constructor keeps a snapshot, which CopyExists reports.
            AdviceRemittance copy = new AdviceRemittance(original);
            Assert.True(copy.CopyExists());
            copy.ImportResultReferenceNumber = "INV-2";
            copy.SortNumber = 9;
            // Changing the copy leaves the original at INV-1.
            Assert.Equal("INV-1", original.ImportResultReferenceNumber);

            // ResetBo brings the copy back to its snapshot: INV-1, sort number 4 and the
            // overpayment message, despite the edits to INV-2 and 9.
            copy.ResetBo();
            Assert.Equal("INV-1", copy.ImportResultReferenceNumber);
            Assert.Equal(4, copy.SortNumber);
            Assert.Equal(AdviceRemittanceMessageEnum.ARME_OVERPAYMENT, copy.AdviceRemittanceMessage);

            // Without a snapshot, ResetBo returns to a new line's defaults.
            Assert.False(original.CopyExists());
            original.ResetBo();
            // The original had no snapshot, so ResetBo gives an empty reference number and marks
            // the object as changed.
            Assert.Equal("", original.ImportResultReferenceNumber);
            Assert.True(original.BOChanged);
        }

        [Fact]
        public void CallbackOnAnOpenEmptyQueueHasNoDataAndIsNotFinished()
        {
            // This queue is left open and empty when the callback is created.
            NativeCashbookBaseStructs.LockedQueueB* queue = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueB>();
            using (CustomerAdviceOptionsCallback callback = new CustomerAdviceOptionsCallback(queue))
            {
                int putData = 0;
                int finished = 0;
                callback.EventPutData += count => putData++;
                callback.EventFinish += result => finished++;
                // On an open, empty queue neither check raises an event, so both counters stay 0.
                callback.CheckPutData();
                callback.CheckFinished();
                Assert.False(callback.HasData());
                Assert.False(callback.IsFinished());
                Assert.Equal(0, putData);
                Assert.Equal(0, finished);

                // Once the queue is finished, CheckFinished raises EventFinish exactly once, while
                // HasData stays false.
                ResultQueue.Finish(queue);
                callback.CheckFinished();
                Assert.True(callback.IsFinished());
                Assert.False(callback.HasData());
                Assert.Equal(1, finished);
            }
        }
    }
}
