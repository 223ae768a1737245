/*
 * Exercises cash transactions against the native store. It builds a transaction from its entries
 * and commits it to get an object ID, a version and a change stamp. It also covers plain and
 * cancelling deletes, commits into a batch whose total and count grow, and draining transactions
 * pushed to a result queue through CashTransactionCallback. RecordedCompany wraps CompanyShort so
 * a test can check that every copy it handed out has left the native store. NewReceipt gives each
 * test a transaction with date, total and reference, which the tests extend. The last two tests
 * cover the ObjectID list converters and the open-item allocation flags.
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
    /// A company that keeps the native copies it hands out, so a test sees whether the caller
    /// freed them.
    /// </summary>
    internal sealed unsafe class RecordedCompany : CompanyShort
    {
        /// <summary>
        /// Every pointer returned by ReadProperties, in call order. The list is never cleared, so
        /// it covers every read over the company's lifetime.
        /// </summary>
        private readonly List<IntPtr> copies = new List<IntPtr>();

        public override IntPtr ReadProperties()
        {
            // The base copy is passed through unchanged; this override only records it.
            IntPtr copy = base.ReadProperties();
            copies.Add(copy);
            return copy;
        }

        /// <summary>
        /// False when ReadProperties was never called, so a passing check also proves the company
        /// was read. Otherwise it is true only if none of the recorded pointers still has an
        /// ObjectID entry in NativeStore.
        /// </summary>
        public bool AllFreed => copies.Count > 0 && copies.TrueForAll(copy => !NativeStore.Has((void*)copy, "ObjectID"));
    }

    /// <summary>
    /// Cash transactions: building one with its entries, the open-item allocation and down
    /// payment of its personal account entry, commit and delete through the server, batch totals,
    /// and transactions received through their callback.
    /// </summary>
    public unsafe class CashTransactionTests
    {
        /// <summary>
        /// The reference is "R-" followed by the total as text, so NewReceipt(120m, ...) gives
        /// "R-120". The caller disposes the returned transaction through a using block.
        /// </summary>
        private static CashTransaction NewReceipt(decimal total, DateTime date)
        {
            CashTransaction transaction = new CashTransaction();
            transaction.SetTransactionDate(new VDate(date));
            transaction.SetTotal(new VFixed(total));
            transaction.SetReferenceNumber(new VString("R-" + total));
            return transaction;
        }

        [Fact]
        public void BuildsCommitsCopiesAndDeletesATransaction()
        {
            // Builds a transaction with every kind of entry and checks its flags before commit and
            // its stamp after commit. It then checks that op_Assign copies deeply enough that
            // clears on the original leave the copy intact, and that a plain Delete does not mark
            // it cancelled.
            using (CashTransaction transaction = NewReceipt(120m, new DateTime(2026, 3, 2)))
            using (CashPersonalAccountEntry entry = new CashPersonalAccountEntry())
            using (CashTransactionDownPayment downPayment = new CashTransactionDownPayment())
            using (CashSeveralAccountEntry several = new CashSeveralAccountEntry())
            using (CashSeveralNLAccountEntry nominal = new CashSeveralNLAccountEntry())
            using (NominalLedgerSplit split = new NominalLedgerSplit())
            using (CashTransaction copy = new CashTransaction())
            {
                transaction.SetPayment(true);
                transaction.SetSequenceNumber(new VString("S-7"));
                transaction.SetNote(new VString("rent"));
                entry.SetDescription(new VString("tenant"));
                entry.SetIsDownPayment(downPayment);
                transaction.SetCashPersonalAccountEntry(entry);
                nominal.SetNominalLedgerEntries(new List<NominalLedgerEntry> { new NominalLedgerEntryImpl(), new NominalLedgerEntryImpl() });
                several.SetCashSeveralNLAccountEntry(nominal);
                transaction.SetCashSeveralAccountEntries(new List<CashSeveralAccountEntry> { several });
                split.SetNominalLedgerEntryForBankEntry(new NominalLedgerEntryImpl());
                transaction.SetNominalAccountSpecificEntry(split);
                transaction.SetInvoiceAllocations(new List<InvoiceAllocation> { new InvoiceAllocation() });
                transaction.SetForeignCurrencyRate(new ForeignCurrencyRate());
                Assert.True(transaction.IsPayment() && entry.HasIsDownPayment() && transaction.HasCashPersonalAccountEntry());
                Assert.True(transaction.HasSeveralAccounts() && several.HasCashSeveralNLAccountEntry() && transaction.HasNominalAccountSpecificEntry() && transaction.HasForeignCurrencyRate());
                Assert.False(transaction.IsJournalized() || transaction.HasOidReverseTransaction());
                // Before Commit the change date is MinValue. After Commit the date is set and the
                // user ID equals the current Environment.UserName.
                Assert.Equal(DateTime.MinValue, transaction.LastChangeDate);
                RecordedCompany company = new RecordedCompany();
                // The sequence number is not enabled for this company, yet the company must still
                // have been read and its copies freed, which AllFreed checks.
                Assert.False(transaction.IsSequenceNumberEnable(company));
                Assert.True(company.AllFreed);

                transaction.Commit();
                Assert.True(transaction.IsJournalized());
                Assert.NotEqual(DateTime.MinValue, transaction.LastChangeDate);
                Assert.Equal(Environment.UserName, transaction.LastChangeUserID);

                // The copy is taken after Commit, so it carries the journalized flag along with
                // the entries and payment flag.
                copy.op_Assign(transaction);
                transaction.ClearCashSeveralAccountEntries();
                transaction.ClearForeignCurrencyRate();
                several.ClearEntry();
                Assert.False(transaction.HasSeveralAccounts() || transaction.HasForeignCurrencyRate() || several.HasCashSeveralNLAccountEntry());
                Assert.True(copy.HasSeveralAccounts() && copy.IsPayment() && copy.IsJournalized());

                // Delete without a date and text leaves IsCancelled false;
                // CancellingDeleteRecordsItsDateAndText shows the cancelling overload.
                transaction.Delete();
                Assert.False(transaction.IsCancelled());
            }
        }

        /// <summary>
        /// An unfinished commit stores an ObjectID with Version 1 and leaves the transaction
        /// unjournalized. The finishing commit keeps that ID, raises Version to 2 and journalizes.
        /// A separate transaction committed afterwards gets a different ID.
        /// </summary>
        [Fact]
        public void CommitGivesAnObjectIDThatASecondCommitKeepsWithAHigherVersion()
        {
            using (CashTransaction transaction = NewReceipt(10m, new DateTime(2026, 1, 5)))
            using (CashTransaction other = NewReceipt(11m, new DateTime(2026, 1, 5)))
            {
                transaction.SetIsUnfinished(true);
                transaction.Commit();
                // The stored fields are read from the native block by name through NativeStore,
                // bypassing the wrapper's getters.
                string oid = NativeStore.Get<string>(transaction.mBo, "ObjectID");
                Assert.False(string.IsNullOrEmpty(oid));
                Assert.Equal(1, NativeStore.Get<int>(transaction.mBo, "Version"));
                Assert.False(transaction.IsJournalized());

                transaction.SetIsUnfinished(false);
                transaction.Commit();
                Assert.Equal(oid, NativeStore.Get<string>(transaction.mBo, "ObjectID"));
                Assert.Equal(2, NativeStore.Get<int>(transaction.mBo, "Version"));
                Assert.True(transaction.IsJournalized());

                other.Commit();
                Assert.NotEqual(oid, NativeStore.Get<string>(other.mBo, "ObjectID"));
            }
        }

        [Fact]
        public void CancellingDeleteRecordsItsDateAndText()
        {
            using (CashTransaction transaction = NewReceipt(30m, new DateTime(2026, 2, 1)))
            {
                transaction.Commit();
                // The committed transaction is deleted with a date and a text, which sets
                // IsCancelled and stores them as CancelDate and CancelText.
                transaction.Delete(new VDate(new DateTime(2026, 2, 9)), "wrong account");
                Assert.True(transaction.IsCancelled());
                Assert.Equal(new DateTime(2026, 2, 9), NativeStore.Get<DateTime>(transaction.mBo, "CancelDate"));
                Assert.Equal("wrong account", NativeStore.Get<string>(transaction.mBo, "CancelText"));
            }
        }

        /// <summary>
        /// Each commit into the batch adds its total, so 40 + 2.5 = 42.5 with Count 2.
        /// Commit(batch) journalizes first, while Commit(batch, false) leaves second unjournalized.
        /// HasTotals is false before any batch commit and true for second afterwards.
        /// </summary>
        [Fact]
        public void CommitsIntoABatchAddUpItsTotals()
        {
            Batch batch = new Batch();
            using (CashTransaction first = NewReceipt(40m, new DateTime(2026, 4, 1)))
            using (CashTransaction second = NewReceipt(2.5m, new DateTime(2026, 4, 1)))
            using (CashTransactionWithBatchTotals withTotals = new CashTransactionWithBatchTotals())
            {
                Assert.False(first.HasTotals());
                first.Commit(batch);
                second.Commit(batch, false);
                Assert.True(second.HasTotals() && first.IsJournalized());
                Assert.False(second.IsJournalized());
                Assert.Equal(42.5m, NativeStore.Get<decimal>(batch.mBo, "Total"));
                Assert.Equal(2, NativeStore.Get<int>(batch.mBo, "Count"));
                // withTotals is only filled here; nothing reads it back.
                withTotals.SetTransaction(second);
                withTotals.SetTotals(new Totals());
            }
        }

        [Fact]
        public void TransactionsComeThroughTheCallbackUntilFinished()
        {
            // Before anything is pushed, CheckPutData and CheckFinished raise no event, and
            // HasData and IsFinished are false.
            NativeCashbookBaseStructs.FeedbackHostA* queue = ResultQueue.New<NativeCashbookBaseStructs.FeedbackHostA>();
            using (CashTransactionCallback callback = new CashTransactionCallback(queue))
            {
                int reported = 0;
                int finished = 0;
                callback.EventPutData += count => reported = count;
                callback.EventFinish += result => finished++;
                callback.CheckPutData();
                callback.CheckFinished();
                Assert.False(callback.HasData() || callback.IsFinished());
                Assert.Equal(0, reported + finished);

                for (int i = 1; i <= 5; i++)
                {
                    using (CashTransaction transaction = NewReceipt(i, new DateTime(2026, 5, i)))
                    {
                        // Even values of i are payments, so popping in queue order must give
                        // false, true, false, true, false.
                        transaction.SetPayment(i % 2 == 0);
                        // Each push passes the native block and its size, and the transaction is
                        // disposed right after. The pops later still read correct flags, so they
                        // do not depend on the disposed wrapper.
                        ResultQueue.Push(queue, transaction.mBo, (uint)sizeof(priravio.CashTransaction));
                    }
                }
                ResultQueue.Finish(queue);
                // After five pushes and Finish, a single CheckPutData reports the count 5 and a
                // single CheckFinished raises EventFinish once.
                callback.CheckPutData();
                callback.CheckFinished();
                Assert.Equal(5, reported);
                Assert.Equal(1, finished);

                List<bool> payments = new List<bool>();
                while (callback.HasData())
                {
                    // Each popped object is cast to CashTransaction and disposed by the caller.
                    // IsFinished is true once the finished queue has been drained.
                    using (CashTransaction transaction = (CashTransaction)callback.PopFront())
                    {
                        payments.Add(transaction.IsPayment());
                    }
                }
                Assert.True(callback.IsFinished());
                Assert.Equal(new[] { false, true, false, true, false }, payments);
                Assert.Equal(typeof(CashTransaction), callback.GetBOType());
            }
        }

        [Fact]
        public void ConvertersCopyTheNativeListsAndFreeThem()
        {
            // A managed list is converted to native and back; the result keeps the order A, B.
            List<BaseWrapper.ObjectID> oids = ObjectIDConverter.Convert(ObjectIDConverter.Convert(new List<BaseWrapper.ObjectID> { new BaseWrapper.ObjectID("A"), new BaseWrapper.ObjectID("B") }));
            Assert.Equal(new[] { "A", "B" }, oids.ConvertAll(oid => oid.ToString()));
            // A null native pointer converts to null rather than to an empty list.
            Assert.Null(ObjectIDConverter.Convert((std.aqj*)null));
            // An empty native vector throws ArgumentOutOfRangeException when indexed at 0, and
            // converts to an empty list.
            IntPtr empty = (IntPtr)ObjectIDConverter.Convert(new List<BaseWrapper.ObjectID>());
            Assert.Throws<ArgumentOutOfRangeException>(() => Module1.ObjectIdVectorAt((std.aqj*)empty, 0u));
            Assert.Empty(ObjectIDConverter.Convert((std.aqj*)empty));
        }

        [Fact]
        public void AllocationFlagsReadBackAndAssignCopies()
        {
            using (CashTransactionDownPayment downPayment = new CashTransactionDownPayment())
            using (ExecuteOpenItemAllocation allocation = new ExecuteOpenItemAllocation())
            using (ExecuteOpenItemAllocation copy = new ExecuteOpenItemAllocation())
            {
                downPayment.SetOidTaxCodeShort(new ObjectID("TAX-19"));
                downPayment.SetDiscountAmount(new VFixed(5m));
                allocation.SetDiscountAmount(new VFixed(3.20m));
                allocation.SetCheckDocumentDate(true);
                allocation.SetIsOverPayment(true);
                Assert.True(allocation.GetCheckDocumentDate() && allocation.IsOverPayment());

                // Assign copies the flags. Setting IsOverPayment to false on the source afterwards
                // leaves the copy at true, with CheckDocumentDate still set.
                copy.Assign(allocation);
                allocation.SetIsOverPayment(false);
                Assert.False(allocation.IsOverPayment());
                Assert.True(copy.IsOverPayment() && copy.GetCheckDocumentDate());
            }
        }
    }
}
