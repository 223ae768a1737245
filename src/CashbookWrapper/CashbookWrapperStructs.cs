/*
 * Declares priravio.PaymentExportFormat as a 204-byte sequential struct without fields, marked
 * NativeCppClass, whose DestroyNative forwards the pointer to Module1.hjn.
 */
namespace CashbookWrapper
{
    using BaseWrapper;
    using System.Runtime.InteropServices;
    using PersonalAccWrapper;
}

namespace priravio
{
    using BaseWrapper;
    using PersonalAccWrapper;
    using System.Runtime.InteropServices;
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 204)]
    [System.Runtime.CompilerServices.NativeCppClass]
    unsafe internal struct PaymentExportFormat
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static void DestroyNative(priravio.PaymentExportFormat* A_0)
        {
            Module1.hjn(A_0);
        }
    }
}
