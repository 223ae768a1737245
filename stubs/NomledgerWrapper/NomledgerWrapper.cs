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
}
