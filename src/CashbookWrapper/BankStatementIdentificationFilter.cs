/*
 * Wraps a native bank statement identification filter. The constructor allocates the native
 * object, and the setters forward the allocation type, payment type filter and account code to it
 * through CBPostingHelper. Dispose or the finalizer frees the native object once. Each call ends
 * with GC.KeepAlive so the finalizer cannot free NativeFilterBo while a native call is still using
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using PersonalAccWrapper;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;

namespace CashbookWrapper
{
   public partial class BankStatementIdentificationFilter : IDisposable
    {
        /// <summary>
        /// Native filter owned by this wrapper, set to null once ReleaseOnDispose has freed it.
        /// </summary>
        public unsafe priravio.BankStatementIdentificationFilter* NativeFilterBo;

        #region public - methods
       /// <summary>
       /// Allocation Type must be set.
       /// </summary>
        public unsafe void SetBankStatementAllocationType(BankStatementAllocationTypeEnum A_0)
        {
            CBPostingHelper.BankStatementIdentificationFilter_SetBankStatementAllocationType(NativeFilterBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Payment Type Filter must be set.
        /// </summary>
        public unsafe void SetPaymentTypeFilter(PaymentTypeFilterEnum A_0)
        {
            // The wrapper enum is cast to the native PaymentTypeFilterEnum by its numeric value,
            // so both enums must keep matching values; GetPaymentTypeFilter casts back the same
            // way.
            CBPostingHelper.BankStatementIdentificationFilter_SetPaymentTypeFilter(NativeFilterBo, (com.priravio.accounting.bankstatementposting.PaymentTypeFilterEnum)A_0);
            GC.KeepAlive(this);
        }

        public unsafe PaymentTypeFilterEnum GetPaymentTypeFilter()
        {
            PaymentTypeFilterEnum returnValue = (PaymentTypeFilterEnum)CBPostingHelper.BankStatementIdentificationFilter_GetPaymentTypeFilter(NativeFilterBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Account Code must be set. (obligatory)
        /// </summary>
        /// <param name="s"></param>
        public unsafe void SetCodeOfAccount(BaseWrapper.VString s)
        {
            // Passes the native string inside s (mBo); s must not be null, because its field is
            // read before the call.
            CBPostingHelper.BankStatementIdentificationFilter_SetCodeOfAccount(NativeFilterBo, s.mBo);
            GC.KeepAlive(this);
        }

        #endregion

        #region public - operator

        /// <summary>
        /// Copies the native contents of other into this filter and returns this wrapper; each
        /// filter keeps its own native object.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
       public unsafe BankStatementIdentificationFilter op_Assign(BankStatementIdentificationFilter other)
       {
           CBPostingHelper.BankStatementIdentificationFilter_op_Assign(NativeFilterBo, other.NativeFilterBo);
           GC.KeepAlive(this);
           return this;
       }


        #endregion

        #region Dispose pattern

        /// <summary>
        /// True means a Dispose call and false means the finalizer. Both end in ReleaseOnDispose,
        /// which frees the native filter at most once.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseOnDispose();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }
        
        /// <summary>
        /// Frees the native filter now and suppresses the finalizer, so the filter is not handled
        /// again later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        public unsafe BankStatementIdentificationFilter()
        {
            // Each filter gets its own native object, which Dispose or the finalizer must free.
            this.NativeFilterBo = Module1.ConstructEngineObject<priravio.BankStatementIdentificationFilter>();
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void ReleaseOnDispose()
        {
            if (this.NativeFilterBo != null) {
              Module1.DisposeIdentificationFilter(this.NativeFilterBo, 1u);
              this.NativeFilterBo = null;
            }
        }
        /// <summary>
        /// The native object holds no managed references, so the finalizer frees it as well.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseOnDispose();
        }
        ~BankStatementIdentificationFilter()
        {
            this.Dispose(false);
        }
        #endregion
    }
}
