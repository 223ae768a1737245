/*
 * Checks cash transfers as a caller fills them and as they come back through result queues, plus
 * the cash transfer filter. The main test builds a transfer, copies it and reposts the original.
 * It pushes the original, the copy and a batch-totals wrapper into two queues and finishes both.
 * Both queues are drained through their callbacks after the source objects are disposed. A second
 * test shows that an empty queue reports no data and counts as finished only after Finish.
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
    /// Cash transfers as a caller builds them and receives them from the engine's result queues,
    /// and the cash transfer filter.
    /// </summary>
    public unsafe class CashTransferTests
    {
        [Fact]
        public void TransfersBuiltAndReceivedThroughTheirCallbacks()
        {
            // Two queues of different native types: one for CashTransfer and one for
            // CashTransferWithBatchTotals.
            NativeCashbookBaseStructs.LockedQueueA* transfers = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueA>();
            NativeCashbookBaseStructs.ary* batches = ResultQueue.New<NativeCashbookBaseStructs.ary>();
            using (CashTransfer transfer = new CashTransfer())
            using (CashTransfer copy = new CashTransfer())
            using (CashTransferWithBatchTotals batch = new CashTransferWithBatchTotals())
            {
                transfer.SetAccount(new BankAccount());
                transfer.SetContraAccount(new BankAccount());
                transfer.SetBaseCurrency(new VCurrency { ObjectID = "EUR" });
                transfer.SetTransactionDate(new VDate(new DateTime(2024, 5, 2)));
                transfer.SetValueDate(new VDate(new DateTime(2024, 5, 3)));
                transfer.SetTotal(new VFixed(2500m));
                transfer.SetDescription(new VString("Cash to bank"));
                transfer.SetReferenceNumber(new VString("CT-7"));
                transfer.SetFinancialYear(new FinancialYear());
                transfer.SetForeignCurrencyRate(new ForeignCurrencyRate());
                transfer.SetIsUnfinished(true);
                transfer.SetOidFixTaxCodes(new List<ObjectID> { new ObjectID("TC-19") });
                // Before totals and a sequence number are set, HasTotals, IsCancelled and
                // IsSequenceNumberEnable are all false.
                Assert.False(transfer.HasTotals() || transfer.IsCancelled() || transfer.IsSequenceNumberEnable(new CompanyShort()));
                transfer.SetTotals(new Totals());
                transfer.SetSequenceNumber(new VString("0042"));
                Assert.True(transfer.HasTotals() && transfer.HasForeignCurrencyRate() && transfer.IsUnfinished());
                RecordedCompany company = new RecordedCompany();
                // Once totals and the sequence number "0042" are set, the same check returns true
                // for a RecordedCompany, and its copies are freed.
                Assert.True(transfer.IsSequenceNumberEnable(company));
                Assert.True(company.AllFreed);
                Assert.Equal(DateTime.MinValue, transfer.LastChangeDate);
                Assert.Equal(string.Empty, transfer.LastChangeUserID);

                // The copy keeps the rate and the totals that the original then drops or keeps.
                copy.op_Assign(transfer);
                transfer.ClearForeignCurrencyRate();
                // Repost with cancel data marks the transfer cancelled but leaves IsUnfinished
                // set, as the received copy later confirms.
                transfer.Repost(new CancelData());
                Assert.False(transfer.HasForeignCurrencyRate());
                Assert.True(transfer.IsCancelled());
                Assert.True(copy.HasForeignCurrencyRate() && copy.HasTotals() && !copy.IsCancelled());

                batch.SetTransaction(transfer);
                batch.SetTotals(new Totals());
                // The pushes happen before the using block disposes the three objects. The
                // callbacks read the entries afterwards.
                ResultQueue.Push(transfers, transfer.mBo, (uint)sizeof(priravio.CashTransfer));
                ResultQueue.Push(transfers, copy.mBo, (uint)sizeof(priravio.CashTransfer));
                ResultQueue.Push(batches, batch.mBo, (uint)sizeof(priravio.CashTransferWithBatchTotals));
            }
            ResultQueue.Finish(transfers);
            ResultQueue.Finish(batches);

            List<int> putData = new List<int>();
            List<CashTransfer> received = new List<CashTransfer>();
            using (CashTransferCallback callback = new CashTransferCallback(transfers))
            {
                callback.EventPutData += putData.Add;
                // One CheckPutData after Finish raises EventPutData once with the count 2.
                callback.CheckPutData();
                while (callback.HasData())
                {
                    received.Add((CashTransfer)callback.PopFront());
                }
                Assert.True(callback.IsFinished());
                Assert.Equal(typeof(CashTransfer), callback.GetBOType());
            }
            Assert.Equal(new List<int> { 2 }, putData);
            // Queue order: the reposted transfer first, then its copy from before.
            Assert.True(received[0].IsCancelled() && !received[0].HasForeignCurrencyRate() && received[0].IsUnfinished());
            Assert.True(!received[1].IsCancelled() && received[1].HasForeignCurrencyRate());
            // Popped transfers belong to the caller, which disposes them.
            received.ForEach(t => t.Dispose());

            int popped = 0;
            using (CashTransferWithBatchTotalsCallback callback = new CashTransferWithBatchTotalsCallback(batches))
            {
                while (callback.HasData())
                {
                    // The popped batch wrapper is only counted and disposed; exactly one was
                    // pushed.
                    using ((CashTransferWithBatchTotals)callback.PopFront())
                    {
                        popped++;
                    }
                }
                Assert.True(callback.IsFinished());
            }
            Assert.Equal(1, popped);
        }

        [Fact]
        public void EmptyQueueIsEmptyAndFinishedOnlyOnceClosed()
        {
            // With nothing pushed, neither event fires, and EventPutData fails the test if it is
            // raised. After Finish, CheckFinished raises EventFinish once with the value 0, and
            // HasData stays false.
            NativeCashbookBaseStructs.ary* queue = ResultQueue.New<NativeCashbookBaseStructs.ary>();
            List<int> finished = new List<int>();
            using (CashTransferWithBatchTotalsCallback callback = new CashTransferWithBatchTotalsCallback(queue))
            {
                callback.EventFinish += finished.Add;
                callback.EventPutData += count => Assert.Fail("no data to report");
                callback.CheckPutData();
                callback.CheckFinished();
                Assert.False(callback.HasData() || callback.IsFinished());
                Assert.Empty(finished);

                ResultQueue.Finish(queue);
                callback.CheckFinished();
                Assert.False(callback.HasData());
                Assert.True(callback.IsFinished());
                Assert.Equal(new List<int> { 0 }, finished);
            }
        }

        [Fact]
        public void FilterCashAccountHasSetClear()
        {
            // Attaching a transaction filter alone does not set the cash account; Set and Clear
            // switch HasCashAccount on and off.
            using (CashTransferFilter filter = new CashTransferFilter())
            {
                filter.SetTransactionFilter(new TransactionFilter());
                Assert.False(filter.HasCashAccount());
                filter.SetCashAccount(new BankAccount());
                Assert.True(filter.HasCashAccount());
                filter.ClearCashAccount();
                Assert.False(filter.HasCashAccount());
            }
        }
    }
}
