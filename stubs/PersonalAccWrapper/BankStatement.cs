// Stand-in for the personal account wrapper assembly, a sibling of this library: the classes that
// the bank statement wrappers take or hand back. Each holds its engine object (mBo), made by the
// engine stand-in; only the members the wrappers call are here.
using System;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A transfer field of a bank statement entry (a field of the bank's record).
    /// </summary>
    public unsafe class TransferFieldData
    {
        public priravio.TransferFieldData* mBo = Module1.ConstructEngineObject<priravio.TransferFieldData>();

        /// <summary>
        /// With bWithCopy the engine object is copied, else this object takes it over.
        /// </summary>
        public void FillProperties(IntPtr nativeClass, bool bWithCopy)
        {
            Module1.FillEngineObject(ref mBo, (priravio.TransferFieldData*)nativeClass, bWithCopy);
        }
    }
}
