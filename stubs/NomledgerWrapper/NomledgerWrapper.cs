// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the wrappers whose
// native object (mBo) the cash transfer and cheque deposit classes hand on to the engine. Each
// creates its native object through the engine (stubs/Engine/Siblings.cs); called members only.
namespace NomledgerWrapper
{
    /// <summary>
    /// A transaction filter of the nominal ledger (dates, periods, ...) that other filters embed.
    /// </summary>
    public unsafe class TransactionFilter
    {
        public priravio.TransactionFilter* mBo;

        public TransactionFilter()
        {
            mBo = Module1.ConstructTransactionFilter();
        }
    }

    public unsafe class TaxCodeShort
    {
        public priravio.TaxCodeShort* mBo;
    }

    /// <summary>
    /// The tax code that owns a native object; the cheque deposit down payment takes only this kind.
    /// </summary>
    public unsafe class TaxCodeShortHandle : TaxCodeShort
    {
        public TaxCodeShortHandle()
        {
            mBo = Module1.ConstructTaxCodeShort();
        }
    }

    public unsafe class NominalLedgerEntry
    {
        public priravio.NominalLedgerEntry* mBo;
    }

    /// <summary>
    /// The nominal ledger entry that owns a native object; a cheque deposit entry takes only this kind.
    /// </summary>
    public unsafe class NominalLedgerEntryImpl : NominalLedgerEntry
    {
        public NominalLedgerEntryImpl()
        {
            mBo = Module1.ConstructNominalLedgerEntry();
        }
    }

    /// <summary>
    /// A transaction of this library that the nominal ledger posts (commit, delete, batches); the
    /// ledger calls none of its members here.
    /// </summary>
    public interface IAccountingTransaction<TTransaction, TWithBatchTotals>
    {
    }

    /// <summary>
    /// The batch-totals view of a transaction.
    /// </summary>
    public interface IBOTotals<TTransaction>
    {
    }

    /// <summary>
    /// A nominal batch that transactions are committed into; they stay unjournalized there until
    /// the batch is posted.
    /// </summary>
    public class Batch
    {
    }

    public unsafe class NominalTransactionBase
    {
        public priravio.NominalTransactionBase* mBo;
    }

    /// <summary>
    /// The nominal transaction base that owns a native object; the transactions take only this kind.
    /// </summary>
    public unsafe class NominalTransactionBaseHandle : NominalTransactionBase
    {
        public NominalTransactionBaseHandle()
        {
            mBo = Module1.ConstructNominalTransactionBase();
        }
    }

    public unsafe class FinancialYear
    {
        public priravio.FinancialYear* mBo;
    }

    /// <summary>
    /// The financial year that owns a native object; the transactions take only this kind.
    /// </summary>
    public unsafe class FinancialYearHandle : FinancialYear
    {
        public FinancialYearHandle()
        {
            mBo = Module1.ConstructFinancialYear();
        }
    }

    public unsafe class ForeignCurrencyRate
    {
        public priravio.ForeignCurrencyRate* mBo;

        public ForeignCurrencyRate()
        {
            mBo = Module1.ConstructForeignCurrencyRate();
        }
    }

    public unsafe class Totals
    {
        public priravio.Totals* mBo;

        public Totals()
        {
            mBo = Module1.ConstructTotals();
        }
    }
}
