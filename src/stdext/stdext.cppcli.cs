/*
 * Declares three empty value types of 12 bytes each, marked as native C++ classes, so managed code
 * can hold and pass their raw storage without seeing any fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace stdext
{
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AnalysisCodePresetVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct DequeIteratorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct LocalizedStringVector
    {
    }
}
