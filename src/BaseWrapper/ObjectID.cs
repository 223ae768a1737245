using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// The ID of a stored business object in its native form (mBo), owned by this object and
    /// freed on Dispose or finalization.
    /// </summary>
    public unsafe class ObjectID : IDisposable
    {
        public NativeCashbookBaseStructs.ObjectID* mBo;

        public ObjectID(string value)
        {
            mBo = Module1.ConstructObjectID(value);
        }

        public override string ToString()
        {
            string value = Module1.GetObjectIDValue(mBo);
            GC.KeepAlive(this);
            return value;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (mBo != null)
            {
                Module1.DeleteObjectID(mBo, 1u);
                mBo = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ObjectID()
        {
            Dispose(false);
        }
    }
}
