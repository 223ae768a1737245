using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A string of the engine. The text lives in a native VString (mBo) that this object owns and
    /// frees on Dispose or finalization; setters of the wrappers copy it into their native object.
    /// </summary>
    public unsafe class VString : IDisposable
    {
        public NativeCashbookBaseStructs.VString* mBo;

        /// <summary>
        /// A null value gives the empty string.
        /// </summary>
        public VString(string value)
        {
            mBo = Module1.ConstructVString(value);
        }

        /// <summary>
        /// Copies a native string; the caller keeps ownership of value.
        /// </summary>
        internal VString(NativeCashbookBaseStructs.VString* value)
        {
            mBo = Module1.ConstructVString(Module1.GetVStringValue(value));
        }

        public override string ToString()
        {
            string value = Module1.GetVStringValue(mBo);
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// Both paths free the native string: it holds no managed references, so the finalizer may
        /// release it as well.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (mBo != null)
            {
                Module1.DeleteVString(mBo, 1u);
                mBo = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~VString()
        {
            Dispose(false);
        }
    }
}
