// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the wrappers whose
// native object (mBo) the cash transaction, reconciliation, cash transfer and cheque deposit
// classes hand on to the engine (transaction filter, tax code, nominal ledger entry, batch, totals,
// cancel data, foreign currency rate, transaction base), and the interfaces the
// cash transaction classes implement. Each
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
    /// An accounting transaction of type T whose batch form (with the batch totals) is TBatch.
    /// </summary>
    public interface IAccountingTransaction<T, TBatch>
    {
    }

    /// <summary>
    /// A business object that carries the totals of the batch of a transaction of type T.
    /// </summary>
    public interface IBOTotals<T>
    {
    }

    /// <summary>
    /// A batch of transactions; the server adds to its totals the transactions committed into it.
    /// </summary>
    public unsafe class Batch
    {
        public priravio.Batch* mBo = Module1.ConstructBatch();
    }

    public unsafe class Totals
    {
        public priravio.Totals* mBo = Module1.ConstructTotals();
    }

    /// <summary>
    /// The date and text of a cancellation.
    /// </summary>
    public unsafe class CancelData
    {
        public priravio.CancelData* mBo = Module1.ConstructCancelData();
    }

    public unsafe class ForeignCurrencyRate
    {
        public priravio.ForeignCurrencyRate* mBo = Module1.ConstructForeignCurrencyRate();
    }

    public unsafe class NominalTransactionBase
    {
        public priravio.NominalTransactionBase* mBo = Module1.ConstructNominalTransactionBase();
    }

    /// <summary>
    /// The nominal transaction base as the cash transfer takes it.
    /// </summary>
    public class NominalTransactionBaseHandle : NominalTransactionBase
    {
    }
}
