/*
 * Declares FileExport as a field-less sequential value type of 76 bytes, the same size as
 * priravio.FileContent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace priravio.NativeCashbookBaseStructs
{
    [StructLayout(LayoutKind.Sequential, Size=76), CLSCompliant(false), NativeCppClass]
    public struct FileExport
    {
    }
}
