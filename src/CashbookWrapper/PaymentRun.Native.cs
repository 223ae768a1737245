using System;
using System.Collections.Generic;
using BaseWrapper;
namespace CashbookWrapper {
	public unsafe partial class PaymentProposalPrintOptionBase {
		/// <summary>
		/// Creates the native payment proposal print option that this wrapper owns.
		/// </summary>
		public PaymentProposalPrintOptionBase() {
			mBo=Module1.ConstructPaymentProposalPrintOption();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.PaymentProposalPrintOption* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyPaymentProposalPrintOption(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class BacsPaymentRunListPrintOptionBase {
		/// <summary>
		/// Creates the native bacs payment run list print option that this wrapper owns.
		/// </summary>
		public BacsPaymentRunListPrintOptionBase() {
			mBo=Module1.ConstructBacsPaymentRunListPrintOption();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.BacsPaymentRunListPrintOption* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyBacsRunListPrintOption(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class PaymentSessionBase {
		/// <summary>
		/// Creates the native payment session that this wrapper owns.
		/// </summary>
		public PaymentSessionBase() {
			mBo=Module1.ConstructPaymentSession();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.PaymentSession* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyPaymentSession(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class ChequePrintBase {
		/// <summary>
		/// Creates the native cheque print that this wrapper owns.
		/// </summary>
		public ChequePrintBase() {
			mBo=Module1.ConstructChequePrint();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.ChequePrint* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyChequePrint(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class PaymentBase {
		/// <summary>
		/// Creates the native payment that this wrapper owns.
		/// </summary>
		public PaymentBase() {
			mBo=Module1.ConstructPayment();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.Payment* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyPayment(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	public unsafe partial class FirstChequeNumberBase {
		/// <summary>
		/// Creates the native first cheque number that this wrapper owns.
		/// </summary>
		public FirstChequeNumberBase() {
			mBo=Module1.ConstructFirstChequeNumber();
		}
		/// <summary>
		/// Release on Dispose: the finalizer's release, which touches no managed object.
		/// </summary>
		private void DisposeNative() {
			FinalizeNative();
		}
		/// <summary>
		/// Frees the native object once; a second call finds null and does nothing.
		/// </summary>
		private void FinalizeNative() {
			priravio.FirstChequeNumber* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyChequeNumber(bo,1u);
			}
		}
		public VDate GetLastChangedDate() {
			VDate __retExp_1=new VDateTime(Module1.GetLastChangedDate(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
		public VString GetLastChangedUserID() {
			VString __retExp_1=new VString(Module1.GetLastChangedUserID(mBo));
			GC.KeepAlive(this);
			return __retExp_1;
		}
	}
	/// <summary>
	/// The cheque print as the engine hands it on; ChequePrintBase's Assign takes only this kind.
	/// </summary>
	public unsafe class ChequePrint:ChequePrintBase {
	}
	public unsafe partial class PaymentRunQuery {
		public PaymentRunQuery() {
			mBo=Module1.ConstructPaymentRunQuery();
		}
		private void DisposeNative() {
			FinalizeNative();
		}
		private void FinalizeNative() {
			priravio.PaymentRunQuery* bo=mBo;
			mBo=null;
			if(bo!=null) {
				Module1.DestroyPaymentRunQuery(bo,1u);
			}
		}
	}
	/// <summary>
	/// Turns a native AdvancePayment of a list into a wrapper that owns a copy of it, so the list can be
	/// freed afterwards; ToNative is the way back, a native copy the list then owns.
	/// </summary>
	internal partial class AdvancePaymentMarshaler {
		internal static unsafe AdvancePayment ToManaged(priravio.AdvancePayment* value) {
			AdvancePayment bo=new AdvancePayment();
			Module1.AssignAdvancePayment(bo.NativeBo,value);
			return bo;
		}
		internal static unsafe priravio.AdvancePayment* ToNative(AdvancePayment value) {
			priravio.AdvancePayment* copy=Module1.ConstructAdvancePayment();
			Module1.AssignAdvancePayment(copy,value.NativeBo);
			GC.KeepAlive(value);
			return copy;
		}
	}
	/// <summary>
	/// Turns a native PaymentSessionBankAccount of a list into a wrapper that owns a copy of it, so the list can be
	/// freed afterwards; ToNative is the way back, a native copy the list then owns.
	/// </summary>
	internal partial class PaymentSessionBankAccountMarshaler {
		internal static unsafe PaymentSessionBankAccount ToManaged(priravio.PaymentSessionBankAccount* value) {
			PaymentSessionBankAccount bo=new PaymentSessionBankAccount();
			Module1.jgf(bo.BankAccountBo,value);
			return bo;
		}
		internal static unsafe priravio.PaymentSessionBankAccount* ToNative(PaymentSessionBankAccount value) {
			priravio.PaymentSessionBankAccount* copy=Module1.ConstructPaymentSessionBankAccount();
			Module1.jgf(copy,value.BankAccountBo);
			GC.KeepAlive(value);
			return copy;
		}
	}
	/// <summary>
	/// Turns a native PaymentSession of a list into a wrapper that owns a copy of it, so the list can be
	/// freed afterwards.
	/// </summary>
	internal class PaymentSessionMarshaler {
		internal static unsafe PaymentSession ToManaged(priravio.PaymentSession* value) {
			PaymentSession bo=new PaymentSession();
			Module1.kth(bo.mBo,value);
			return bo;
		}
	}
	/// <summary>
	/// Turns a native Payment of a list into a wrapper that owns a copy of it, so the list can be
	/// freed afterwards.
	/// </summary>
	internal class PaymentMarshaler {
		internal static unsafe Payment ToManaged(priravio.Payment* value) {
			Payment bo=new Payment();
			Module1.ktf(bo.mBo,value);
			return bo;
		}
	}
	/// <summary>
	/// Turns a native FirstChequeNumber of a list into a wrapper that owns a copy of it, so the list can be
	/// freed afterwards.
	/// </summary>
	internal class FirstChequeNumberMarshaler {
		internal static unsafe FirstChequeNumber ToManaged(priravio.FirstChequeNumber* value) {
			FirstChequeNumber bo=new FirstChequeNumber();
			Module1.kte(bo.mBo,value);
			return bo;
		}
	}
	} // namespace
