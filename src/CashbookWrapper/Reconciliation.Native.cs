using System;
using BaseWrapper;

// The members of the reconciliation classes that their other files call: the commit stamp of
// each business object, the release routines that Dispose calls and the typed queue of each
// callback.
namespace CashbookWrapper
{
    public partial class BankStatementDataBase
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
                Module1.ScalarDeleteBankStatementData(NativeBo, 1u);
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

    public partial class BankEntryCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.FeedbackHostC*)value;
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

    public partial class NonReconciledEntriesCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.FeedbackHostD*)value;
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

    public partial class BankEntryReconciliationBase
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
                Module1.ScalarDeleteBankEntryReconciliation(NativeBo, 1u);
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

    public partial class BankReconciliationShortBase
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
                Module1.ScalarDeleteBankReconciliationShort(NativeBo, 1u);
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

    public partial class BankReconciliationBase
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
                Module1.ScalarDeleteBankReconciliation(NativeBo, 1u);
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

    public partial class NotReconciliatedReportFilterBase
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
                Module1.ScalarDeleteNotReconciliatedReportFilter(NativeBo, 1u);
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

    public partial class NotReconciliatedReportBase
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
                Module1.ScalarDeleteNotReconciliatedReport(NativeBo, 1u);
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
    internal partial class BankReconciliationShortMarshaler
    {
        /// <summary>
        /// A new BankReconciliationShort holding a copy of the native object, which stays the caller's; null maps to
        /// null.
        /// </summary>
        internal static unsafe BankReconciliationShort ToManaged(priravio.BankReconciliationShort* value)
        {
            if (value == null)
            {
                return null;
            }
            BankReconciliationShort result = new BankReconciliationShort();
            Module1.het(result.NativeBo, value);
            return result;
        }
    }

    internal partial class BankReconciliationMarshaler
    {
        /// <summary>
        /// A new BankReconciliation holding a copy of the native object, which stays the caller's; null maps to
        /// null.
        /// </summary>
        internal static unsafe BankReconciliation ToManaged(priravio.BankReconciliation* value)
        {
            if (value == null)
            {
                return null;
            }
            BankReconciliation result = new BankReconciliation();
            Module1.hca(result.NativeBo, value);
            return result;
        }
    }

    internal partial class BankEntryReconciliationMarshaler
    {
        /// <summary>
        /// A new BankEntryReconciliation holding a copy of the native object, which stays the caller's; null maps to
        /// null.
        /// </summary>
        internal static unsafe BankEntryReconciliation ToManaged(priravio.BankEntryReconciliation* value)
        {
            if (value == null)
            {
                return null;
            }
            BankEntryReconciliation result = new BankEntryReconciliation();
            Module1.hcb(result.NativeBo, value);
            return result;
        }
    }

    internal partial class CashTransactionMarshaler
    {
        /// <summary>
        /// A new CashTransaction holding a copy of the native object, which stays the caller's; null maps to
        /// null.
        /// </summary>
        internal static unsafe CashTransaction ToManaged(priravio.CashTransaction* value)
        {
            if (value == null)
            {
                return null;
            }
            CashTransaction result = new CashTransaction();
            Module1.hds(result.mBo, value);
            return result;
        }
    }
}
