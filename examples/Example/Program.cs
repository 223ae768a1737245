using System;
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
            Console.WriteLine("CashbookWrapper example, {0}-bit process", IntPtr.Size * 8);
            ChequeDeposits();
            CashTransfers();
            return 0;
        }

        // A cheque entry with its down payment and open-item allocation, and a deposit filter.
        private static void ChequeDeposits()
        {
            ChequeDepositEntry entry = new ChequeDepositEntry();
            entry.SetReferenceNumber(new VString("CHQ-1001"));
            ChequeDepositDownPayment downPayment = new ChequeDepositDownPayment();
            downPayment.SetDiscountAmount(new VFixed(12.50m));
            entry.SetIsDownPayment(downPayment);
            ExecuteChequeOpenItemAllocation allocation = new ExecuteChequeOpenItemAllocation();
            allocation.SetCheckDocumentDate(true);
            entry.SetExecuteOpenItemAllocation(allocation);
            Console.WriteLine("cheque entry: down payment {0}, allocation {1} (check document date {2})",
                entry.HasIsDownPayment(), entry.HasExecuteOpenItemAllocation(), allocation.GetCheckDocumentDate());
            ChequeDepositTransactionFilter filter = new ChequeDepositTransactionFilter();
            filter.SetAccount(new BankAccount());
            Console.WriteLine("cheque deposit filter: account {0}", filter.HasAccount());
        }

        // A cash transfer filter over a cash account.
        private static void CashTransfers()
        {
            CashTransferFilter filter = new CashTransferFilter();
            filter.SetTransactionFilter(new TransactionFilter());
            filter.SetCashAccount(new BankAccount());
            Console.Write("cash transfer filter: cash account {0}", filter.HasCashAccount());
            filter.ClearCashAccount();
            Console.WriteLine(", after clear {0}", filter.HasCashAccount());
        }
    }
}
