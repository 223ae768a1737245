/*
 * Setters that write a tax code, a discount amount and a cost unit code into this object's native
 * record; each call passes the argument's native handle with NativeBo.
 */
using System;
using BaseWrapper;

namespace CashbookWrapper
{
	public class CashTransactionDownPayment : CashTransactionDownPaymentBase
	{
		public unsafe void SetOidTaxCodeShort(ObjectID arg)
		{
			// GC.KeepAlive after the call keeps this wrapper reachable until the native call has
			// returned.
			Module1.ign(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}

		public unsafe void SetDiscountAmount(VFixed arg)
		{
			Module1.igp(this.NativeBo, arg.mVFixed);
			GC.KeepAlive(this);
		}

		public unsafe void SetCostUnitCode(VString arg)
		{
			Module1.igs(this.NativeBo, arg.mBo);
			GC.KeepAlive(this);
		}
	}
}
