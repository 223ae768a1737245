using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A workflow step of a session (free for payment, posted, done, ...). Setting one on a
    /// session marks that step; the session keeps its own copy. The native step (mBo) is owned
    /// by this object and freed on Dispose or finalization.
    /// </summary>
    public unsafe class Workflow : IDisposable
    {
        public NativeCashbookBaseStructs.Workflow* mBo;

        public Workflow()
        {
            mBo = Module1.ConstructWorkflow();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (mBo != null)
            {
                Module1.DeleteWorkflow(mBo, 1u);
                mBo = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Workflow()
        {
            Dispose(false);
        }
    }
}
