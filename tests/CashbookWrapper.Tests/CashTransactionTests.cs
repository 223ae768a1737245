using BaseWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// The open-item allocation and down payment that a cash transaction's personal account entry
    /// takes.
    /// </summary>
    public class CashTransactionTests
    {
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

                copy.Assign(allocation);
                allocation.SetIsOverPayment(false);
                Assert.False(allocation.IsOverPayment());
                Assert.True(copy.IsOverPayment() && copy.GetCheckDocumentDate());
            }
        }
    }
}
