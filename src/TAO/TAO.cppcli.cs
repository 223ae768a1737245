/*
 * Native layouts in the TAO and TAO.details namespaces. Most of these structs are opaque, four or
 * sixteen bytes with no fields. BankAccountStructBuffer and PaymentStructBuffer instead spell out
 * four fields each.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TAO
{
    /// <summary>
    /// NarrowStringHandle and WideStringHandle are each four bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NarrowStringHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct WideStringHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct fq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct fr
    {
    }
}

namespace TAO.details
{
    /// <summary>
    /// With sequential layout and 32-bit pointers, the two counts and the pointer take 12 bytes.
    /// The one-byte flag plus padding to four-byte alignment brings the total to 16, the same size
    /// as the opaque buffers below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct BankAccountStructBuffer
    {
        public uint maximum;
        public uint length;
        public com.priravio.accounting.payment.PaymentSessionBankAccountStruct* buffer;
        /// <summary>
        /// U1 marshals the flag as a single byte rather than as the four-byte Windows BOOL that
        /// bool defaults to.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public bool release;
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct IdentificationFieldBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct LocalizedPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct OiIdentificationFieldBuffer
    {
    }

    /// <summary>
    /// Same four-field layout as BankAccountStructBuffer, with buffer pointing at PaymentStruct
    /// elements.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct PaymentStructBuffer
    {
        public uint maximum;
        public uint length;
        public com.priravio.accounting.payment.PaymentStruct* buffer;
        [MarshalAs(UnmanagedType.U1)]
        public bool release;
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct PresetPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct SByteBuffer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=16), CLSCompliant(false), NativeCppClass]
    public struct StringBuffer
    {
    }
}
