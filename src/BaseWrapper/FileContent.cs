using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A file handed to the engine (for example a bank statement to import). The native
    /// FileContent (mFileContent) is owned by this object and freed on Dispose or finalization,
    /// so the object must stay alive while a native list refers to it.
    /// </summary>
    public unsafe class FileContent : IDisposable
    {
        public NativeCashbookBaseStructs.FileContent* mFileContent;

        public FileContent()
        {
            mFileContent = Module1.ConstructFileContent();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (mFileContent != null)
            {
                Module1.ReleaseFileContent(mFileContent, 1u);
                mFileContent = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~FileContent()
        {
            Dispose(false);
        }
    }
}
