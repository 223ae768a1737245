// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the classes that
// the bank statement wrappers take. Each holds its engine object (mBo), made by the engine
// stand-in; only the members the wrappers call are here.
namespace NomledgerWrapper
{
    public unsafe class NominalLedgerItemMedium
    {
        public priravio.NominalLedgerItemMedium* mBo = Module1.ConstructEngineObject<priravio.NominalLedgerItemMedium>();
    }
}
