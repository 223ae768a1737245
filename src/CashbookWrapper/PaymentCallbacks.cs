/*
 * Wraps native payment objects and the native producers that hand them over one at a time. Each
 * callback base holds a producer pointer in mCallback and lets a caller poll IsFinished and
 * HasData, call PopFront to get a new managed business object built from the next native one, and,
 * on the types that have them, run Check overrides that forward to the producer only when one is
 * set. Most PopFront methods install the popped pointer in the new wrapper, while the open-item
 * one fills the wrapper through FillProperties and destroys the native original. The filter and
 * session types wrap one native object each and forward setters to Module1. Every native call
 * keeps the wrapper alive until it returns.
 */
using System;
using System.Runtime.ExceptionServices;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class PaymentBaseBOFromType : IDisposable
    {
        /// <summary>
        /// Native object this wrapper reads from; both getters pass it to Module1.
        /// </summary>
        public unsafe global::PaymentBaseBOFromType* NativeBo;

        public unsafe int GetPaymentBaseBOFromType()
        {
            int managedCallResult;
            // try/finally keeps the wrapper alive even when the native call throws, so the
            // finalizer cannot free NativeBo mid-call; the other methods in this file use the same
            // form.
            try
            {
                managedCallResult = Module1.GetPaymentBaseBOType(this.NativeBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }
		
        public unsafe bool UsesBankAccounts()
        {
            bool returnValue;
            try
            {
                returnValue = Module1.GetUsesBankAccounts(this.NativeBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return returnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // disposing is true when called from Dispose() and false on the finalizer path, and
            // the matching release helper is chosen from it.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }

            return;
        }

        public void Dispose()
        {
            // After this the finalizer is suppressed, so the native object is released only
            // through this path.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace vc.cppcli.attributes.ac
{
    /// <summary>
    /// Same discarded-name assembly attribute, declared here under namespace ac.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String name)
        {
        }
    }
}

namespace CashbookWrapper
{
    public partial class AdvancePaymentSessionCallbackBase : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// Native reporter this callback reads from; the Check overrides do nothing while it is
        /// null.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.ReporterBase* mCallback;
        private unsafe BWFeedback* mBWFeedback;

        /// <summary>
        /// The result comes straight from IsReporterActive on mCallback; no state is kept on the
        /// managed side.
        /// </summary>
        public virtual unsafe bool IsFinished()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsReporterActive(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }
		
        /// <summary>
        /// Returns IsReporterBusy for the reporter, with the same KeepAlive guard as IsFinished.
        /// </summary>
        public virtual unsafe bool HasData()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsReporterBusy(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }

        /// <summary>
        /// Builds a fresh session wrapper, discards the native session its constructor may have
        /// made, and installs the popped native pointer in its place, so the returned object holds
        /// the reporter's next item.
        /// </summary>
        public virtual unsafe Object PopFront()
        {
            AdvancePaymentSession returnValue = null;
            returnValue = new AdvancePaymentSession();
            priravio.AdvancePaymentSession* previousBo = returnValue.NativeBo;
            if (previousBo != null)
            {
                // Destroyed first so the constructor's native object is not left behind when
                // NativeBo is overwritten below.
                Module1.DestroyAdvanceSession(previousBo, 1u);
            }
            returnValue.NativeBo = Module1.PopReporterFront(this.mCallback);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Forwards value to SetReporterActive on the reporter; no managed copy of the setting is
        /// kept.
        /// </summary>
        public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            Module1.SetReporterActive(this.mCallback, value);
            GC.KeepAlive(this);
            return;
        }
		
        /// <summary>
        /// Names the type that PopFront returns, so a caller can learn what each popped object will
        /// be before popping.
        /// </summary>
        public virtual Type GetBOType()
        {
            return typeof(AdvancePaymentSession);
        }
		
        public override unsafe void CheckPutData()
        {
            // With no native reporter set the check does nothing; the KeepAlive below runs either
            // way.
            if ((this.mCallback != null))
            {
                Module1.CheckReporterPutData(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }

        public override unsafe void CheckFinished()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckReporterFinished(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }

        /// <summary>
        /// Like the other Check overrides, this forwards only when a reporter is set.
        /// </summary>
        public override unsafe void CheckException()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckReporterException(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }
		
        /// <summary>
        /// The reporter is registered through VCallbackBase.SetNativeCallback.
        /// </summary>
        public unsafe AdvancePaymentSessionCallbackBase(NativeCashbookBaseStructs.ReporterBase* value)
        {
            SetNativeCallback(value);
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }

        /// <summary>
        /// Sealed, so derived callbacks such as AdvancePaymentSessionCallback cannot replace it;
        /// they can still override Dispose(bool).
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    /// <summary>
    /// Concrete callback that adds nothing to its base beyond a constructor forwarding the
    /// reporter.
    /// </summary>
    public class AdvancePaymentSessionCallback : AdvancePaymentSessionCallbackBase
    {
        public unsafe AdvancePaymentSessionCallback(NativeCashbookBaseStructs.ReporterBase* value)
            : base (value)
        {
        }
    }
	
    public partial class AdvancePaymentCallbackBase : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// Native loader this callback reads; the methods follow the reporter-based callback above,
        /// with loader calls in place of reporter calls.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.LoaderBase* mCallback;
        private unsafe BWFeedback* mBWFeedback;

        public virtual unsafe bool IsFinished()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsLoaderActive(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }
		
        public virtual unsafe bool HasData()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsLoaderBusy(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }

        /// <summary>
        /// Same swap as the session PopFront: the new AdvancePayment's own native object, if there
        /// is one, is destroyed and replaced by the loader's next item.
        /// </summary>
        public virtual unsafe Object PopFront()
        {
            AdvancePayment returnValue = null;
            returnValue = new AdvancePayment();
            priravio.AdvancePayment* previousBo = returnValue.NativeBo;
            if (previousBo != null)
            {
                Module1.DestroyAdvancePaymentEntry(previousBo, 1u);
            }
            returnValue.NativeBo = Module1.PopLoaderFront(this.mCallback);
            GC.KeepAlive(this);
            return returnValue;
        }

        public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            Module1.SetLoaderActive(this.mCallback, value);
            GC.KeepAlive(this);
            return;
        }
		
        public virtual Type GetBOType()
        {
            return typeof(AdvancePayment);
        }
		
        public override unsafe void CheckPutData()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckLoaderPutData(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }
		
        public override unsafe void CheckFinished()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckLoaderFinished(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }

        public override unsafe void CheckException()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckLoaderException(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }
		
        /// <summary>
        /// Registers the loader through VCallbackBase.SetNativeCallback, as the session callback
        /// does with its reporter.
        /// </summary>
        public unsafe AdvancePaymentCallbackBase(NativeCashbookBaseStructs.LoaderBase* value)
        {
            SetNativeCallback(value);
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }
		
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    public class AdvancePaymentCallback : AdvancePaymentCallbackBase
    {
        public unsafe AdvancePaymentCallback(NativeCashbookBaseStructs.LoaderBase* value)
            : base (value)
        {
        }
    }

    public partial class GeneratePaymentSessionCallbackBase : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// Native scheduler; the methods mirror the two callbacks above, using scheduler calls.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.SchedulerBase* mCallback;
        private unsafe BWFeedback* mBWFeedback;

        public virtual unsafe bool IsFinished()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsSchedulerActive(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }
		
        public virtual unsafe bool HasData()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsSchedulerBusy(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }

        /// <summary>
        /// Returns a GeneratePaymentSession holding the scheduler's next native session in place of
        /// the one its constructor made.
        /// </summary>
        public virtual unsafe Object PopFront()
        {
            GeneratePaymentSession returnValue = null;
            returnValue = new GeneratePaymentSession();
            priravio.GeneratePaymentSession* previousBo = returnValue.NativeBo;
            if (previousBo != null)
            {
                Module1.DestroyPaymentSessionJob(previousBo, 1u);
            }
            returnValue.NativeBo = Module1.PopSchedulerFront(this.mCallback);
            GC.KeepAlive(this);
            return returnValue;
        }

        public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            Module1.SetSchedulerActive(this.mCallback, value);
            GC.KeepAlive(this);
            return;
        }
		
        public virtual Type GetBOType()
        {
            return typeof(GeneratePaymentSession);
        }
		
        public override unsafe void CheckPutData()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckSchedulerPutData(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }

        public override unsafe void CheckFinished()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckSchedulerFinished(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }
		
        public override unsafe void CheckException()
        {
            if ((this.mCallback != null))
            {
                Module1.CheckSchedulerException(this.mCallback);
            }
            GC.KeepAlive(this);
            return;
        }
		
        public unsafe GeneratePaymentSessionCallbackBase(NativeCashbookBaseStructs.SchedulerBase* value)
        {
            SetNativeCallback(value);
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }
		
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    public class GeneratePaymentSessionCallback : GeneratePaymentSessionCallbackBase
    {
        public unsafe GeneratePaymentSessionCallback(NativeCashbookBaseStructs.SchedulerBase* value)
            : base (value)
        {
        }
    }

    public partial class GeneratePaymentOpenItemCallbackBase : VCallbackBase, ICallback, IDisposable
    {
        /// <summary>
        /// Native receiver that PopFront and the status methods below query.
        /// </summary>
        public unsafe NativeCashbookBaseStructs.ReceiverBase* mCallback;
        private unsafe BWFeedback* mBWFeedback;

        /// <summary>
        /// Queries IsReceiverActive on the receiver under the same try/finally guard as the other
        /// callbacks.
        /// </summary>
        public virtual unsafe bool IsFinished()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsReceiverActive(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }

        public virtual unsafe bool HasData()
        {
            bool managedCallResult;
            try
            {
                managedCallResult = Module1.IsReceiverBusy(this.mCallback);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return managedCallResult;
        }
		
        /// <summary>
        /// Fills the new item from the popped native one through IBusinessObject.FillProperties and
        /// then destroys the native item, instead of installing the pointer as the other PopFront
        /// methods do.
        /// </summary>
        public virtual unsafe Object PopFront()
        {
            GeneratePaymentOpenItem returnValue = null;
            returnValue = new GeneratePaymentOpenItem();
            priravio.GeneratePaymentOpenItem* poppedItem;
            // If GeneratePaymentOpenItem did not implement IBusinessObject, nothing would be
            // popped and an unfilled item would be returned.
            if ((returnValue is IBusinessObject))
            {
                poppedItem = Module1.PopReceiverFront(this.mCallback);
                IntPtr bPtr = ((IntPtr)(void*)poppedItem);
                ((IBusinessObject)(returnValue)).FillProperties(bPtr, false);
                // Only a non-null item is destroyed; FillProperties has already run in either
                // case.
                if (poppedItem != null)
                {
                    Module1.DestroyOpenItemEntry(poppedItem, 1u);
                }
            }

            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Passes value to SetReceiverActive for the receiver.
        /// </summary>
        public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            Module1.SetReceiverActive(this.mCallback, value);
            GC.KeepAlive(this);
            return;
        }
		
        public virtual Type GetBOType()
        {
            return typeof(GeneratePaymentOpenItem);
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }

        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    public class GeneratePaymentOpenItemCallback : GeneratePaymentOpenItemCallbackBase
    {
        /// <summary>
        /// Forwards the receiver pointer to the base constructor and adds nothing else.
        /// </summary>
        public unsafe GeneratePaymentOpenItemCallback(NativeCashbookBaseStructs.ReceiverBase* value)
            : base (value)
        {
        }
    }
	
    public partial class GeneratePaymentOpenItemFilter : IDisposable
    {
        /// <summary>
        /// Native filter that each setter below writes one criterion into.
        /// </summary>
        public unsafe priravio.GeneratePaymentOpenItemFilter* NativeBo;

        public unsafe bool HasOidPayment()
        {
            bool returnValue;
            try
            {
                returnValue = Module1.FilterHasOidPayment(this.NativeBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return returnValue;
        }
		
        public unsafe bool HasNewPayment()
        {
            bool returnValue;
            try
            {
                returnValue = Module1.FilterHasNewPayment(this.NativeBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return returnValue;
        }

        public unsafe void SetNewPayment(NewPayment arg)
        {
            try
            {
                // Passes arg's NewPaymentBo; a null arg throws NullReferenceException inside the
                // try, and the finally still runs.
                Module1.FilterSetNewPayment(this.NativeBo, arg.NewPaymentBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        public unsafe void SetReferenceNumber(VString arg)
        {
            try
            {
                Module1.FilterSetReferenceNumber(this.NativeBo, arg.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        public unsafe void SetReferenceNumberFrom(VString arg)
        {
            try
            {
                Module1.FilterSetReferenceNumberFrom(this.NativeBo, arg.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }

        public unsafe void SetReferenceNumberTo(VString arg)
        {
            try
            {
                Module1.FilterSetReferenceNumberTo(this.NativeBo, arg.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        public unsafe void SetSequenceNumber(VString s)
        {
            try
            {
                Module1.FilterSetSequenceNumber(this.NativeBo, s.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }

        public unsafe void SetSequenceNumberFrom(VString arg)
        {
            try
            {
                Module1.FilterSetSequenceNumberFrom(this.NativeBo, arg.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        public unsafe void SetSequenceNumberTo(VString arg)
        {
            try
            {
                Module1.FilterSetSequenceNumberTo(this.NativeBo, arg.mBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }

        public unsafe void SetDueDate(VDate arg)
        {
            try
            {
                Module1.FilterSetDueDate(this.NativeBo, arg.mVDate);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        public unsafe void SetOriginalAmount(VFixed arg)
        {
            try
            {
                Module1.FilterSetOriginalAmount(this.NativeBo, arg.mVFixed);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }

        public unsafe void SetOpenAmount(VFixed arg)
        {
            try
            {
                Module1.FilterSetOpenAmount(this.NativeBo, arg.mVFixed);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return;
        }
		
        /// <summary>
        /// C# has no assignment overload, so this SpecialName op_Assign is called by name. It hands
        /// both native filters to AssignFilter and returns this; a null other throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe GeneratePaymentOpenItemFilter op_Assign(GeneratePaymentOpenItemFilter other)
        {
            Module1.AssignFilter(this.NativeBo, other.NativeBo);
            GC.KeepAlive(this);
            return this;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }

            return;
        }

        /// <summary>
        /// Runs the disposing path, then suppresses finalization so the native filter is not
        /// released a second time by the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    public partial class GeneratePaymentSessionBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Native session wrapped here; Assign reads the same field from the value it receives.
        /// </summary>
        public unsafe priravio.GeneratePaymentSession* NativeBo;

        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            try
            {
                // value must be a GeneratePaymentSession or the cast throws InvalidCastException;
                // the method returns this, so calls can be chained.
                Module1.AssignGeneratePaymentSession(this.NativeBo, ((GeneratePaymentSession)(value)).NativeBo);
            }
            finally
            {
                GC.KeepAlive(this);
            }

            return this;
        }
		
        /// <summary>
        /// Empty at this level; being virtual, a derived session may supply behavior, as with
        /// Commit and ResetBo.
        /// </summary>
        public virtual void Delete()
        {
        }

        public virtual void Commit()
        {
        }

        public virtual void ResetBo()
        {
        }

        /// <summary>
        /// Returns the wrapper itself as its object struct.
        /// </summary>
        public virtual Object GetObjectStruct()
        {
            return this;
        }
		
        /// <summary>
        /// Each read calls GetLastChangedDate and converts the result with ToDateTime; nothing is
        /// cached.
        /// </summary>
        public DateTime LastChangeDate
        {
            get
            {
                return GetLastChangedDate().ToDateTime();
            }
        }
		
        public String LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }
		
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
