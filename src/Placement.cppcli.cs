/*
 * Seven empty four-byte structs are all named __clr_placement_new_t, each in its own namespace, so
 * they are separate types despite sharing a name. None declares a field; only the size and the
 * NativeCppClass marking carry information.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FirstPlacementScope
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace SecondPlacementScope
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace ThirdPlacementScope
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace o
{
    /// <summary>
    /// o, u, v and z are used as they stand; the shown code gives them no other members.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace u
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace v
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}

namespace z
{
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct __clr_placement_new_t
    {
    }
}
