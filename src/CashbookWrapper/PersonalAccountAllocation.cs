/*
 * Wraps a native personal account allocation, the object that
 * BankStatementEntry.SetPersonalAccountAllocation hands to an entry. PersonalAccountAllocationBase
 * allocates the native object in its constructor, exposes its last-change date and user, and frees
 * it once through Dispose or the finalizer. PersonalAccountAllocation forwards the association,
 * one-off account, open items, settlement amounts and advisor code to it. Every call ends with
 * GC.KeepAlive so the finalizer cannot free the native object while a call is running.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;


using BaseWrapper;
using PersonalAccWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
    public partial class PersonalAccountAllocationBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Native allocation owned by this wrapper. A bank statement entry reads this field when
        /// the allocation is passed to SetPersonalAccountAllocation, so the allocation must not be
        /// disposed before that call.
        /// </summary>
        public unsafe priravio.PersonalAccountAllocation* NativeAllocationBo;

        /// <summary>
        /// Delete, Commit and ResetBo have empty bodies and leave the native allocation unchanged.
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

        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            // Value must be a PersonalAccountAllocation, or the cast throws InvalidCastException.
            // Native contents are copied, and both wrappers keep their own pointers.
            CBPostingHelper.PersonalAccountAllocation_op_Assign(NativeAllocationBo, ((PersonalAccountAllocation)value).NativeAllocationBo);
            GC.KeepAlive(this);
            return this;
        }

        public virtual object GetObjectStruct()
        {
            return this;
        }

        public DateTime LastChangeDate
        {
            get
            {
                return GetLastChangedDate().ToDateTime();
            }
        }

        public string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }

        public PersonalAccountAllocationBase()
        {
            // Allocates the native allocation that this wrapper owns until Dispose or the
            // finalizer frees it.
            unsafe { NativeAllocationBo = Module1.ConstructEngineObject<priravio.PersonalAccountAllocation>(); }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // True means a Dispose call and false means the finalizer; both paths free the native
            // allocation through ReleaseOnDispose.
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
        /// Frees the native allocation now and suppresses finalization; a repeat call finds the
        /// pointer null and does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        public unsafe BaseWrapper.VDate GetLastChangedDate()
        {
            // Wraps the native last-change date in a VDateTime; LastChangeDate converts this to a
            // DateTime.
            BaseWrapper.VDate returnValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.NativeAllocationBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        public unsafe BaseWrapper.VString GetLastChangedUserID()
        {
            BaseWrapper.VString returnValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.NativeAllocationBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void ReleaseOnDispose()
        {
            if (this.NativeAllocationBo != null) {
              Module1.DisposePersonalAccountAllocation(this.NativeAllocationBo, 1u);
              this.NativeAllocationBo = null;
            }
        }
        /// <summary>
        /// The native object holds no managed references, so the finalizer frees it as well.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseOnDispose();
        }
        /// <summary>
        /// Runs only when Dispose was never called.
        /// </summary>
        ~PersonalAccountAllocationBase()
        {
            this.Dispose(false);
        }
    }

    public class PersonalAccountAllocation : PersonalAccountAllocationBase
    {
        #region manipulators - methods

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasAssociation()
        {
            bool returnValue = CBPostingHelper.PersonalAccountAllocation_HasAssociation(NativeAllocationBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetAssociation(PersonalAccWrapper.PersonalAccountAssociationShort arg) 
        {
            // Arg must not be null, because its mBo field is read before the call.
            CBPostingHelper.PersonalAccountAllocation_SetAssociation_m(NativeAllocationBo, arg.mBo);
            GC.KeepAlive(this);
        }

        public unsafe void ClearAssociation()
        {
            CBPostingHelper.PersonalAccountAllocation_ClearAssociation_m(NativeAllocationBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasPersonalAccountOneOff()
        {
            bool returnValue = CBPostingHelper.PersonalAccountAllocation_HasPersonalAccountOneOff(NativeAllocationBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// For new purchase invoices which should be mass created. 
        /// </summary>
        /// <param name="arg"></param>
        public unsafe void SetPersonalAccountOneOff(PersonalAccWrapper.PersonalAccountOneOff arg)
        {
            CBPostingHelper.PersonalAccountAllocation_SetPersonalAccountOneOff_m(NativeAllocationBo, arg.mBo);
            GC.KeepAlive(this);
        }

        public unsafe void ClearPersonalAccountOneOff()
        {
            CBPostingHelper.PersonalAccountAllocation_ClearPersonalAccountOneOff_m(NativeAllocationBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// These are the open items to settle/allocate. If a foreign amount exists, these are the foreign amounts.
        /// </summary>
        /// <param name="A_0"></param>
        public unsafe void SetAllocatedOpenItems(System.Collections.Generic.List<PersonalAccWrapper.InvoiceAllocationOpenItem> A_0)
        {
            // The list is converted into a temporary native vector, handed to the allocation and
            // destroyed right after, so the vector lives only for this call. Destroying it before
            // the setter would pass a freed vector.
            std.InvoiceAllocationVector* openItemListHandle = InvoiceAllocationOpenItemConverter.Convert(A_0);
            CBPostingHelper.PersonalAccountAllocation_SetAllocatedOpenItems_m(NativeAllocationBo, openItemListHandle);
            CBPostingHelper.DestroyInvoiceAllocationVector(openItemListHandle);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Negative or positive sign for credit or debit personal accounts in the personal currency.
        /// </summary>
        /// <param name="f"></param>
        public unsafe void SetForeignSettlementAmount(BaseWrapper.VFixed f)
        {
            CBPostingHelper.PersonalAccountAllocation_SetForeignSettlementAmount_m(NativeAllocationBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sign like in foreign amount.
        /// </summary>
        /// <param name="f"></param>
        public unsafe void SetBaseSettlementAmount(BaseWrapper.VFixed f)
        {
            // Like the foreign setter, this passes the native value inside f unchanged; the
            // wrapper does no sign check of its own.
            CBPostingHelper.PersonalAccountAllocation_SetBaseSettlementAmount_m(NativeAllocationBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        /// <param name="s"> The advisor code is allowed to be an empty string.</param>
        public unsafe void SetAdvisorCode(BaseWrapper.VString s)
        {
            // S must not be null, because its mBo field is read; an empty VString is passed on as
            // it is.
            CBPostingHelper.PersonalAccountAllocation_SetAdvisorCode_m(NativeAllocationBo, s.mBo);
            GC.KeepAlive(this);
        }
        #endregion
    }
}
