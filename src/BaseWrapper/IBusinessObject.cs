using System;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A managed business object that copies its properties from a native object of the engine.
    /// </summary>
    public interface IBusinessObject
    {
        /// <summary>
        /// Copies the properties of the native object that nativeClass points to; with bWithCopy
        /// the object also takes a snapshot of them to reset to later.
        /// </summary>
        void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy);
    }
}
