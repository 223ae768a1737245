/*
 * Wraps one native advice remittance line for managed code. The line holds an import result, an
 * optional adjustment transaction preset, an optional invoice allocation open item, flags, a
 * message, a sort number and an adjustment amount. Most properties forward to the open item or the
 * import result. When that part is absent they return an empty string, zero or DateTime.MinValue
 * and ignore writes. FillProperties copies a native remittance into the fields and ReadProperties
 * builds a new native one from them, which is the round trip the copy constructor uses. Amount
 * setters align signs with the open item's open amount, and IsOK is recomputed whenever the open
 * item or the adjustment amount is assigned.
 */
using System;

namespace CashbookWrapper
{
	public class AdviceRemittance : BaseWrapper.BoStructBase
	{
		/// <summary>
		/// Adjustment amount of this line. Zero counts as no adjustment, see
		/// HasAdjustmentRemittanceAmount.
		/// </summary>
		private Decimal mAdjustmentRemittanceAmount;

		private bool mBOChanged;

		private bool mRemoveRemittance;

		/// <summary>
		/// Each mHas flag is set only by the setter of its matching property, so assign through
		/// AdjustmentPreset, AdviceOpenItem and AdjustmentRemittanceAmount rather than the fields
		/// to keep flag and value in step.
		/// </summary>
		private bool mHasAdjustmentPreset;

		private bool mHasAdjustmentRemittanceAmount;

		private bool mHasAdviceOpenItem;

		private bool mAdjust;

		private AdviceRemittanceImportResult mAdviceRemittanceImportResult;

		private AdviceRemittanceMessageEnum mAdviceRemittanceMessage;

		private int mSortNumber;

		private NomledgerWrapper.TransactionPreset mAdjustmentPreset;

		private PersonalAccWrapper.InvoiceAllocationOpenItem mAdviceOpenItem;

		/// <summary>
		/// Recomputed by the AdjustmentRemittanceAmount and AdviceOpenItem setters and overwritten
		/// by IsOK and FillProperties. Changing OpenItemPaymentAmount alone does not refresh it.
		/// </summary>
		private bool mIsOK;

		public Decimal AdjustmentRemittanceAmount
		{
			get
			{
				return mAdjustmentRemittanceAmount;
			}
			set
			{
				// Zero means no adjustment. IsOK becomes true when either the open item's
				// settlement or this amount is nonzero, so a settlement of 0 with an adjustment of
				// 15 gives true.
				mHasAdjustmentRemittanceAmount = value != Decimal.Zero;
				mAdjustmentRemittanceAmount = value;
				mIsOK = OpenItemPaymentAmount != Decimal.Zero || mAdjustmentRemittanceAmount != Decimal.Zero;
			}
		}

		public bool BOChanged
		{
			get
			{
				return mBOChanged;
			}
			set
			{
				mBOChanged = value;
			}
		}

		public bool RemoveRemittance
		{
			get
			{
				return mRemoveRemittance;
			}
			set
			{
				mRemoveRemittance = value;
			}
		}

		public bool HasAdjustmentPreset
		{
			get
			{
				return mHasAdjustmentPreset;
			}
		}

		public bool HasAdjustmentRemittanceAmount
		{
			get
			{
				return mHasAdjustmentRemittanceAmount;
			}
		}

		public bool HasAdviceOpenItem
		{
			get
			{
				return mHasAdviceOpenItem;
			}
		}

		public AdviceRemittanceImportResult AdviceRemittanceImportResult
		{
			get
			{
				return mAdviceRemittanceImportResult;
			}
			set
			{
				mAdviceRemittanceImportResult = value;
			}
		}

		public AdviceRemittanceMessageEnum AdviceRemittanceMessage
		{
			get
			{
				return mAdviceRemittanceMessage;
			}
			set
			{
				mAdviceRemittanceMessage = value;
			}
		}

		public int SortNumber
		{
			get
			{
				return mSortNumber;
			}
			set
			{
				mSortNumber = value;
			}
		}

		public NomledgerWrapper.TransactionPreset AdjustmentPreset
		{
			get
			{
				return mAdjustmentPreset;
			}
			set
			{
				// A null preset clears HasAdjustmentPreset, and ReadProperties then leaves the
				// preset off the native remittance.
				mHasAdjustmentPreset = value != null;
				mAdjustmentPreset = value;
			}
		}

		public PersonalAccWrapper.InvoiceAllocationOpenItem AdviceOpenItem
		{
			get
			{
				return mAdviceOpenItem;
			}
			set
			{
				// Reassigning the open item re-evaluates IsOK from its settlement. With null the
				// settlement reads as zero, so IsOK is false unless an adjustment amount is held.
				mHasAdviceOpenItem = value != null;
				mAdviceOpenItem = value;
				mIsOK = OpenItemPaymentAmount != Decimal.Zero || AdjustmentRemittanceAmount != Decimal.Zero;
			}
		}

		public string ImportSortNumber
		{
			get
			{
				// With no import result the sort number reads as empty and writes are dropped.
				// FillProperties leaves the import result null when the native remittance has
				// none, while Initialize always creates one.
				return ((mAdviceRemittanceImportResult == null) ? "" : mAdviceRemittanceImportResult.GetSortNumber().ToString());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					// The string is wrapped in a VString that the using declaration disposes right
					// after the call.
					mAdviceRemittanceImportResult.SetSortNumber(pValue);
				}
			}
		}

		public string ImportResultReferenceNumber
		{
			get
			{
				return ((mAdviceRemittanceImportResult == null) ? "" : mAdviceRemittanceImportResult.GetReferenceNumber().ToString());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					mAdviceRemittanceImportResult.SetReferenceNumber(pValue);
				}
			}
		}

		public string ImportResultSequenceNumber
		{
			get
			{
				return ((mAdviceRemittanceImportResult == null) ? "" : mAdviceRemittanceImportResult.GetSequenceNumber().ToString());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					mAdviceRemittanceImportResult.SetSequenceNumber(pValue);
				}
			}
		}

		public Decimal ImportResultGrossAmount
		{
			get
			{
				// An unset amount and a zero amount both read as zero. The setter mirrors this by
				// clearing the amount for zero instead of storing it, and the three amounts below
				// follow the same rule.
				return ((mAdviceRemittanceImportResult == null || !mAdviceRemittanceImportResult.HasGrossAmount()) ? Decimal.Zero : mAdviceRemittanceImportResult.GetGrossAmount().ToDecimal());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					if (value != Decimal.Zero)
					{
						using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
						mAdviceRemittanceImportResult.SetGrossAmount(pValue);
					}
					else
					{
						mAdviceRemittanceImportResult.ClearGrossAmount();
					}
				}
			}
		}

		public Decimal ImportResultDiscountAmount
		{
			get
			{
				return ((mAdviceRemittanceImportResult == null || !mAdviceRemittanceImportResult.HasDiscountAmount()) ? Decimal.Zero : mAdviceRemittanceImportResult.GetDiscountAmount().ToDecimal());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					if (value != Decimal.Zero)
					{
						using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
						mAdviceRemittanceImportResult.SetDiscountAmount(pValue);
					}
					else
					{
						mAdviceRemittanceImportResult.ClearDiscountAmount();
					}
				}
			}
		}

		public Decimal ImportResultAdjustmentAmount
		{
			get
			{
				return ((mAdviceRemittanceImportResult == null || !mAdviceRemittanceImportResult.HasAdjustmentAmount()) ? Decimal.Zero : mAdviceRemittanceImportResult.GetAdjustmentAmount().ToDecimal());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					if (value != Decimal.Zero)
					{
						using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
						mAdviceRemittanceImportResult.SetAdjustmentAmount(pValue);
					}
					else
					{
						mAdviceRemittanceImportResult.ClearAdjustmentAmount();
					}
				}
			}
		}

		public Decimal ImportResultPaymentAmount
		{
			get
			{
				return ((mAdviceRemittanceImportResult == null || !mAdviceRemittanceImportResult.HasPaymentAmount()) ? Decimal.Zero : mAdviceRemittanceImportResult.GetPaymentAmount().ToDecimal());
			}
			set
			{
				if (mAdviceRemittanceImportResult != null)
				{
					if (value != Decimal.Zero)
					{
						using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
						mAdviceRemittanceImportResult.SetPaymentAmount(pValue);
					}
					else
					{
						mAdviceRemittanceImportResult.ClearPaymentAmount();
					}
				}
			}
		}

		/// <summary>
		/// Each residue is the open item's figure minus the figure the import result reported, with
		/// missing parts counting as zero. A settlement of 300 against an imported payment of 250
		/// leaves 50.
		/// </summary>
		public Decimal ResiduePaymentAmount => OpenItemPaymentAmount - ImportResultPaymentAmount;

		public Decimal ResidueAdjustmentAmount => PaymentArrangementAmount - ImportResultAdjustmentAmount;

		public Decimal ResidueDiscountAmount => OpenItemDiscountAmount - ImportResultDiscountAmount;

		public string OpenItemReferenceNumber
		{
			get
			{
				// The open-item getters that follow return empty, zero or DateTime.MinValue when
				// no open item is held, and their setters then do nothing.
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetReferenceNumber().ToString());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					mAdviceOpenItem.SetReferenceNumber(pValue);
				}
			}
		}

		public string OpenItemSequenceNumber
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetSequenceNumber().ToString());
			}
		}

		public string OpenItemProcessID
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetProcessId().ToString());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					mAdviceOpenItem.SetProcessId(pValue);
				}
			}
		}

		public DateTime OpenItemDocumentDate
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? DateTime.MinValue : mAdviceOpenItem.GetDocumentDate().ToDateTime());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VDate pValue = new BaseWrapper.VDate(value);
					mAdviceOpenItem.SetDocumentDate(pValue);
				}
			}
		}

		public DateTime OpenItemDueDate
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? DateTime.MinValue : mAdviceOpenItem.GetDueDate().ToDateTime());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VDate pValue = new BaseWrapper.VDate(value);
					mAdviceOpenItem.SetDueDate(pValue);
				}
			}
		}

		/// <summary>
		/// Write-only. The value is forwarded only while an open item is held.
		/// </summary>
		public NomledgerWrapper.OpenItemTypeEnum OpenItemType
		{
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					mAdviceOpenItem.SetOpenItemType(value);
				}
			}
		}

		/// <summary>
		/// Currency code of the item's original amount, or empty without an open item.
		/// </summary>
		public string OpenItemCurrency => (!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetOriginalCurrency().Code;

		public Decimal OpenItemOriginalAmount
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : mAdviceOpenItem.GetForeignOriginalAmount().ToDecimal());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
					mAdviceOpenItem.SetForeignOriginalAmount(pValue);
				}
			}
		}

		public Decimal OpenItemOpenAmount
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : mAdviceOpenItem.GetForeignOpenAmount().ToDecimal());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VFixed pValue = new BaseWrapper.VFixed(value);
					mAdviceOpenItem.SetForeignOpenAmount(pValue);
				}
			}
		}

		public Decimal OpenItemPaymentAmount
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : mAdviceOpenItem.GetForeignSettlementAmount().ToDecimal());
			}
			set
			{
				// Only the item reference is checked here. The AdviceOpenItem setter keeps it in
				// step with mHasAdviceOpenItem.
				if (mAdviceOpenItem != null)
				{
					// These two checks give value the sign of the open amount. An open amount of
					// -150 with value 40 stores -40, and 150 with -40 stores 40. A zero open
					// amount leaves value as given. After one flip the signs already match, so the
					// second check cannot undo the first.
					using (BaseWrapper.VFixed vFixed = new BaseWrapper.VFixed(mAdviceOpenItem.GetForeignOpenAmount()))
					{
						if (vFixed < Decimal.Zero && value > Decimal.Zero)
						{
							value *= Decimal.MinusOne;
						}
					}
					using (BaseWrapper.VFixed vFixed2 = new BaseWrapper.VFixed(mAdviceOpenItem.GetForeignOpenAmount()))
					{
						if (vFixed2 > Decimal.Zero && value < Decimal.Zero)
						{
							value *= Decimal.MinusOne;
						}
					}
					using BaseWrapper.VFixed pAmount = new BaseWrapper.VFixed(value);
					// pModify is true here, whereas the discount-percent path recomputes the
					// settlement with pModify false.
					mAdviceOpenItem.SetForeignSettlementAmount(pAmount, pModify: true);
				}
			}
		}

		public Decimal OpenItemDiscountPercent
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : ((!mAdviceOpenItem.HasDiscountPercent()) ? Decimal.Zero : mAdviceOpenItem.GetPercentDiscountForDisplay().abs().ToDecimal()));
			}
			set
			{
				// The percent is taken as a magnitude and capped, so -120 becomes 120 and then
				// 100.
				if (value < Decimal.Zero)
				{
					value *= Decimal.MinusOne;
				}
				if (value > 100m)
				{
					value = 100m;
				}
				if (mAdviceOpenItem != null)
				{
					using (BaseWrapper.VFixed pPercent = new BaseWrapper.VFixed(value))
					{
						mAdviceOpenItem.SetPercentDiscountForDisplay(pPercent, true);
					}
					// After the percent is applied, the settlement is reset to the open amount
					// minus the discount the item now reports; an open amount of 500 with a
					// discount of 50 gives 450. This step is skipped when the item is not OK or
					// has no discount amount.
					if (mAdviceOpenItem.IsOk() && mAdviceOpenItem.HasForeignDiscountAmount())
					{
						using BaseWrapper.VFixed vFixed = new BaseWrapper.VFixed(mAdviceOpenItem.GetForeignDiscountAmount());
						using BaseWrapper.VFixed vFixed2 = new BaseWrapper.VFixed(mAdviceOpenItem.GetForeignOpenAmount());
                        mAdviceOpenItem.SetForeignSettlementAmount(vFixed2 - vFixed, pModify: false);
					}
				}
			}
		}

		public Decimal OpenItemDiscountAmount
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : ((!mAdviceOpenItem.HasForeignDiscountAmount()) ? Decimal.Zero : mAdviceOpenItem.GetForeignDiscountAmount().ToDecimal()));
			}
			set
			{
				if (mAdviceOpenItem == null)
				{
					return;
				}
				// Captured before any change and passed negated to SetForeignDiscountAmount, so
				// the item's earlier state, not its new one, decides that flag.
				bool wasOk = mAdviceOpenItem.IsOk();
				// This only flips a positive discount to negative for a negative open amount. A
				// negative discount on a positive open amount is kept as given.
				using (BaseWrapper.VFixed vFixed = new BaseWrapper.VFixed(mAdviceOpenItem.GetForeignOpenAmount()))
				{
					if (vFixed < Decimal.Zero && value > Decimal.Zero)
					{
						value *= Decimal.MinusOne;
					}
				}
				Decimal settlement = mAdviceOpenItem.GetForeignSettlementAmount().ToDecimal();
				// A discount larger in size than the current settlement is replaced by the
				// settlement itself, sign included. With a negative open amount, a settlement of
				// -80 and a value of 100, the value first becomes -100 and is then limited to -80.
				Decimal settlementSize = Math.Abs(settlement);
				if (Math.Abs(value) > settlementSize)
				{
					value = settlement;
				}
				using BaseWrapper.VFixed pAmount = new BaseWrapper.VFixed(value);
				mAdviceOpenItem.SetForeignDiscountAmount(pAmount, !wasOk);
			}
		}

		public Decimal NewAdjustmentRemittanceAmount
		{
			get
			{
				// Amount left on the open item after payment, discount and payment arrangement. An
				// open amount of 1000 with payment 900, discount 20 and arrangement 30 gives 50.
				Decimal discount = OpenItemDiscountAmount;
				Decimal arrangement = PaymentArrangementAmount;
				Decimal settled = OpenItemPaymentAmount + discount + arrangement;
				return OpenItemOpenAmount - settled;
			}
		}

		public Decimal OpenItemResiDueAmount
		{
			get
			{
				// The same figure as NewAdjustmentRemittanceAmount less the held adjustment. With
				// those numbers and an adjustment of 50 it is 0.
				Decimal discount = OpenItemDiscountAmount;
				Decimal arrangement = PaymentArrangementAmount;
				Decimal settled = OpenItemPaymentAmount + discount;
				Decimal remaining = OpenItemOpenAmount - settled - arrangement;
				Decimal adjustment = AdjustmentRemittanceAmount;
				return remaining - adjustment;
			}
		}

		public bool PersonalAccountIsCustomer
		{
			get
			{
				// False when no open item is held.
				return mHasAdviceOpenItem && mAdviceOpenItem != null && mAdviceOpenItem.IsCustomer();
			}
		}

		public string PersonalAccountCode
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetPersonalAccountCode().ToString());
			}
		}

		public string PersonalAccountShortAddress
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetPersonalAccountShortAddress().ToString());
			}
		}

		public string ControlAccountCode
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetPersonalAccountControlAccountCode().ToString());
			}
		}

		public string ControlAccountShortName
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetPersonalAccountControlAccountShortName().ToString());
			}
		}

		public string TermsOfPaymentCode
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetTermsOfPaymentCode().ToString());
			}
		}

		public PersonalAccWrapper.PaymentArrangementOpenItemTypeEnum PaymentArrangementOpenItemType
		{
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					mAdviceOpenItem.SetPaymentArrangementOpenItemType(value);
				}
			}
		}

		public DateTime PaymentArrangementValidUntil
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? DateTime.MinValue : mAdviceOpenItem.GetPaymentArrangementValidUntil().ToDateTime());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VDate pValue = new BaseWrapper.VDate(value);
					mAdviceOpenItem.SetPaymentArrangementValidUntil(pValue);
				}
			}
		}

		public Decimal PaymentArrangementPercent
		{
			get
			{
				// Returned as a magnitude. A missing percent reads as zero.
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : ((!mAdviceOpenItem.HasPaymentArrangementPercent()) ? Decimal.Zero : mAdviceOpenItem.GetPaymentArrangementPercent().abs().ToDecimal()));
			}
			set
			{
				// Same magnitude-and-cap rule as the discount percent, but the value is passed on
				// only when an open item is held.
				if (value < Decimal.Zero)
				{
					value *= Decimal.MinusOne;
				}
				if (value > 100m)
				{
					value = 100m;
				}
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VFixed pPercent = new BaseWrapper.VFixed(value);
					mAdviceOpenItem.SetPaymentArrangementPercent(pPercent);
				}
			}
		}

		public Decimal PaymentArrangementAmount
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? Decimal.Zero : ((!mAdviceOpenItem.HasPaymentArrangementAmount()) ? Decimal.Zero : mAdviceOpenItem.GetPaymentArrangementAmount().ToDecimal()));
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VFixed pAmount = new BaseWrapper.VFixed(value);
					mAdviceOpenItem.SetPaymentArrangementAmount(pAmount);
				}
			}
		}

		public string OidAccountForPaymentArrangementTransaction
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetOidAccountForPaymentArrangementTransaction());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					mAdviceOpenItem.SetOidAccountForPaymentArrangementTransaction(value);
				}
			}
		}

		public string AccountForPaymentArrangementTransactionCode
		{
			get
			{
				return ((!mHasAdviceOpenItem || mAdviceOpenItem == null) ? "" : mAdviceOpenItem.GetAccountForPaymentArrangementTransactionCode());
			}
			set
			{
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					using BaseWrapper.VString pValue = new BaseWrapper.VString(value);
					mAdviceOpenItem.SetAccountForPaymentArrangementTransactionCode(pValue);
				}
			}
		}

		/// <summary>
		/// A value set here holds until the open item or the adjustment amount is next assigned, or
		/// until FillProperties runs.
		/// </summary>
		public bool IsOK
		{
			get
			{
				return mIsOK;
			}
			set
			{
				mIsOK = value;
			}
		}

		public bool Adjust
		{
			get
			{
				return mAdjust;
			}
			set
			{
				mAdjust = value;
			}
		}

		/// <summary>
		/// No Initialize here. FillProperties assigns every field from the native remittance, and
		/// the caller keeps ownership of that pointer.
		/// </summary>
		public AdviceRemittance(nint value)
		{
			unsafe
			{
				FillProperties(value, bWithCopy: true);
			}
		}

		public AdviceRemittance(AdviceRemittance value)
		{
			unsafe
			{
				// Deep copy by round trip. The source writes a fresh native remittance, this
				// object loads from it, and the temporary is deleted here because ReadProperties
				// hands ownership to its caller.
				void* nativeCopy = (void*)value.ReadProperties();
				FillProperties((nint)nativeCopy, bWithCopy: true);
				priravio.AdviceRemittance* ptr = (priravio.AdviceRemittance*)nativeCopy;
				if (ptr != null)
				{
					Module1.DeleteAdviceRemittance(ptr, 1u);
				}
				// Keeps this object reachable until the native calls above have finished.
				GC.KeepAlive(this);
			}
		}

		public AdviceRemittance()
		{
			Initialize();
		}

		/// <summary>
		/// Resets to a fresh line. It is marked as changed, gets an empty import result, no message
		/// and sort number 0. Preset and open item are cleared through their setters so their Has
		/// flags and IsOK are set as well, leaving IsOK false.
		/// </summary>
		private void Initialize()
		{
			mAdjustmentRemittanceAmount = Decimal.Zero;
			mBOChanged = true;
			mRemoveRemittance = false;
			mHasAdjustmentPreset = false;
			mHasAdjustmentRemittanceAmount = false;
			mHasAdviceOpenItem = false;
			mAdviceRemittanceImportResult = new AdviceRemittanceImportResult();
			mAdviceRemittanceMessage = AdviceRemittanceMessageEnum.ARME_NO_MESSAGE;
			mSortNumber = 0;
			AdjustmentPreset = null;
			AdviceOpenItem = null;
		}

		/// <summary>
		/// Loads this line from a native remittance, copying every value (the caller keeps and
		/// frees nativeClass). With bWithCopy the loaded state is also kept as the snapshot that
		/// ResetBo returns to.
		/// </summary>
		public override void FillProperties(IntPtr nativeClass, bool bWithCopy)
		{
			unsafe
			{
				priravio.AdviceRemittance* ptr = (priravio.AdviceRemittance*)(void*)nativeClass;
				// Each part is wrapped only when the native remittance reports it. The preset and
				// open-item setters also update their Has flags.
				mAdviceRemittanceImportResult = Module1.AdviceRemittanceHasImportResult(ptr) ? new AdviceRemittanceImportResult(Module1.AdviceRemittanceGetImportResult(ptr)) : null;
				mAdviceRemittanceMessage = (AdviceRemittanceMessageEnum)Module1.AdviceRemittanceGetMessage(ptr);
				mSortNumber = Module1.AdviceRemittanceGetSortNumber(ptr);
				AdjustmentPreset = Module1.AdviceRemittanceHasAdjustmentPreset(ptr) ? new NomledgerWrapper.TransactionPreset(Module1.AdviceRemittanceGetAdjustmentPreset(ptr)) : null;
				AdviceOpenItem = Module1.AdviceRemittanceHasOpenItem(ptr) ? new PersonalAccWrapper.InvoiceAllocationOpenItem(Module1.AdviceRemittanceGetOpenItem(ptr)) : null;
				// Assigned after AdviceOpenItem, so the IsOK computed here already sees the loaded
				// open item.
				AdjustmentRemittanceAmount = Module1.AdviceRemittanceGetAdjustmentAmount(ptr);
				mBOChanged = Module1.AdviceRemittanceIsChanged(ptr);
				mRemoveRemittance = Module1.AdviceRemittanceIsRemove(ptr);
				mAdjust = Module1.AdviceRemittanceIsAdjust(ptr);
				// Read last: the setters above recompute IsOK, which may have been set directly.
				mIsOK = Module1.AdviceRemittanceIsOK(ptr);
				// Identity and change stamp go to the base class, and ReadProperties writes them
				// back through FillOidTs.
				base.ObjectID = Module1.AdviceRemittanceGetObjectID(ptr);
				base.Version = Module1.AdviceRemittanceGetVersion(ptr);
				base.LastUserID = Module1.GetLastChangedUserID(ptr);
				base.TimeStamp = Module1.GetLastChangedDate(ptr);
				GC.KeepAlive(this);
			}
			if (bWithCopy)
			{
				MakeBoCopy();
			}
		}

		/// <summary>
		/// A new native remittance holding this line's values; the caller deletes it.
		/// </summary>
		public override IntPtr ReadProperties()
		{
			unsafe
			{
				priravio.AdviceRemittance* ptr = Module1.ConstructAdviceRemittance();
				// Only the parts that are present are set. A missing import result, preset or open
				// item stays unset on the new native object.
				if (mAdviceRemittanceImportResult != null)
				{
					Module1.AdviceRemittanceSetImportResult(ptr, mAdviceRemittanceImportResult.mBo);
				}
				if (mHasAdjustmentPreset && mAdjustmentPreset != null)
				{
					Module1.AdviceRemittanceSetAdjustmentPreset(ptr, mAdjustmentPreset.mBo);
				}
				if (mHasAdviceOpenItem && mAdviceOpenItem != null)
				{
					Module1.AdviceRemittanceSetOpenItem(ptr, mAdviceOpenItem.mBo);
				}
				// Message, sort number, adjustment amount and flags are always written. IsOK goes
				// out as held, not recomputed.
				Module1.AdviceRemittanceSetMessage(ptr, (int)mAdviceRemittanceMessage);
				Module1.AdviceRemittanceSetSortNumber(ptr, mSortNumber);
				Module1.AdviceRemittanceSetAdjustmentAmount(ptr, mAdjustmentRemittanceAmount);
				Module1.AdviceRemittanceSetChanged(ptr, mBOChanged);
				Module1.AdviceRemittanceSetRemove(ptr, mRemoveRemittance);
				Module1.AdviceRemittanceSetAdjust(ptr, mAdjust);
				Module1.AdviceRemittanceSetOK(ptr, mIsOK);
				// Stamps the new object with this line's ObjectID, version and last change, so a
				// remittance copied through ReadProperties and FillProperties keeps its identity.
				FillOidTs((IntPtr)ptr);
				GC.KeepAlive(this);
				return (IntPtr)ptr;
			}
		}

		/// <summary>
		/// Writes the ObjectID, version and last change stamp into the native remittance and hands
		/// it back.
		/// </summary>
		public override IntPtr FillOidTs(IntPtr nativeClass)
		{
			unsafe
			{
				Module1.AdviceRemittanceSetOidTs((priravio.AdviceRemittance*)(void*)nativeClass, base.ObjectID, base.Version, base.LastUserID, base.TimeStamp);
				GC.KeepAlive(this);
				return nativeClass;
			}
		}
	}
}
