/*
 * Moves cashbook bank-statement data between native objects and managed wrappers. Converter
 * classes turn a native vector into a managed list and then destroy the vector. They also build a
 * new native vector of pointers from a managed list. The four callback classes each sit over a
 * native synchronized collection: a consumer queries IsFinished and HasData, takes items with
 * PopFront (which puts each popped native object into a fresh managed wrapper), and runs the Check
 * methods. The option, recognition, filter and key-analysis wrappers each hold a public native
 * pointer. They forward every getter and setter to a Module1 function, keep the wrapper alive
 * across the call, and split cleanup between explicit disposal and the finalizer.
 */
namespace CashbookWrapper
{
    using BaseWrapper;
    using BasicCostingWrapper;
    using FrameworkWrapper;
    using NomledgerWrapper;
    using PersonalAccWrapper;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class BankReconciliationShortConverter
    {
        /// <summary>
        /// Consumes the native vector. A null pointer yields null. Otherwise each element is
        /// converted in index order and the vector is destroyed, so the caller must not use the
        /// pointer after this returns.
        /// </summary>
        internal static unsafe global::System.Collections.Generic.List<BankReconciliationShort> Convert(std.BankReconciliationShortVector* value)
        {
            uint index;
            global::System.Collections.Generic.List<BankReconciliationShort> r_sv_Out;
            BankReconciliationShort r_ob_Out;
            if (value == null)
            {
                r_sv_Out = null;
            }
            else
            {
                r_sv_Out = new global::System.Collections.Generic.List<BankReconciliationShort>();
                // The count is read again on each pass. For a vector of three elements the loop
                // runs with index 0, 1 and 2 and the list ends with three items in that order. An
                // empty vector gives an empty list, not null, and is still destroyed.
                for (index = 0u; index < Module1.GetBankReconciliationShortCount(value); index++)
                {
                    // The element pointer is dereferenced and the value is handed to the
                    // marshaler, which builds the managed object.
                    r_ob_Out = BankReconciliationShortMarshaler.ToManaged(*Module1.GetBankReconciliationShortAt(value, index));
                    r_sv_Out.Add(r_ob_Out);
                }
                // Destruction waits until after the loop because every element is reached through
                // the vector. Destroying it earlier would leave the later reads pointing into
                // freed memory.
                Module1.DestroyBankReconciliationShortVector(value);
            }
            return r_sv_Out;
        }
    }
    internal partial class BankReconciliationMarshaler
    {
    }
    public class BankReconciliationConverter
    {
        /// <summary>
        /// Follows the same consume-and-destroy pattern as the short variant: null in gives null
        /// out; otherwise each element is converted in index order and the vector is freed
        /// afterwards.
        /// </summary>
        internal static unsafe global::System.Collections.Generic.List<BankReconciliation> Convert(std.BankReconciliationVector* value)
        {
            uint index;
            global::System.Collections.Generic.List<BankReconciliation> r_sv_Out;
            BankReconciliation r_ob_Out;
            if (value == null)
            {
                r_sv_Out = null;
            }
            else
            {
                r_sv_Out = new global::System.Collections.Generic.List<BankReconciliation>();
                // With a zero count the loop body never runs, but the vector is still destroyed
                // below and an empty list is returned.
                for (index = 0u; index < Module1.GetBankReconciliationCount(value); index++)
                {
                    r_ob_Out = BankReconciliationMarshaler.ToManaged(*Module1.GetBankReconciliationAt(value, index));
                    r_sv_Out.Add(r_ob_Out);
                }
                Module1.DestroyBankReconciliationVector(value);
            }
            return r_sv_Out;
        }
    }
    public class BankEntryReconciliationConverter
    {
        /// <summary>
        /// A new native vector of the entries' own native objects in list order (they are
        /// referenced, not copied), owned by the receiver; null gives null.
        /// </summary>
        internal static unsafe std.BankEntryReconciliationVector* Convert(global::System.Collections.Generic.List<BankEntryReconciliation> value)
        {
            // A null list is passed through as a null pointer, so no native vector is allocated.
            if (value == null)
            {
                return null;
            }
            // The vector is created before the loop, so an empty list gives a new, empty native
            // vector rather than null.
            std.BankEntryReconciliationVector* result = Module1.NewPointerVector<std.BankEntryReconciliationVector>();
            foreach (BankEntryReconciliation item in value)
            {
                // A null entry in the list throws NullReferenceException at this read.
                priravio.BankEntryReconciliation* element = item.NativeBo;
                // The push receives the address of the local that holds the item's pointer. The
                // native object behind it remains the one the managed item wraps, so that item has
                // to outlive any use of the vector.
                Module1.PushBackBankEntryReconciliation(result, &element);
            }
            return result;
        }

        /// <summary>
        /// Builds managed entries from a native vector and destroys the vector once every element
        /// has been converted; null gives null.
        /// </summary>
        internal static unsafe global::System.Collections.Generic.List<BankEntryReconciliation> Convert(std.BankEntryReconciliationVector* value)
        {
            uint index;
            global::System.Collections.Generic.List<BankEntryReconciliation> r_sv_Out;
            BankEntryReconciliation r_ob_Out;
            if (value == null)
            {
                r_sv_Out = null;
            }
            else
            {
                r_sv_Out = new global::System.Collections.Generic.List<BankEntryReconciliation>();
                // For a two-element vector, the list receives the converted element at index 0 and
                // then the one at index 1.
                for (index = 0u; index < Module1.GetBankEntryReconciliationCount(value); index++)
                {
                    r_ob_Out = BankEntryReconciliationMarshaler.ToManaged(*Module1.GetBankEntryReconciliationAt(value, index));
                    r_sv_Out.Add(r_ob_Out);
                }
                // The vector is freed only here, after the last element has been read through it.
                Module1.DestroyBankEntryReconciliationVector(value);
            }
            return r_sv_Out;
        }
    }
    public class CashTransactionConverter
    {
        /// <summary>
        /// A new native vector of the transactions' own native objects in list order (they are
        /// referenced, not copied), owned by the receiver; null gives null.
        /// </summary>
        internal static unsafe std.CashTransactionVector* Convert(global::System.Collections.Generic.List<CashTransaction> value)
        {
            // Null is passed through as a null pointer without allocating anything.
            if (value == null)
            {
                return null;
            }
            // An empty list still produces a new, empty native vector.
            std.CashTransactionVector* result = Module1.NewPointerVector<std.CashTransactionVector>();
            foreach (CashTransaction item in value)
            {
                // Here the pointer comes from the item's mBo field, whereas the entry converter
                // reads NativeBo. A null item throws NullReferenceException.
                priravio.CashTransaction* element = item.mBo;
                // The address of the local is pushed, so each pass stores the current item's
                // pointer in list order.
                Module1.PushBackCashTransaction(result, &element);
            }
            return result;
        }

        /// <summary>
        /// Converts a native transaction vector into a managed list and destroys the vector
        /// afterwards; a null pointer gives null.
        /// </summary>
        internal static unsafe global::System.Collections.Generic.List<CashTransaction> Convert(std.CashTransactionVector* value)
        {
            uint index;
            global::System.Collections.Generic.List<CashTransaction> r_sv_Out;
            CashTransaction r_ob_Out;
            if (value == null)
            {
                r_sv_Out = null;
            }
            else
            {
                r_sv_Out = new global::System.Collections.Generic.List<CashTransaction>();
                // The loop bound is re-read from the vector on every pass; an empty vector yields
                // an empty list.
                for (index = 0u; index < Module1.GetCashTransactionCount(value); index++)
                {
                    r_ob_Out = CashTransactionMarshaler.ToManaged(*Module1.GetCashTransactionAt(value, index));
                    r_sv_Out.Add(r_ob_Out);
                }
                // Destroying the vector after the loop means the caller no longer owns the pointer
                // it passed in.
                Module1.DestroyCashTransactionVector(value);
            }
            return r_sv_Out;
        }
    }
    internal class ReconciliationListMarshaler
    {
    }
    internal partial class CashTransactionMarshaler
    {
    }
    internal partial class BankEntryReconciliationMarshaler
    {
    }
    internal partial class BankReconciliationShortMarshaler
    {
    }
    public unsafe partial class BankStatementKeyAnalysisNativeCallback : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// The native collection this callback reads. The query and pop methods pass it straight to
        /// native calls, while the Check methods skip their call when it is null.
        /// </summary>
        public NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* mCallback;
        private BWFeedback* mBWFeedback;
        /// <summary>
        /// Finished is reported through Module1.IsReady for this collection type. Each of the other
        /// callbacks uses its own native query.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsFinished()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.IsReady(this.mCallback);
            // Keeps this wrapper reachable until the native call has returned. Without it, the
            // finalizer could run FinalizeCallback while mCallback is still in use.
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// The result comes from Module1.HasWaiters on the same collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasData()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.HasWaiters(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// Returns a new BankStatementKeyAnalysis wrapper holding the native object popped from the
        /// collection. The return type is object, and GetBOType names the concrete type.
        /// </summary>
        public virtual object PopFront()
        {
            object retval;
            BankStatementKeyAnalysis r_cr_Out;
            priravio.BankStatementKeyAnalysis* initialNative;
            r_cr_Out = new BankStatementKeyAnalysis();
            initialNative = r_cr_Out.NativeBusinessObject;
            // The new wrapper may already hold a native object of its own. That object is disposed
            // first, so replacing the pointer below does not leave it unreleased.
            if (initialNative != null)
                Module1.DisposeKeyAnalysis(initialNative, 1u);
            // The popped pointer becomes the wrapper's native object, so every later call on the
            // returned wrapper acts on the popped item.
            r_cr_Out.NativeBusinessObject = Module1.PopKeyAnalysis(this.mCallback);
            GC.KeepAlive(this);
            retval = r_cr_Out;
            return retval;
        }
        /// <summary>
        /// Forwards the flag to Module1.SetReady on the collection.
        /// </summary>
        public virtual void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.SetReady(this.mCallback, value);
            GC.KeepAlive(this);
        }
        public virtual Type GetBOType()
        {
            Type retval;
            retval = typeof(BankStatementKeyAnalysis);
            return retval;
        }
        /// <summary>
        /// Runs the native put-data check only when a collection is attached. With a null mCallback
        /// the method only keeps the wrapper alive.
        /// </summary>
        public override void CheckPutData()
        {
            if (this.mCallback != null)
            {
                Module1.CheckKeyAnalysisPutData(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Uses the same null guard as CheckPutData, here for the finished check.
        /// </summary>
        public override void CheckFinished()
        {
            if (this.mCallback != null)
            {
                Module1.CheckKeyAnalysisFinished(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Same guard again; any effect of the native exception check reaches the caller from
        /// within this call.
        /// </summary>
        public override void CheckException()
        {
            if (this.mCallback != null)
            {
                Module1.CheckKeyAnalysisException(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The base constructor runs first, and then the collection pointer is handed to
        /// SetNativeCallback.
        /// </summary>
        public BankStatementKeyAnalysisNativeCallback(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* value)
            : base()
        {
            SetNativeCallback(value);
        }
        /// <summary>
        /// Explicit disposal goes through DestroyCallback and finalization through
        /// FinalizeCallback, so the two cleanup routes stay separate.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyCallback();
            }
            else
            {
                FinalizeCallback();
            }
        }
        /// <summary>
        /// Sealed, so derived callbacks cannot replace this sequence. SuppressFinalize stops the
        /// finalizer from also running FinalizeCallback after DestroyCallback.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Runs only if Dispose was never called, and takes the false branch.
        /// </summary>
        ~BankStatementKeyAnalysisNativeCallback()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Adds nothing of its own; it forwards the collection pointer to the base constructor.
    /// </summary>
    public class BankStatementKeyAnalysisCallback : BankStatementKeyAnalysisNativeCallback
    {
        public unsafe BankStatementKeyAnalysisCallback(NativeCashbookBaseStructs.SynchronizedKeyAnalysisCollection* value)
            : base(value)
        {
        }
    }
    public unsafe partial class BankStatementPostingSessionNativeCallback : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// The native posting-session collection; the Check methods test it for null, while the
        /// other methods use it directly.
        /// </summary>
        public NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* mCallback;
        private BWFeedback* mBWFeedback;
        /// <summary>
        /// Backed by Module1.IsPaused rather than IsReady as in the key-analysis callback, so
        /// finished here reflects that query.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsFinished()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.IsPaused(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// The result comes from Module1.HasActiveSubscribers on the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasData()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.HasActiveSubscribers(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// Pops one posting session into a fresh managed wrapper and returns it as object.
        /// </summary>
        public virtual object PopFront()
        {
            object retval;
            BankStatementPostingSession r_cr_Out;
            priravio.BankStatementPostingSession* initialNative;
            r_cr_Out = new BankStatementPostingSession();
            initialNative = r_cr_Out.NativeSessionBo;
            // Releases any native session the new wrapper created for itself before its pointer is
            // overwritten.
            if (initialNative != null)
                Module1.DisposePostingSession(initialNative, 1u);
            // In this wrapper the pointer lives in NativeSessionBo, not NativeBusinessObject.
            r_cr_Out.NativeSessionBo = Module1.PopPostingSession(this.mCallback);
            GC.KeepAlive(this);
            retval = r_cr_Out;
            return retval;
        }
        /// <summary>
        /// Forwards the flag to Module1.SetPaused on the collection.
        /// </summary>
        public virtual void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.SetPaused(this.mCallback, value);
            GC.KeepAlive(this);
        }
        public virtual Type GetBOType()
        {
            Type retval;
            retval = typeof(BankStatementPostingSession);
            return retval;
        }
        /// <summary>
        /// Skips the native check when no collection is attached.
        /// </summary>
        public override void CheckPutData()
        {
            if (this.mCallback != null)
            {
                Module1.CheckPostingSessionPutData(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckFinished()
        {
            if (this.mCallback != null)
            {
                Module1.CheckPostingSessionFinished(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckException()
        {
            if (this.mCallback != null)
            {
                Module1.CheckPostingSessionException(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Hands the collection pointer to SetNativeCallback after the base constructor.
        /// </summary>
        public BankStatementPostingSessionNativeCallback(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* value)
            : base()
        {
            SetNativeCallback(value);
        }
        /// <summary>
        /// Uses the same split as the other callbacks: DestroyCallback when disposing,
        /// FinalizeCallback from the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyCallback();
            }
            else
            {
                FinalizeCallback();
            }
        }
        /// <summary>
        /// After an explicit Dispose the finalizer no longer runs for this object.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementPostingSessionNativeCallback()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Passes the pointer through to the base class without adding behaviour.
    /// </summary>
    public class BankStatementPostingSessionCallback : BankStatementPostingSessionNativeCallback
    {
        public unsafe BankStatementPostingSessionCallback(NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* value)
            : base(value)
        {
        }
    }
    public unsafe partial class BankStatementImportSessionNativeCallback : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// The native import-session collection used by every query and pop in this class.
        /// </summary>
        public NativeCashbookBaseStructs.SynchronizedImportSessionCollection* mCallback;
        private BWFeedback* mBWFeedback;
        /// <summary>
        /// Finished is answered by Module1.IsClosed on the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsFinished()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.IsClosed(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// The result comes from Module1.HasPendingTasks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasData()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.HasPendingTasks(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// Returns a new BankStatementImportSession wrapper that carries the popped native session
        /// in its mBo field.
        /// </summary>
        public virtual object PopFront()
        {
            object retval;
            BankStatementImportSession r_cr_Out;
            priravio.BankStatementImportSession* initialNative;
            r_cr_Out = new BankStatementImportSession();
            initialNative = r_cr_Out.mBo;
            // Disposes the wrapper's own initial native object, if one exists, so that only the
            // popped object remains attached.
            if (initialNative != null)
                Module1.DisposeImportSession(initialNative, 1u);
            r_cr_Out.mBo = Module1.PopImportSession(this.mCallback);
            GC.KeepAlive(this);
            retval = r_cr_Out;
            return retval;
        }
        /// <summary>
        /// Forwards the flag to Module1.SetClosed.
        /// </summary>
        public virtual void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.SetClosed(this.mCallback, value);
            GC.KeepAlive(this);
        }
        public virtual Type GetBOType()
        {
            Type retval;
            retval = typeof(BankStatementImportSession);
            return retval;
        }
        /// <summary>
        /// The null check on mCallback applies to this and the other two Check methods only.
        /// </summary>
        public override void CheckPutData()
        {
            if (this.mCallback != null)
            {
                Module1.CheckImportSessionPutData(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckFinished()
        {
            if (this.mCallback != null)
            {
                Module1.CheckImportSessionFinished(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckException()
        {
            if (this.mCallback != null)
            {
                Module1.CheckImportSessionException(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Registers the collection through SetNativeCallback once the base constructor has run.
        /// </summary>
        public BankStatementImportSessionNativeCallback(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* value)
            : base()
        {
            SetNativeCallback(value);
        }
        /// <summary>
        /// DestroyCallback runs on explicit disposal and FinalizeCallback from the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyCallback();
            }
            else
            {
                FinalizeCallback();
            }
        }
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementImportSessionNativeCallback()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Only forwards the collection pointer to the base constructor.
    /// </summary>
    public class BankStatementImportSessionCallback : BankStatementImportSessionNativeCallback
    {
        public unsafe BankStatementImportSessionCallback(NativeCashbookBaseStructs.SynchronizedImportSessionCollection* value)
            : base(value)
        {
        }
    }
    public unsafe partial class BankStatementIdentificationNativeCallback : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// The native collection for statement identifications; its type is the plain
        /// SynchronizedCollection, not one of the named variants.
        /// </summary>
        public NativeCashbookBaseStructs.SynchronizedCollection* mCallback;
        private BWFeedback* mBWFeedback;
        /// <summary>
        /// Finished is answered by Module1.IsCanceled here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsFinished()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.IsCanceled(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// The result comes from Module1.IsNonEmptyLocked on the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasData()
        {
            bool retval;
            bool r_ob_Out;
            r_ob_Out = Module1.IsNonEmptyLocked(this.mCallback);
            GC.KeepAlive(this);
            retval = r_ob_Out;
            return retval;
        }
        /// <summary>
        /// Pops one identification and returns it in a new BankStatementIdentification wrapper,
        /// typed as object.
        /// </summary>
        public virtual object PopFront()
        {
            object retval;
            BankStatementIdentification r_cr_Out;
            priravio.BankStatementIdentification* initialNative;
            r_cr_Out = new BankStatementIdentification();
            initialNative = r_cr_Out.mBo;
            // Disposes any native object the new wrapper already held, before the popped one
            // replaces it.
            if (initialNative != null)
                Module1.DisposeStatementIdentification(initialNative, 1u);
            r_cr_Out.mBo = Module1.PopStatementIdentification(this.mCallback);
            GC.KeepAlive(this);
            retval = r_cr_Out;
            return retval;
        }
        /// <summary>
        /// Forwards the flag to Module1.SetActive on the collection.
        /// </summary>
        public virtual void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.SetActive(this.mCallback, value);
            GC.KeepAlive(this);
        }
        public virtual Type GetBOType()
        {
            Type retval;
            retval = typeof(BankStatementIdentification);
            return retval;
        }
        /// <summary>
        /// The native check is skipped when mCallback is null.
        /// </summary>
        public override void CheckPutData()
        {
            if (this.mCallback != null)
            {
                Module1.CheckStatementIdentificationPutData(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckFinished()
        {
            if (this.mCallback != null)
            {
                Module1.CheckStatementIdentificationFinished(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        public override void CheckException()
        {
            if (this.mCallback != null)
            {
                Module1.CheckStatementIdentificationException(this.mCallback);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Runs the base constructor first, then passes the collection to SetNativeCallback.
        /// </summary>
        public BankStatementIdentificationNativeCallback(NativeCashbookBaseStructs.SynchronizedCollection* value)
            : base()
        {
            SetNativeCallback(value);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyCallback();
            }
            else
            {
                FinalizeCallback();
            }
        }
        /// <summary>
        /// SuppressFinalize keeps the finalizer from running FinalizeCallback after DestroyCallback
        /// has already run.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementIdentificationNativeCallback()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Passes the collection pointer straight to the base class.
    /// </summary>
    public class BankStatementIdentificationCallback : BankStatementIdentificationNativeCallback
    {
        public unsafe BankStatementIdentificationCallback(NativeCashbookBaseStructs.SynchronizedCollection* value)
            : base(value)
        {
        }
    }
    public unsafe partial class BankStatementOptionsBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// The native options object that each accessor of this class and its subclass passes to
        /// Module1.
        /// </summary>
        public priravio.BankStatementOptions* NativeBusinessObject;
        /// <summary>
        /// Delete, Commit and ResetBo return at once; changes reach the native object through the
        /// setters and Assign.
        /// </summary>
        public virtual void Delete()
        {
            return;
        }
        public virtual void Commit()
        {
            return;
        }
        public virtual void ResetBo()
        {
            return;
        }
        /// <summary>
        /// Passes this object's native pointer first and the argument's second to
        /// AssignBankStatementOptions, then returns this for chaining. Any other BWBoInterface type
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value)
        {
            BWBoInterface retval;
            Module1.AssignBankStatementOptions(this.NativeBusinessObject, ((BankStatementOptions)value).NativeBusinessObject);
            GC.KeepAlive(this);
            retval = this;
            return retval;
        }
        /// <summary>
        /// Returns the wrapper itself rather than a separate structure.
        /// </summary>
        public virtual object GetObjectStruct()
        {
            object retval;
            retval = this;
            return retval;
        }
        /// <summary>
        /// Converts the result of GetLastChangedDate with ToDateTime on every read; nothing is
        /// cached.
        /// </summary>
        public System.DateTime LastChangeDate
        {
            get
            {
                System.DateTime retval;
                retval = this.GetLastChangedDate().ToDateTime();
                return retval;
            }
        }
        /// <summary>
        /// Builds a new string from GetLastChangedUserID on every read.
        /// </summary>
        public string LastChangeUserID
        {
            get
            {
                string retval;
                retval = this.GetLastChangedUserID().ToString();
                return retval;
            }
        }
        /// <summary>
        /// Disposing releases the native object through DestroyBusinessObject, while the finalizer
        /// uses FinalizeBusinessObject instead.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyBusinessObject();
            }
            else
            {
                FinalizeBusinessObject();
            }
        }
        /// <summary>
        /// SuppressFinalize keeps the finalizer from running its cleanup again after explicit
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementOptionsBase()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Typed accessors for the bank-statement options. Every call forwards to Module1 with the
    /// native options pointer and keeps the wrapper alive until the call returns.
    /// </summary>
    public unsafe class BankStatementOptions : BankStatementOptionsBase
    {
        /// <summary>
        /// U1 marshals the bool as a single byte at the native boundary, and the same holds for
        /// every U1 bool in this document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetExecuteKeyAnalysisAutomatically()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.OptionsGetExecuteKeyAnalysisAutomatically(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetExecuteKeyAnalysisAutomatically([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.OptionsSetExecuteKeyAnalysisAutomatically(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetIgnoreRemainderOpenItemInKeyAnalysis()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.OptionsGetIgnoreRemainderOpenItemInKeyAnalysis(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetIgnoreRemainderOpenItemInKeyAnalysis([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.OptionsSetIgnoreRemainderOpenItemInKeyAnalysis(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReturnDebitNoteCancelInvoiceAllocation()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.OptionsGetReturnDebitNoteCancelInvoiceAllocation(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetReturnDebitNoteCancelInvoiceAllocation([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.OptionsSetReturnDebitNoteCancelInvoiceAllocation(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The managed enum is cast to the native enum by number, so members must keep equal values
        /// on both sides. For example, a member with value 2 arrives as native value 2, and an
        /// undefined value passes through unchanged because the cast does not check it.
        /// </summary>
        public void SetReturnDebitNoteFees(ReturnPaymentFeesEnum value)
        {
            Module1.OptionsSetReturnDebitNoteFees(this.NativeBusinessObject, (com.priravio.accounting.bankstatementposting.ReturnPaymentFeesEnum)value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Reverse numeric cast: a native value without a managed member comes back as an unnamed
        /// ReturnPaymentFeesEnum value.
        /// </summary>
        public ReturnPaymentFeesEnum GetReturnDebitNoteFees()
        {
            ReturnPaymentFeesEnum retval;
            global::com.priravio.accounting.bankstatementposting.ReturnPaymentFeesEnum r_sv_Out;
            r_sv_Out = Module1.OptionsGetReturnDebitNoteFees(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = (ReturnPaymentFeesEnum)r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Clears the native preset; the wrapper itself stores no preset.
        /// </summary>
        public void ClearReturnDebitNoteFeesTransactionPreset()
        {
            Module1.OptionsClearReturnDebitNoteFeesTransactionPreset(this.NativeBusinessObject);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The answer is read from the native object on each call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasReturnDebitNoteFeesTransactionPreset()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.OptionsHasReturnDebitNoteFeesTransactionPreset(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        /// <summary>
        /// A null preset throws NullReferenceException before any native call is made.
        /// </summary>
        public void SetReturnDebitNoteFeesTransactionPreset(NomledgerWrapper.TransactionPreset value)
        {
            // The preset's native pointer is passed on.
            Module1.OptionsSetReturnDebitNoteFeesTransactionPreset(this.NativeBusinessObject, value.mBo);
            GC.KeepAlive(this);
        }
    }
    public unsafe partial class SpecialRecognitionBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// The native recognition object that both setters of SpecialRecognition pass to Module1.
        /// </summary>
        public priravio.SpecialRecognition* NativeBusinessObject;
        /// <summary>
        /// Delete, Commit and ResetBo are empty, so they have no effect on the native object.
        /// </summary>
        public virtual void Delete()
        {
            return;
        }
        public virtual void Commit()
        {
            return;
        }
        public virtual void ResetBo()
        {
            return;
        }
        /// <summary>
        /// Casts the argument to SpecialRecognition, so an argument of another type throws
        /// InvalidCastException. Otherwise it forwards both native pointers to
        /// AssignSpecialRecognition and returns this.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value)
        {
            BWBoInterface retval;
            Module1.AssignSpecialRecognition(this.NativeBusinessObject, ((SpecialRecognition)value).NativeBusinessObject);
            GC.KeepAlive(this);
            retval = this;
            return retval;
        }
        /// <summary>
        /// Returns the wrapper itself.
        /// </summary>
        public virtual object GetObjectStruct()
        {
            object retval;
            retval = this;
            return retval;
        }
        /// <summary>
        /// Each read converts the result of GetLastChangedDate with ToDateTime.
        /// </summary>
        public System.DateTime LastChangeDate
        {
            get
            {
                System.DateTime retval;
                retval = this.GetLastChangedDate().ToDateTime();
                return retval;
            }
        }
        public string LastChangeUserID
        {
            get
            {
                string retval;
                retval = this.GetLastChangedUserID().ToString();
                return retval;
            }
        }
        /// <summary>
        /// DestroyBusinessObject runs on explicit disposal and FinalizeBusinessObject from the
        /// finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyBusinessObject();
            }
            else
            {
                FinalizeBusinessObject();
            }
        }
        /// <summary>
        /// After this call the finalizer is suppressed, so FinalizeBusinessObject does not also
        /// run.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~SpecialRecognitionBase()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// The class exposes setters only; no value is read back through it.
    /// </summary>
    public unsafe class SpecialRecognition : SpecialRecognitionBase
    {
        /// <summary>
        /// The enum is passed without a cast, unlike the options and key-analysis setters, so the
        /// Module1 call takes the PersonalAccWrapper enum type directly.
        /// </summary>
        public void SetFunctionType(PersonalAccWrapper.SpecialRecognitionFunctionTypeEnum value)
        {
            Module1.SpecialRecognitionSetFunctionType(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        public void SetActionType(PersonalAccWrapper.SpecialRecognitionActionTypeEnum value)
        {
            Module1.SpecialRecognitionSetActionType(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
    }
    public unsafe partial class BankStatementKeyAnalysisFilter : IDisposable
    {
        /// <summary>
        /// Unlike the business objects above, the filter does not implement BWBoInterface; it wraps
        /// this native pointer directly.
        /// </summary>
        public priravio.BankStatementKeyAnalysisFilter* NativeBusinessObject;
        /// <summary>
        /// Cast to the native key-type enum by numeric value, so the two enums must keep matching
        /// numbers.
        /// </summary>
        public void SetKeyType(KeyTypeEnum value)
        {
            Module1.KeyAnalysisFilterSetKeyType(this.NativeBusinessObject, (com.priravio.accounting.bankstatementposting.KeyTypeEnum)value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// A native value without a managed member is returned as an unnamed KeyTypeEnum value.
        /// </summary>
        public KeyTypeEnum GetKeyType()
        {
            KeyTypeEnum retval;
            global::com.priravio.accounting.bankstatementposting.KeyTypeEnum r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisFilterGetKeyType(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = (KeyTypeEnum)r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Uses the same numeric cast as SetKeyType, for the account type.
        /// </summary>
        public void SetKeyAnalysisAccountType(KeyAnalysisAccountTypeEnum value)
        {
            Module1.KeyAnalysisFilterSetKeyAnalysisAccountType(this.NativeBusinessObject, (com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum)value);
            GC.KeepAlive(this);
        }
        public KeyAnalysisAccountTypeEnum GetKeyAnalysisAccountType()
        {
            KeyAnalysisAccountTypeEnum retval;
            global::com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisFilterGetKeyAnalysisAccountType(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = (KeyAnalysisAccountTypeEnum)r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Passes the VString's native pointer; a null string throws NullReferenceException.
        /// </summary>
        public void SetAccountCode(BaseWrapper.VString s)
        {
            Module1.KeyAnalysisFilterSetAccountCode(this.NativeBusinessObject, s.mBo);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// It carries an operator-style name and is marked SpecialName, but C# cannot overload
        /// assignment, so C# callers call it as an ordinary method. It forwards both native filters
        /// to KeyAnalysisFilterAssign and returns this; a null argument throws
        /// NullReferenceException.
        /// </summary>
        [SpecialName()]
        public BankStatementKeyAnalysisFilter op_Assign(BankStatementKeyAnalysisFilter other)
        {
            BankStatementKeyAnalysisFilter retval;
            Module1.KeyAnalysisFilterAssign(this.NativeBusinessObject, other.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = this;
            return retval;
        }
        /// <summary>
        /// The filter uses the same split as the business objects: DestroyBusinessObject when
        /// disposing, FinalizeBusinessObject from the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyBusinessObject();
            }
            else
            {
                FinalizeBusinessObject();
            }
        }
        /// <summary>
        /// SuppressFinalize keeps the finalizer from cleaning up a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementKeyAnalysisFilter()
        {
            this.Dispose(false);
        }
    }
    public unsafe partial class BankStatementKeyAnalysisBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// The native key analysis; PopFront in the key-analysis callback replaces it with the
        /// popped object.
        /// </summary>
        public priravio.BankStatementKeyAnalysis* NativeBusinessObject;
        /// <summary>
        /// Delete, Commit and ResetBo are empty for key analyses as well.
        /// </summary>
        public virtual void Delete()
        {
            return;
        }
        public virtual void Commit()
        {
            return;
        }
        public virtual void ResetBo()
        {
            return;
        }
        /// <summary>
        /// Casts the argument to BankStatementKeyAnalysis, so any other BWBoInterface type throws
        /// InvalidCastException before the native call.
        /// </summary>
        public virtual BWBoInterface Assign(BWBoInterface value)
        {
            BWBoInterface retval;
            Module1.AssignBankStatementKeyAnalysis(this.NativeBusinessObject, ((BankStatementKeyAnalysis)value).NativeBusinessObject);
            GC.KeepAlive(this);
            retval = this;
            return retval;
        }
        public virtual object GetObjectStruct()
        {
            object retval;
            retval = this;
            return retval;
        }
        /// <summary>
        /// Converts the result of GetLastChangedDate on every read.
        /// </summary>
        public System.DateTime LastChangeDate
        {
            get
            {
                System.DateTime retval;
                retval = this.GetLastChangedDate().ToDateTime();
                return retval;
            }
        }
        public string LastChangeUserID
        {
            get
            {
                string retval;
                retval = this.GetLastChangedUserID().ToString();
                return retval;
            }
        }
        /// <summary>
        /// Disposing calls DestroyBusinessObject, while finalization calls FinalizeBusinessObject.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroyBusinessObject();
            }
            else
            {
                FinalizeBusinessObject();
            }
        }
        /// <summary>
        /// After explicit disposal the finalizer is suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~BankStatementKeyAnalysisBase()
        {
            this.Dispose(false);
        }
    }
    /// <summary>
    /// Wraps one native key analysis, such as those returned by the callback's PopFront. Each
    /// member forwards a single field to Module1 and keeps the wrapper alive during the call.
    /// </summary>
    public unsafe class BankStatementKeyAnalysis : BankStatementKeyAnalysisBase
    {
        /// <summary>
        /// Has, Set and Clear act on the personal-account link on the native side; the wrapper
        /// stores nothing itself.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasPersonalAccountShort()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisHasPersonalAccountShort(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        /// <summary>
        /// A null account throws NullReferenceException before the native call.
        /// </summary>
        public void SetPersonalAccountShort(PersonalAccWrapper.PersonalAccountShort value)
        {
            // The account's native pointer is passed on.
            Module1.KeyAnalysisSetPersonalAccountShort(this.NativeBusinessObject, value.mBo);
            GC.KeepAlive(this);
        }
        public void ClearPersonalAccountShort()
        {
            Module1.KeyAnalysisClearPersonalAccountShort(this.NativeBusinessObject);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Cast to the native key-type enum by number, as in the filter.
        /// </summary>
        public void SetKeyType(KeyTypeEnum value)
        {
            Module1.KeyAnalysisSetKeyType(this.NativeBusinessObject, (com.priravio.accounting.bankstatementposting.KeyTypeEnum)value);
            GC.KeepAlive(this);
        }
        public KeyTypeEnum GetKeyType()
        {
            KeyTypeEnum retval;
            global::com.priravio.accounting.bankstatementposting.KeyTypeEnum r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisGetKeyType(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = (KeyTypeEnum)r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Uses the same numeric enum cast for the account type, so member values must match on
        /// both sides.
        /// </summary>
        public void SetKeyAnalysisAccountType(KeyAnalysisAccountTypeEnum value)
        {
            Module1.KeyAnalysisSetKeyAnalysisAccountType(this.NativeBusinessObject, (com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum)value);
            GC.KeepAlive(this);
        }
        public KeyAnalysisAccountTypeEnum GetKeyAnalysisAccountType()
        {
            KeyAnalysisAccountTypeEnum retval;
            global::com.priravio.accounting.bankstatementposting.KeyAnalysisAccountTypeEnum r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisGetKeyAnalysisAccountType(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = (KeyAnalysisAccountTypeEnum)r_sv_Out;
            return retval;
        }
        /// <summary>
        /// The flag is read from the native object on every call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNumeric()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisIsNumeric(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetIsNumeric([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KeyAnalysisSetIsNumeric(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasSameLength()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisHasSameLength(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetSameLength([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KeyAnalysisSetSameLength(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The length is passed as given, with no range check in the wrapper, so zero or negative
        /// values reach the native side unchanged.
        /// </summary>
        public void SetLength(int value)
        {
            Module1.KeyAnalysisSetLength(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        public int GetLength()
        {
            int retval;
            int r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisGetLength(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasLeadingZeros()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisHasLeadingZeros(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetLeadingZeros([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KeyAnalysisSetLeadingZeros(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Passes the VString's native pointer; FromValue and ToValue have setters but no getters
        /// in this class.
        /// </summary>
        public void SetFromValue(BaseWrapper.VString s)
        {
            Module1.KeyAnalysisSetFromValue(this.NativeBusinessObject, s.mBo);
            GC.KeepAlive(this);
        }
        public void SetToValue(BaseWrapper.VString s)
        {
            Module1.KeyAnalysisSetToValue(this.NativeBusinessObject, s.mBo);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Min and max are set independently and nothing here orders them, so setting min 5 and max
        /// 3 reaches the native object as 5 and 3.
        /// </summary>
        public void SetMinLength(int value)
        {
            Module1.KeyAnalysisSetMinLength(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        public int GetMinLength()
        {
            int retval;
            int r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisGetMinLength(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Forwards the maximum as given, without comparing it with the minimum.
        /// </summary>
        public void SetMaxLength(int value)
        {
            Module1.KeyAnalysisSetMaxLength(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        public int GetMaxLength()
        {
            int retval;
            int r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisGetMaxLength(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        /// <summary>
        /// Read from the native object on each call, like the other flags.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCaseSensitive()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisIsCaseSensitive(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetCaseSensitive([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KeyAnalysisSetCaseSensitive(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsWithSpace()
        {
            bool retval;
            bool r_sv_Out;
            r_sv_Out = Module1.KeyAnalysisIsWithSpace(this.NativeBusinessObject);
            GC.KeepAlive(this);
            retval = r_sv_Out;
            return retval;
        }
        public void SetWithSpace([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.KeyAnalysisSetWithSpace(this.NativeBusinessObject, value);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Passes the VString's native pointer; a null string throws NullReferenceException before
        /// any native call.
        /// </summary>
        public void SetAppearingCharacters(BaseWrapper.VString s)
        {
            Module1.KeyAnalysisSetAppearingCharacters(this.NativeBusinessObject, s.mBo);
            GC.KeepAlive(this);
        }
    }
}
