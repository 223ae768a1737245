using System;

namespace BaseWrapper
{
    /// <summary>
    /// The print job that a report request starts in the engine.
    /// </summary>
    public class VPrintCallback
    {
        private readonly IntPtr mNativePrintJob;

        public VPrintCallback(IntPtr nativePrintJob)
        {
            mNativePrintJob = nativePrintJob;
        }
    }
}
