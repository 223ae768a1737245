/*
 * Gives the native print option a fixed 36-byte layout, which BaseBo's sizeof uses when freeing,
 * and a Destroy that forwards to Module1.isn.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace priravio
{
    [StructLayout(LayoutKind.Sequential, Size=36), CLSCompliant(false), NativeCppClass]
    public struct DunningProposalPrintOption
    {
        [SpecialName]
        public static unsafe void Destroy(DunningProposalPrintOption* ptr)
        {
            Module1.isn(ptr);
        }
    }
}
