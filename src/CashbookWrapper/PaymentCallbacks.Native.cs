using System;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class PaymentBaseBOFromType
    {
        /// <summary>
        /// Creates the native payment base type that this wrapper owns.
        /// </summary>
        public unsafe PaymentBaseBOFromType()
        {
            this.NativeBo = Module1.ConstructPaymentBaseBOFromType();
        }

        /// <summary>
        /// Release on Dispose: the finalizer's release, which touches no managed object.
        /// </summary>
        private void ReleaseNative()
        {
            this.FinalizeNative();
        }

        /// <summary>
        /// Frees the native object once; a second call finds null and does nothing.
        /// </summary>
        private unsafe void FinalizeNative()
        {
            global::PaymentBaseBOFromType* bo = this.NativeBo;
            this.NativeBo = null;
            if (bo != null)
            {
                Module1.DeletePaymentBaseBOFromType(bo);
            }
        }
    }

    public partial class AdvancePaymentSessionCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            this.mCallback = (NativeCashbookBaseStructs.ReporterBase*)value;
        }
    }

    public partial class AdvancePaymentCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            this.mCallback = (NativeCashbookBaseStructs.LoaderBase*)value;
        }
    }

    public partial class GeneratePaymentSessionCallbackBase
    {
        protected override unsafe void StoreNativeCallback(void* value)
        {
            this.mCallback = (NativeCashbookBaseStructs.SchedulerBase*)value;
        }
    }

    public partial class GeneratePaymentOpenItemCallbackBase
    {
        /// <summary>
        /// Registration goes through the base class SetNativeCallback, as in the other callbacks.
        /// </summary>
        public unsafe GeneratePaymentOpenItemCallbackBase(NativeCashbookBaseStructs.ReceiverBase* value)
        {
            SetNativeCallback(value);
        }

        protected override unsafe void StoreNativeCallback(void* value)
        {
            this.mCallback = (NativeCashbookBaseStructs.ReceiverBase*)value;
        }
    }

    public partial class GeneratePaymentOpenItemFilter
    {
        /// <summary>
        /// Creates the native filter that this wrapper owns.
        /// </summary>
        public unsafe GeneratePaymentOpenItemFilter()
        {
            this.NativeBo = Module1.ConstructGeneratePaymentOpenItemFilter();
        }

        private void ReleaseNative()
        {
            this.FinalizeNative();
        }

        private unsafe void FinalizeNative()
        {
            priravio.GeneratePaymentOpenItemFilter* bo = this.NativeBo;
            this.NativeBo = null;
            if (bo != null)
            {
                Module1.DestroyOpenItemFilter(bo, 1u);
            }
        }
    }

    public partial class GeneratePaymentSessionBase
    {
        /// <summary>
        /// Creates the native payment-run session that this wrapper owns.
        /// </summary>
        public unsafe GeneratePaymentSessionBase()
        {
            this.NativeBo = Module1.ConstructGeneratePaymentSession();
        }

        private void ReleaseNative()
        {
            this.FinalizeNative();
        }

        private unsafe void FinalizeNative()
        {
            priravio.GeneratePaymentSession* bo = this.NativeBo;
            this.NativeBo = null;
            if (bo != null)
            {
                Module1.DestroyPaymentSessionJob(bo, 1u);
            }
        }

        public unsafe VDate GetLastChangedDate()
        {
            VDate date = new VDateTime(Module1.GetLastChangedDate(this.NativeBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(this.NativeBo));
            GC.KeepAlive(this);
            return user;
        }
    }
}
