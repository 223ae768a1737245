/*
 * Managed wrappers over native bank reconciliation objects: bank statement data, full and short
 * reconciliation headers, single reconciled bank entries, and a filter and report for entries not
 * yet reconciled. Each concrete class allocates its native object in its constructor and stores
 * the pointer in the public NativeBo field declared by its base class. Each Set, Clear, Is and Has
 * method passes that pointer to a Module1 function and then calls GC.KeepAlive(this). Two callback
 * classes wrap native feedback hosts, so a caller can poll whether the native side is done or has
 * data, and can pull reconciled entries one per PopFront call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
	public partial class BankStatementDataBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// Leaves NativeBo null; the derived BankStatementData constructor is what allocates the
		/// native object.
		/// </summary>
		public BankStatementDataBase()
		{
		}

		/// <summary>
		/// Explicit disposal and finalization take separate native cleanup routes: Dispose() passes
		/// true and reaches DisposeNative, while false leads to FinalizeNative.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Suppressing finalization after explicit disposal stops the finalizer path from
			// running a second native cleanup on the same object.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Delete, Commit and ResetBo have empty bodies here, so calling them leaves the native
		/// object unchanged.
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
		/// The argument is cast to BankStatementData, so any other BWBoInterface type throws
		/// InvalidCastException, and a null argument fails when its NativeBo is read. The native
		/// copy goes into this object, and returning this lets calls be chained.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.hcd(this.NativeBo, ((BankStatementData)value).NativeBo);
			GC.KeepAlive(this);
			return this;
		}

		/// <summary>
		/// Returns the wrapper itself rather than a separate structure.
		/// </summary>
		public virtual object GetObjectStruct()
		{
			return this;
		}

		public DateTime LastChangeDate
		{
			get
			{
				// Converted again on every read; no value is cached in the wrapper.
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		/// <summary>
		/// Raw pointer to the native record, shared with every Module1 call on this object; it
		/// stays null until a derived constructor sets it.
		/// </summary>
		public unsafe priravio.BankStatementData* NativeBo;
	}

	public class BankStatementData : BankStatementDataBase
	{
		public unsafe BankStatementData()
		{
			this.NativeBo = Module1.ConstructBankStatementData();
		}

		/// <summary>
		/// Only the argument's native handle is passed, and the caller still owns arg and must keep
		/// it alive for as long as the native side needs it.
		/// </summary>
		public unsafe void SetBankCodeOrSwift(VString arg)
		{
			Module1.ibh(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetAccountNumber(VString arg)
		{
			Module1.ibj(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// A temporary VString is built from the managed string and disposed in finally, so it is
		/// released even when the native call throws; it exists only for the duration of the call.
		/// </summary>
		public unsafe void SetBankName(string name)
		{
			VString vstring = new VString(name);
			try
			{
				Module1.ibl(this.NativeBo, vstring.mBo);
			}
			finally
			{
				vstring.Dispose();
			}
			// Placed after the finally block so that this wrapper stays reachable until the native
			// call, which uses only the raw NativeBo pointer, has finished.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Same temporary-VString pattern as SetBankName, for the IBAN.
		/// </summary>
		public unsafe void SetIBAN(string name)
		{
			VString vstring = new VString(name);
			try
			{
				Module1.ibn(this.NativeBo, vstring.mBo);
			}
			finally
			{
				vstring.Dispose();
			}
			GC.KeepAlive(this);
		}
	}

	public partial class BankEntryCallbackBase : VCallbackBase, ICallback, IDisposable
	{
		/// <summary>
		/// Returns the native host's state for mCallback directly, with no managed bookkeeping. It
		/// is meant to be polled together with HasData to decide when to stop reading.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsFinished()
		{
			bool result = Module1.IsFeedbackHostCActive(this.mCallback);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasData()
		{
			bool result = Module1.HasPendingReferenceC(this.mCallback);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The constructor of the new wrapper allocates a fresh native entry, which is deleted
		/// straight away and replaced by the pointer popped from the native host. The returned
		/// wrapper therefore owns the popped entry. If the pop yields null, the wrapper holds a
		/// null NativeBo.
		/// </summary>
		public virtual unsafe object PopFront()
		{
			BankEntryReconciliation result = new BankEntryReconciliation();
			priravio.BankEntryReconciliation* previous = result.NativeBo;
			if (previous != null)
			{
				Module1.ScalarDeleteBankEntryReconciliation(previous, 1U);
			}
			result.NativeBo = Module1.PopBankEntryReconciliation(this.mCallback);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Forwards the flag unchanged to the native feedback host.
		/// </summary>
		public virtual unsafe void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
		{
			Module1.SetFeedbackHostCFlag(this.mCallback, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Tells generic callers which wrapper type PopFront returns.
		/// </summary>
		public virtual Type GetBOType()
		{
			return typeof(BankEntryReconciliation);
		}

		/// <summary>
		/// The three Check methods do nothing when no native callback is attached; otherwise they
		/// let the native host check its put-data, finished or exception state.
		/// </summary>
		public override unsafe void CheckPutData()
		{
			if (this.mCallback != null)
			{
				Module1.CheckBankEntryReconciliationPutData(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckFinished()
		{
			if (this.mCallback != null)
			{
				Module1.CheckBankEntryReconciliationFinished(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckException()
		{
			if (this.mCallback != null)
			{
				Module1.CheckBankEntryReconciliationException(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native host pointer is registered through the base class's SetNativeCallback.
		/// </summary>
		public unsafe BankEntryCallbackBase(NativeCashbookBaseStructs.FeedbackHostC* value)
		{
			base.SetNativeCallback(value);
		}

		/// <summary>
		/// The disposing flag chooses between destroying the callback (explicit Dispose) and
		/// finalizing it (finalizer path).
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DestroyCallback();
			}
			else
			{
				this.FinalizeCallback();
			}
		}

		/// <summary>
		/// Sealed, so subclasses adjust cleanup only through Dispose(bool); finalization is
		/// suppressed once explicit cleanup has run.
		/// </summary>
		public sealed override void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Pointer to the native feedback host that every poll and check call uses; the Check
		/// methods treat null as no host attached.
		/// </summary>
		public unsafe NativeCashbookBaseStructs.FeedbackHostC* mCallback;

		private unsafe BWFeedback* mBWFeedback;
	}

	/// <summary>
	/// Adds nothing to the base class beyond fixing its constructor signature.
	/// </summary>
	public class BankEntryReconciliationCallback : BankEntryCallbackBase
	{
		public unsafe BankEntryReconciliationCallback(NativeCashbookBaseStructs.FeedbackHostC* value) : base(value)
		{
		}
	}

	public partial class NonReconciledEntriesCallbackBase : VCallbackBase, ICallback, IDisposable
	{
		/// <summary>
		/// Mirrors the bank-entry callback but works on the D-type feedback host, and it has no
		/// PopFront.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsFinished()
		{
			bool result = Module1.IsFeedbackHostDActive(this.mCallback);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasData()
		{
			bool result = Module1.HasPendingReferenceD(this.mCallback);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe void SetAlwaysFinish([MarshalAs(UnmanagedType.U1)] bool value)
		{
			Module1.SetFeedbackHostDFlag(this.mCallback, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reports VString as this callback's data type, unlike the bank-entry callback, which
		/// reports BankEntryReconciliation.
		/// </summary>
		public virtual Type GetBOType()
		{
			return typeof(VString);
		}

		/// <summary>
		/// Each check is skipped when mCallback is null.
		/// </summary>
		public override unsafe void CheckPutData()
		{
			if (this.mCallback != null)
			{
				Module1.CheckNonReconciledEntriesPutData(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckFinished()
		{
			if (this.mCallback != null)
			{
				Module1.CheckNonReconciledEntriesFinished(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		public override unsafe void CheckException()
		{
			if (this.mCallback != null)
			{
				Module1.CheckNonReconciledEntriesException(this.mCallback);
			}
			GC.KeepAlive(this);
		}

		public unsafe NonReconciledEntriesCallbackBase(NativeCashbookBaseStructs.FeedbackHostD* value)
		{
			base.SetNativeCallback(value);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DestroyCallback();
			}
			else
			{
				this.FinalizeCallback();
			}
		}

		public sealed override void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe NativeCashbookBaseStructs.FeedbackHostD* mCallback;

		private unsafe BWFeedback* mBWFeedback;
	}

	/// <summary>
	/// Thin subclass that only passes the native host pointer on to the base constructor.
	/// </summary>
	public class NonReconciledEntriesReportFileCallback : NonReconciledEntriesCallbackBase
	{
		public unsafe NonReconciledEntriesReportFileCallback(NativeCashbookBaseStructs.FeedbackHostD* value) : base(value)
		{
		}
	}

	public partial class BankEntryReconciliationBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// NativeBo stays null here; BankEntryReconciliation's constructor, or PopFront replacing
		/// it, supplies the native pointer.
		/// </summary>
		public BankEntryReconciliationBase()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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
		/// Casts to BankEntryReconciliation, so a mismatched type throws InvalidCastException;
		/// returns this for chaining.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.hcb(this.NativeBo, ((BankEntryReconciliation)value).NativeBo);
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
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		public unsafe priravio.BankEntryReconciliation* NativeBo;
	}

	public class BankEntryReconciliation : BankEntryReconciliationBase
	{
		public unsafe BankEntryReconciliation()
		{
			this.NativeBo = Module1.ConstructBankEntryReconciliation();
		}

		/// <summary>
		/// Static: it needs no instance. The language is read into a temporary native copy, which
		/// is passed with the filter's native object and format to start the print. The result is
		/// wrapped in a VPrintCallback before the temporary copy is deleted, so the copy lives only
		/// for the native call.
		/// </summary>
		public static unsafe VPrintCallback PrintNonReconciledEntriesReport(NotReconciliatedReportFilter query, Language globalLanguage, ReportExportFormatEnum format)
		{
			NativeCashbookBaseStructs.Language* nativeLanguage = (NativeCashbookBaseStructs.Language*)globalLanguage.ReadProperties().ToPointer();
			VPrintCallback newObj = new VPrintCallback((IntPtr)Module1.hhy(query.NativeBo, nativeLanguage, format));
			if (nativeLanguage != null)
			{
				Module1.ScalarDeleteLanguage(nativeLanguage, 1U);
			}
			return newObj;
		}

		/// <summary>
		/// IsPayment and IsReceipt each return a native flag for this entry; whether both can be
		/// true or both false depends on the native side.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsPayment()
		{
			bool result = Module1.hih(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsReceipt()
		{
			bool result = Module1.hii(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class BankReconciliationShortBase : BWBoInterface, IDisposable
	{
		public BankReconciliationShortBase()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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
		/// Uses the same native copy routine as op_Assign, but reaches it through a cast from
		/// BWBoInterface.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.het(this.NativeBo, ((BankReconciliationShort)value).NativeBo);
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
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		public unsafe priravio.BankReconciliationShort* NativeBo;
	}

	public class BankReconciliationShort : BankReconciliationShortBase
	{
		public unsafe BankReconciliationShort()
		{
			this.NativeBo = Module1.ConstructBankReconciliationShort();
		}

		/// <summary>
		/// Passes the other wrapper's raw NativeBo, so that wrapper must stay alive and undisposed
		/// while the native side may still use it.
		/// </summary>
		public unsafe void SetBankReconciliation(BankReconciliation arg)
		{
			Module1.hdx(this.NativeBo, arg.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetDate(VDate arg)
		{
			Module1.hdz(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the financial year's native handle is passed; no copy is made or deleted here.
		/// </summary>
		public unsafe void SetFinancialYear(FinancialYear fy)
		{
			Module1.heb(this.NativeBo, fy.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetStartDate(VDate arg)
		{
			Module1.hed(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndDate(VDate arg)
		{
			Module1.hef(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetStartDocumentNumber(VString arg)
		{
			Module1.heh(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndDocumentNumber(VString arg)
		{
			Module1.hej(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The balance is passed as a native fixed-point value.
		/// </summary>
		public unsafe void SetStartBalance(VFixed arg)
		{
			Module1.hem(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndBalance(VFixed arg)
		{
			Module1.heo(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetNote(VString arg)
		{
			Module1.her(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The cleared state comes straight from the native object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCleared()
		{
			bool result = Module1.hes(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// C# cannot overload the assignment operator, so from C# this is called as a normal
		/// method. It skips the cast that Assign performs and returns this.
		/// </summary>
		[SpecialName]
		public unsafe BankReconciliationShort op_Assign(BankReconciliationShort table)
		{
			Module1.het(this.NativeBo, table.NativeBo);
			GC.KeepAlive(this);
			return this;
		}
	}

	public partial class BankReconciliationBase : BWBoInterface, IDisposable
	{
		public BankReconciliationBase()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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
			Module1.hca(this.NativeBo, ((BankReconciliation)value).NativeBo);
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
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		public unsafe priravio.BankReconciliation* NativeBo;
	}

	public class BankReconciliation : BankReconciliationBase
	{
		public unsafe BankReconciliation()
		{
			this.NativeBo = Module1.ConstructBankReconciliation();
		}

		/// <summary>
		/// Unlike the setters that pass a handle, this one takes a temporary native copy of the
		/// account's properties, hands it to the native call and deletes it afterwards; the copy is
		/// deleted only when it is non-null.
		/// </summary>
		public unsafe void SetBankAccount(BankAccount arg)
		{
			priravio.BankAccount* nativeAccount = (priravio.BankAccount*)arg.ReadProperties().ToPointer();
			Module1.hfc(this.NativeBo, nativeAccount);
			if (nativeAccount != null)
			{
				Module1.ScalarDeleteBankAccount(nativeAccount, 1U);
			}
			GC.KeepAlive(this);
		}

		public unsafe void SetDate(VDate arg)
		{
			Module1.hfe(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The financial year handle is passed directly, with no temporary copy.
		/// </summary>
		public unsafe void SetFinancialYear(FinancialYear fy)
		{
			Module1.hfg(this.NativeBo, fy.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetStartDate(VDate arg)
		{
			Module1.hfi(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndDate(VDate arg)
		{
			Module1.hfk(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}

		public unsafe void SetStartDocumentNumber(VString arg)
		{
			Module1.hfm(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndDocumentNumber(VString arg)
		{
			Module1.hfo(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetStartBalance(VFixed arg)
		{
			Module1.hfq(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetEndBalance(VFixed arg)
		{
			Module1.hfs(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetNote(VString arg)
		{
			Module1.hfv(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCleared()
		{
			bool result = Module1.hfw(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Each charge or interest line uses the same trio of methods: Has reports whether a value
		/// is set, Clear removes it and Set stores a fixed-point amount. This repeats for bank
		/// charges, other charges 1 to 5, both interest charges, interest gain and interest loss.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasBankCharges()
		{
			bool result = Module1.hfx(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Clears only the bank-charges value; the other charge lines are left unchanged.
		/// </summary>
		public unsafe void ClearBankCharges()
		{
			Module1.hfy(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetBankCharges(VFixed arg)
		{
			Module1.hga(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasOtherCharges1()
		{
			bool result = Module1.hgb(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearOtherCharges1()
		{
			Module1.hgc(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetOtherCharges1(VFixed arg)
		{
			Module1.hge(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasOtherCharges2()
		{
			bool result = Module1.hgf(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearOtherCharges2()
		{
			Module1.hgg(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetOtherCharges2(VFixed arg)
		{
			Module1.hgi(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasOtherCharges3()
		{
			bool result = Module1.hgj(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearOtherCharges3()
		{
			Module1.hgk(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetOtherCharges3(VFixed arg)
		{
			Module1.hgm(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasOtherCharges4()
		{
			bool result = Module1.hgn(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearOtherCharges4()
		{
			Module1.hgo(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetOtherCharges4(VFixed arg)
		{
			Module1.hgq(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasOtherCharges5()
		{
			bool result = Module1.hgr(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearOtherCharges5()
		{
			Module1.hgs(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetOtherCharges5(VFixed arg)
		{
			Module1.hgu(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The interest lines follow the same Has/Clear/Set pattern as the charges above.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasInterestOnLongTermLoans()
		{
			bool result = Module1.hgv(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearInterestOnLongTermLoans()
		{
			Module1.hgw(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetInterestOnLongTermLoans(VFixed arg)
		{
			Module1.hgy(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasInterestOnOverdraw()
		{
			bool result = Module1.hgz(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearInterestOnOverdraw()
		{
			Module1.hha(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetInterestOnOverdraw(VFixed arg)
		{
			Module1.hhc(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasInterestGain()
		{
			bool result = Module1.hhd(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearInterestGain()
		{
			Module1.hhe(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetInterestGain(VFixed arg)
		{
			Module1.hhg(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool HasInterestLoss()
		{
			bool result = Module1.hhh(this.NativeBo);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void ClearInterestLoss()
		{
			Module1.hhi(this.NativeBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetInterestLoss(VFixed arg)
		{
			Module1.hhk(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The managed list goes through BankEntryReconciliationConverter, and the converted result
		/// is passed straight to the native setter.
		/// </summary>
		public unsafe void SetClearedEntries(List<BankEntryReconciliation> entries)
		{
			Module1.hhm(this.NativeBo, BankEntryReconciliationConverter.Convert(entries));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Transactions are converted with CashTransactionConverter before the native call, the
		/// same way cleared entries are.
		/// </summary>
		public unsafe void SetTransactions(List<CashTransaction> transactions)
		{
			Module1.hho(this.NativeBo, CashTransactionConverter.Convert(transactions));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Amount receipts, amount payments and balance account each store one fixed-point total
		/// directly.
		/// </summary>
		public unsafe void SetAmountReceipts(VFixed f)
		{
			Module1.hhq(this.NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetAmountPayments(VFixed f)
		{
			Module1.hhs(this.NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetBalanceAccount(VFixed f)
		{
			Module1.hhu(this.NativeBo, f.mVFixed);
			GC.KeepAlive(this);
		}
	}

	public partial class NotReconciliatedReportFilterBase : BWBoInterface, IDisposable
	{
		/// <summary>
		/// The derived filter constructor allocates the native filter; until then NativeBo is null.
		/// </summary>
		public NotReconciliatedReportFilterBase()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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
		/// Casts to NotReconciliatedReportFilter; other types throw InvalidCastException.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.hbt(this.NativeBo, ((NotReconciliatedReportFilter)value).NativeBo);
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
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		public unsafe priravio.NotReconciliatedReportFilter* NativeBo;
	}

	public class NotReconciliatedReportFilter : NotReconciliatedReportFilterBase
	{
		public unsafe NotReconciliatedReportFilter()
		{
			this.NativeBo = Module1.ConstructNotReconciliatedReportFilter();
		}

		/// <summary>
		/// Same temporary-copy pattern as BankReconciliation.SetBankAccount: the copy is read,
		/// passed to the native call, then deleted if it is non-null.
		/// </summary>
		public unsafe void SetBankAccount(BankAccount bankAccount)
		{
			priravio.BankAccount* nativeAccount = (priravio.BankAccount*)bankAccount.ReadProperties().ToPointer();
			Module1.hiw(this.NativeBo, nativeAccount);
			if (nativeAccount != null)
			{
				Module1.ScalarDeleteBankAccount(nativeAccount, 1U);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The currency copy is released with DeleteVCurrency, not a ScalarDelete function, once
		/// the native call returns.
		/// </summary>
		public unsafe void SetCurrency(VCurrency currency)
		{
			priravio.VCurrency* nativeCurrency = (priravio.VCurrency*)currency.ReadProperties().ToPointer();
			Module1.hiy(this.NativeBo, nativeCurrency);
			if (nativeCurrency != null)
			{
				Module1.DeleteVCurrency(nativeCurrency, 1U);
			}
			GC.KeepAlive(this);
		}

		public unsafe void SetFinancialYear(FinancialYear financialYear)
		{
			Module1.hja(this.NativeBo, financialYear.mBo);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Stores the upper transaction-date bound for the report filter.
		/// </summary>
		public unsafe void SetTransactionDateTo(VDate arg)
		{
			Module1.hjc(this.NativeBo, arg.mVDate);
			GC.KeepAlive(this);
		}
	}

	public partial class NotReconciliatedReportBase : BWBoInterface, IDisposable
	{
		public NotReconciliatedReportBase()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeNative();
			}
			else
			{
				this.FinalizeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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
		/// Casts to NotReconciliatedReport before copying natively; the wrapper returns itself.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
		{
			Module1.hbz(this.NativeBo, ((NotReconciliatedReport)value).NativeBo);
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
				return this.GetLastChangedDate().ToDateTime();
			}
		}

		public string LastChangeUserID
		{
			get
			{
				return this.GetLastChangedUserID().ToString();
			}
		}

		public unsafe priravio.NotReconciliatedReport* NativeBo;
	}

	public class NotReconciliatedReport : NotReconciliatedReportBase
	{
		public unsafe NotReconciliatedReport()
		{
			this.NativeBo = Module1.ConstructNotReconciliatedReport();
		}

		/// <summary>
		/// Passes the filter's raw native pointer, so the filter wrapper must outlive its use by
		/// this report.
		/// </summary>
		public unsafe void SetFilter(NotReconciliatedReportFilter filter)
		{
			Module1.hbq(this.NativeBo, filter.NativeBo);
			GC.KeepAlive(this);
		}
	}
}
