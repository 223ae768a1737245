using System;
using BaseWrapper;

// The members of the bank statement session, options, key analysis and special recognition
// classes that their other files call: constructors, the commit stamp of each business object,
// the release routines that Dispose calls and the typed queue of each callback.
namespace CashbookWrapper
{
    public partial class BankStatementKeyAnalysisNativeCallback
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection*)value;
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

    public partial class BankStatementPostingSessionNativeCallback
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.SynchronizedPostingSessionCollection*)value;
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

    public partial class BankStatementImportSessionNativeCallback
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.SynchronizedImportSessionCollection*)value;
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

    public partial class BankStatementIdentificationNativeCallback
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            mCallback = (NativeCashbookBaseStructs.SynchronizedCollection*)value;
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

    public partial class BankStatementOptionsBase
    {
        public unsafe BankStatementOptionsBase()
        {
            NativeBusinessObject = Module1.ConstructBankStatementOptions();
        }

        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBusinessObject));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBusinessObject));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DestroyBusinessObject()
        {
            if (NativeBusinessObject != null)
            {
                Module1.DisposeStatementOptions(NativeBusinessObject, 1u);
                NativeBusinessObject = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeBusinessObject()
        {
            DestroyBusinessObject();
        }
    }

    public partial class SpecialRecognitionBase
    {
        public unsafe SpecialRecognitionBase()
        {
            NativeBusinessObject = Module1.ConstructSpecialRecognition();
        }

        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBusinessObject));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBusinessObject));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DestroyBusinessObject()
        {
            if (NativeBusinessObject != null)
            {
                Module1.DisposeSpecialRecognition(NativeBusinessObject, 1u);
                NativeBusinessObject = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeBusinessObject()
        {
            DestroyBusinessObject();
        }
    }

    public partial class BankStatementKeyAnalysisBase
    {
        public unsafe BankStatementKeyAnalysisBase()
        {
            NativeBusinessObject = Module1.ConstructBankStatementKeyAnalysis();
        }

        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBusinessObject));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBusinessObject));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DestroyBusinessObject()
        {
            if (NativeBusinessObject != null)
            {
                Module1.DisposeKeyAnalysis(NativeBusinessObject, 1u);
                NativeBusinessObject = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeBusinessObject()
        {
            DestroyBusinessObject();
        }
    }

    public partial class BankStatementKeyAnalysisFilter
    {
        public unsafe BankStatementKeyAnalysisFilter()
        {
            NativeBusinessObject = Module1.ConstructBankStatementKeyAnalysisFilter();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void DestroyBusinessObject()
        {
            if (NativeBusinessObject != null)
            {
                Module1.DeleteBankStatementKeyAnalysisFilter(NativeBusinessObject, 1u);
                NativeBusinessObject = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeBusinessObject()
        {
            DestroyBusinessObject();
        }
    }

    public partial class BankStatementImportSessionBase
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
        private unsafe void Release()
        {
            if (mBo != null)
            {
                Module1.DisposeImportSession(mBo, 1u);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void Finalize_()
        {
            Release();
        }
    }

    public partial class BankStatementPostingSessionBase
    {
        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeSessionBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeSessionBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void ReleaseOnDispose()
        {
            if (NativeSessionBo != null)
            {
                Module1.DisposePostingSession(NativeSessionBo, 1u);
                NativeSessionBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            ReleaseOnDispose();
        }
    }

    public partial class BankStatementPostingSessionQuery
    {
        public unsafe BankStatementPostingSessionQuery()
        {
            mBo = Module1.ConstructBankStatementPostingSessionQuery();
        }

        /// <summary>
        /// Frees the native object once; later calls find it null.
        /// </summary>
        private unsafe void Release()
        {
            if (mBo != null)
            {
                Module1.DeleteBankStatementPostingSessionQuery(mBo, 1u);
                mBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void Finalize_()
        {
            Release();
        }
    }
}
