// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the wrappers whose
// native objects the advice classes hand to the engine (transaction presets, sequence numbers,
// financial years) and the open item type. Called members only; each wrapper owns a native block
// of the engine (stubs/Engine/Advice.cs).
namespace NomledgerWrapper
{
    public enum OpenItemTypeEnum
    {
        INVOICE
    }

    public unsafe class TransactionPreset
    {
        public priravio.TransactionPreset* mBo;

        public TransactionPreset()
        {
            mBo = Module1.ConstructTransactionPreset();
        }

        internal TransactionPreset(priravio.TransactionPreset* value)
        {
            mBo = value;
        }
    }

    public unsafe class SequenceNoShortBase
    {
        public priravio.SequenceNoShort* mBo;

        public SequenceNoShortBase()
        {
            mBo = Module1.ConstructSequenceNoShort();
        }
    }

    public class SequenceNoShort : SequenceNoShortBase
    {
    }

    public unsafe class FinancialYearHandle
    {
        public priravio.FinancialYear* mBo;

        public FinancialYearHandle()
        {
            mBo = Module1.ConstructFinancialYear();
        }
    }

    public class FinancialYear : FinancialYearHandle
    {
    }
}
