/*
 * Wraps native payment-run objects for managed callers and moves lists of them across the
 * managed/native boundary. Each wrapper holds a raw native pointer in mBo, and its forwarding
 * methods pass that pointer to a Module1 call, then call GC.KeepAlive(this) so the wrapper stays
 * reachable until the call returns. The Base classes add Assign, which hands this pointer and
 * another wrapper's pointer to one native call, and a dispose pattern that sends explicit disposal
 * to DisposeNative and finalization to FinalizeNative. The list converters read a native vector
 * slot by slot into a new List and then clear or destroy the vector, so the caller treats the
 * native pointer as consumed once Convert returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using BaseWrapper;
namespace CashbookWrapper {
	internal partial class PaymentSessionBankAccountMarshaler {
	}
	public class AdvancePaymentListConverter {
		/// <summary>
		/// Reads the native vector into a new list in index order, then clears it. A null pointer
		/// gives null, but an empty vector gives an empty list; a vector of 3 entries runs i=0,1,2
		/// and yields 3 items in the same order.
		/// </summary>
		internal static unsafe List<AdvancePayment> Convert(std.NativeAdvancePaymentList* value) {
			if(value==null) {
				return null;
			}
			List<AdvancePayment> __r=new List<AdvancePayment>();
			// The count is asked of the native vector on every pass rather than cached before the
			// loop.
			for(uint i=0;i<Module1.CountAdvancePayments(value);i++) {
				// Each slot is dereferenced and the pointed-to native value goes to ToManaged, so
				// the vector has to stay intact until the loop ends.
				__r.Add(AdvancePaymentMarshaler.ToManaged(*Module1.GetAdvancePaymentAt(value,i)));
			}
			// Runs only after every slot has been read; from here on the managed list is the
			// result and value is not read again.
			Module1.ClearAdvancePaymentVector(value);
			return __r;
		}
		/// <summary>
		/// The way back: a new native vector holding a native copy of each advance payment, which
		/// the caller frees with ClearAdvancePaymentVector. A null list gives null.
		/// </summary>
		internal static unsafe std.NativeAdvancePaymentList* Convert(List<AdvancePayment> value) {
			if(value==null) {
				return null;
			}
			// Starts from an empty native vector, so an empty list gives an empty vector rather
			// than null.
			std.NativeAdvancePaymentList* __r=Module1.NewPointerVector<std.NativeAdvancePaymentList>();
			// Items are added in list order, so index i in the vector matches index i in the list.
			foreach(AdvancePayment item in value) {
				priravio.AdvancePayment* copy=AdvancePaymentMarshaler.ToNative(item);
				Module1.AddAdvancePayment(__r,&copy);
			}
			return __r;
		}
	}
	internal class ChequeMarshaler {
	}
	/// <summary>
	/// Same two-way shape as AdvancePaymentListConverter, applied to the bank accounts of a payment
	/// session.
	/// </summary>
	public class PaymentSessionBankAccountListConverter {
		internal static unsafe List<PaymentSessionBankAccount> Convert(std.BankAccountVector* value) {
			if(value==null) {
				return null;
			}
			List<PaymentSessionBankAccount> __r=new List<PaymentSessionBankAccount>();
			for(uint i=0;i<Module1.CountBankAccounts(value);i++) {
				__r.Add(PaymentSessionBankAccountMarshaler.ToManaged(*Module1.GetBankAccountAt(value,i)));
			}
			// Released only after the loop, because ToManaged dereferences slots of this vector.
			Module1.ReleaseBankAccountVector(value);
			return __r;
		}
		/// <summary>
		/// The way back: a new native vector of copies, which the caller frees with
		/// ReleaseBankAccountVector. A null list gives null.
		/// </summary>
		internal static unsafe std.BankAccountVector* Convert(List<PaymentSessionBankAccount> value) {
			if(value==null) {
				return null;
			}
			std.BankAccountVector* __r=Module1.NewPointerVector<std.BankAccountVector>();
			foreach(PaymentSessionBankAccount item in value) {
				priravio.PaymentSessionBankAccount* copy=PaymentSessionBankAccountMarshaler.ToNative(item);
				Module1.AddBankAccount(__r,&copy);
			}
			return __r;
		}
	}
	internal class BankAccountShortMarshaler {
	}
	internal class CompanyShortMarshaler {
	}
	internal class VStringMarshaler {
	}
	internal class VDateMarshaler {
	}
	internal class VFixedMarshaler {
	}
	internal partial class AdvancePaymentMarshaler {
	}
	public unsafe partial class PaymentProposalPrintOptionBase:BWBoInterface,IDisposable {
		/// <summary>
		/// Raw native pointer that each forwarding call passes to Module1. It is public, so Assign
		/// reads it straight off the wrapper it is given.
		/// </summary>
		public priravio.PaymentProposalPrintOption* mBo;
		/// <summary>
		/// Delete, Commit and ResetBo have empty bodies, so calling them leaves the native object
		/// untouched.
		/// </summary>
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		/// <summary>
		/// Casts value to PaymentProposalPrintOption, so any other BWBoInterface throws
		/// InvalidCastException and a null value throws on .mBo, both before ktj runs. ktj receives
		/// this wrapper's pointer first and the source's second, and this is returned so calls can
		/// be chained.
		/// </summary>
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.ktj(mBo,((PaymentProposalPrintOption)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		/// <summary>
		/// Returns the wrapper itself rather than a separate structure.
		/// </summary>
		public virtual Object GetObjectStruct() {
			return this;
		}
		/// <summary>
		/// Converted on every read; no date is kept on the managed side.
		/// </summary>
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		/// <summary>
		/// disposing is true only when called from Dispose() and false only from the finalizer, so
		/// each path reaches exactly one of DisposeNative and FinalizeNative.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			// Keeps the finalizer from running later, so an explicitly disposed wrapper does not
			// also go down the FinalizeNative path.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Runs only for a wrapper whose Dispose was never called.
		/// </summary>
		~PaymentProposalPrintOptionBase() {
			Dispose(false);
		}
	}
	/// <summary>
	/// Each setter passes one flag to its own native call. None of them reads anything back, and
	/// the flags are not stored on the managed side.
	/// </summary>
	public unsafe class PaymentProposalPrintOption:PaymentProposalPrintOptionBase {
		public void SetSortByShortAddress(bool sortByShortAddress) {
			Module1.kva(mBo,sortByShortAddress);
			GC.KeepAlive(this);
		}
		public void SetPrintSequenceNumber(bool printSequenceNumber) {
			Module1.kvb(mBo,printSequenceNumber);
			GC.KeepAlive(this);
		}
		public void SetPrintAddress(bool printAddress) {
			Module1.kvc(mBo,printAddress);
			GC.KeepAlive(this);
		}
		public void SetPrintRunningAmount(bool printRunningAmount) {
			Module1.kvd(mBo,printRunningAmount);
			GC.KeepAlive(this);
		}
		public void SetPagebreakPerPayment(bool pagebreakPerPayment) {
			Module1.kve(mBo,pagebreakPerPayment);
			GC.KeepAlive(this);
		}
		public void SetOnlyTotalPerRecipient(bool onlyTotalPerRecipient) {
			Module1.kvf(mBo,onlyTotalPerRecipient);
			GC.KeepAlive(this);
		}
		public void SetPrintTaxCodes(bool printTaxCodes) {
			Module1.kvg(mBo,printTaxCodes);
			GC.KeepAlive(this);
		}
		public void SetPrintAccountNotes(bool printAccountNotes) {
			Module1.kvh(mBo,printAccountNotes);
			GC.KeepAlive(this);
		}
		public void SetPrintTermsOfPayment(bool printTermsOfPayment) {
			Module1.kvi(mBo,printTermsOfPayment);
			GC.KeepAlive(this);
		}
		public void SetPagebreakPerBankAccount(bool pagebreakPerBankAccount) {
			Module1.kvj(mBo,pagebreakPerBankAccount);
			GC.KeepAlive(this);
		}
		public void SetConstructionWithholdingTax(bool constructionWithholdingTax) {
			Module1.kvk(mBo,constructionWithholdingTax);
			GC.KeepAlive(this);
		}
	}
	public unsafe partial class BacsPaymentRunListPrintOptionBase:BWBoInterface,IDisposable {
		/// <summary>
		/// Same layout as PaymentProposalPrintOptionBase: a raw pointer, empty Delete, Commit and
		/// ResetBo, and the same dispose pattern, with kti as the Assign call.
		/// </summary>
		public priravio.BacsPaymentRunListPrintOption* mBo;
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		/// <summary>
		/// Throws InvalidCastException unless value is a BacsPaymentRunListPrintOption.
		/// </summary>
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.kti(mBo,((BacsPaymentRunListPrintOption)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		public virtual Object GetObjectStruct() {
			return this;
		}
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~BacsPaymentRunListPrintOptionBase() {
			Dispose(false);
		}
	}
	/// <summary>
	/// Exposes a single setter, for the short-address sort flag.
	/// </summary>
	public unsafe class BacsPaymentRunListPrintOption:BacsPaymentRunListPrintOptionBase {
		public void SetSortByShortAddress(bool sortByShortAddress) {
			Module1.kto(mBo,sortByShortAddress);
			GC.KeepAlive(this);
		}
	}
	public unsafe partial class PaymentSessionBase:BWBoInterface,IDisposable {
		public priravio.PaymentSession* mBo;
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		/// <summary>
		/// Accepts only a PaymentSession and passes both native pointers to kth.
		/// </summary>
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.kth(mBo,((PaymentSession)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		public virtual Object GetObjectStruct() {
			return this;
		}
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~PaymentSessionBase() {
			Dispose(false);
		}
	}
	/// <summary>
	/// Each status query goes to the native session when called. Nothing is cached here, so two
	/// calls can return different answers if the native state changes between them.
	/// </summary>
	public unsafe class PaymentSession:PaymentSessionBase {
		public void SetPaymentCountry(FrameworkWrapper.PaymentCountryEnum paymentCountry) {
			Module1.ktr(mBo,paymentCountry);
			GC.KeepAlive(this);
		}
		public int GetNumberOfCheques() {
			int __retExp_1=Module1.ktv(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool IsPrinted() {
			bool __retExp_1=Module1.ktz(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool IsBillPrinted() {
			bool __retExp_1=Module1.kua(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool IsBacsPrinted() {
			bool __retExp_1=Module1.kub(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool IsPosted() {
			bool __retExp_1=Module1.kuc(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool HasIsDone() {
			bool __retExp_1=Module1.kud(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool HasBacs() {
			bool __retExp_1=Module1.kue(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool HasFreeForPayment() {
			bool __retExp_1=Module1.kuf(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool GetBacsCouldBePrinted() {
			bool __retExp_1=Module1.kui(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool GetChequesCouldBePrinted() {
			bool __retExp_1=Module1.kuj(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool GetCouldBePosted() {
			bool __retExp_1=Module1.kuk(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public bool GetBacsAdviceCouldBePrinted() {
			bool __retExp_1=Module1.kul(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class ChequePrintBase:BWBoInterface,IDisposable {
		public priravio.ChequePrint* mBo;
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		/// <summary>
		/// Casts value to ChequePrint, the only type whose pointer ktg is given here.
		/// </summary>
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.ktg(mBo,((ChequePrint)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		public virtual Object GetObjectStruct() {
			return this;
		}
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~ChequePrintBase() {
			Dispose(false);
		}
	}
	public unsafe partial class PaymentBase:BWBoInterface,IDisposable {
		/// <summary>
		/// Same Base pattern, wrapping the native payment, with ktf as the Assign call.
		/// </summary>
		public priravio.Payment* mBo;
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.ktf(mBo,((Payment)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		public virtual Object GetObjectStruct() {
			return this;
		}
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~PaymentBase() {
			Dispose(false);
		}
	}
	/// <summary>
	/// The string setters pass the VString's native pointer, so a null argument throws
	/// NullReferenceException before the native call runs.
	/// </summary>
	public unsafe class Payment:PaymentBase {
		public bool HasPersonalAccount() {
			bool __retExp_1=Module1.kwt(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public void SetNominalAccountCode(BaseWrapper.VString nominalAccountCode) {
			Module1.kwq(mBo,nominalAccountCode.mBo);
			GC.KeepAlive(this);
		}
		public void SetNominalAccountShortname(BaseWrapper.VString nominalAccountShortname) {
			Module1.kws(mBo,nominalAccountShortname.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountCode(BaseWrapper.VString personalAccountCode) {
			Module1.kwx(mBo,personalAccountCode.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountShortAddress(BaseWrapper.VString personalAccountShortAddress) {
			Module1.kwz(mBo,personalAccountShortAddress.mBo);
			GC.KeepAlive(this);
		}
		public void SetReferenceNumber(BaseWrapper.VString referenceNumber) {
			Module1.kxc(mBo,referenceNumber.mBo);
			GC.KeepAlive(this);
		}
		public void SetSequenceNumber(BaseWrapper.VString referenceNumber) {
			Module1.kxe(mBo,referenceNumber.mBo);
			GC.KeepAlive(this);
		}
		public void SetNote(BaseWrapper.VString note) {
			Module1.kxg(mBo,note.mBo);
			GC.KeepAlive(this);
		}
		public void SetCurrencyCode(BaseWrapper.VString currencyCode) {
			Module1.kxz(mBo,currencyCode.mBo);
			GC.KeepAlive(this);
		}
		public int GetCurrencyDecimalPlaces() {
			int __retExp_1=Module1.kya(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public void SetCurrencyDecimalPlaces(int i) {
			// The int is narrowed to short with no range check. In the default unchecked context
			// 70000 becomes 4464 (70000 - 65536), while -1 stays -1, so only values in
			// -32768..32767 arrive unchanged.
			Module1.kyb(mBo,(short)i);
			GC.KeepAlive(this);
		}
		public void SetCurrencyRoundingmode(FrameworkWrapper.RoundingEnum roundingMode) {
			Module1.kyc(mBo,roundingMode);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Passes the VFixed's mVFixed field rather than an mBo pointer.
		/// </summary>
		public void SetAmount(BaseWrapper.VFixed f) {
			Module1.kxi(mBo,f.mVFixed);
			GC.KeepAlive(this);
		}
		public void SetTypeOfAdvice(FrameworkWrapper.PaymentTypeEnum typeOfAdvice) {
			Module1.kxk(mBo,typeOfAdvice);
			GC.KeepAlive(this);
		}
		public void SetPaymentNote(BaseWrapper.VString paymentNote) {
			Module1.kxm(mBo,paymentNote.mBo);
			GC.KeepAlive(this);
		}
		public void SetBankName(BaseWrapper.VString bankName) {
			Module1.kxo(mBo,bankName.mBo);
			GC.KeepAlive(this);
		}
		public void SetBankSortingCode(BaseWrapper.VString bankSortingCode) {
			Module1.kxq(mBo,bankSortingCode.mBo);
			GC.KeepAlive(this);
		}
		public void SetBankAccountNumber(BaseWrapper.VString bankAccountNumber) {
			Module1.kxs(mBo,bankAccountNumber.mBo);
			GC.KeepAlive(this);
		}
		public void SetDeviatingOwner(BaseWrapper.VString deviatingOwner) {
			Module1.kxu(mBo,deviatingOwner.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountName(BaseWrapper.VString personalAccountName) {
			Module1.kyf(mBo,personalAccountName.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountAddress(BaseWrapper.VString personalAccountAddress) {
			Module1.kyh(mBo,personalAccountAddress.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountPostcode(BaseWrapper.VString personalAccountPostcode) {
			Module1.kyj(mBo,personalAccountPostcode.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountTown(BaseWrapper.VString personalAccountTown) {
			Module1.kyl(mBo,personalAccountTown.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountRegion(BaseWrapper.VString personalAccountRegion) {
			Module1.kyn(mBo,personalAccountRegion.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountPostOfficeBox(BaseWrapper.VString personalAccountPostOfficeBox) {
			Module1.kyp(mBo,personalAccountPostOfficeBox.mBo);
			GC.KeepAlive(this);
		}
		public void SetPersonalAccountPostcodePostOfficeBox(BaseWrapper.VString personalAccountPostcodePostOfficeBox) {
			Module1.kyr(mBo,personalAccountPostcodePostOfficeBox.mBo);
			GC.KeepAlive(this);
		}
	}
	public unsafe partial class FirstChequeNumberBase:BWBoInterface,IDisposable {
		/// <summary>
		/// Same Base pattern for the first-cheque-number record, with kte as the Assign call.
		/// </summary>
		public priravio.FirstChequeNumber* mBo;
		public virtual void Delete() {
		}
		public virtual void Commit() {
		}
		public virtual void ResetBo() {
		}
		public virtual BWBoInterface Assign(BWBoInterface value) {
			Module1.kte(mBo,((FirstChequeNumber)value).mBo);
			GC.KeepAlive(this);
			return this;
		}
		public virtual Object GetObjectStruct() {
			return this;
		}
		public DateTime LastChangeDate {
			get {
				return GetLastChangedDate().ToDateTime();
			}
		}
		public String LastChangeUserID {
			get {
				return GetLastChangedUserID().ToString();
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~FirstChequeNumberBase() {
			Dispose(false);
		}
	}
	public unsafe class FirstChequeNumber:FirstChequeNumberBase {
		public void SetBankAccount(PersonalAccWrapper.BankAccountShort arg) {
			// ReadProperties yields a native BankAccountShort as an untyped pointer, and this
			// method deletes it once it has been used.
			priravio.BankAccountShort* __item=(priravio.BankAccountShort*)(void*)arg.ReadProperties();
			Module1.kwf(mBo,__item);
			// The temporary is deleted right after kwf returns, so kwf can use it only during the
			// call. A null pointer skips the delete, and the value that DeleteBankAccountShort
			// returns is not used.
			void* __retVal=__item==null?null:Module1.DeleteBankAccountShort(__item,1u);
			GC.KeepAlive(this);
		}
		public int GetFirstChequeNumber() {
			int __retExp_1=Module1.kwg(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public void SetFirstChequeNumber(int firstChequeNumber) {
			Module1.kwh(mBo,firstChequeNumber);
			GC.KeepAlive(this);
		}
		public bool GetEditable() {
			bool __retExp_1=Module1.kwi(mBo);
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public void SetEditable(bool editable) {
			Module1.kwj(mBo,editable);
			GC.KeepAlive(this);
		}
	}
	public unsafe partial class PaymentRunQuery:IDisposable {
		/// <summary>
		/// Not a BWBoInterface: it has no Assign, only setters and the dispose pattern.
		/// </summary>
		public priravio.PaymentRunQuery* mBo;
		public void SetCompany(BaseWrapper.CompanyShort arg) {
			// The pointer from ReadProperties is passed to kza as is, and freed once kza has run.
			IntPtr __item=arg.ReadProperties();
			Module1.kza(mBo,(priravio.CompanyShort*)(void*)__item);
			// Skips the delete when ReadProperties gave a null pointer.
			if (__item!=IntPtr.Zero)
				Module1.DeleteCompanyShort((priravio.CompanyShort*)(void*)__item,1u);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The date goes across as its mVDate field. The setters make no check that DateFrom comes
		/// before DateTo.
		/// </summary>
		public void SetDateFrom(BaseWrapper.VDate arg) {
			Module1.kzb(mBo,arg.mVDate);
			GC.KeepAlive(this);
		}
		public void SetDateTo(BaseWrapper.VDate arg) {
			Module1.kzc(mBo,arg.mVDate);
			GC.KeepAlive(this);
		}
		public void SetName(BaseWrapper.VString arg) {
			Module1.kzd(mBo,arg.mBo);
			GC.KeepAlive(this);
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if(disposing) {
				DisposeNative();
			}
			else {
				FinalizeNative();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Runs only when Dispose was not called, and then takes the FinalizeNative path.
		/// </summary>
		~PaymentRunQuery() {
			Dispose(false);
		}
	}
	/// <summary>
	/// These last three converters work in one direction only: native vector to managed list.
	/// </summary>
	public class PaymentSessionListConverter {
		internal static unsafe List<PaymentSession> Convert(std.NativePaymentSessionList* value) {
			if(value==null) {
				return null;
			}
			List<PaymentSession> __r=new List<PaymentSession>();
			// Same loop as the other converters: a null pointer gives null, the count is re-read
			// on each pass, and slots are read in order.
			for(uint i=0;i<Module1.SessionCount(value);i++) {
				__r.Add(PaymentSessionMarshaler.ToManaged(*Module1.GetSessionSlot(value,i)));
			}
			// Destroyed only after every slot has been read, so value must not be used once
			// Convert returns.
			Module1.DestroySessionVector(value);
			return __r;
		}
	}
	public class PaymentListConverter {
		internal static unsafe List<Payment> Convert(std.NativePaymentList* value) {
			if(value==null) {
				return null;
			}
			List<Payment> __r=new List<Payment>();
			// Each payment slot is dereferenced and handed to PaymentMarshaler.ToManaged in index
			// order.
			for(uint i=0;i<Module1.PaymentCount(value);i++) {
				__r.Add(PaymentMarshaler.ToManaged(*Module1.GetPaymentSlot(value,i)));
			}
			// Follows the loop for the same reason as the session vector: ToManaged reads the
			// slots first.
			Module1.DestroyPaymentVector(value);
			return __r;
		}
	}
	public class FirstChequeNumberListConverter {
		internal static unsafe List<FirstChequeNumber> Convert(std.ChequeNumberVector* value) {
			if(value==null) {
				return null;
			}
			List<FirstChequeNumber> __r=new List<FirstChequeNumber>();
			// A vector of 2 cheque numbers runs i=0,1 and gives a list of 2, while an empty vector
			// gives an empty list.
			for(uint i=0;i<Module1.ChequeNumberCount(value);i++) {
				__r.Add(FirstChequeNumberMarshaler.ToManaged(*Module1.GetChequeNumberSlot(value,i)));
			}
			// The vector is destroyed here, so the returned list is the only remaining result.
			Module1.DestroyChequeNumberVector(value);
			return __r;
		}
	}
	} // namespace
