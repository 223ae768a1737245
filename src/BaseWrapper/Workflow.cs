using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// Owner of a native workflow step (mBo), freed on Dispose or finalization. The wrappers
    /// reach the pointer through Workflow or through one of its bases (WorkflowBase,
    /// WorkflowHandle, __na84befa0c47dc68c404aa7ce); all of them are the same object.
    /// </summary>
    public unsafe class WorkflowHandle : IDisposable
    {
        public NativeCashbookBaseStructs.Workflow* mBo;

        protected WorkflowHandle()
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

        ~WorkflowHandle()
        {
            Dispose(false);
        }
    }

    public class WorkflowBase : WorkflowHandle
    {
        protected WorkflowBase()
        {
        }
    }

    public class __na84befa0c47dc68c404aa7ce : WorkflowBase
    {
        protected __na84befa0c47dc68c404aa7ce()
        {
        }
    }

    /// <summary>
    /// A workflow step of a session (free for payment, posted, done, ...). Setting one on a
    /// session marks that step; the session keeps its own copy.
    /// </summary>
    public class Workflow : __na84befa0c47dc68c404aa7ce
    {
        public Workflow()
        {
        }
    }
}
