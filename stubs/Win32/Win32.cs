// Stand-in for the Windows API that the native code calls: the critical section that guards the
// native result queues. A real, re-entrant lock (a monitor kept for each section's address).
using System;
using System.Collections.Generic;
using System.Threading;

internal partial class Module1
{
    private static readonly Dictionary<IntPtr, object> criticalSections = new Dictionary<IntPtr, object>();

    private static unsafe object GetCriticalSectionLock(_RTL_CRITICAL_SECTION* section)
    {
        lock (criticalSections)
        {
            object monitor;
            if (!criticalSections.TryGetValue((IntPtr)section, out monitor))
            {
                monitor = new object();
                criticalSections.Add((IntPtr)section, monitor);
            }
            return monitor;
        }
    }

    internal static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Enter(GetCriticalSectionLock(section));
    }

    internal static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Exit(GetCriticalSectionLock(section));
    }
}
