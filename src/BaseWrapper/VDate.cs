using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    /// <summary>
    /// A date of the engine. The value lives in a native VDate (mVDate) that this object owns and
    /// frees on Dispose or finalization. The empty date is a value of its own: EMPTYDATE, which
    /// converts to DateTime.MinValue.
    /// </summary>
    public unsafe class VDate : IDisposable
    {
        /// <summary>
        /// Shared by all callers for "no date" (for example the cancel date of a plain delete);
        /// it must not be disposed.
        /// </summary>
        public static readonly VDate EMPTYDATE = new VDate(DateTime.MinValue);

        public NativeCashbookBaseStructs.VDate* mVDate;

        public VDate(DateTime value)
        {
            mVDate = Module1.ConstructVDate(value);
        }

        /// <summary>
        /// Copies a native date; the caller keeps ownership of value.
        /// </summary>
        internal VDate(NativeCashbookBaseStructs.VDate* value)
        {
            mVDate = Module1.ConstructVDate(Module1.GetVDateValue(value));
        }

        /// <summary>
        /// The date as stored, time of day included; the empty date gives DateTime.MinValue.
        /// </summary>
        public DateTime ToDateTime()
        {
            DateTime value = Module1.GetVDateValue(mVDate);
            GC.KeepAlive(this);
            return value;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // EMPTYDATE is shared, so disposing it leaves it intact.
            if (mVDate != null && !ReferenceEquals(this, EMPTYDATE))
            {
                Module1.DeleteVDate(mVDate, 1u);
                mVDate = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~VDate()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// A date with its time of day, as the engine stamps changes. Some wrappers hand their
    /// last-change stamp out as a VDateTime behind the VDate type.
    /// </summary>
    public unsafe class VDateTime : VDate
    {
        public VDateTime(DateTime value)
            : base(value)
        {
        }

        internal VDateTime(NativeCashbookBaseStructs.VDate* value)
            : base(value)
        {
        }
    }
}
