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

    public unsafe class __n1d7edbb3c0b217d4ee95a9f3
    {
        public priravio.TransactionPreset* mBo;

        protected __n1d7edbb3c0b217d4ee95a9f3()
        {
            mBo = Module1.ConstructTransactionPreset();
        }

        internal __n1d7edbb3c0b217d4ee95a9f3(priravio.TransactionPreset* value)
        {
            mBo = value;
        }
    }

    /// <summary>
    /// The transaction preset under the name the bank statement options cast it to.
    /// </summary>
    public unsafe class TransactionPresetBase : __n1d7edbb3c0b217d4ee95a9f3
    {
        protected TransactionPresetBase()
        {
        }

        internal TransactionPresetBase(priravio.TransactionPreset* value)
            : base(value)
        {
        }
    }

    public unsafe class TransactionPreset : TransactionPresetBase
    {
        public TransactionPreset()
        {
        }

        internal TransactionPreset(priravio.TransactionPreset* value)
            : base(value)
        {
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
