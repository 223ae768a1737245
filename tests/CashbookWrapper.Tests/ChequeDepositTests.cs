/*
 * Covers cheque deposits as a caller builds them: an entry with its down payment and open-item
 * allocation, and the deposit filter. It also covers analysis codes passed as native wide-string
 * vectors, and whole deposits that are committed, cancelled, batched and read back through
 * callbacks. NewDeposit gives a deposit with two entries, a bank account, a date, a slip number
 * and a total, which the commit, batch and callback tests reuse. Assertions read state through the
 * wrappers' getters and, for the batch, straight from NativeStore by field name.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// Cheque deposit entries with their down payment and open-item allocation, and the deposit
    /// filter, as a caller describes them.
    /// </summary>
    public unsafe class ChequeDepositTests
    {
        [Fact]
        public void EntryWithDownPaymentAndAllocationReadsBackAndCopies()
        {
            // The down payment and the allocation are configured before they are attached to the
            // entry. Later clears on the entry and on the down payment check what the earlier copy
            // still holds.
            using (ChequeDepositEntry entry = new ChequeDepositEntry())
            using (ChequeDepositEntry copy = new ChequeDepositEntry())
            using (ChequeDepositDownPayment downPayment = new ChequeDepositDownPayment())
            using (ExecuteChequeOpenItemAllocation allocation = new ExecuteChequeOpenItemAllocation())
            {
                entry.SetChequeDate(new VDate(new DateTime(2024, 3, 15)));
                entry.SetReferenceNumber(new VString("CHQ-1001"));
                entry.SetIsInputTax(true);
                entry.SetAnalysisCodes(new List<string> { "NORTH", "RETAIL-CUSTOMERS" });
                entry.SetNominalLedgerEntry(new NominalLedgerEntryImpl());
                entry.SetPersonalAccountOneOff(new PersonalAccountOneOffHandle());
                downPayment.SetTaxCodeShort(new TaxCodeShortHandle());
                downPayment.SetDiscountAmount(new VFixed(12.50m));
                entry.SetIsDownPayment(downPayment);
                allocation.SetDiscountPercent(new VFixed(2m));
                allocation.SetCheckDocumentDate(true);
                allocation.SetIsOverPayment(false);
                entry.SetExecuteOpenItemAllocation(allocation);

                Assert.True(entry.IsInputTax());
                Assert.True(entry.HasIsDownPayment() && entry.HasExecuteOpenItemAllocation() && entry.HasPersonalAccountOneOff());
                Assert.True(downPayment.HasTaxCodeShort());
                Assert.True(allocation.GetCheckDocumentDate());
                Assert.False(allocation.IsOverPayment());
                // Never committed: no stamp.
                Assert.Equal(DateTime.MinValue, entry.LastChangeDate);
                Assert.Equal(string.Empty, entry.LastChangeUserID);

                // Assign copies the native contents: clearing the original leaves the copy whole.
                copy.Assign(entry);
                entry.ClearIsDownPayment();
                entry.ClearExecuteOpenItemAllocation();
                entry.ClearPersonalAccountOneOff();
                // downPayment is the object attached earlier; its own tax code is cleared and
                // checked directly on it.
                downPayment.ClearTaxCodeShort();
                Assert.False(entry.HasIsDownPayment() || entry.HasExecuteOpenItemAllocation() || entry.HasPersonalAccountOneOff());
                Assert.False(downPayment.HasTaxCodeShort());
                // Assign copied the down payment, the allocation and the one-off account. The copy
                // still has all three and the input-tax flag.
                Assert.True(copy.HasIsDownPayment() && copy.HasExecuteOpenItemAllocation() && copy.HasPersonalAccountOneOff());
                Assert.True(copy.IsInputTax());
            }
        }

        [Fact]
        public void FilterAccountHasSetClear()
        {
            // The account is unset even after a transaction filter is attached, and Clear returns
            // HasAccount to false.
            using (ChequeDepositTransactionFilter filter = new ChequeDepositTransactionFilter())
            {
                filter.SetTransactionFilter(new TransactionFilter());
                Assert.False(filter.HasAccount());
                filter.SetAccount(new BankAccount());
                Assert.True(filter.HasAccount());
                filter.ClearAccount();
                Assert.False(filter.HasAccount());
            }
        }

        [Fact]
        public void AnalysisCodesCrossAsNativeWideStrings()
        {
            // Up to 7 chars stay inline, longer ones go to a heap block; an empty list is an empty vector.
            std.StringVector* codes = Module1.ConvertStringList(new List<string> { "N", "", "RETAIL-CUSTOMERS-NORTH" });
            // Order and the empty middle element both survive the round trip.
            Assert.Equal(new List<string> { "N", "", "RETAIL-CUSTOMERS-NORTH" }, Module1.ConvertToStringList(codes));
            // An empty list converts to a native vector and back to an empty list, not to null.
            Assert.Empty(Module1.ConvertToStringList(Module1.ConvertStringList(new List<string>())));
        }

        /// <summary>
        /// Only the first of the two entries gets a reference number; the second keeps its
        /// defaults.
        /// </summary>
        private static ChequeDepositTransaction NewDeposit(decimal total)
        {
            ChequeDepositTransaction deposit = new ChequeDepositTransaction();
            ChequeDepositEntry entry = new ChequeDepositEntry();
            entry.SetReferenceNumber(new VString("CHQ-7"));
            deposit.SetChequeDepositEntries(new List<ChequeDepositEntry> { entry, new ChequeDepositEntry() });
            deposit.SetBankAccount(new BankAccount());
            deposit.SetTransactionDate(new VDate(new DateTime(2026, 4, 1)));
            deposit.SetSlipNumber(new VString("SLIP-1"));
            deposit.SetTotal(new VFixed(total));
            return deposit;
        }

        [Fact]
        public void DepositCommitsAndCancels()
        {
            // The foreign currency rate is set and cleared before commit. The result of
            // IsSequenceNumberEnable is ignored here; only the release of the company's copies is
            // checked.
            using (ChequeDepositTransaction deposit = NewDeposit(250m))
            {
                deposit.SetForeignCurrencyRate(new ForeignCurrencyRate());
                Assert.True(deposit.HasForeignCurrencyRate());
                deposit.ClearForeignCurrencyRate();
                Assert.False(deposit.HasForeignCurrencyRate() || deposit.IsJournalized());
                Assert.Equal(DateTime.MinValue, deposit.LastChangeDate);
                RecordedCompany company = new RecordedCompany();
                deposit.IsSequenceNumberEnable(company);
                Assert.True(company.AllFreed);

                // Commit journalizes the deposit and stamps the date and the current user. The
                // dated Delete then cancels it.
                deposit.Commit();
                Assert.True(deposit.IsJournalized());
                Assert.NotEqual(DateTime.MinValue, deposit.LastChangeDate);
                Assert.Equal(Environment.UserName, deposit.LastChangeUserID);

                deposit.Delete(new VDate(new DateTime(2026, 4, 2)), "returned cheque");
                Assert.True(deposit.IsCancelled());
            }
        }

        /// <summary>
        /// An unfinished commit is not journalized, and a plain Delete on it does not cancel.
        /// Committing the same deposit twice into one batch leaves the batch at Total 40 and Count
        /// 1, so the repeat commit is not counted again.
        /// </summary>
        [Fact]
        public void UnfinishedOrBatchedDepositsAndPlainDeletes()
        {
            using (ChequeDepositTransaction unfinished = NewDeposit(10m))
            using (ChequeDepositTransaction batched = NewDeposit(40m))
            {
                Batch batch = new Batch();
                unfinished.SetIsUnfinished(true);
                unfinished.Commit();
                Assert.False(unfinished.IsJournalized());
                unfinished.Delete();
                Assert.False(unfinished.IsCancelled());

                batched.Commit(batch);
                batched.Commit(batch);
                Assert.True(batched.HasTotals());
                Assert.Equal(40m, NativeStore.Get<decimal>(batch.mBo, "Total"));
                Assert.Equal(1, NativeStore.Get<int>(batch.mBo, "Count"));
            }
        }

        [Fact]
        public void DepositsComeThroughBothCallbacks()
        {
            // Each deposit is pushed into both queues. Only queue is finished later; totalsQueue
            // stays open.
            NativeCashbookBaseStructs.CallbackQueue* queue = ResultQueue.New<NativeCashbookBaseStructs.CallbackQueue>();
            NativeCashbookBaseStructs.CallbackQueue* totalsQueue = ResultQueue.New<NativeCashbookBaseStructs.CallbackQueue>();
            using (ChequeDepositTransactionShortCallback callback = new ChequeDepositTransactionShortCallback(queue))
            using (ChequeDepositTransactionCallback totalsCallback = new ChequeDepositTransactionCallback(totalsQueue))
            {
                int reported = 0;
                callback.EventPutData += count => reported = count;
                callback.CheckPutData();
                Assert.False(callback.HasData() || callback.IsFinished() || totalsCallback.HasData());
                // The first deposit is a payment and the second is not, which is the order the
                // pops must return.
                foreach (bool payment in new[] { true, false })
                {
                    using (ChequeDepositTransaction deposit = NewDeposit(5m))
                    {
                        deposit.SetPayment(payment);
                        ResultQueue.Push(queue, deposit.mBo, (uint)sizeof(priravio.ChequeDepositTransaction));
                        ResultQueue.Push(totalsQueue, deposit.mBo, (uint)sizeof(priravio.ChequeDepositTransaction));
                    }
                }
                ResultQueue.Finish(queue);
                callback.CheckPutData();
                Assert.Equal(2, reported);
                // The short callback pops ChequeDepositTransaction objects in push order and
                // counts as finished once both are taken.
                Assert.True(((ChequeDepositTransaction)callback.PopFront()).IsPayment());
                Assert.False(((ChequeDepositTransaction)callback.PopFront()).IsPayment());
                Assert.True(callback.IsFinished() && !callback.HasData());
                // The totals callback yields a ChequeDepositTransactionWithBatchTotals from the
                // same pushed block. One element remains, and the unfinished queue keeps
                // IsFinished false.
                Assert.IsType<ChequeDepositTransactionWithBatchTotals>(totalsCallback.PopFront());
                Assert.True(totalsCallback.HasData() && !totalsCallback.IsFinished());
            }
        }

        [Fact]
        public void EntryListConvertsBothWays()
        {
            ChequeDepositEntry entry = new ChequeDepositEntry();
            entry.SetIsInputTax(true);
            // Only the middle entry has input tax, so the round trip must keep the order false,
            // true, false.
            List<ChequeDepositEntry> entries = ChequeDepositEntryListConverter.Convert(ChequeDepositEntryListConverter.Convert(new List<ChequeDepositEntry> { new ChequeDepositEntry(), entry, new ChequeDepositEntry() }));
            Assert.Equal(new[] { false, true, false }, entries.ConvertAll(e => e.IsInputTax()));
            Assert.Empty(ChequeDepositEntryListConverter.Convert(ChequeDepositEntryListConverter.Convert(new List<ChequeDepositEntry>())));
            // A null VectorBase pointer converts to null rather than to an empty list.
            Assert.Null(ChequeDepositEntryListConverter.Convert((std.VectorBase*)null));
        }
    }
}
