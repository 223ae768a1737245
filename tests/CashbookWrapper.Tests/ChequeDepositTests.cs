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
                downPayment.ClearTaxCodeShort();
                Assert.False(entry.HasIsDownPayment() || entry.HasExecuteOpenItemAllocation() || entry.HasPersonalAccountOneOff());
                Assert.False(downPayment.HasTaxCodeShort());
                Assert.True(copy.HasIsDownPayment() && copy.HasExecuteOpenItemAllocation() && copy.HasPersonalAccountOneOff());
                Assert.True(copy.IsInputTax());
            }
        }

        [Fact]
        public void FilterAccountHasSetClear()
        {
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
            Assert.Equal(new List<string> { "N", "", "RETAIL-CUSTOMERS-NORTH" }, Module1.ConvertToStringList(codes));
            Assert.Empty(Module1.ConvertToStringList(Module1.ConvertStringList(new List<string>())));
        }
    }
}
