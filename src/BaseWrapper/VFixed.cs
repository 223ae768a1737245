using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A fixed-point number of the engine (amounts, rates, percentages), exact in its decimal
    /// places. The value lives in a native VFixed (mVFixed) that this object owns and frees on
    /// Dispose or finalization.
    /// </summary>
    public unsafe class VFixed : IDisposable
    {
        public NativeCashbookBaseStructs.VFixed* mVFixed;

        public VFixed(decimal value)
        {
            mVFixed = Module1.ConstructVFixed(value);
        }

        public VFixed(VFixed value)
            : this(value.ToDecimal())
        {
        }

        /// <summary>
        /// Copies a native value; the caller keeps ownership of value.
        /// </summary>
        internal VFixed(NativeCashbookBaseStructs.VFixed* value)
        {
            mVFixed = Module1.ConstructVFixed(Module1.GetVFixedValue(value));
        }

        public decimal ToDecimal()
        {
            decimal value = Module1.GetVFixedValue(mVFixed);
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// A new VFixed with the magnitude of this one: -250.50 gives 250.50.
        /// </summary>
        public VFixed abs()
        {
            return new VFixed(Math.Abs(ToDecimal()));
        }

        /// <summary>
        /// The difference as a new VFixed, exact in the decimal places of both operands:
        /// 1000.00 - 20.00 gives 980.00.
        /// </summary>
        public static VFixed operator -(VFixed left, VFixed right)
        {
            return new VFixed(left.ToDecimal() - right.ToDecimal());
        }

        public static bool operator <(VFixed left, VFixed right)
        {
            return left.ToDecimal() < right.ToDecimal();
        }

        public static bool operator >(VFixed left, VFixed right)
        {
            return left.ToDecimal() > right.ToDecimal();
        }

        public static bool operator <(VFixed left, decimal right)
        {
            return left.ToDecimal() < right;
        }

        public static bool operator >(VFixed left, decimal right)
        {
            return left.ToDecimal() > right;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (mVFixed != null)
            {
                Module1.DeleteVFixed(mVFixed, 1u);
                mVFixed = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~VFixed()
        {
            Dispose(false);
        }
    }
}
