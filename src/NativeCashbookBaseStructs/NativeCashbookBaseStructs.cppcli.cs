/*
 * Opaque layouts for native classes in NativeCashbookBaseStructs. Each struct declares no field
 * and gives only its size, which the runtime uses when these values are embedded in other
 * structures or laid out in arrays. Most of them share a size of 92 bytes; the others range from 4
 * to 76 bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeCashbookBaseStructs
{
    /// <summary>
    /// The size must equal the native class's size. A wrong value would shift every field offset
    /// that follows one of these inside a containing structure, and would change the stride of any
    /// array of them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct CallbackQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackCache
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackHostA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackHostB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackHostC
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackHostD
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct FeedbackSession
    {
    }

    /// <summary>
    /// FileContent is 76 bytes, 16 less than the common 92-byte size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=76), CLSCompliant(false), NativeCppClass]
    public struct FileContent
    {
    }

    /// <summary>
    /// IFeedback and VFixed are the only four-byte types here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct IFeedback
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct Language
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct LoaderBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct LockedQueueA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct LockedQueueB
    {
    }

    /// <summary>
    /// ObjectID and VString both take 28 bytes, but each name is a distinct type, so their equal
    /// sizes do not make them interchangeable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=28), CLSCompliant(false), NativeCppClass]
    public struct ObjectID
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct ReceiverBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct ReporterBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct SchedulerBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct SynchronizedCollection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct SynchronizedImportSessionCollection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct SynchronizedKeyAnalysisCollection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct SynchronizedPostingSessionCollection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=64), CLSCompliant(false), NativeCppClass]
    public struct VDate
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct VFixed
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=28), CLSCompliant(false), NativeCppClass]
    public struct VString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=44), CLSCompliant(false), NativeCppClass]
    public struct Workflow
    {
    }

    /// <summary>
    /// ary shares the 92-byte size of the queue, session and collection types above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=92), CLSCompliant(false), NativeCppClass]
    public struct ary
    {
    }
}
