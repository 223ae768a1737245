/*
 * Exposes the payment options behind OptionsBo as managed getters and setters. Each one forwards
 * to a single native Module1 call and then calls GC.KeepAlive(this), so the wrapper stays
 * reachable until that call has returned.
 */
using System;
namespace CashbookWrapper {
	public class PaymentOptions:PaymentOptionsBase {
		public unsafe void SetPaymentCountry(FrameworkWrapper.PaymentCountryEnum paymentCountry) {
			Module1.jxf(OptionsBo,paymentCountry);
			// Without this, the GC could treat the wrapper as dead as soon as OptionsBo has been
			// read, while the native call is still using it.
			GC.KeepAlive(this);
		}
		public unsafe void SetGeneratePaymentFormType(FrameworkWrapper.GeneratePaymentFormTypeEnum generatePaymentFormType) {
			Module1.jxh(OptionsBo,generatePaymentFormType);
			GC.KeepAlive(this);
		}
		public unsafe bool GetAsPerOpenItem() {
			bool __item=Module1.jxj(OptionsBo);
			GC.KeepAlive(this);
			return __item;
		}
		public unsafe void SetAsPerOpenItem(bool asPerOpenItem) {
			Module1.jxk(OptionsBo,asPerOpenItem);
			GC.KeepAlive(this);
		}
		public unsafe bool HasLine1() {
			bool __item=Module1.jxl(OptionsBo);
			GC.KeepAlive(this);
			return __item;
		}
		/// <summary>
		/// The cast throws InvalidCastException when arg is a RefusalReason that is not a
		/// RefusalReasonBo. A null arg throws NullReferenceException on .mBo. In both cases this
		/// happens before jxm runs, and SetLine2n and SetNoteOnRemittanceAdvice behave the same
		/// way.
		/// </summary>
		public unsafe void SetLine1(NomledgerWrapper.RefusalReason arg) {
			Module1.jxm(OptionsBo,((NomledgerWrapper.RefusalReasonBo)arg).mBo);
			GC.KeepAlive(this);
		}
		public unsafe void ClearLine1() {
			Module1.jxo(OptionsBo);
			GC.KeepAlive(this);
		}
		public unsafe bool HasLine2n() {
			bool __item=Module1.jxp(OptionsBo);
			GC.KeepAlive(this);
			return __item;
		}
		public unsafe void SetLine2n(NomledgerWrapper.RefusalReason arg) {
			Module1.jxq(OptionsBo,((NomledgerWrapper.RefusalReasonBo)arg).mBo);
			GC.KeepAlive(this);
		}
		public unsafe void ClearLine2n() {
			Module1.jxs(OptionsBo);
			GC.KeepAlive(this);
		}
		public unsafe bool HasNoteOnRemittanceAdvice() {
			bool __item=Module1.jxt(OptionsBo);
			GC.KeepAlive(this);
			return __item;
		}
		public unsafe void SetNoteOnRemittanceAdvice(NomledgerWrapper.RefusalReason arg) {
			Module1.jxu(OptionsBo,((NomledgerWrapper.RefusalReasonBo)arg).mBo);
			GC.KeepAlive(this);
		}
		public unsafe void ClearNoteOnRemittanceAdvice() {
			Module1.jxw(OptionsBo);
			GC.KeepAlive(this);
		}
	}
}
