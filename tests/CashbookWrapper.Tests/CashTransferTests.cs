using NomledgerWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// The cash transfer filter as a caller describes it.
    /// </summary>
    public class CashTransferTests
    {
        [Fact]
        public void FilterCashAccountHasSetClear()
        {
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
