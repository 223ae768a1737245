/*
 * Wraps a native cheque deposit object and native feedback callbacks for managed callers, and adds
 * a managed record for one dunning open item. ChequeDepositTransaction forwards most setters and
 * queries to a Module1 function on its native handle mBo. It first turns managed wrapper values
 * into native pointers, and it calls GC.KeepAlive after each call so the wrapper stays reachable
 * until native code returns. Entry lists cross the boundary through
 * ChequeDepositEntryListConverter, which builds a native vector of copied entries going in and a
 * managed list of copies coming out. The two callback bases keep a native feedback pointer and
 * poll it for finished state, pending data and errors. BoWrapperBase gives business objects
 * identity by ObjectID and a snapshot copy that MakeBoCopy takes and ResetBo restores;
 * DunningLetterOpenItemList is a property holder built on it.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;

namespace CashbookWrapper {

public partial class ChequeDepositTransaction : ChequeDepositTransactionBase, IAccountingTransaction<ChequeDepositTransaction, ChequeDepositTransactionWithBatchTotals> {
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe ChequeDepositTransaction op_Assign (ChequeDepositTransaction bo) {
		global::Module1.AssignChequeDeposit( mBo, bo.mBo );
		// Keeps this wrapper reachable until the native call has returned, so the garbage
		// collector cannot reclaim it while native code still works on mBo. The same step follows
		// every native call in this file.
		GC.KeepAlive( this );
		return this;
	}

/// <summary>
/// <para>
/// Delete this object
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public override void Delete () {
// Forwards to the Delete overload that takes a date and a string, passing VDate.EMPTYDATE and an
// empty string.
Delete( VDate.EMPTYDATE, "" );
}

/// <summary>
/// Commits into the given nominal ledger batch through CommitToBatch; the parameterless Commit goes
/// through the date-and-string overload instead.
/// </summary>
public virtual void Commit (NomledgerWrapper.Batch batch) {
CommitToBatch( batch );
}

/// <summary>
/// <para>
/// Save this object
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public override void Commit () {
// Forwards to the Commit overload that takes a date and a string, with the same empty arguments
// that Delete passes.
Commit( VDate.EMPTYDATE, "" );
}

/// <summary>
/// <para>
/// Checks whether sequence number is enable
/// </para>
/// </summary>
/// 
/// <param name="value">
/// </param>
/// 
/// <returns>
/// <see cref="bool"/>
/// </returns>
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual bool IsSequenceNumberEnable (BaseWrapper.CompanyShort value) {
// Gives the same answer as IsEnabledForCompany, since it only delegates to it.
return IsEnabledForCompany( value );}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public unsafe bool  IsEnabledForCompany (BaseWrapper.CompanyShort company) {
bool __result;
	// The native company built by ReadProperties is passed only for this check and is freed
	// here.
	priravio.CompanyShort* nativeCompany = (priravio.CompanyShort*)(void*)company.ReadProperties();
	// The flag is saved into a local before the temporary company is freed below, so the answer
	// does not depend on that object after it is gone.
	bool mSeqNumberOK = global::Module1.IsChequeDepositSequenceNumberEnabled( mBo, nativeCompany );
	// The free is skipped when ReadProperties produced no object.
	if (nativeCompany != null)
		global::Module1.DeleteCompanyShort( nativeCompany, 1u );
GC.KeepAlive( this );
		__result = mSeqNumberOK;
return __result ;
}


/// <summary>
/// <para>
/// Set the <see cref="SlipNumber"/> field
/// </para>
/// </summary>
/// 
/// <param name="slipNumber">
/// <para>
/// <see cref="VString"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetSlipNumber (BaseWrapper.VString slipNumber) {
	// Hands over the VString's existing native pointer. No temporary is built or freed here,
	// unlike SetBankAccount, so slipNumber must stay alive for the length of the call.
	NativeCashbookBaseStructs.VString* nativeSlipNumber = slipNumber.mBo;
	global::Module1.SetChequeDepositSlipNumber( mBo, nativeSlipNumber );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="BankAccount"/> field
/// </para>
/// </summary>
/// 
/// <param name="bankAccount">
/// <para>
/// <see cref="BankAccount"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetBankAccount (PersonalAccWrapper.BankAccount bankAccount) {
	// ReadProperties builds a temporary native bank account from the managed properties. It is
	// freed right after the setter returns, so the setter can use that pointer only during the
	// call.
	priravio.BankAccount* nativeBankAccount = (priravio.BankAccount*)(void*)bankAccount.ReadProperties();
	global::Module1.SetChequeDepositBankAccount( mBo, nativeBankAccount );
	if(nativeBankAccount != null) {
		global::Module1.ScalarDeleteBankAccount( nativeBankAccount, 1u );
	}
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="ChequeDepositEntries"/> field
/// </para>
/// </summary>
/// 
/// <param name="entries">
/// <para>
/// <see cref="List&lt;ChequeDepositEntry&gt;"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetChequeDepositEntries (System.Collections.Generic.List<ChequeDepositEntry> entries) {
	// The converter allocates a new native vector and no release follows this call. A null list
	// throws at the converter's foreach before any native call is made.
	global::Module1.SetChequeDepositEntryList( mBo, ChequeDepositEntryListConverter.Convert( entries ) );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="NominalTransactionBase"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="NominalTransactionBase"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public virtual unsafe void SetNominalTransactionBase (NomledgerWrapper.NominalTransactionBase arg) {
	// arg must be convertible to NominalTransactionBaseHandle, whose native pointer is passed on
	// as it is, with no temporary.
	priravio.NominalTransactionBase* nativeTransaction = ((NomledgerWrapper.NominalTransactionBaseHandle)arg).mBo;
	global::Module1.SetChequeDepositNominalTransactionBase( mBo, nativeTransaction );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="TransactionDate"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VDate"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetTransactionDate (BaseWrapper.VDate arg) {
	// Uses the VDate's own native pointer mVDate. SetValueDate, SetDateOfReceipt and
	// SetDocumentDate follow the same pattern, each calling its own native setter.
	NativeCashbookBaseStructs.VDate* nativeDate = arg.mVDate;
	global::Module1.SetChequeDepositTransactionDate( mBo, nativeDate );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="ValueDate"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VDate"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetValueDate (BaseWrapper.VDate arg) {
	NativeCashbookBaseStructs.VDate* nativeDate = arg.mVDate;
	global::Module1.SetChequeDepositValueDate( mBo, nativeDate );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="DateOfReceipt"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VDate"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetDateOfReceipt (BaseWrapper.VDate arg) {
	NativeCashbookBaseStructs.VDate* nativeDate = arg.mVDate;
	global::Module1.SetChequeDepositDateOfReceipt( mBo, nativeDate );
GC.KeepAlive( this );
}

public virtual unsafe void SetFinancialYear (NomledgerWrapper.FinancialYear arg) {
	// The wrapper's existing native pointer is passed directly. A null arg throws
	// NullReferenceException when arg.mBo is read, before the native call.
	priravio.FinancialYear* nativeYear = arg.mBo;
	global::Module1.SetChequeDepositFinancialYear( mBo, nativeYear );
GC.KeepAlive( this );
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public unsafe bool  IsUnfinished () {
bool __result;
	// Reads the flag from the native object on every call; the wrapper caches nothing.
	bool value = global::Module1.IsChequeDepositUnfinished( mBo );
GC.KeepAlive( this );
		__result = value;
return __result ;
}

public virtual unsafe void SetIsUnfinished ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool unfinished) {
	// Counterpart of IsUnfinished; the value is written straight into the native object.
	global::Module1.SetChequeDepositUnfinished( mBo, unfinished );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// checks whether outer is journalized
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="bool"/>
/// </returns>
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  IsJournalized () {
bool __result;
	// The journalized state is read from the native object each time. This class has no setter for
	// it.
	bool mResult = global::Module1.IsChequeDepositJournalized( mBo );
GC.KeepAlive( this );
		__result = mResult;
return __result ;
}

/// <summary>
/// <para>
/// Set the <see cref="DocumentDate"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VDate"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetDocumentDate (BaseWrapper.VDate arg) {
	NativeCashbookBaseStructs.VDate* nativeDate = arg.mVDate;
	global::Module1.SetChequeDepositDocumentDate( mBo, nativeDate );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="ReferenceNumber"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VString"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetReferenceNumber (BaseWrapper.VString arg) {
	// Passes the VString's own native pointer, like the other string setters here:
	// SetSequenceNumber, SetNote and SetProcessId.
	NativeCashbookBaseStructs.VString* nativeString = arg.mBo;
	global::Module1.SetChequeDepositReferenceNumber( mBo, nativeString );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="SequenceNumber"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VString"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetSequenceNumber (BaseWrapper.VString arg) {
	NativeCashbookBaseStructs.VString* nativeString = arg.mBo;
	global::Module1.SetChequeDepositSequenceNumber( mBo, nativeString );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="Note"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VString"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetNote (BaseWrapper.VString arg) {
	NativeCashbookBaseStructs.VString* nativeString = arg.mBo;
	global::Module1.SetChequeDepositNote( mBo, nativeString );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="ProcessId"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VString"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetProcessId (BaseWrapper.VString arg) {
	NativeCashbookBaseStructs.VString* nativeString = arg.mBo;
	global::Module1.SetChequeDepositProcessId( mBo, nativeString );
GC.KeepAlive( this );
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public unsafe bool  HasForeignCurrencyRate () {
bool __result;
	// The presence of a rate is asked of the native object on each call, not tracked in the
	// wrapper.
	bool mRetVal = global::Module1.ChequeDepositHasForeignCurrencyRate( mBo );
GC.KeepAlive( this );
		__result = mRetVal;
return __result ;
}

/// <summary>
/// <para>
/// Set the <see cref="ForeignCurrencyRate"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="ForeignCurrencyRate"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetForeignCurrencyRate (NomledgerWrapper.ForeignCurrencyRate arg) {
	// A null arg throws when arg.mBo is read. Removing a rate goes through
	// ClearForeignCurrencyRate instead.
	priravio.ForeignCurrencyRate* nativeRate = arg.mBo;
	global::Module1.SetChequeDepositForeignCurrencyRate( mBo, nativeRate );
GC.KeepAlive( this );
}

public unsafe void ClearForeignCurrencyRate () {
	// Clears the rate through its own native call. Passing null to SetForeignCurrencyRate is not
	// an alternative, because that throws reading arg.mBo.
	global::Module1.ClearChequeDepositForeignCurrencyRate( mBo );
GC.KeepAlive( this );
}

public unsafe void SetOidFixTaxCodes (System.Collections.Generic.List<BaseWrapper.ObjectID> oids) {
	// ObjectIDConverter turns the id list into a native form for the setter. As with the entry
	// list, nothing is released here after the call.
	global::Module1.SetChequeDepositOidFixTaxCodes( mBo, ObjectIDConverter.Convert( oids ) );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="Total"/> field
/// </para>
/// </summary>
/// 
/// <param name="arg">
/// <para>
/// <see cref="VFixed"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetTotal (BaseWrapper.VFixed arg) {
	// Passes the VFixed's own native pointer mVFixed; no temporary is created.
	NativeCashbookBaseStructs.VFixed* nativeTotal = arg.mVFixed;
	global::Module1.SetChequeDepositTotal( mBo, nativeTotal );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Set the <see cref="Payment"/> field
/// </para>
/// </summary>
/// 
/// <param name="payment">
/// <para>
/// <see cref="Boolean"/>
/// </para>
/// </param>
/// 
/// <returns>
/// <see cref="void"/>
/// </returns>
public unsafe void SetPayment ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool payment) {
	// Writes the flag that IsPayment reads back from the native object.
	global::Module1.SetChequeDepositPayment( mBo, payment );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Get the <see cref="Payment"/> field
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="bool"/>
/// </returns>
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public unsafe bool  IsPayment () {
bool __result;
	bool mPayment = global::Module1.IsChequeDepositPayment( mBo );
GC.KeepAlive( this );
		__result = mPayment;
return __result ;
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  IsCancelTransaction () {
bool __result;
	// This is a separate native query from IsCancelled, and each reads its own state of the native
	// object.
	bool mResult = global::Module1.IsChequeDepositCancelTransaction( mBo );
GC.KeepAlive( this );
		__result = mResult;
return __result ;
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  IsCancelled () {
bool __result;
	bool mIsCancelled = global::Module1.IsChequeDepositCancelled( mBo );
GC.KeepAlive( this );
		__result = mIsCancelled;
return __result ;
}

/// <summary>
/// <para>
/// checks whether outer has reverse journal
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="bool"/>
/// </returns>
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  HasOidReverseTransaction () {
bool __result;
	// The answer comes from the native object; this class has no setter for the reverse
	// transaction.
	bool mHasRevTrans = global::Module1.ChequeDepositHasOidReverseTransaction( mBo );
GC.KeepAlive( this );
		__result = mHasRevTrans;
return __result ;
}

public virtual unsafe void SetTotals (NomledgerWrapper.Totals arg) {
	// Uses the same native setter as ChequeDepositTransactionWithBatchTotals.SetTotals, so both
	// wrappers write totals the same way.
	priravio.Totals* nativeTotals = arg.mBo;
	global::Module1.SetChequeDepositTotals( mBo, nativeTotals );
GC.KeepAlive( this );
}

/// <summary>
/// <para>
/// Checks whether totals are set.
/// </para>
/// </summary>
/// 
/// <returns>
/// <see cref="bool"/>
/// </returns>
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  HasTotals () {
bool __result;
	// Reports on the native totals that SetTotals writes.
	bool mHasTotals = global::Module1.ChequeDepositHasTotals( mBo );
GC.KeepAlive( this );
		__result = mHasTotals;
return __result ;
}
}
}
namespace CashbookWrapper {

///<summary>
///BO mit Batch Totals
///</summary>
public class ChequeDepositTransactionWithBatchTotals : ChequeDepositTransactionBase, IBOTotals<CashbookWrapper.ChequeDepositTransaction> {
/// <summary>
/// Its only member, which writes totals through SetChequeDepositTotals on this wrapper's own native
/// handle.
/// </summary>
public unsafe void SetTotals (NomledgerWrapper.Totals arg) {
	priravio.Totals* nativeTotals = arg.mBo;
	global::Module1.SetChequeDepositTotals( mBo, nativeTotals );
GC.KeepAlive( this );
}
}
}
namespace CashbookWrapper {

/// <summary>
/// <para>
/// Convert a <c>ChequeDepositEntryIdentList</c> to <c>List&lt;ChequeDepositEntry&gt;</c>
/// </para>
/// </summary>
public unsafe class ChequeDepositEntryListConverter {
/// <summary>
/// Builds a managed list from a native vector by copying each element through
/// ChequeDepositEntryConverter, then releases the vector, so the caller ends up with managed copies
/// only. A null vector gives null rather than an empty list, and an empty vector gives an empty
/// list.
/// </summary>
internal static unsafe System.Collections.Generic.List<ChequeDepositEntry> Convert (std.VectorBase* value) {
System.Collections.Generic.List<ChequeDepositEntry> ret;	if(value == null) {
		ret = null;
	} else {
		ret = new System.Collections.Generic.List<ChequeDepositEntry>();
		// SizeChequeDeposits is called again on every pass. With a size of 3, the elements at
		// index 0, 1 and 2 are read.
		uint index;		for(index = 0; index < global::Module1.SizeChequeDeposits( value ); index++) {
			// Reads the element slot as an int and hands it to ToManaged, which copies it. A zero
			// slot becomes a null entry in the list.
			ret.Add(ChequeDepositEntryConverter.ToManaged(*(int*) global::Module1.GetChequeDepositAt( value, index )));
		}
		// The release comes only after every element has been copied, because each copy was read
		// from this vector.
		global::Module1.ReleaseChequeDeposits( value );
	}
return ret;
}

/// <summary>
/// A new native list holding a native copy of each entry, in list order; the setter it is handed
/// to takes it over.
/// </summary>
internal static unsafe std.VectorBase* Convert (System.Collections.Generic.List<ChequeDepositEntry> value) {
	// An empty list gives an empty native vector. A null list throws at the foreach after the
	// vector has been allocated.
	std.VectorBase* ret = global::Module1.NewPointerVector<std.VectorBase>();
	foreach (ChequeDepositEntry entry in value) {
		// Each entry is copied into a freshly constructed native entry, so the vector's elements
		// are separate objects from each entry's own mBo.
		priravio.ChequeDepositEntry* copy = global::Module1.ConstructChequeDepositEntry();
		global::Module1.assign( copy, entry.mBo );
		global::Module1.PushBackChequeDeposit( ret, &copy );
		// Keeps entry reachable until its native object has been copied.
		GC.KeepAlive( entry );
	}
return ret;
}
}

/// <summary>
/// Turns one native entry of a list into a managed ChequeDepositEntry holding its own copy; a zero
/// pointer gives null.
/// </summary>
internal class ChequeDepositEntryConverter {
internal static unsafe ChequeDepositEntry ToManaged (int value) {
	if(value == 0) {
		return null;
	}
	// assign fills the new entry's native object from the list element, so the caller can release
	// the source vector afterwards.
	ChequeDepositEntry ret = new ChequeDepositEntry();
	global::Module1.assign( ret.mBo, (priravio.ChequeDepositEntry*)value );
	GC.KeepAlive( ret );
return ret;
}
}
}
namespace CashbookWrapper {

public partial class DunningLetterSessionCallbackBase : VCallbackBase, ICallback, IDisposable {
	/// <summary>
	/// Native feedback session stored by StoreNativeCallback. The queries pass it to native code as
	/// it is, while the Check methods skip the native call when it is null.
	/// </summary>
	public unsafe NativeCashbookBaseStructs.FeedbackSession* mCallback;
	private unsafe BWFeedback* mBWFeedback;
protected override unsafe void StoreNativeCallback (void* value) {
	// Overrides the base hook: it only casts the untyped pointer to a feedback session and keeps
	// it in mCallback.
	mCallback = (NativeCashbookBaseStructs.FeedbackSession*)value;
}

/// <summary>
/// Detaches from the feedback session and frees the feedback; the session belongs to the engine.
/// </summary>
private void DestroyCallback () {
	ReleaseNative();
}

private void FinalizeCallback () {
	// Used on the non-disposing path of Dispose(bool), which takes FinalizeNative instead of
	// ReleaseNative.
	FinalizeNative();
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  IsFinished () {
bool __result;
	// Asks the native session whether its sink is closed; nothing is cached.
	bool value = global::Module1.IsPrimarySinkClosed( mCallback );
GC.KeepAlive( this );
		__result = value;
return __result ;
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  HasData () {
bool __result;
	// True while the session holds feedback that PopFront can take.
	bool mHasData = global::Module1.HasPrimaryPendingFeedback( mCallback );
GC.KeepAlive( this );
		__result = mHasData;
return __result ;
}

public virtual unsafe object  PopFront () {
object __result;
	// Returns a new DunningLetterSession wrapper typed as object, and GetBOType names that type.
	// Any native object the fresh wrapper built for itself is disposed first, then replaced by the
	// front item popped from the session.
	DunningLetterSession retVal = null;
	retVal = new DunningLetterSession();
	priravio.DunningLetterSession* previousBo = retVal.NativeBo;
	if(previousBo != null) {
		global::Module1.DisposeLetterSession( previousBo, 1u );
	}
	// The popped native item now belongs to the returned wrapper.
	retVal.NativeBo = global::Module1.PopPrimarySinkFront( mCallback );
GC.KeepAlive( this );
		__result = retVal;
return __result ;
}

public virtual unsafe void SetAlwaysFinish ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool value) {
	// Forwards the flag to the native session as it is.
	global::Module1.SetPrimarySinkFlag( mCallback, value );
GC.KeepAlive( this );
}

public virtual Type GetBOType () {
Type __result;
// Names DunningLetterSession, the type of the objects that PopFront returns.
Type mType = typeof (DunningLetterSession);
		__result = mType;
return __result ;
}

public override unsafe void CheckPutData () {
	// Runs the native check only when a callback pointer was stored. CheckFinished and
	// CheckException guard the same way.
	if(mCallback !=  null) {
		global::Module1.CheckPrimarySinkPutData( mCallback );
	}
GC.KeepAlive( this );
}

public override unsafe void CheckFinished () {
	if(mCallback !=  null) {
		global::Module1.CheckPrimarySinkFinished( mCallback );
	}
GC.KeepAlive( this );
}

public override unsafe void CheckException () {
	if(mCallback !=  null) {
		global::Module1.CheckPrimarySinkException( mCallback );
	}
GC.KeepAlive( this );
}

public unsafe DunningLetterSessionCallbackBase (NativeCashbookBaseStructs.FeedbackSession* value) {
	// Hands the pointer to the base, whose StoreNativeCallback override above keeps it in
	// mCallback.
	SetNativeCallback( value );
}

[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing) {
	// true comes from Dispose() and releases through DestroyCallback; false selects
	// FinalizeCallback.
	if( disposing ) {
		DestroyCallback();
	} else {
		try {
			FinalizeCallback();
		} finally {
		}
	}
}
public sealed override void  Dispose () {
// Disposes, then suppresses finalization, so the non-disposing path does not also run for this
// object.
Dispose (true);
GC.SuppressFinalize (this);
}
}
}
namespace CashbookWrapper {

/// <summary>
/// <para>
/// Callback for BO <see cref="DunningLetterSession"/>
/// </para>
/// </summary>
public class DunningLetterSessionCallback : DunningLetterSessionCallbackBase {
public unsafe DunningLetterSessionCallback (NativeCashbookBaseStructs.FeedbackSession* value) : base ( value ) {
}
}
}
namespace CashbookWrapper {

public partial class DunningLetterReportCallbackBase : VCallbackBase, ICallback, IDisposable {
	/// <summary>
	/// Native feedback cache stored by StoreNativeCallback, used the same way as the session
	/// pointer in DunningLetterSessionCallbackBase.
	/// </summary>
	public unsafe NativeCashbookBaseStructs.FeedbackCache* mCallback;
	private unsafe BWFeedback* mBWFeedback;
protected override unsafe void StoreNativeCallback (void* value) {
	// Casts the untyped pointer to a feedback cache and keeps it in mCallback.
	mCallback = (NativeCashbookBaseStructs.FeedbackCache*)value;
}

/// <summary>
/// Detaches from the feedback cache and frees the feedback; the cache belongs to the engine.
/// </summary>
private void DestroyCallback () {
	ReleaseNative();
}

private void FinalizeCallback () {
	// Used on the non-disposing path of Dispose(bool).
	FinalizeNative();
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  IsFinished () {
bool __result;
	// Same pattern as the session callback, but it uses the secondary sink functions.
	bool value = global::Module1.IsSecondarySinkClosed( mCallback );
GC.KeepAlive( this );
		__result = value;
return __result ;
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual unsafe bool  HasData () {
bool __result;
	// Reports pending feedback in the cache. This base has no PopFront of its own.
	bool mHasData = global::Module1.HasSecondaryPendingFeedback( mCallback );
GC.KeepAlive( this );
		__result = mHasData;
return __result ;
}

public virtual unsafe void SetAlwaysFinish ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool value) {
	global::Module1.SetSecondarySinkFlag( mCallback, value );
GC.KeepAlive( this );
}

public virtual Type GetBOType () {
Type __result;
// Reports VString as the type of the items this callback carries.
Type mType = typeof (VString);
		__result = mType;
return __result ;
}

public override unsafe void CheckPutData () {
	// Skips the native check when no cache pointer was stored; the other two Check methods do the
	// same.
	if(mCallback !=  null) {
		global::Module1.CheckSecondarySinkPutData( mCallback );
	}
GC.KeepAlive( this );
}

public override unsafe void CheckFinished () {
	if(mCallback !=  null) {
		global::Module1.CheckSecondarySinkFinished( mCallback );
	}
GC.KeepAlive( this );
}

public override unsafe void CheckException () {
	if(mCallback !=  null) {
		global::Module1.CheckSecondarySinkException( mCallback );
	}
GC.KeepAlive( this );
}

public unsafe DunningLetterReportCallbackBase (NativeCashbookBaseStructs.FeedbackCache* value) {
	// Stores the cache pointer through the base, as the session callback does.
	SetNativeCallback( value );
}

[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose ( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing) {
	// true releases through DestroyCallback; false takes the FinalizeNative path.
	if( disposing ) {
		DestroyCallback();
	} else {
		try {
			FinalizeCallback();
		} finally {
		}
	}
}
public sealed override void  Dispose () {
// Disposes, then suppresses finalization.
Dispose (true);
GC.SuppressFinalize (this);
}
}
}
namespace CashbookWrapper {

/// <summary>
/// <para>
/// Callback for BO <see cref="DunningLetterReportFile"/>
/// </para>
/// </summary>
public class DunningLetterReportFileCallback : DunningLetterReportCallbackBase {
/// <summary>
/// Passes the native cache pointer to its base unchanged; it adds no members.
/// </summary>
public unsafe DunningLetterReportFileCallback (NativeCashbookBaseStructs.FeedbackCache* value) : base ( value ) {
}
}
}
namespace CashbookWrapper {

/// <summary>
/// <para>
/// Callback for BO <see cref="DunningProposalListFile"/>
/// </para>
/// </summary>
public class DunningProposalListFileCallback : NonReconciledEntriesCallbackBase {
/// <summary>
/// Passes the native host pointer to NonReconciledEntriesCallbackBase unchanged; it adds no
/// members.
/// </summary>
public unsafe DunningProposalListFileCallback (NativeCashbookBaseStructs.FeedbackHostD* value) : base ( value ) {
}
}
}
namespace BaseWrapper {

/// <summary>
/// Base for business-object wrappers. Identity rests on ObjectID alone, and mCopy, an instance of
/// the same runtime type, holds a snapshot that can be restored later.
/// </summary>
public abstract class BoWrapperBase : BWObjectStruct, IBusinessObject, IEqualityComparer<BWObjectStruct> {
	/// <summary>
	/// Snapshot made by MakeBoCopy or ResetBo and read back by ResetBo. It stays null until one of
	/// them runs, and ClearCopy sets it back to null.
	/// </summary>
	private BoWrapperBase mCopy;
/// <summary>
/// Subclasses load their fields from a native object. The copy constructor of
/// DunningLetterOpenItemList passes true for bWithCopy, while ResetBo and MakeBoCopy pass false.
/// </summary>
public abstract void FillProperties ( nint nativeClass, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool bWithCopy);

/// <summary>
/// Builds a native object from the managed fields. Each caller in this document frees it with
/// DisposeOpenItemList after use.
/// </summary>
public abstract nint ReadProperties ();

public abstract nint FillOidTs ( nint nativeClass);

public virtual string LastChangedUserID {
get {
string __result;
// Another name for the base LastUserID: reads and writes go straight through.
string value = base.LastUserID;
		__result = value;
return __result ;
}
set {
	base.LastUserID = value;
}
}

public virtual DateTime LastChangedDate {
get {
DateTime __result;
// Another name for the base TimeStamp.
DateTime value = base.TimeStamp;
		__result = value;
return __result ;
}
set {
	base.TimeStamp = value;
}
}

public virtual BWObjectStruct ObjectStruct {
get {
BWObjectStruct __result;
	// Returns a new BWObjectStruct holding the four identity fields, so changing the result leaves
	// this object as it was.
	BWObjectStruct objStruct =  null;
	objStruct = new BWObjectStruct();

	objStruct.LastUserID = base.LastUserID;

	objStruct.ObjectID = base.ObjectID;

	objStruct.Version = base.Version;

DateTime timeStamp = base.TimeStamp;
objStruct.TimeStamp = timeStamp;
	__result = objStruct;
return __result ;
}
set {
	// Copies the same four fields back, one by one, from value.
	base.LastUserID = value.LastUserID;
	base.ObjectID = value.ObjectID;
	base.Version = value.Version;
DateTime left = value.TimeStamp;
	base.TimeStamp = left;
}
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual bool IsNew () {
// An object counts as new exactly when its ObjectID is null or empty.
return string.IsNullOrEmpty( base.ObjectID );}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual bool IsEqual (BWObjectStruct value) {
// Compares ObjectID only; a null argument gives false. Two objects whose ids are both null compare
// equal.
return ( value !=  null ) ? base.ObjectID == value.ObjectID : false;}

/// <summary>
/// Does nothing here; ChequeDepositTransaction overrides it.
/// </summary>
public virtual void Delete () {
}

/// <summary>
/// Does nothing here; ChequeDepositTransaction overrides it.
/// </summary>
public virtual void Commit () {
}

public virtual unsafe void ResetBo () {
	// Restores this object's fields from mCopy. If no snapshot exists, a new instance of the same
	// runtime type is created first, so the reset yields the values that its parameterless
	// constructor sets.
	if(mCopy == null) {
		// Activator.CreateInstance needs a public parameterless constructor on the runtime type.
		mCopy = (BoWrapperBase) Activator.CreateInstance (this.GetType());
	}
	// The snapshot is read into a temporary native object and filled into this object with
	// bWithCopy false. The temporary is then freed.
	priravio.DunningLetterOpenItemList* nativeCopy = (priravio.DunningLetterOpenItemList*)(void*)mCopy.ReadProperties(); FillProperties((IntPtr)(void*)(nativeCopy), false );
	if(nativeCopy != null) {
		global::Module1.DisposeOpenItemList( nativeCopy, 1u );
	}
GC.KeepAlive( this );
}

public virtual unsafe void MakeBoCopy () {
	// Replaces any previous snapshot with a new instance that holds this object's current state.
	mCopy = (BoWrapperBase) Activator.CreateInstance (this.GetType());
	// Reads this object into a temporary native object and fills the snapshot from it; the
	// temporary is freed below.
	priravio.DunningLetterOpenItemList* nativeItem = (priravio.DunningLetterOpenItemList*)(void*)ReadProperties(); mCopy.FillProperties( (IntPtr)(void*)(nativeItem), false );
	if(nativeItem != null) {
		global::Module1.DisposeOpenItemList( nativeItem, 1u );
	}
GC.KeepAlive( this );
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual bool Equals (BWObjectStruct value1, BWObjectStruct value2) {
bool __result;
		// Compares by ObjectID only, matching IsEqual.
		__result =    value1.ObjectID == value2.ObjectID ;
return __result ;
}

public virtual int GetHashCode (BWObjectStruct value) {
int __result;
		// Hashes the same field that Equals compares, so equal objects hash alike.
		__result =  value.ObjectID.GetHashCode ( );
return __result ;
}

[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
public virtual bool CopyExists () {
return mCopy !=  null;}

public virtual void ClearCopy () {
	// Disposes the snapshot when it implements IDisposable, then drops it so CopyExists returns
	// false.
	if(CopyExists ()) {
		IDisposable objectAsDisposable = (mCopy) as IDisposable;
		if(objectAsDisposable != null) {
			objectAsDisposable.Dispose();
		}
		mCopy = null;
	}
}
}
}
namespace CashbookWrapper {

public partial class DunningLetterOpenItemList : BoWrapperBase {
private string mOidPersonalAccount;

private string mSupplierCode;

private string mSupplierShortAddress;

private string mPersonalAccountName;

private string mPersonalAccountAddress;

private string mPersonalAccountPostcode;

private string mPersonalAccountTown;

private string mReferenceNumber;

private string mProcessID;

private DateTime mDocumentDate;

private DateTime mDueDate;

private int mOverDueDays;

private string mNote;

private string mCurrencyCode;

private short mCurrencyDecimalPlaces;

private decimal mOriginalAmount;

private decimal mUnpaidAmount;

private decimal mOriginalBaseAmount;

private decimal mUnpaidBaseAmount;


/// <summary>
/// Kept in step with mDunningGrade by the DunningGrade setter, and it has no setter of its own.
/// </summary>
private bool mHasDunningGrade;

private PersonalAccWrapper.DunningGradeShort mDunningGrade;

/// <summary>
/// Stored as int but exposed as short by DisplayDunningGrade.
/// </summary>
private int mDisplayDunningGrade;

private string mOidDunningGroup;

private DateTime mLastDunningDate;


/// <summary>
/// Stays null after Initialize, so every CodeAnalysisCode getter returns null until a list is
/// assigned.
/// </summary>
private List<string> mAnalysisCodes;

private bool mStop;

private bool mIsCustomer;

private bool mIsCreditNote;

private bool mHasError;

private int mIdentNumber;

private bool mBOChanged;

private bool mHasCollectionText;
public unsafe DunningLetterOpenItemList (DunningLetterOpenItemList value) {
	// Builds this item from value: value is read into a temporary native object, this object is
	// filled from it with bWithCopy true, and the temporary is then freed.
	priravio.DunningLetterOpenItemList* nativeItem = (priravio.DunningLetterOpenItemList*)(void*)value.ReadProperties(); FillProperties((IntPtr)(void*)(nativeItem), true );
	if(nativeItem != null) {
		global::Module1.DisposeOpenItemList( nativeItem, 1u );
	}
// Initialize does not run on this path, so the fields come only from FillProperties.
GC.KeepAlive( this );
}

public DunningLetterOpenItemList () {
Initialize();	}

private void Initialize () {
	// Sets the defaults. String fields other than mCurrencyCode stay null, and the three dates
	// become DateTime.MinValue.
	mOverDueDays = 0;
	mHasDunningGrade = false;
	mDisplayDunningGrade = 0;
	mCurrencyCode = "";
	mCurrencyDecimalPlaces = 0;
	mDocumentDate = new DateTime();
	mDueDate = new DateTime();
	mLastDunningDate = new DateTime();
	mStop = false;
	mIsCustomer = false;
	mIsCreditNote = false;
	mHasError = false;
	mIdentNumber = 0;
	mBOChanged = false;
	mHasCollectionText = false;
}

public string OidPersonalAccount {
get {
string __result;
string value = mOidPersonalAccount;
		__result = value;
return __result ;
}
set {
	mOidPersonalAccount = value;
}
}

public string SupplierCode {
get {
string __result;
string value = mSupplierCode;
		__result = value;
return __result ;
}
set {
	mSupplierCode = value;
}
}

public string SupplierShortAddress {
get {
string __result;
string value = mSupplierShortAddress;
		__result = value;
return __result ;
}
set {
	mSupplierShortAddress = value;
}
}

public string PersonalAccountName {
get {
string __result;
string value = mPersonalAccountName;
		__result = value;
return __result ;
}
set {
	mPersonalAccountName = value;
}
}

public string PersonalAccountAddress {
get {
string __result;
string value = mPersonalAccountAddress;
		__result = value;
return __result ;
}
set {
	mPersonalAccountAddress = value;
}
}

public string PersonalAccountPostcode {
get {
string __result;
string value = mPersonalAccountPostcode;
		__result = value;
return __result ;
}
set {
	mPersonalAccountPostcode = value;
}
}

public string PersonalAccountTown {
get {
string __result;
string value = mPersonalAccountTown;
		__result = value;
return __result ;
}
set {
	mPersonalAccountTown = value;
}
}

public string ReferenceNumber {
get {
string __result;
string value = mReferenceNumber;
		__result = value;
return __result ;
}
set {
	mReferenceNumber = value;
}
}

public string ProcessID {
get {
string __result;
string value = mProcessID;
		__result = value;
return __result ;
}
set {
	mProcessID = value;
}
}

public DateTime DocumentDate {
get {
DateTime __result;
DateTime value = mDocumentDate;
		__result = value;
return __result ;
}
set {
	mDocumentDate = value;
}
}

public DateTime DueDate {
get {
DateTime __result;
DateTime value = mDueDate;
		__result = value;
return __result ;
}
set {
	mDueDate = value;
}
}

public int OverDueDays {
get {
int __result;
int value = mOverDueDays;
		__result = value;
return __result ;
}
set {
	mOverDueDays = value;
}
}

public string Note {
get {
string __result;
string value = mNote;
		__result = value;
return __result ;
}
set {
	mNote = value;
}
}

public string CurrencyCode {
get {
string __result;
string value = mCurrencyCode;
		__result = value;
return __result ;
}
set {
	mCurrencyCode = value;
}
}

public short CurrencyDecimalPlaces {
get {
short __result;
short value = mCurrencyDecimalPlaces;
		__result = value;
return __result ;
}
set {
	mCurrencyDecimalPlaces = value;
}
}

public decimal OriginalAmount {
get {
decimal __result;
decimal value = mOriginalAmount;
		__result = value;
return __result ;
}
set {
	mOriginalAmount = value;
}
}

public decimal UnpaidAmount {
get {
decimal __result;
decimal value = mUnpaidAmount;
		__result = value;
return __result ;
}
set {
	mUnpaidAmount = value;
}
}

public decimal OriginalBaseAmount {
get {
decimal __result;
decimal value = mOriginalBaseAmount;
		__result = value;
return __result ;
}
set {
	mOriginalBaseAmount = value;
}
}

public decimal UnpaidBaseAmount {
get {
decimal __result;
decimal value = mUnpaidBaseAmount;
		__result = value;
return __result ;
}
set {
	mUnpaidBaseAmount = value;
}
}

public PersonalAccWrapper.DunningGradeShort DunningGrade {
get {
PersonalAccWrapper.DunningGradeShort __result;
PersonalAccWrapper.DunningGradeShort value = mDunningGrade;
		__result = value;
return __result ;
}
set {
	// Setting null clears HasDunningGrade, and any non-null grade sets it.
	mHasDunningGrade = value != null;
	mDunningGrade = value;
}
}

public short DisplayDunningGrade {
get {
short __result;
// The getter casts back to short. Values set through this property come back unchanged, since the
// setter only accepts a short.
short value = (short)mDisplayDunningGrade;
		__result = value;
return __result ;
}
set {
	mDisplayDunningGrade = value;
}
}

public bool HasDunningGrade {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mHasDunningGrade;
		__result = value;
return __result ;
}
}

public string OidDunningGroup {
get {
string __result;
string value = mOidDunningGroup;
		__result = value;
return __result ;
}
set {
	mOidDunningGroup = value;
}
}

public DateTime LastDunningDate {
get {
DateTime __result;
DateTime value = mLastDunningDate;
		__result = value;
return __result ;
}
set {
	mLastDunningDate = value;
}
}

public bool Stop {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mStop;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mStop = value;
}
}

public bool IsCustomer {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mIsCustomer;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mIsCustomer = value;
}
}

public bool IsCreditNote {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mIsCreditNote;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mIsCreditNote = value;
}
}

public bool HasError {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mHasError;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mHasError = value;
}
}

public int IdentNumber {
get {
int __result;
int value = mIdentNumber;
		__result = value;
return __result ;
}
set {
	mIdentNumber = value;
}
}

public bool BOChanged {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mBOChanged;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mBOChanged = value;
}
}

public bool HasCollectionText {
[return: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]
get {
bool __result;
bool value = mHasCollectionText;
		__result = value;
return __result ;
}
[param: System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )]set {
	mHasCollectionText = value;
}
}

public List<string> CodeAnalysisCodes {
get {
List<string> __result;
// Returns and stores the list reference itself, so changes made through it show in
// CodeAnalysisCode0 to CodeAnalysisCode9.
List<string> value = mAnalysisCodes;
		__result = value;
return __result ;
}
set {
	mAnalysisCodes = value;
}
}

public string CodeAnalysisCode0 {
get {
string __result;
// Returns the code at this position, or null when the list is shorter or not set; for a list of
// 3 codes, CodeAnalysisCode0 to 2 give values and 3 to 9 give null.
if(CodeAnalysisCodes?.Count > 0) {
	__result = CodeAnalysisCodes[0];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode1 {
get {
string __result;
// Same bounds check as CodeAnalysisCode0, at index 1.
if(CodeAnalysisCodes?.Count > 1) {
	__result = CodeAnalysisCodes[1];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode2 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 2) {
	__result = CodeAnalysisCodes[2];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode3 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 3) {
	__result = CodeAnalysisCodes[3];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode4 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 4) {
	__result = CodeAnalysisCodes[4];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode5 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 5) {
	__result = CodeAnalysisCodes[5];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode6 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 6) {
	__result = CodeAnalysisCodes[6];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode7 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 7) {
	__result = CodeAnalysisCodes[7];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode8 {
get {
string __result;
if(CodeAnalysisCodes?.Count > 8) {
	__result = CodeAnalysisCodes[8];
} else {
	__result = null;
}
return __result ;
}
}

public string CodeAnalysisCode9 {
get {
string __result;
// This is the last positional getter; codes past index 9 are reachable only through
// CodeAnalysisCodes.
if(CodeAnalysisCodes?.Count > 9) {
	__result = CodeAnalysisCodes[9];
} else {
	__result = null;
}
return __result ;
}
}
}
}
