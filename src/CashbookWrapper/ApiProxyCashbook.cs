/*
 * Wraps native priravio business objects and a native item queue for managed callers. Each wrapper
 * holds a raw native pointer (NativeBo, or mCallback for the queue) and forwards every getter,
 * setter and query to a Module1 function together with that pointer, ending with
 * GC.KeepAlive(this). Most arguments hand over their existing native handle, but struct-like
 * values such as currencies, bank accounts and transfer formats are turned into temporary native
 * copies by ReadProperties and freed straight after the call. Cleanup follows the dispose pattern:
 * Dispose() runs the destroy or dispose path, and finalization runs the finalize path.
 * BoStructBase, in BaseWrapper, keeps a managed snapshot copy of a business object that ResetBo
 * can restore from.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using HostInterface;
using NomledgerWrapper;
using PersonalAccWrapper;
namespace CashbookWrapper
{
	public class CustomerAdviceOptionsCallback : NativeCallback
	{
		/// <summary>
		/// Adds nothing of its own: the queue pointer goes to the NativeCallback constructor, which
		/// registers it through SetNativeCallback.
		/// </summary>
		public unsafe CustomerAdviceOptionsCallback(NativeCashbookBaseStructs.LockedQueueB* value)
			: base(value)
		{
		}
	}


	


	public partial class NativeCallback : BaseWrapper.VCallbackBase, BaseWrapper.ICallback, IDisposable
	{
		/// <summary>
		/// The native queue read by all the query methods. The three Check methods accept it being
		/// null, while IsFinished, HasData, PopFront and SetAlwaysFinish pass it on without
		/// checking.
		/// </summary>
		public unsafe NativeCashbookBaseStructs.LockedQueueB* mCallback;

		private unsafe BWFeedback* mBWFeedback;

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsFinished()
		{
			bool result;
			bool flag_ = Module1.IsClosedFlagSetB(mCallback);
			// Keeps this wrapper reachable until the native call has returned, so the garbage
			// collector cannot reclaim it, and finalization cannot release the queue, while
			// IsClosedFlagSetB is still using mCallback.
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasData()
		{
			bool result;
			bool flag_ = Module1.HasPendingItemsB(mCallback);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		/// <summary>
		/// Builds a fresh CustomerAdviceOptions wrapper, frees whatever native object it already
		/// holds in mBo, then points mBo at the item taken from the queue. Without the delete step,
		/// the wrapper's first native object would be left with no owner. No HasData check happens
		/// here, so on an empty queue the result is whatever PopCustomerAdviceOptions returns.
		/// </summary>
		public virtual unsafe object PopFront()
		{
			object result = null;
			result = new CustomerAdviceOptions();
			CustomerAdviceOptions customerAdviceOptions = (CustomerAdviceOptions)result;
			priravio.CustomerAdviceOptions* ptr = customerAdviceOptions.mBo;
			// When mBo is already null there is nothing to free, and DeleteCustomerAdviceOptions
			// never receives a null pointer.
			if (ptr != null)
			{
				Module1.DeleteCustomerAdviceOptions(ptr, 1u);
			}
			customerAdviceOptions.mBo = Module1.PopCustomerAdviceOptions(mCallback);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
		{
			Module1.SetRunningFlagB(mCallback, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Lets generic consumers learn the element type that PopFront produces without popping an
		/// item.
		/// </summary>
		public virtual Type GetBOType()
		{
			return typeof(CustomerAdviceOptions);
		}

		/// <summary>
		/// Each of the three Check methods skips its native check when no queue is attached, so
		/// they can be called on a callback built with a null pointer; GC.KeepAlive runs in both
		/// cases.
		/// </summary>
		public override unsafe void CheckPutData()
		{
			if (mCallback != null)
			{
				Module1.CheckCustomerAdviceOptionsPutData(mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckFinished()
		{
			if (mCallback != null)
			{
				Module1.CheckCustomerAdviceOptionsFinished(mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckException()
		{
			if (mCallback != null)
			{
				Module1.CheckCustomerAdviceOptionsException(mCallback);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Registration goes through SetNativeCallback rather than a direct write to mCallback.
		/// </summary>
		public unsafe NativeCallback(NativeCashbookBaseStructs.LockedQueueB* value)
		{
			SetNativeCallback(value);
		}

		/// <summary>
		/// A true argument, passed by Dispose(), runs DestroyCallback; false runs FinalizeCallback
		/// instead. Each branch ends after its own call, so one dispose never runs both.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				DestroyCallback();
				return;
			}
			FinalizeCallback();
		}

		/// <summary>
		/// Sealed, so derived callbacks can change cleanup only through Dispose(bool).
		/// SuppressFinalize comes after the true path so that finalization does not later run the
		/// false path on the same object.
		/// </summary>
		public sealed override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	

	/// <summary>
	/// Each method passes NativeBo plus a handle or value field taken from its argument. No native
	/// memory is allocated or freed in this class.
	/// </summary>
	public class AdvicePostingSession : AdvicePostingSessionBase
	{
		public unsafe void SetAdvicePostingSessionShort(AdvicePostingSessionShort arg)
		{
			Module1.gyw(NativeBo, arg.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetFinancialYear(FinancialYear arg)
		{
			// The year is passed by its native handle.
			Module1.gyx(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		

		public unsafe void SetSumOfSettlementAmounts(BaseWrapper.VFixed f)
		{
			Module1.gyz(NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetAdjustmentRemainingTotalAmount(BaseWrapper.VFixed arg)
		{
			Module1.gzc(NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// HasAdjustmentRemainingTotalAmount, SetAdjustmentRemainingTotalAmount and
		/// ClearAdjustmentRemainingTotalAmount all act on the same NativeBo through gzd, gzc and
		/// gze. No flag is kept on the managed side, so the answer comes entirely from the native
		/// object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasAdjustmentRemainingTotalAmount()
		{
			bool result;
			bool flag_ = Module1.gzd(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void ClearAdjustmentRemainingTotalAmount()
		{
			Module1.gze(NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetRemainderOpenItemAmount(BaseWrapper.VFixed arg)
		{
			Module1.gzg(NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasRemainderOpenItemAmount()
		{
			bool result;
			bool flag_ = Module1.gzh(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void ClearRemainderOpenItemAmount()
		{
			Module1.gzi(NativeBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Unlike the two amounts above, this amount has a Has query but no Clear method in this
		/// class.
		/// </summary>
		public unsafe void SetAdjustmentRemainingPaymentAmount(BaseWrapper.VFixed arg)
		{
			Module1.gzk(NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasAdjustmentRemainingPaymentAmount()
		{
			bool result;
			bool flag_ = Module1.gzl(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		/// <summary>
		/// Passes the AdviceOptions wrapper's NativeBo, so arg must already wrap a native object; a
		/// wrapper with a null NativeBo would hand gzo a null pointer.
		/// </summary>
		public unsafe void SetAdviceOptions(AdviceOptions arg)
		{
			Module1.gzo(NativeBo, arg.NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsLoaded()
		{
			bool result;
			bool flag_ = Module1.grx(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetLoaded([MarshalAs(UnmanagedType.U1)] bool loaded)
		{
			Module1.gzq(NativeBo, loaded);
			GC.KeepAlive(this);
		}
	}

	public partial class AdvicePostingSessionQuery : IDisposable
	{
		/// <summary>
		/// Pointer to the native query object that every setter writes into. It is public, so
		/// callers can reach it directly too.
		/// </summary>
		public unsafe priravio.AdvicePostingSessionQuery* NativeBo;

		/// <summary>
		/// Each filter setter works on its own. The class does not check that a From value comes
		/// before its To value, so an inverted range reaches the native query unchanged.
		/// </summary>
		public unsafe void SetUserid(BaseWrapper.VString s)
		{
			Module1.gyf(NativeBo, s.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetAdviceNumberFrom(BaseWrapper.VString arg)
		{
			Module1.gyg(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetAdviceNumberTo(BaseWrapper.VString arg)
		{
			Module1.gyh(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetDateFrom(BaseWrapper.VDate arg)
		{
			Module1.gyi(NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetDateTo(BaseWrapper.VDate arg)
		{
			Module1.gyj(NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetPaymentAmountFrom(BaseWrapper.VFixed f)
		{
			Module1.gyk(NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the payment-amount bounds have Clear methods here; the user id, advice number and
		/// date bounds can be replaced but not cleared through this class.
		/// </summary>
		public unsafe void ClearPaymentAmountFrom()
		{
			Module1.gyl(NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetPaymentAmountTo(BaseWrapper.VFixed f)
		{
			Module1.gym(NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void ClearPaymentAmountTo()
		{
			Module1.gyn(NativeBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A plain enum cast keeps only the underlying number. The managed and native
		/// AdviceStatusEnum must therefore use the same numeric values, member for member, and an
		/// undefined value passes through unchanged.
		/// </summary>
		public unsafe void SetAdviceStatus(AdviceStatusEnum A_0)
		{
			Module1.gyo(NativeBo, (com.priravio.accounting.adviceposting.AdviceStatusEnum)A_0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Same split as NativeCallback, except that the true path calls DisposeNative and the
		/// false path calls FinalizeNative.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				DisposeNative();
				return;
			}
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public partial class AdvicePostingSessionBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// Used by all of AdvicePostingSession's methods; Assign passes it to gsu together with
		/// another session's pointer.
		/// </summary>
		public unsafe priravio.AdvicePostingSession* NativeBo;

		/// <summary>
		/// Delete, Commit and ResetBo are empty here, so calling them through BWBoInterface on a
		/// session does nothing unless a derived class overrides them.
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
		/// Casts value to AdvicePostingSession, so any other type, including a bare
		/// AdvicePostingSessionBase, throws InvalidCastException. A null value passes the cast and
		/// then throws NullReferenceException at .NativeBo. Returns this to allow chaining.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.gsu(NativeBo, ((AdvicePostingSession)(object)value).NativeBo);
			GC.KeepAlive(this);
			return this;
		}

		/// <summary>
		/// Returns the wrapper itself rather than a separate struct.
		/// </summary>
		public virtual object GetObjectStruct()
		{
			return this;
		}

		/// <summary>
		/// Converted from GetLastChangedDate on every read; nothing is cached in this class.
		/// </summary>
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				DisposeNative();
				return;
			}
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// The Transferred, FreeForPosting, Posted and IsDone markers each have a Has, Set and Clear
	/// method, each backed by its own Module1 call. Their setters take a BaseWrapper.Workflow
	/// rather than a bool.
	/// </summary>
	public class AdvicePostingSessionShort : AdvicePostingSessionShortBase
	{
		public unsafe void SetPersonalAccountShort(PersonalAccountShort arg)
		{
			Module1.gvp(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetAdviceNumber(BaseWrapper.VString arg)
		{
			Module1.gvr(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetUserid(BaseWrapper.VString arg)
		{
			Module1.gvt(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetDate(BaseWrapper.VDate arg)
		{
			Module1.gvu(NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// ReadProperties builds a temporary native VCurrency from the managed currency. This
		/// method owns it and deletes it right after gvx returns, so the pointer is valid only
		/// during that call. If ReadProperties yields a null pointer, gvx still receives it and
		/// only the delete is skipped.
		/// </summary>
		public unsafe void SetCurrency(VCurrency currency)
		{
			priravio.VCurrency* nativeCurrency = (priravio.VCurrency*)currency.ReadProperties().ToPointer();
			Module1.gvx(NativeBo, nativeCurrency);
			if (nativeCurrency != null)
			{
				Module1.DeleteVCurrency(nativeCurrency, 1u);
			}
			GC.KeepAlive(this);
		}

		public unsafe void SetPaymentAmount(BaseWrapper.VFixed f)
		{
			Module1.gvy(NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetRemainingAmount(BaseWrapper.VFixed f)
		{
			Module1.gwa(NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetValueDate(BaseWrapper.VDate arg)
		{
			Module1.gwd(NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasTransferred()
		{
			bool result;
			bool flag_ = Module1.gwe(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetTransferred(BaseWrapper.Workflow workflow)
		{
			// Only the Workflow's native handle is passed.
			Module1.gwf(NativeBo, workflow.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearTransferred()
		{
			Module1.gwh(NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasFreeForPosting()
		{
			bool result;
			bool flag_ = Module1.gwi(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetFreeForPosting(BaseWrapper.Workflow workflow)
		{
			Module1.gwj(NativeBo, workflow.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearFreeForPosting()
		{
			Module1.gwl(NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasPosted()
		{
			bool result;
			bool flag_ = Module1.gwm(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetPosted(BaseWrapper.Workflow workflow)
		{
			Module1.gwn(NativeBo, workflow.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearPosted()
		{
			Module1.gwp(NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasIsDone()
		{
			bool result;
			bool flag_ = Module1.gwq(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetIsDone(BaseWrapper.Workflow workflow)
		{
			Module1.gwr(NativeBo, workflow.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearIsDone()
		{
			Module1.gwt(NativeBo);
			GC.KeepAlive(this);
		}
	}

	public partial class AdvicePostingSessionShortBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// Native object behind AdvicePostingSessionShort's methods; Assign passes it to gsw.
		/// </summary>
		public unsafe priravio.AdvicePostingSessionShort* NativeBo;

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
		/// Same contract as the session Assign: value must be an AdvicePostingSessionShort, and gsw
		/// receives this object's pointer first and the source pointer second.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.gsw(NativeBo, ((AdvicePostingSessionShort)(object)value).NativeBo);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				DisposeNative();
				return;
			}
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Two argument styles are mixed here. TransactionPreset, PersonalAccountAssociationShort and
	/// VString arguments hand over their existing handle, while ASCIITransferFormat and
	/// BankAccountShort are marshalled into temporary native copies that are freed after the call.
	/// </summary>
	public class AdviceOptions : AdviceOptionsBase
	{
		public unsafe void SetAdviceTransferType(AdviceTransferTypeEnum A_0)
		{
			Module1.gud(NativeBo, (com.priravio.accounting.adviceposting.AdviceTransferTypeEnum)A_0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reverse of SetAdviceTransferType: the native value is cast back by number, so both enum
		/// types must keep matching values.
		/// </summary>
		public unsafe AdviceTransferTypeEnum GetAdviceTransferType()
		{
			com.priravio.accounting.adviceposting.AdviceTransferTypeEnum adviceTransferTypeEnum = Module1.gue(NativeBo);
			GC.KeepAlive(this);
			return (AdviceTransferTypeEnum)adviceTransferTypeEnum;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasASCIITransferFormat()
		{
			bool result;
			bool flag_ = Module1.guf(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		/// <summary>
		/// Same temporary-copy pattern as SetCurrency: the struct from ReadProperties lives only
		/// for the gug call and is then freed.
		/// </summary>
		public unsafe void SetASCIITransferFormat(ASCIITransferFormat A_0)
		{
			priravio.ASCIITransferFormat* nativeFormat = (priravio.ASCIITransferFormat*)A_0.ReadProperties().ToPointer();
			Module1.gug(NativeBo, nativeFormat);
			if (nativeFormat != null)
			{
				Module1.DeleteAsciiTransferFormat(nativeFormat, 1u);
			}
			GC.KeepAlive(this);
		}

		public unsafe void ClearASCIITransferFormat()
		{
			Module1.gui(NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetTransferFileName(BaseWrapper.VString arg)
		{
			Module1.guj(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetBackupDirectory(BaseWrapper.VString arg)
		{
			Module1.gul(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsWithSubAccounts()
		{
			bool result;
			bool flag_ = Module1.gut(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetWithSubAccounts([MarshalAs(UnmanagedType.U1)] bool b)
		{
			Module1.guu(NativeBo, b);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsUsePaymentArrangements()
		{
			bool result;
			bool flag_ = Module1.guv(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetUsePaymentArrangements([MarshalAs(UnmanagedType.U1)] bool b)
		{
			Module1.guw(NativeBo, b);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// guo must run before DeleteBankAccountShort. Reversing the two would hand guo memory that
		/// has already been freed.
		/// </summary>
		public unsafe void SetBankAccount(BankAccountShort arg)
		{
			priravio.BankAccountShort* nativeAccount = (priravio.BankAccountShort*)arg.ReadProperties().ToPointer();
			Module1.guo(NativeBo, nativeAccount);
			if (nativeAccount != null)
			{
				Module1.DeleteBankAccountShort(nativeAccount, 1u);
			}
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasAssociation()
		{
			bool result;
			bool flag_ = Module1.gup(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetAssociation(PersonalAccountAssociationShort arg)
		{
			Module1.gur(NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearAssociation()
		{
			Module1.gus(NativeBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The remaining total, remaining payment and remaining open item adjustments share one
		/// Has, Set and Clear shape, each with its own Module1 calls. Each setter passes the
		/// TransactionPreset's mBo handle.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasRemainingTotalAmountAdjustment()
		{
			bool result;
			bool flag_ = Module1.gux(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetRemainingTotalAmountAdjustment(TransactionPreset A_0)
		{
			Module1.guy(NativeBo, A_0.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearRemainingTotalAmountAdjustment()
		{
			Module1.gva(NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasRemainingPaymentAmountAdjustment()
		{
			bool result;
			bool flag_ = Module1.gvb(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetRemainingPaymentAmountAdjustment(TransactionPreset A_0)
		{
			Module1.gvc(NativeBo, A_0.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearRemainingPaymentAmountAdjustment()
		{
			Module1.gve(NativeBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasRemainingOpenItemAmountAdjustment()
		{
			bool result;
			bool flag_ = Module1.gvf(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}

		public unsafe void SetRemainingOpenItemAmountAdjustment(TransactionPreset A_0)
		{
			Module1.gvg(NativeBo, A_0.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void ClearRemainingOpenItemAmountAdjustment()
		{
			Module1.gvi(NativeBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The due-day count is a plain int in both directions, with no range check here, so zero
		/// or negative values reach the native side unchanged.
		/// </summary>
		public unsafe int GetRemainderOpenItemDueDays()
		{
			int result = Module1.gvj(NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetRemainderOpenItemDueDays(int A_0)
		{
			Module1.gvk(NativeBo, A_0);
			GC.KeepAlive(this);
		}

		public unsafe void SetOverpaymentPerOpenItem([MarshalAs(UnmanagedType.U1)] bool b)
		{
			Module1.gvl(NativeBo, b);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetOverpaymentPerOpenItem()
		{
			bool result;
			bool flag_ = Module1.gvm(NativeBo);
			GC.KeepAlive(this);
			result = flag_;
			return result;
		}
	}

	

	public partial class AdviceOptionsBase : BWBoInterface, IDisposable
	{
		public unsafe priravio.AdviceOptions* NativeBo;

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
		/// Needs an AdviceOptions instance; any other type throws InvalidCastException, and null
		/// throws NullReferenceException at .NativeBo.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.gsv(NativeBo, ((AdviceOptions)(object)value).NativeBo);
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

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				DisposeNative();
				return;
			}
			FinalizeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace BaseWrapper
{
	/// <summary>
	/// Base for managed business-object structs that move through native memory: ReadProperties
	/// builds a native struct from the managed fields, and FillProperties loads managed fields from
	/// one. ResetBo and MakeBoCopy rely on this pair.
	/// </summary>
	public abstract class BoStructBase : BWObjectStruct, IBusinessObject, IEqualityComparer<BWObjectStruct>
	{
		/// <summary>
		/// Snapshot set by MakeBoCopy, or a blank instance created by ResetBo. Null means there is
		/// no snapshot, which is what CopyExists reports.
		/// </summary>
		private BoStructBase mCopy;

		public virtual string LastChangedUserID
		{
			get
			{
				return base.LastUserID;
			}
			set
			{
				base.LastUserID = value;
			}
		}

		public virtual DateTime LastChangedDate
		{
			get
			{
				return base.TimeStamp;
			}
			set
			{
				base.TimeStamp = value;
			}
		}

		/// <summary>
		/// The getter returns a new BWObjectStruct holding the four identity fields, so changing
		/// the result leaves this object untouched. The setter copies the same four fields in and
		/// ignores everything else in value.
		/// </summary>
		public virtual BWObjectStruct ObjectStruct
		{
			get
			{
				BWObjectStruct bWObjectStruct = new BWObjectStruct();
				bWObjectStruct.LastUserID = base.LastUserID;
				bWObjectStruct.ObjectID = base.ObjectID;
				bWObjectStruct.Version = base.Version;
				bWObjectStruct.TimeStamp = base.TimeStamp;
				return bWObjectStruct;
			}
			set
			{
				base.LastUserID = value.LastUserID;
				base.ObjectID = value.ObjectID;
				base.Version = value.Version;
				base.TimeStamp = value.TimeStamp;
			}
		}

		/// <summary>
		/// True when ObjectID is null or empty, and false for any other ID.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsNew()
		{
			return string.IsNullOrEmpty(base.ObjectID);
		}

		/// <summary>
		/// Compares only ObjectID; version and timestamp are ignored. Two objects whose ObjectIDs
		/// are both null compare equal, because string == treats two nulls as equal. A null value
		/// gives false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsEqual(BWObjectStruct value)
		{
			bool result;
			if (value != null)
			{
				result = base.ObjectID == value.ObjectID;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual void Delete()
		{
		}

		public virtual void Commit()
		{
		}

		/// <summary>
		/// Restores this object from mCopy: mCopy is read into a native struct with ReadProperties,
		/// and this object is refilled from it with bWithCopy false. With no snapshot, a blank
		/// instance of the runtime type is created first, so the reset loads that blank instance's
		/// values. Activator.CreateInstance needs a public parameterless constructor in the
		/// concrete class.
		/// </summary>
		public virtual unsafe void ResetBo()
		{
			if (mCopy == null)
			{
				mCopy = (BoStructBase)Activator.CreateInstance(GetType());
			}
			priravio.AdviceRemittance* nativeCopy = (priravio.AdviceRemittance*)mCopy.ReadProperties().ToPointer();
			IntPtr nativeClass = (IntPtr)(void*)nativeCopy;
			FillProperties(nativeClass, bWithCopy: false);
			// The native struct is freed only after FillProperties has read it; freeing it earlier
			// would leave FillProperties reading released memory.
			if (nativeCopy != null)
			{
				global::Module1.DeleteAdviceRemittance(nativeCopy, 1u);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Replaces mCopy with a new instance holding this object's current state: this object is
		/// read into a native struct, and the copy is filled from it before the struct is freed.
		/// </summary>
		public virtual unsafe void MakeBoCopy()
		{
			mCopy = (BoStructBase)Activator.CreateInstance(GetType());
			priravio.AdviceRemittance* nativeCopy = (priravio.AdviceRemittance*)ReadProperties().ToPointer();
			IntPtr nativeClass = (IntPtr)(void*)nativeCopy;
			mCopy.FillProperties(nativeClass, bWithCopy: false);
			if (nativeCopy != null)
			{
				global::Module1.DeleteAdviceRemittance(nativeCopy, 1u);
			}
			GC.KeepAlive(this);
		}

		public abstract void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy);

		public abstract IntPtr ReadProperties();

		public abstract IntPtr FillOidTs(IntPtr nativeClass);

		/// <summary>
		/// Comparer equality by ObjectID alone. Both arguments must be non-null, since each is
		/// dereferenced.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool Equals(BWObjectStruct value1, BWObjectStruct value2)
		{
			return value1.ObjectID == value2.ObjectID;
		}

		/// <summary>
		/// Consistent with Equals, since both use ObjectID only. A null ObjectID throws
		/// NullReferenceException here, so an object without an ID cannot be hashed.
		/// </summary>
		public virtual int GetHashCode(BWObjectStruct value)
		{
			return value.ObjectID.GetHashCode();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool CopyExists()
		{
			return mCopy != null;
		}

		/// <summary>
		/// Disposes the snapshot when it implements IDisposable and then drops it, so CopyExists
		/// reports false afterwards. With no snapshot, the call does nothing.
		/// </summary>
		public virtual void ClearCopy()
		{
			if (CopyExists())
			{
				IDisposable disposable = mCopy as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
				mCopy = null;
			}
		}

		public BoStructBase()
		{
		}
	}
}
