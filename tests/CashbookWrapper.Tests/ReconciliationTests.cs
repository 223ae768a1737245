/*
 * Tests bank reconciliation through the wrapper types. One test fills a reconciliation, checks its
 * optional-value flags and its cleared state, and copies it into a short form. Another pushes
 * native bank entries into a result queue and pops them through a callback in order. The third
 * commits five cash transactions, each differing from the wanted one in a single filter criterion,
 * and checks that the report file lists only that one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// Bank reconciliation: reconciliations and their short form, bank entries received through
    /// their callback, and the non-reconciled entries report of the committed transactions.
    /// </summary>
    public unsafe class ReconciliationTests
    {
        [Fact]
        public void ReconcilesABankStatement()
        {
            // The using blocks dispose every wrapper when the test ends, in reverse order of
            // creation.
            using (BankReconciliation reconciliation = new BankReconciliation())
            using (BankReconciliationShort shortForm = new BankReconciliationShort())
            using (BankEntryReconciliation entry = new BankEntryReconciliation())
            using (CashTransaction transaction = new CashTransaction())
            using (BankStatementData data = new BankStatementData())
            using (CashPersonalAccountEntry personal = new CashPersonalAccountEntry())
            {
                reconciliation.SetBankAccount(new BankAccount());
                reconciliation.SetDate(new VDate(new DateTime(2026, 6, 30)));
                reconciliation.SetStartBalance(new VFixed(1000m));
                reconciliation.SetEndBalance(new VFixed(1250m));
                reconciliation.SetAmountReceipts(new VFixed(300m));
                reconciliation.SetAmountPayments(new VFixed(50m));
                reconciliation.SetBankCharges(new VFixed(4m));
                reconciliation.SetInterestGain(new VFixed(1m));
                reconciliation.SetClearedEntries(new List<BankEntryReconciliation> { entry });
                reconciliation.SetTransactions(new List<CashTransaction> { transaction });
                // Each setter makes its Has flag true. Values never set, such as other charges 1
                // and interest loss, stay false, and the Clear call resets the flag.
                Assert.True(reconciliation.HasBankCharges() && reconciliation.HasInterestGain());
                Assert.False(reconciliation.HasOtherCharges1() || reconciliation.HasInterestLoss());
                reconciliation.ClearBankCharges();
                Assert.False(reconciliation.HasBankCharges());

                // The balance 1249 is one below both the end balance and 1000 + 300 − 50, so it
                // does not clear. 1250 matches both.
                reconciliation.SetBalanceAccount(new VFixed(1249m));
                Assert.False(reconciliation.IsCleared());
                reconciliation.SetBalanceAccount(new VFixed(1250m));
                Assert.True(reconciliation.IsCleared());

                // The short form reports the cleared state of the reconciliation it was given, and
                // op_Assign carries that state into a second short form.
                shortForm.SetBankReconciliation(reconciliation);
                Assert.True(shortForm.IsCleared());
                using (BankReconciliationShort copy = new BankReconciliationShort())
                {
                    copy.op_Assign(shortForm);
                    Assert.True(copy.IsCleared());
                }

                data.SetIBAN("DE00123");
                data.SetBankName("Bank");
                personal.SetBankStatementData(data);
                Assert.True(personal.HasBankStatementData());
                personal.ClearBankStatementData();
                Assert.False(personal.HasBankStatementData());
            }
        }

        [Fact]
        public void BankEntriesComeThroughTheCallbackUntilFinished()
        {
            // The test pushes into this native queue, and the callback reads from the same queue.
            NativeCashbookBaseStructs.FeedbackHostC* queue = ResultQueue.New<NativeCashbookBaseStructs.FeedbackHostC>();
            using (BankEntryReconciliationCallback callback = new BankEntryReconciliationCallback(queue))
            {
                Assert.False(callback.HasData() || callback.IsFinished());
                using (BankEntryReconciliation entry = new BankEntryReconciliation())
                {
                    // Only the first entry gets its Payment flag set in native storage. The second
                    // keeps its defaults and is read back as a receipt.
                    NativeStore.Set(entry.NativeBo, "Payment", true);
                    ResultQueue.Push(queue, entry.NativeBo, (uint)sizeof(priravio.BankEntryReconciliation));
                }
                ResultQueue.Push(queue, new BankEntryReconciliation().NativeBo, (uint)sizeof(priravio.BankEntryReconciliation));
                // After Finish, the loop drains the queue until HasData turns false, and only then
                // is IsFinished expected to be true.
                ResultQueue.Finish(queue);
                List<BankEntryReconciliation> received = new List<BankEntryReconciliation>();
                // Entries come out in push order, so received[0] is the one marked as a payment.
                while (callback.HasData())
                {
                    received.Add((BankEntryReconciliation)callback.PopFront());
                }
                Assert.True(callback.IsFinished());
                Assert.True(received[0].IsPayment() && !received[0].IsReceipt());
                Assert.True(received[1].IsReceipt() && !received[1].IsPayment());
            }
        }

        [Fact]
        public void ReportCoversOnlyTheTransactionsTheFilterSelects()
        {
            BankAccount account = new BankAccount();
            BankAccount otherAccount = new BankAccount();
            NomledgerWrapper.FinancialYear year = new NomledgerWrapper.FinancialYear();
            // Each reference names the one way its transaction differs from index 0. Index 1 is
            // dated after the filter's end date, 2 is on otherAccount, 3 is deleted after commit,
            // and 4 is in a new financial year.
            string[] references = { "in-range", "too-late", "other-account", "cancelled", "other-year" };
            DateTime[] dates = { new DateTime(2026, 7, 1), new DateTime(2026, 7, 20), new DateTime(2026, 7, 2), new DateTime(2026, 7, 3), new DateTime(2026, 7, 4) };
            for (int i = 0; i < references.Length; i++)
            {
                CashTransaction transaction = new CashTransaction();
                transaction.SetBankAccount(i == 2 ? otherAccount : account);
                transaction.SetFinancialYear(i == 4 ? new NomledgerWrapper.FinancialYear() : year);
                transaction.SetTransactionDate(new VDate(dates[i]));
                transaction.SetReferenceNumber(new VString(references[i]));
                // Totals are 10 + i, so index 0, the only transaction the filter should select,
                // has total 10.
                transaction.SetTotal(new VFixed(10m + i));
                transaction.Commit();
                if (i == 3)
                {
                    // Deletion comes after Commit and is given a date and a reason text.
                    transaction.Delete(new VDate(dates[i]), "cancel");
                }
            }

            using (NotReconciliatedReportFilter filter = new NotReconciliatedReportFilter())
            {
                filter.SetBankAccount(account);
                filter.SetFinancialYear(year);
                filter.SetTransactionDateTo(new VDate(new DateTime(2026, 7, 10)));
                // This report call is only checked for a non-null result. The file contents are
                // checked through the job returned on the next step.
                Assert.NotNull(BankEntryReconciliation.PrintNonReconciledEntriesReport(filter, new Language(), default(ReportExportFormatEnum)));

                // The job's FileName value names the written file. The test expects one line,
                // holding the reference and the total, each preceded by a tab.
                void* job = Module1.hhy(filter.NativeBo, null, default(ReportExportFormatEnum));
                string[] lines = File.ReadAllLines(NativeStore.Get<string>(job, "FileName"));
                Assert.Single(lines);
                Assert.Contains("\tin-range\t10", lines[0]);
            }
        }
    }
}
