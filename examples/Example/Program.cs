/*
 * Runs a console walkthrough of the cashbook wrapper library, one static method per area: payment
 * runs, cheque deposits, cash transfers and transactions, bank statements, advice, reconciliation
 * and dunning. Main calls the methods one after another, each building wrapper objects, setting
 * properties through their Set methods and printing the Get, Has and Is results. Several methods
 * also act as the engine. They create a native result queue with ResultQueue.New, push native
 * objects into it, close it with ResultQueue.Finish, and only then wrap it in a typed callback
 * that drains it through HasData and PopFront. Most wrappers that own native memory are scoped
 * with using, so they are disposed as soon as their block ends.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using CashbookWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace Example
{
    // The library as a caller uses it: a few lines a job, printing what comes back.
    internal static class Program
    {
        private static int Main()
        {
            // IntPtr.Size is the pointer size in bytes, so the printed width is 8 * 8 = 64 in a
            // 64-bit process and 4 * 8 = 32 in a 32-bit one.
            Console.WriteLine("CashbookWrapper example, {0}-bit process", IntPtr.Size * 8);
            // The demos run in this fixed order, which differs from the order the methods are
            // declared in; none handles exceptions, so a throw in one ends the process before the
            // later ones run.
            PaymentRun();
            PaymentRunGeneration();
            ChequeDeposits();
            CashTransfers();
            BankStatementBuildingBlocks();
            Advice();
            CashTransactions();
            Reconciliation();
            BankStatementSessions();
            Dunning();
            // Zero is the process exit code, reached only when every demo returned normally.
            return 0;
        }

        // A payment-run session with a bank account and its workflow state, a payment with an open
        // item read back through the list converter, and an advance payment session received
        // through its callback from a result queue the engine (here the example) fills.
        private static unsafe void PaymentRunGeneration()
        {
            // Nested using blocks dispose in reverse order: the workflow first, then the bank
            // account, then the session, all after the status line is printed.
            using (GeneratePaymentSession session = new GeneratePaymentSession())
            using (PaymentSessionBankAccount account = new PaymentSessionBankAccount())
            using (Workflow released = new Workflow())
            {
                // The same account object is both the one entry of the session's list and its
                // current account, so the two setters share one wrapper.
                session.SetPaymentSessionBankAccounts(new List<PaymentSessionBankAccount> { account });
                session.SetPaymentSessionBankAccount(account);
                session.SetFreeForPayment(released);
                session.SetBacsCouldBePrinted(true);
                Console.WriteLine("payment-run session: bank account {0}, free for payment {1}, BACS could be printed {2}, could be posted {3}",
                    session.HasPaymentSessionBankAccount(), session.HasFreeForPayment(), session.GetBacsCouldBePrinted(), session.GetCouldBePosted());
            }
            GeneratePayment payment = new GeneratePayment { ReferenceNumber = "PAY-1", Amount = 150m };
            payment.GeneratePaymentOpenItems.Add(new GeneratePaymentOpenItem { ReferenceNumber = "INV-7", OpenAmount = 150m });
            // This is the native side of a list round trip: an empty pointer vector receives the
            // native copy of the managed payment, and the list converter then builds managed
            // objects from it again.
            std.GeneratePaymentVector* vector = Module1.NewPointerVector<std.GeneratePaymentVector>();
            // ReadProperties returns the native object as an IntPtr, which is cast to the native
            // GeneratePayment type the vector holds.
            priravio.GeneratePayment* native = (priravio.GeneratePayment*)(void*)payment.ReadProperties();
            // AddGeneratePayment takes the address of the local pointer, not the pointer itself.
            Module1.AddGeneratePayment(vector, &native);
            // Only one payment was added to the fresh vector, so index 0 reads back that payment,
            // with its open item as the first entry of its list.
            GeneratePayment back = GeneratePaymentListConverter.ConvertNewBO(vector)[0];
            Console.WriteLine("payment {0}: amount {1}, open item {2}", back.ReferenceNumber, back.Amount, back.GeneratePaymentOpenItems[0].ReferenceNumber);

            // The queue exists before the session, so the push inside the using block runs while
            // the session and its NativeBo are still undisposed.
            NativeCashbookBaseStructs.ReporterBase* queue = ResultQueue.New<NativeCashbookBaseStructs.ReporterBase>();
            using (AdvancePaymentSession advance = new AdvancePaymentSession())
            using (AdvancePayment advancePayment = new AdvancePayment())
            {
                advance.SetAdvancePayments(new List<AdvancePayment> { advancePayment });
                advance.SetGenerateSEPA(true);
                // The size argument is the byte size of the native AdvancePaymentSession struct,
                // so the push knows how many bytes to take from NativeBo.
                ResultQueue.Push(queue, advance.NativeBo, (uint)sizeof(priravio.AdvancePaymentSession));
            }
            // The queue is finished before any callback is attached, so the loop below drains a
            // queue that gets no further items and then reports IsFinished.
            ResultQueue.Finish(queue);
            using (AdvancePaymentSessionCallback callback = new AdvancePaymentSessionCallback(queue))
            {
                // PopFront returns the base type, so each item is cast to the concrete session
                // type the queue was filled with.
                while (callback.HasData())
                {
                    // Each received session is disposed as soon as its line is printed.
                    using (AdvancePaymentSession received = (AdvancePaymentSession)callback.PopFront())
                    {
                        Console.WriteLine("advance payment session received: generate SEPA {0}", received.GetGenerateSEPA());
                    }
                }
                Console.WriteLine("advance payment sessions finished: {0}", callback.IsFinished());
            }
        }

        // A cheque entry with its down payment and open-item allocation, and a deposit filter.
        private static void ChequeDeposits()
        {
            ChequeDepositEntry entry = new ChequeDepositEntry();
            // Values go in as VString and VFixed wrappers instead of plain strings and decimals;
            // these two are not disposed here.
            entry.SetReferenceNumber(new VString("CHQ-1001"));
            ChequeDepositDownPayment downPayment = new ChequeDepositDownPayment();
            downPayment.SetDiscountAmount(new VFixed(12.50m));
            // The down payment and the allocation are separate objects attached to the entry, and
            // the Has methods on the entry report whether each attachment is present.
            entry.SetIsDownPayment(downPayment);
            ExecuteChequeOpenItemAllocation allocation = new ExecuteChequeOpenItemAllocation();
            allocation.SetCheckDocumentDate(true);
            entry.SetExecuteOpenItemAllocation(allocation);
            Console.WriteLine("cheque entry: down payment {0}, allocation {1} (check document date {2})",
                entry.HasIsDownPayment(), entry.HasExecuteOpenItemAllocation(), allocation.GetCheckDocumentDate());
            // The filter gets a fresh BankAccount, distinct from the one the deposit below uses.
            ChequeDepositTransactionFilter filter = new ChequeDepositTransactionFilter();
            filter.SetAccount(new BankAccount());
            Console.WriteLine("cheque deposit filter: account {0}", filter.HasAccount());

            ChequeDepositTransaction deposit = new ChequeDepositTransaction();
            deposit.SetChequeDepositEntries(new List<ChequeDepositEntry> { entry });
            deposit.SetBankAccount(new BankAccount());
            deposit.SetTotal(new VFixed(250m));
            // Commit runs before LastChangeUserID is read, so the printed user is the change stamp
            // after this commit.
            deposit.Commit();
            Console.WriteLine("cheque deposit committed by {0}: journalized {1}", deposit.LastChangeUserID, deposit.IsJournalized());
            // Delete takes a cancel date (today, with the time of day at midnight) and a reason
            // text, and IsCancelled is printed right after it.
            deposit.Delete(new VDate(DateTime.Today), "cheque returned");
            Console.WriteLine("cheque deposit after a cancelling delete: cancelled {0}", deposit.IsCancelled());
        }

        // A cash transfer filter over a cash account; a cash transfer between two accounts, and
        // transfers received through their callback from a result queue that the engine fills.
        private static unsafe void CashTransfers()
        {
            CashTransferFilter filter = new CashTransferFilter();
            filter.SetTransactionFilter(new TransactionFilter());
            filter.SetCashAccount(new BankAccount());
            // Write without a newline, so the has-account state before ClearCashAccount and the
            // state after it end up on one console line.
            Console.Write("cash transfer filter: cash account {0}", filter.HasCashAccount());
            filter.ClearCashAccount();
            Console.WriteLine(", after clear {0}", filter.HasCashAccount());

            CashTransfer transfer = new CashTransfer();
            transfer.SetAccount(new BankAccount());
            transfer.SetContraAccount(new BankAccount());
            transfer.SetTransactionDate(new VDate(new DateTime(2024, 5, 2)));
            transfer.SetTotal(new VFixed(2500m));
            transfer.SetDescription(new VString("Cash to bank"));
            transfer.SetTotals(new Totals());
            transfer.SetIsUnfinished(true);
            Console.WriteLine("cash transfer: totals {0}, unfinished {1}, cancelled {2}", transfer.HasTotals(), transfer.IsUnfinished(), transfer.IsCancelled());
            // The queue is pushed twice with the same native transfer, once before Repost and once
            // after it, so the callback delivers two items.
            NativeCashbookBaseStructs.LockedQueueA* queue = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueA>();
            ResultQueue.Push(queue, transfer.mBo, (uint)sizeof(priravio.CashTransfer));
            // Repost gets a default CancelData; no cancel date or reason is set on it.
            transfer.Repost(new CancelData());
            ResultQueue.Push(queue, transfer.mBo, (uint)sizeof(priravio.CashTransfer));
            ResultQueue.Finish(queue);
            CashTransferCallback callback = new CashTransferCallback(queue);
            // The handler is subscribed before CheckPutData is called, so the count that call
            // reports has a listener; the base class version of CheckPutData does nothing.
            callback.EventPutData += count => Console.WriteLine("cash transfer callback: {0} waiting", count);
            callback.CheckPutData();
            while (callback.HasData())
            {
                // The received transfers are printed but not disposed in this loop, unlike the
                // callbacks in the other demos.
                CashTransfer received = (CashTransfer)callback.PopFront();
                Console.WriteLine("received transfer: unfinished {0}, cancelled {1}", received.IsUnfinished(), received.IsCancelled());
            }
            Console.WriteLine("cash transfer callback finished: {0}", callback.IsFinished());
        }

        // Payment-run building blocks: options, an advance payment, a split payment with its
        // snapshot, the payment-run filter and an error list entry.
        private static void PaymentRun()
        {
            using (PaymentOptions options = new PaymentOptions())
            using (NomledgerWrapper.RefusalReasonBo reason = new NomledgerWrapper.RefusalReasonBo("RR-01"))
            {
                options.SetAsPerOpenItem(true);
                options.SetLine1(reason);
                Console.WriteLine("Payment options: as per open item {0}, line 1 {1}, line 2 {2}", options.GetAsPerOpenItem(), options.HasLine1(), options.HasLine2n());
            }

            using (AdvancePayment advance = new AdvancePayment())
            using (VFixed amount = new VFixed(1150.00m))
            using (VFixed rate = new VFixed(1.15m))
            using (VString account = new VString("K10001"))
            {
                // The amount, rate and account code wrappers are disposed when the block ends,
                // after the advance payment has been given them.
                advance.SetAmount(amount);
                advance.SetRate(rate);
                advance.SetIsInversRate(true);
                advance.SetCurrencyDecimalPlaces(2);
                advance.SetPersonalAccountCode(account);
                Console.WriteLine("Advance payment: inverse rate {0}, personal account {1}, nominal account {2}, decimals {3}", advance.IsInversRate(), advance.HasPersonalAccount(), advance.HasNominalAccount(), advance.GetCurrencyDecimalPlaces());
            }

            // MakeBoCopy takes a snapshot while Amount is 250.40. Changing Amount to 99 and then
            // calling ResetBo prints 99 first, then whatever amount ResetBo restores.
            SplitPayment split = new SplitPayment();
            split.PersonalAccountCode = "K10001";
            split.Amount = 250.40m;
            split.MakeBoCopy();
            split.Amount = 99m;
            Console.Write("Split payment: amount {0} after a change, ", split.Amount);
            split.ResetBo();
            Console.WriteLine("{0} after ResetBo", split.Amount);

            using (GeneratePaymentSessionFilter filter = new GeneratePaymentSessionFilter())
            using (VDate executeDate = new VDate(new DateTime(2024, 5, 31)))
            {
                filter.SetExecuteDate(executeDate);
                filter.SetInvoicesDue(true);
                filter.SetEntryLimit(500);
                // The filter combines a due-invoice flag, an entry limit of 500 and the rounding
                // choice RPAE_100. The currency is a new VCurrency that only has ObjectID set and
                // is not scoped with using.
                filter.SetRoundPaymentAmount(RoundPaymentAmountEnum.RPAE_100);
                filter.SetCurrency(new FrameworkWrapper.VCurrency { ObjectID = "EUR" });
                Console.WriteLine("Payment-run filter: invoices due {0}, entry limit {1}, rounding {2}, currency {3}", filter.GetInvoicesDue(), filter.GetEntryLimit(), filter.GetRoundPaymentAmount(), filter.HasCurrency());
            }

            GeneratePaymentErrorlist error = new GeneratePaymentErrorlist();
            error.PersonalAccountCode = "K20002";
            error.Message = GeneratePaymentErrormessageEnum.GPET_BANKACCOUNTNUMBER_MISSING;
            // The copy constructor is shown by printing the fields of the copy, not the original.
            GeneratePaymentErrorlist copy = new GeneratePaymentErrorlist(error);
            Console.WriteLine("Error list entry: {0} {1}", copy.PersonalAccountCode, copy.Message);
        }

        // Bank statement entries sorted by their sort number, with an allocation to a personal
        // account, and an identification rule with a search field.
        private static void BankStatementBuildingBlocks()
        {
            PersonalAccountAllocation allocation = new PersonalAccountAllocation();
            allocation.SetAssociation(new PersonalAccWrapper.PersonalAccountAssociationShort());
            List<BankStatementEntry> entries = new List<BankStatementEntry>();
            // The numbers are deliberately out of order (3, 1, 2), so that Sort visibly reorders
            // the entries. Each entry gets the amount 100 times its number, for example 300 for
            // entry 3, and the description "Transfer 3".
            foreach (int number in new[] { 3, 1, 2 })
            {
                BankStatementEntry entry = new BankStatementEntry();
                entry.SetSortNumber(number);
                // The amount and text wrappers live only within one iteration and are disposed
                // right after the entry is given them.
                using (VFixed amount = new VFixed(100m * number))
                using (VString text = new VString("Transfer " + number))
                {
                    entry.SetForeignAmount(amount);
                    entry.SetDescription(text);
                }
                // Only entry 2 gets the shared allocation, so after sorting exactly one printed
                // line reports an allocation.
                if (number == 2)
                {
                    entry.SetPersonalAccountAllocation(allocation);
                }
                entries.Add(entry);
            }
            // List.Sort uses the default comparer of BankStatementEntry; if that comparison goes
            // by sort number, the lines print in the order 1, 2, 3.
            entries.Sort();
            foreach (BankStatementEntry entry in entries)
            {
                Console.WriteLine("Entry {0}: personal account allocation {1}", entry.GetSortNumber(), entry.HasPersonalAccountAllocation());
                // Each entry is disposed right after it is printed, so the list must not be used
                // after this loop.
                entry.Dispose();
            }

            BankStatementIdentificationField field = new BankStatementIdentificationField();
            field.SetSearchOperationType(SearchOperationTypeEnum.SOTE_LIKE);
            BankStatementIdentification identification = new BankStatementIdentification();
            identification.SetIsPayment(true);
            identification.SetSortNumber(10);
            // The field is placed in the rule's list, and its operation is read back from the
            // field itself before the rule is disposed.
            identification.SetBankStatementIdentificationFields(new List<BankStatementIdentificationField> { field });
            Console.WriteLine("Identification rule {0}: payment {1}, field operation {2}", identification.GetSortNumber(), identification.IsPayment(), field.GetSearchOperationType());
            identification.Dispose();
        }

        // Advice remittance: a remittance line, the posting session's options, and customer
        // advice options received through their callback (the engine's part played here).
        private static unsafe void Advice()
        {
            AdviceRemittance remittance = new AdviceRemittance();
            remittance.ImportResultReferenceNumber = "INV-1001";
            remittance.ImportResultGrossAmount = 1000m;
            remittance.ImportResultPaymentAmount = 900m;
            remittance.ImportResultDiscountAmount = 20m;
            // The copy constructor is checked only through the copy's reference number.
            AdviceRemittance copy = new AdviceRemittance(remittance);
            Console.WriteLine("remittance {0}: gross {1}, payment {2}, discount {3}; copy {4}",
                remittance.ImportResultReferenceNumber, remittance.ImportResultGrossAmount,
                remittance.ImportResultPaymentAmount, remittance.ImportResultDiscountAmount, copy.ImportResultReferenceNumber);

            using (AdviceOptions options = new AdviceOptions())
            using (AdvicePostingSession session = new AdvicePostingSession())
            {
                options.SetAdviceTransferType(AdviceTransferTypeEnum.ATTE_ASCII);
                options.SetRemainderOpenItemDueDays(14);
                // The options object is given to the posting session here, and below it is also
                // given to both customer entries, so one wrapper is shared by all three.
                session.SetAdviceOptions(options);
                session.SetLoaded(true);
                Console.WriteLine("options: transfer {0}, due days {1}; session loaded {2}",
                    options.GetAdviceTransferType(), options.GetRemainderOpenItemDueDays(), session.IsLoaded());

                NativeCashbookBaseStructs.LockedQueueB* queue = ResultQueue.New<NativeCashbookBaseStructs.LockedQueueB>();
                // Two customer entries are pushed, so the drain loop below should count 2 before
                // IsFinished is printed.
                for (int i = 0; i < 2; i++)
                {
                    using (CustomerAdviceOptions customer = new CustomerAdviceOptions())
                    {
                        customer.SetPersonalAccountShort(new PersonalAccWrapper.PersonalAccountShort());
                        customer.SetAdviceOptions(options);
                        // The push happens inside the using block, before each customer entry is
                        // disposed.
                        ResultQueue.Push(queue, customer.mBo, (uint)sizeof(priravio.CustomerAdviceOptions));
                    }
                }
                ResultQueue.Finish(queue);
                using (CustomerAdviceOptionsCallback callback = new CustomerAdviceOptionsCallback(queue))
                {
                    int received = 0;
                    while (callback.HasData())
                    {
                        ((CustomerAdviceOptions)callback.PopFront()).Dispose();
                        received++;
                    }
                    Console.WriteLine("customer advice options received: {0}, finished {1}", received, callback.IsFinished());
                }
            }
        }

        // A receipt with a personal account entry, committed twice and cancelled through the
        // server; transactions received through their callback.
        private static unsafe void CashTransactions()
        {
            CashTransaction transaction = new CashTransaction();
            transaction.SetTransactionDate(new VDate(new DateTime(2026, 3, 2)));
            transaction.SetTotal(new VFixed(120m));
            transaction.SetReferenceNumber(new VString("R-120"));
            CashPersonalAccountEntry entry = new CashPersonalAccountEntry();
            entry.SetIsDownPayment(new CashTransactionDownPayment());
            transaction.SetCashPersonalAccountEntry(entry);
            transaction.Commit();
            // Commit is called twice, first without arguments and then with a new Batch, to show
            // both overloads on the same transaction.
            transaction.Commit(new Batch());
            Console.WriteLine("cash transaction: payment {0}, journalized {1}, entry {2}, totals {3}, changed by {4}",
                transaction.IsPayment(), transaction.IsJournalized(), transaction.HasCashPersonalAccountEntry(), transaction.HasTotals(), transaction.LastChangeUserID);
            // The cancel date is one week after the transaction date, and the text is the reason
            // for the cancellation.
            transaction.Delete(new VDate(new DateTime(2026, 3, 9)), "wrong account");
            Console.WriteLine("cancelled {0}", transaction.IsCancelled());

            NativeCashbookBaseStructs.FeedbackHostA* queue = ResultQueue.New<NativeCashbookBaseStructs.FeedbackHostA>();
            // The transaction is pushed only after the Delete call, so the queue holds a single
            // item that the loop below counts as 1.
            ResultQueue.Push(queue, transaction.mBo, (uint)sizeof(priravio.CashTransaction));
            ResultQueue.Finish(queue);
            using (CashTransactionCallback callback = new CashTransactionCallback(queue))
            {
                int received = 0;
                while (callback.HasData())
                {
                    ((CashTransaction)callback.PopFront()).Dispose();
                    received++;
                }
                Console.WriteLine("cash transactions received: {0}, finished {1}", received, callback.IsFinished());
            }
        }

        // A bank reconciliation that balances, and the non-reconciled entries report of an account.
        private static void Reconciliation()
        {
            BankAccount account = new BankAccount();
            BankReconciliation reconciliation = new BankReconciliation();
            reconciliation.SetBankAccount(account);
            // The end balance and the account balance are both 1250, a difference of 0; bank
            // charges of 4 are set on their own, and IsCleared is printed next to them.
            reconciliation.SetEndBalance(new VFixed(1250m));
            reconciliation.SetBalanceAccount(new VFixed(1250m));
            reconciliation.SetBankCharges(new VFixed(4m));
            Console.WriteLine("reconciliation: cleared {0}, bank charges {1}", reconciliation.IsCleared(), reconciliation.HasBankCharges());

            // A committed receipt on the same bank account as the report filter, so the account
            // has at least one entry to report.
            CashTransaction transaction = new CashTransaction();
            transaction.SetBankAccount(account);
            transaction.SetReferenceNumber(new VString("R-7"));
            transaction.Commit();
            NotReconciliatedReportFilter filter = new NotReconciliatedReportFilter();
            filter.SetBankAccount(account);
            // The report takes the filter, a default Language and the default value of
            // ReportExportFormatEnum; only whether a print job came back is printed.
            VPrintCallback job = BankEntryReconciliation.PrintNonReconciledEntriesReport(filter, new FrameworkWrapper.Language(), default(FrameworkWrapper.ReportExportFormatEnum));
            Console.WriteLine("non-reconciled entries report printed: {0}", job != null);
        }

        // An import session and a posting session with their settings, and a key analysis.
        private static void BankStatementSessions()
        {
            BankStatementImportSession import = new BankStatementImportSession();
            import.SetCode(new VString("IMP-1"));
            import.SetToleranceAmount(new VFixed(0.05m));
            BankStatementPostingSession posting = new BankStatementPostingSession();
            posting.SetBankAccount(new BankAccount());
            posting.SetASCIITransferFormat(new ASCIITransferFormat());
            posting.SetPosted(new Workflow());
            BankStatementKeyAnalysis analysis = new BankStatementKeyAnalysis();
            // The key analysis selects the reference number key with a length of 8, both read back
            // in the printout.
            analysis.SetKeyType(KeyTypeEnum.KTE_REFERENCE_NUMBER);
            analysis.SetLength(8);
            Console.WriteLine("import session: tolerance amount {0}; posting session: ASCII format {1}, posted {2}; key analysis: {3}, length {4}",
                import.HasToleranceAmount(), posting.HasASCIITransferFormat(), posting.HasPosted(), analysis.GetKeyType(), analysis.GetLength());
        }

        // A dunning letter session with a letter of two open items, read back.
        private static void Dunning()
        {
            DunningLetterSession session = new DunningLetterSession();
            session.SetName(new VString("March reminders"));
            session.SetReminderByEmail(true);
            // SetLetters is given a fresh Workflow, and HasLetters reports whether that step is
            // present.
            session.SetLetters(new Workflow());
            DunningLetter letter = new DunningLetter();
            // The letter gets two open items with unpaid amounts of 100 and 50, so
            // GetNumberOfOpenItems prints 2 if it counts this list.
            letter.SetDunningLetterOpenItemLists(new List<DunningLetterOpenItemList>
            {
                new DunningLetterOpenItemList { ReferenceNumber = "INV-1", UnpaidAmount = 100m },
                new DunningLetterOpenItemList { ReferenceNumber = "INV-2", UnpaidAmount = 50m },
            });
            Console.WriteLine("dunning session: by e-mail {0}, letters step {1}; letter with {2} open items",
                session.GetReminderByEmail(), session.HasLetters(), letter.GetNumberOfOpenItems());
        }
    }
}
