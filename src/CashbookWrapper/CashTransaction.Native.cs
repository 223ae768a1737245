using System;
using System.Runtime.InteropServices;
using BaseWrapper;

// The members of the cash transaction classes that their other files call: the commit stamp of
// each business object, the release routines that Dispose calls and the typed queue of each
// callback.
namespace CashbookWrapper
{
    public partial class CashTransactionCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.FeedbackHostA*)value;
        }

        /// <summary>
        /// Explicit release: detaches from the queue.
        /// </summary>
        private void DestroyCallback()
        {
            ReleaseNative();
        }

        private void FinalizeCallback()
        {
            FinalizeNative();
        }
    }

    public partial class CashTransactionWithBatchTotalsCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.FeedbackHostB*)value;
        }

        /// <summary>
        /// Explicit release: detaches from the queue.
        /// </summary>
        private void DestroyCallback()
        {
            ReleaseNative();
        }

        private void FinalizeCallback()
        {
            FinalizeNative();
        }
    }

    public partial class CashTransactionWithBatchTotalsBase
    {
        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (mBo != null)
            {
                Module1.ScalarDeleteCashTransactionWithBatchTotals(mBo, 1u);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashTransactionBase
    {
        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(mBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(mBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (mBo != null)
            {
                Module1.ScalarDeleteCashTransaction(mBo, 1u);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashPersonalAccountEntryBase
    {
        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.ScalarDeleteCashPersonalAccountEntry(NativeBo, 1u);
                NativeBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashSeveralAccountEntryBase
    {
        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.ScalarDeleteCashSeveralAccountEntry(NativeBo, 1u);
                NativeBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashTransactionBase
    {
        public unsafe CashTransactionBase()
        {
            mBo = Module1.ConstructCashTransaction();
        }
    }

    public partial class CashTransactionWithBatchTotalsBase
    {
        public unsafe CashTransactionWithBatchTotalsBase()
        {
            mBo = Module1.ConstructCashTransactionWithBatchTotals();
        }
    }

    public partial class CashPersonalAccountEntryBase
    {
        public unsafe CashPersonalAccountEntryBase()
        {
            NativeBo = Module1.ConstructCashPersonalAccountEntry();
        }
    }

    public partial class CashSeveralAccountEntryBase
    {
        public unsafe CashSeveralAccountEntryBase()
        {
            NativeBo = Module1.ConstructCashSeveralAccountEntry();
        }
    }

    public partial class CashSeveralNLAccountEntry
    {
        public unsafe CashSeveralNLAccountEntry()
        {
            NativeBo = Module1.ConstructCashSeveralNLAccountEntry();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.ScalarDeleteCashSeveralNLAccountEntry(NativeBo, 1u);
                NativeBo = null;
            }
        }

        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashSeveralPersonalAccountEntry
    {
        public unsafe CashSeveralPersonalAccountEntry()
        {
            NativeBo = Module1.ConstructCashSeveralPersonalAccountEntry();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.ScalarDeleteCashSeveralPersonalAccountEntry(NativeBo, 1u);
                NativeBo = null;
            }
        }

        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class NominalLedgerSplit
    {
        public unsafe NominalLedgerSplit()
        {
            NativeBo = Module1.ConstructNominalLedgerSplit();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (NativeBo != null)
            {
                Module1.ScalarDeleteNominalLedgerSplit(NativeBo, 1u);
                NativeBo = null;
            }
        }

        private void FinalizeNative()
        {
            DisposeNative();
        }
    }

    public partial class CashTransactionFilter
    {
        public unsafe CashTransactionFilter()
        {
            mBo = Module1.ConstructCashTransactionFilter();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DisposeNative()
        {
            if (mBo != null)
            {
                Module1.ScalarDeleteCashTransactionFilter(mBo, 1u);
                mBo = null;
            }
        }

        private void FinalizeNative()
        {
            DisposeNative();
        }
    }
    public partial class CashTransaction
    {
        /// <summary>
        /// Commits the transaction through the server, with the cancel date and text of a
        /// cancellation (empty for a plain commit); journalize asks the server to journalize a
        /// finished transaction.
        /// </summary>
        public virtual unsafe void Commit(BaseWrapper.VDate cancelDate, string cancelText, [MarshalAs(UnmanagedType.U1)] bool journalize)
        {
            Module1.CommitCashTransaction(mBo, cancelDate.ToDateTime(), cancelText, journalize);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Commits the transaction into the batch, whose totals the server keeps.
        /// </summary>
        public virtual unsafe void Commit(NomledgerWrapper.Batch batch, [MarshalAs(UnmanagedType.U1)] bool journalize)
        {
            Module1.CommitCashTransaction(mBo, batch.mBo, journalize);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes the transaction through the server; a cancel date makes it a cancellation.
        /// </summary>
        public virtual unsafe void Delete(BaseWrapper.VDate cancelDate, string cancelText)
        {
            Module1.DeleteCashTransaction(mBo, cancelDate.ToDateTime(), cancelText);
            GC.KeepAlive(this);
        }

        public virtual unsafe void Repost(NomledgerWrapper.CancelData cancelData, [MarshalAs(UnmanagedType.U1)] bool journalize)
        {
            Module1.RepostCashTransaction(mBo, cancelData.mBo, journalize);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// The conversion rate the engine hands back, as the framework's managed rate; null stays
    /// null. The native rate is freed.
    /// </summary>
    internal class ConversionRateMarshaler
    {
        internal static unsafe FrameworkWrapper.ConversionRate ToManaged(priravio.ConversionRate* value)
        {
            if (value == null)
            {
                return null;
            }
            FrameworkWrapper.ConversionRate result = new FrameworkWrapper.ConversionRate();
            Module1.ConversionRateAssign(result.mBo, value);
            Module1.ScalarDeleteConversionRate(value, 1u);
            return result;
        }
    }

    internal class InvoiceAllocationMarshaler
    {
        /// <summary>
        /// A new allocation holding a copy of the native one; a zero pointer maps to null.
        /// </summary>
        internal static unsafe PersonalAccWrapper.InvoiceAllocation ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            PersonalAccWrapper.InvoiceAllocation result = new PersonalAccWrapper.InvoiceAllocation();
            Module1.InvoiceAllocationAssign(result.mBo, (priravio.InvoiceAllocation*)value);
            return result;
        }
    }

    internal class CashSeveralAccountEntryMarshaler
    {
        internal static unsafe CashSeveralAccountEntry ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            CashSeveralAccountEntry result = new CashSeveralAccountEntry();
            Module1.CashSeveralAccountEntryAssign(result.NativeBo, (priravio.CashSeveralAccountEntry*)value);
            return result;
        }
    }

    internal class ObjectIDMarshaler
    {
        internal static unsafe BaseWrapper.ObjectID ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            return new BaseWrapper.ObjectID(Module1.GetObjectIDValue((NativeCashbookBaseStructs.ObjectID*)value));
        }
    }

    internal class NominalLedgerEntryMarshaler
    {
        internal static unsafe NomledgerWrapper.NominalLedgerEntry ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            NomledgerWrapper.NominalLedgerEntry result = new NomledgerWrapper.NominalLedgerEntryImpl();
            Module1.NominalLedgerEntryAssign(result.mBo, (priravio.NominalLedgerEntry*)value);
            return result;
        }
    }
}
