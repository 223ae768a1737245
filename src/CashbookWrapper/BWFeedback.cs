/*
 * Opaque eight-byte type matching a native class; it declares no fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CashbookWrapper
{
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct BWFeedback
    {
    }
}
