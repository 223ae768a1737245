/*
 * Opaque value types that stand for native C++ classes. None declares a field, only a fixed byte
 * size, so managed code can hold them inline, point at them and step through arrays of them using
 * the native layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct PaymentBaseBOFromType
{
}

[StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
public struct TAO_Message_Semantics
{
}

/// <summary>
/// Twenty-four bytes matches the Windows critical section structure on a 32-bit layout, which is
/// the pointer width that Module1's int-sized pointer casts also assume.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
public struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ia
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ib
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ii
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ij
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ik
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct jf
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct ks
{
}

[StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
public struct sx
{
}
