// Stand-in for the framework wrapper assembly, a sibling of this library: the classes that the
// bank statement wrappers take. Each holds its engine object (mBo), made by the engine stand-in;
// only the members the wrappers call are here.
using System;

namespace FrameworkWrapper
{
    public unsafe class VCurrency
    {
        public priravio.VCurrency* mBo = Module1.ConstructEngineObject<priravio.VCurrency>();

        /// <summary>
        /// A new copy of the engine object, which the caller owns and deletes.
        /// </summary>
        public IntPtr ReadProperties()
        {
            return (IntPtr)Module1.CopyEngineObject(mBo);
        }
    }

    public unsafe class ConversionRate
    {
        public priravio.ConversionRate* mBo = Module1.ConstructEngineObject<priravio.ConversionRate>();
    }
}
