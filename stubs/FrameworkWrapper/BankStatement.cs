// Stand-in for the framework wrapper assembly, a sibling of this library: the classes that the
// bank statement wrappers take. Each holds its engine object (mBo), made by the engine stand-in;
// only the members the wrappers call are here.

namespace FrameworkWrapper
{
    public unsafe class ConversionRate
    {
        public priravio.ConversionRate* mBo = Module1.ConstructEngineObject<priravio.ConversionRate>();
    }
}
