// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the wrappers whose
// native object (mBo) the cash transfer and cheque deposit classes hand on to the engine, and the
// interfaces of its accounting transactions. Each creates its native object through the engine
// (stubs/Engine/Siblings.cs); called members only.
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
    /// An accounting transaction of the ledger and its form with batch totals.
    /// </summary>
    public interface IAccountingTransaction<T, TWithBatchTotals>
    {
    }

    /// <summary>
    /// A transaction together with the totals of its batch.
    /// </summary>
    public interface IBOTotals<T>
    {
    }

    /// <summary>
    /// The cancellation with which a journalized transaction is reposted.
    /// </summary>
    public unsafe class CancelData
    {
        public priravio.CancelData* mBo;

        public CancelData()
        {
            mBo = Module1.ConstructCancelData();
        }
    }

    public abstract class NominalTransactionBase
    {
    }

    /// <summary>
    /// The nominal transaction base that owns a native object; a cash transfer takes only this kind.
    /// </summary>
    public unsafe class NominalTransactionBaseHandle : NominalTransactionBase
    {
        public priravio.NominalTransactionBase* mBo;

        public NominalTransactionBaseHandle()
        {
            mBo = Module1.ConstructNominalTransactionBase();
        }
    }

    /// <summary>
    /// The totals of a batch of transactions.
    /// </summary>
    public unsafe class Totals
    {
        public priravio.Totals* mBo;

        public Totals()
        {
            mBo = Module1.ConstructTotals();
        }
    }

    /// <summary>
    /// The rate of a foreign currency that a transaction is booked at.
    /// </summary>
    public unsafe class ForeignCurrencyRate
    {
        public priravio.ForeignCurrencyRate* mBo;

        public ForeignCurrencyRate()
        {
            mBo = Module1.ConstructForeignCurrencyRate();
        }
    }
}
