using System;
using System.Collections.Generic;
using BaseWrapper;
using CashbookWrapper;

namespace Example
{
    // The library as a caller uses it: a few lines a job, printing what comes back.
    internal static class Program
    {
        private static int Main()
        {
            Console.WriteLine("CashbookWrapper example, {0}-bit process", IntPtr.Size * 8);
            BankStatementBuildingBlocks();
            return 0;
        }

        // Bank statement entries sorted by their sort number, with an allocation to a personal
        // account, and an identification rule with a search field.
        private static void BankStatementBuildingBlocks()
        {
            PersonalAccountAllocation allocation = new PersonalAccountAllocation();
            allocation.SetAssociation(new PersonalAccWrapper.PersonalAccountAssociationShort());
            List<BankStatementEntry> entries = new List<BankStatementEntry>();
            foreach (int number in new[] { 3, 1, 2 })
            {
                BankStatementEntry entry = new BankStatementEntry();
                entry.SetSortNumber(number);
                using (VFixed amount = new VFixed(100m * number))
                using (VString text = new VString("Transfer " + number))
                {
                    entry.SetForeignAmount(amount);
                    entry.SetDescription(text);
                }
                if (number == 2)
                {
                    entry.SetPersonalAccountAllocation(allocation);
                }
                entries.Add(entry);
            }
            entries.Sort();
            foreach (BankStatementEntry entry in entries)
            {
                Console.WriteLine("Entry {0}: personal account allocation {1}", entry.GetSortNumber(), entry.HasPersonalAccountAllocation());
                entry.Dispose();
            }

            BankStatementIdentificationField field = new BankStatementIdentificationField();
            field.SetSearchOperationType(SearchOperationTypeEnum.SOTE_LIKE);
            BankStatementIdentification identification = new BankStatementIdentification();
            identification.SetIsPayment(true);
            identification.SetSortNumber(10);
            identification.SetBankStatementIdentificationFields(new List<BankStatementIdentificationField> { field });
            Console.WriteLine("Identification rule {0}: payment {1}, field operation {2}", identification.GetSortNumber(), identification.IsPayment(), field.GetSearchOperationType());
            identification.Dispose();
        }
    }
}
