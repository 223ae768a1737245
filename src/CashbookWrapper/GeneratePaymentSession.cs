/*
 * Exposes a native payment-session object, reached through the inherited NativeBo handle, as
 * managed setters, getters and Has/Set/Clear groups. Each of these forwards to a static Module1
 * entry point with NativeBo as its first argument. All session state lives on the native side; the
 * only managed state is mCurrency, which SetCurrency and Assign dispose and reset. Managed
 * arguments are passed either as their native handles (mBo, mVDate, mVFixed, BankAccountBo) or as
 * native temporaries that the method creates, passes and releases itself (bank account vector,
 * currency, advisor). Each method that calls Module1 calls GC.KeepAlive(this) after its native
 * calls, so the wrapper stays reachable until they return.
 */
using System;
using System.Collections.Generic;
using FrameworkWrapper;
using BaseWrapper;

namespace CashbookWrapper
{	public unsafe class GeneratePaymentSession : GeneratePaymentSessionBase
	{	private FrameworkWrapper.VCurrency mCurrency;
		/// <summary>
		/// Copies the native state of bo into this session's native object through
		/// PaymentSessionAssign and returns this, so assignments can be chained. A null bo throws
		/// NullReferenceException when bo.NativeBo is read. The new modifier marks it as hiding any
		/// inherited op_Assign, so which one runs depends on the declared type of the reference.
		/// </summary>
		public new  GeneratePaymentSession op_Assign(GeneratePaymentSession bo)
		{	GeneratePaymentSession r;
			{	Module1.PaymentSessionAssign(NativeBo, bo.NativeBo);
				GC.KeepAlive(this);
				// The same instance is returned, not a copy, so the caller's reference and the
				// result are one wrapper.
				r = this;

			}
			return r;

		}

		/// <summary>
		/// Replaces the session's bank accounts with the given list. The managed list is converted
		/// into a native vector, handed to the native setter and then released by this method, so
		/// the vector exists only for the duration of the call.
		/// </summary>
		public void SetPaymentSessionBankAccounts(System.Collections.Generic.List<PaymentSessionBankAccount> paymentSessionBankAccounts)
		{	unsafe
			{	var __tmp_paymentSessionBankAccounts = PaymentSessionBankAccountListConverter.Convert(paymentSessionBankAccounts);
				Module1.PaymentSessionSetBankAccounts(NativeBo, __tmp_paymentSessionBankAccounts);
				// Frees the vector that this method created through the converter. This must stay
				// after PaymentSessionSetBankAccounts, because the setter reads the vector;
				// releasing it earlier would hand the session freed memory.
				Module1.ReleaseBankAccountVector(__tmp_paymentSessionBankAccounts);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Reports whether the native session holds a bank account. The single-account setter below
		/// sets one account directly, as opposed to the list setter above.
		/// </summary>
		public bool HasPaymentSessionBankAccount()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasBankAccount(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Passes the account's BankAccountBo handle rather than the wrapper. A null argument
		/// throws NullReferenceException before any native call.
		/// </summary>
		public void SetPaymentSessionBankAccount(PaymentSessionBankAccount paymentSessionBankAccount)
		{	unsafe
			{	Module1.PaymentSessionSetBankAccount(NativeBo, paymentSessionBankAccount.BankAccountBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Hands over the native string handle mBo, and SetNote below works the same way. A null
		/// VString throws before the native call.
		/// </summary>
		public void SetName(VString name)
		{	unsafe
			{	Module1.PaymentSessionSetName(NativeBo, name.mBo);
				GC.KeepAlive(this);
			}

		}

		public void SetNote(VString note)
		{	unsafe
			{	Module1.PaymentSessionSetNote(NativeBo, note.mBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The transaction date (woth advisors done) has to be set.
		/// settlement dates are calculated from this date.
		/// </summary>
		public void SetTransactionDate(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetTransactionDate(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Each date setter in this run passes its argument's native date value mVDate straight
		/// through. No date is validated or compared with another here, so this class does not
		/// check consistency between the transaction, base, execute and due dates.
		/// </summary>
		public void SetNextDatePayment(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetNextDatePayment(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		public void SetBaseDatePayment(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetBaseDatePayment(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		public void SetBaseDateSettlementDiscount(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetBaseDateSettlementDiscount(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		public void SetExecuteDate(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetExecuteDate(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		public void SetIssueDateReverseBill(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetIssueDateReverseBill(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		public void SetExecuteDateForDiscount(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetExecuteDateForDiscount(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// With ESR limitation
		/// </summary>
		public void SetDueFromDate(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetDueFromDate(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// With ESR limitation
		/// </summary>
		public void SetDueToDate(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetDueToDate(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Boolean option pairs like this one store the flag on the native session. The getter
		/// returns whatever the native side reports, and this class keeps no managed copy.
		/// </summary>
		public void SetAllInvoices(bool arg)
		{	unsafe { Module1.PaymentSessionSetAllInvoices(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetAllInvoices()
		{	bool r;
			{	r = Module1.PaymentSessionGetAllInvoices(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Pay also invoices from which the
		/// settlement period hasn't begun yet.
		/// </summary>
		public void SetInvoicesDueWithDiscount(bool arg)
		{	unsafe { Module1.PaymentSessionSetInvoicesDueWithDiscount(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetInvoicesDueWithDiscount()
		{	bool r;
			{	r = Module1.PaymentSessionGetInvoicesDueWithDiscount(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetForcedPayments(bool arg)
		{	unsafe { Module1.PaymentSessionSetForcedPayments(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetForcedPayments()
		{	bool r;
			{	r = Module1.PaymentSessionGetForcedPayments(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Flag, ob bis zu einem bestimmten Datum faellige Rechnungen bezahlt
		/// werden sollen
		/// </summary>
		public void SetInvoicesDue(bool arg)
		{	unsafe { Module1.PaymentSessionSetInvoicesDue(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetInvoicesDue()
		{	bool r;
			{	r = Module1.PaymentSessionGetInvoicesDue(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Flag, ob bis zu einem bestimmten Datum ueberfaellige Rechnungen bezahlt
		/// werden sollen
		/// </summary>
		public void SetInvoicesOverdue(bool arg)
		{	unsafe { Module1.PaymentSessionSetInvoicesOverdue(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetInvoicesOverdue()
		{	bool r;
			{	r = Module1.PaymentSessionGetInvoicesOverdue(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Tells whether a currency is set. SetCurrency sets it and ClearCurrency removes it.
		/// </summary>
		public bool HasCurrency()
		{	bool r;
			{	r = Module1.PaymentSessionHasCurrency(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Replaces the session currency in three steps. First, the managed mCurrency field is
		/// disposed and reset, as Assign also does. Then arg.ReadProperties() yields a native
		/// VCurrency pointer that is passed to the native setter. Finally, that pointer is deleted
		/// here, so it is treated as a temporary owned by this method. A null arg throws
		/// NullReferenceException only after mCurrency has already been cleared.
		/// </summary>
		public void SetCurrency(FrameworkWrapper.VCurrency arg)
		{	unsafe
			{	if (mCurrency != null) mCurrency.Dispose();
				mCurrency = null;
				// ReadProperties returns an address, which is reinterpreted as a native VCurrency
				// pointer. A zero address gives null; null is still passed to the setter but skips
				// the delete below.
				var __tmp_arg = (priravio.VCurrency*)arg.ReadProperties().ToPointer();
				Module1.PaymentSessionSetCurrency(NativeBo, __tmp_arg);
				// The delete runs after the setter returns, and only for a non-null pointer.
				// Moving it above the setter would hand the session freed memory.
				if (__tmp_arg != null) Module1.DeleteVCurrency(__tmp_arg, 1);
				GC.KeepAlive(this);

			}
		}

		public void ClearCurrency()
		{	Module1.PaymentSessionClearCurrency(NativeBo);
			GC.KeepAlive(this);

		}

		public void SetCreditNotesdueImmediately(bool arg)
		{	unsafe { Module1.PaymentSessionSetCreditNotesdueImmediately(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetCreditNotesdueImmediately()
		{	bool r;
			{	r = Module1.PaymentSessionGetCreditNotesdueImmediately(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Flag, ob ueberfaellige Zahlungen beruecksichtigt werden sollen
		/// </summary>
		public void SetIgnorePayments(bool arg)
		{	unsafe { Module1.PaymentSessionSetIgnorePayments(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetIgnorePayments()
		{	bool r;
			{	r = Module1.PaymentSessionGetIgnorePayments(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Flag, ob Teilzahlungen gebucht werden koennen
		/// </summary>
		public void SetPostDownPayments(bool arg)
		{	unsafe { Module1.PaymentSessionSetPostDownPayments(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetPostDownPayments()
		{	bool r;
			{	r = Module1.PaymentSessionGetPostDownPayments(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Flag, ob der SEPA-Bereich berücksichtigt werden soll
		/// </summary>
		public void SetConsiderSepaArea(bool arg)
		{	unsafe { Module1.PaymentSessionSetConsiderSepaArea(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetConsiderSepaArea()
		{	bool r;
			{	r = Module1.PaymentSessionGetConsiderSepaArea(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// The managed enum is cast to the native enum by numeric value, so both enums must keep
		/// matching values. A value with no named member is passed through unchanged rather than
		/// rejected.
		/// </summary>
		public void SetRoundPaymentAmount(RoundPaymentAmountEnum roundPaymentAmount)
		{	unsafe
			{	Module1.PaymentSessionSetRoundPaymentAmount(NativeBo, (com.priravio.accounting.payment.RoundPaymentAmountEnum)roundPaymentAmount);
				GC.KeepAlive(this);
			}

		}

		public RoundPaymentAmountEnum GetRoundPaymentAmount()
		{	RoundPaymentAmountEnum r;
			{	var __enum_r = Module1.PaymentSessionGetRoundPaymentAmount(NativeBo);
				GC.KeepAlive(this);
				// This is the reverse cast by value. A native value without a managed counterpart
				// comes back as an unnamed enum value, not as an error.
				r = (RoundPaymentAmountEnum)__enum_r;
			}
			return r;

		}

		/// <summary>
		/// check for balance of the legal entity
		/// </summary>
		public void SetCheckBalance(bool arg)
		{	unsafe { Module1.PaymentSessionSetCheckBalance(NativeBo, arg); GC.KeepAlive(this); } }
		/// <summary>
		/// This flag is read back with an Is prefix instead of Get.
		/// </summary>
		public bool IsCheckBalance()
		{	bool r;
			{	r = Module1.PaymentSessionIsCheckBalance(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Workflow steps come as Has/Set/Clear groups: white-list checked, free for payment,
		/// remittance advice, cheques, BACS, payments posted, bills and done. Has asks the native
		/// session whether a workflow is attached, Set attaches the Workflow's mBo handle, and
		/// Clear detaches it.
		/// </summary>
		public bool HasWhiteListChecked()
		{	bool r;
			{	r = Module1.PaymentSessionHasWhiteListChecked(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Only the workflow's mBo handle is passed. A null workflow throws NullReferenceException
		/// before the native call.
		/// </summary>
		public void SetWhiteListChecked(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetWhiteListChecked(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearWhiteListChecked()
		{	unsafe
			{	Module1.PaymentSessionClearWhiteListChecked(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasFreeForPayment()
		{	bool r;
			{	r = Module1.PaymentSessionHasFreeForPayment(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetFreeForPayment(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetFreeForPayment(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearFreeForPayment()
		{	unsafe
			{	Module1.PaymentSessionClearFreeForPayment(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasRemittanceAdvice()
		{	bool r;
			{	r = Module1.PaymentSessionHasRemittanceAdvice(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetRemittanceAdvice(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetRemittanceAdvice(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearRemittanceAdvice()
		{	unsafe
			{	Module1.PaymentSessionClearRemittanceAdvice(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasCheques()
		{	bool r;
			{	r = Module1.PaymentSessionHasCheques(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetCheques(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetCheques(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearCheques()
		{	unsafe
			{	Module1.PaymentSessionClearCheques(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The BACS step follows the same Has/Set/Clear contract as the white-list group. Its print
		/// flag is a separate boolean read through GetBacsCouldBePrinted.
		/// </summary>
		public bool HasBacs()
		{	bool r;
			{	r = Module1.PaymentSessionHasBacs(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetBacs(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetBacs(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearBacs()
		{	unsafe
			{	Module1.PaymentSessionClearBacs(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasPaymentsPosted()
		{	bool r;
			{	r = Module1.PaymentSessionHasPaymentsPosted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetPaymentsPosted(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetPaymentsPosted(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearPaymentsPosted()
		{	unsafe
			{	Module1.PaymentSessionClearPaymentsPosted(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasBills()
		{	bool r;
			{	r = Module1.PaymentSessionHasBills(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetBills(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetBills(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearBills()
		{	unsafe
			{	Module1.PaymentSessionClearBills(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The done step is the last workflow group and has the same contract as
		/// HasWhiteListChecked.
		/// </summary>
		public bool HasIsDone()
		{	bool r;
			{	r = Module1.PaymentSessionHasIsDone(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetIsDone(BaseWrapper.Workflow workflow)
		{	unsafe
			{	Module1.PaymentSessionSetIsDone(NativeBo, workflow.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearIsDone()
		{	unsafe
			{	Module1.PaymentSessionClearIsDone(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Jeweils abfragen, ob ein bestimmter Belegart ausgedruckt werden koennen...
		/// </summary>
		public bool GetBacsCouldBePrinted()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionGetBacsCouldBePrinted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// This is a plain boolean with its own native entry point. In this class it is independent
		/// of the BACS workflow group; the cheque, bill, posting and advice flags below work the
		/// same way.
		/// </summary>
		public void SetBacsCouldBePrinted(bool arg)
		{	unsafe { Module1.PaymentSessionSetBacsCouldBePrinted(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetChequesCouldBePrinted()
		{	bool r;
			{	r = Module1.PaymentSessionGetChequesCouldBePrinted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetChequesCouldBePrinted(bool arg)
		{	unsafe { Module1.PaymentSessionSetChequesCouldBePrinted(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetBillsCouldBePrinted()
		{	bool r;
			{	r = Module1.PaymentSessionGetBillsCouldBePrinted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetBillsCouldBePrinted(bool arg)
		{	unsafe { Module1.PaymentSessionSetBillsCouldBePrinted(NativeBo, arg); GC.KeepAlive(this); } }
		/// <summary>
		/// Jeweils abfragen, ob ein bestimmter Belegart gebucht werden soll...
		/// </summary>
		public bool GetCouldBePosted()
		{	bool r;
			{	r = Module1.PaymentSessionGetCouldBePosted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetCouldBePosted(bool arg)
		{	unsafe { Module1.PaymentSessionSetCouldBePosted(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetBacsAdviceCouldBePrinted()
		{	bool r;
			{	r = Module1.PaymentSessionGetBacsAdviceCouldBePrinted(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetBacsAdviceCouldBePrinted(bool arg)
		{	unsafe { Module1.PaymentSessionSetBacsAdviceCouldBePrinted(NativeBo, arg); GC.KeepAlive(this); } }
		/// <summary>
		/// Correspondence text follows Has/Set/Clear, and Set passes the CorrespondenceText's mBo
		/// handle.
		/// </summary>
		public bool HasCorrespondenceText()
		{	bool r;
			{	r = Module1.PaymentSessionHasCorrespondenceText(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetCorrespondenceText(FrameworkWrapper.CorrespondenceText arg)
		{	unsafe
			{	Module1.PaymentSessionSetCorrespondenceText(NativeBo, arg.mBo);
				GC.KeepAlive(this);
			}

		}

		public void ClearCorrespondenceText()
		{	Module1.PaymentSessionClearCorrespondenceText(NativeBo);
			GC.KeepAlive(this);

		}

		public void SetPaymentPerOpenItem(bool arg)
		{	unsafe { Module1.PaymentSessionSetPaymentPerOpenItem(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetPaymentPerOpenItem()
		{	bool r;
			{	r = Module1.PaymentSessionGetPaymentPerOpenItem(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetUsedOpenItemStatus(bool arg)
		{	unsafe { Module1.PaymentSessionSetUsedOpenItemStatus(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetUsedOpenItemStatus()
		{	bool r;
			{	r = Module1.PaymentSessionGetUsedOpenItemStatus(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetSplitEcTransfer(bool arg)
		{	unsafe { Module1.PaymentSessionSetSplitEcTransfer(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetSplitEcTransfer()
		{	bool r;
			{	r = Module1.PaymentSessionGetSplitEcTransfer(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetGenerateSEPA(bool arg)
		{	unsafe { Module1.PaymentSessionSetGenerateSEPA(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetGenerateSEPA()
		{	bool r;
			{	r = Module1.PaymentSessionGetGenerateSEPA(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetIsDirectDebitAnticipated(bool arg)
		{	unsafe { Module1.PaymentSessionSetIsDirectDebitAnticipated(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetIsDirectDebitAnticipated()
		{	bool r;
			{	r = Module1.PaymentSessionGetIsDirectDebitAnticipated(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetWithSubAccounts(bool arg)
		{	unsafe { Module1.PaymentSessionSetWithSubAccounts(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetWithSubAccounts()
		{	bool r;
			{	r = Module1.PaymentSessionGetWithSubAccounts(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetIgnoreCorpAcc(bool arg)
		{	unsafe { Module1.PaymentSessionSetIgnoreCorpAcc(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetIgnoreCorpAcc()
		{	bool r;
			{	r = Module1.PaymentSessionGetIgnoreCorpAcc(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// The transfer type enum goes to the native setter without a cast, unlike the round-amount
		/// and split-type setters. This class has no matching getter for it.
		/// </summary>
		public void SetTransferType(FrameworkWrapper.PaymentTransferTypeEnum transferType)
		{	unsafe
			{	Module1.PaymentSessionSetTransferType(NativeBo, transferType);
				GC.KeepAlive(this);
			}

		}

		public void SetSplitPayment(bool arg)
		{	unsafe { Module1.PaymentSessionSetSplitPayment(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetSplitPayment()
		{	bool r;
			{	r = Module1.PaymentSessionGetSplitPayment(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Positiver Betrag: maximaler Betrag wird limitiert
		/// Negativer Betrag: minimaler Betrag wird nicht unterschritten
		/// 0: keine Limitierung 
		/// </summary>
		public int GetEntryLimit()
		{	int r;
			{	var __tmp_r = Module1.PaymentSessionGetEntryLimit(NativeBo);
				// The native value is read before KeepAlive and then assigned into the int result.
				// When the value came from SetEntryLimit, it lies within -32768..32767.
				GC.KeepAlive(this);
				r = __tmp_r;
			}
			return r;

		}

		/// <summary>
		/// The int is narrowed to Int16, and in the default unchecked context out-of-range values
		/// wrap. For example, 40000 becomes 40000 - 65536 = -25536, so a positive limit turns
		/// negative and, by the rule in the summary above, changes from a maximum into a minimum.
		/// Keep limits within -32768..32767.
		/// </summary>
		public void SetEntryLimit(int i)
		{	unsafe { Module1.PaymentSessionSetEntryLimit(NativeBo, (System.Int16)i); GC.KeepAlive(this); } }
		/// <summary>
		/// Uses the same numeric cast to the native enum as SetRoundPaymentAmount, and
		/// GetSplitPaymentType reverses it.
		/// </summary>
		public void SetSplitPaymentType(SplitPaymentTypeEnum splitPaymentType)
		{	unsafe
			{	Module1.PaymentSessionSetSplitPaymentType(NativeBo, (com.priravio.accounting.payment.SplitPaymentTypeEnum)splitPaymentType);
				GC.KeepAlive(this);
			}

		}

		public SplitPaymentTypeEnum GetSplitPaymentType()
		{	SplitPaymentTypeEnum r;
			{	var __enum_r = Module1.PaymentSessionGetSplitPaymentType(NativeBo);
				GC.KeepAlive(this);
				r = (SplitPaymentTypeEnum)__enum_r;
			}
			return r;

		}

		public void SetBlockedPaymentsExist(bool arg)
		{	unsafe { Module1.PaymentSessionSetBlockedPaymentsExist(NativeBo, arg); GC.KeepAlive(this); } }
		public bool GetBlockedPaymentsExist()
		{	bool r;
			{	r = Module1.PaymentSessionGetBlockedPaymentsExist(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// The output-channel flags from here on (print all, email, fax, letter, deviating address)
		/// are only read in this class; there are no setters for them here.
		/// </summary>
		public bool GetPrintAll()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionGetPrintAll(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Email
		/// </summary>
		public bool GetSendEmail()
		{	bool r;
			{	r = Module1.PaymentSessionGetSendEmail(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public bool GetSendEmailExtraPrint()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionGetSendEmailExtraPrint(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Fax
		/// </summary>
		public bool GetSendFax()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionGetSendFax(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public bool GetSendFaxExtraPrint()
		{	bool r;
			{	r = Module1.PaymentSessionGetSendFaxExtraPrint(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Letter
		/// </summary>
		public bool GetPrintLetter()
		{	bool r;
			{	r = Module1.PaymentSessionGetPrintLetter(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Deviating
		/// </summary>
		public bool GetSendToDeviatingAddress()
		{	bool r;
			{	r = Module1.PaymentSessionGetSendToDeviatingAddress(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Reports the deviating-owner mode as held by the native session. Like the send flags, it
		/// has no setter in this class.
		/// </summary>
		public bool IsExplicitDeviatingOwnerMode()
		{	bool r;
			{	r = Module1.PaymentSessionIsExplicitDeviatingOwnerMode(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Passes the native date value like the other date setters. Nothing here checks it against
		/// the transaction date.
		/// </summary>
		public void SetRemittanceAdviceDate(BaseWrapper.VDate arg)
		{	unsafe
			{	Module1.PaymentSessionSetRemittanceAdviceDate(NativeBo, arg.mVDate);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The RemittanceTypeEnum is passed directly, without a cast.
		/// </summary>
		public void SetDefaultSendType(PersonalAccWrapper.RemittanceTypeEnum arg)
		{	unsafe { Module1.PaymentSessionSetDefaultSendType(NativeBo, arg); GC.KeepAlive(this); } }
		/// <summary>
		/// Uses the same temporary pattern as SetCurrency. ReadProperties yields an address that is
		/// reinterpreted as a native Advisor pointer, passed to the session, and disposed here
		/// afterwards when non-null. A null arg throws before any native call, and there is no
		/// managed field to reset.
		/// </summary>
		public void SetAdvisor(FrameworkWrapper.Advisor arg)
		{	unsafe
			{	var __tmp_arg = arg.ReadProperties();
				var nativeAdvisor = (priravio.Advisor*)__tmp_arg.ToPointer();
				Module1.PaymentSessionSetAdvisor(NativeBo, nativeAdvisor);
				// Disposal must stay after PaymentSessionSetAdvisor. A zero address skips it,
				// although the setter has by then already received null.
				if (nativeAdvisor != null) Module1.DisposeAdvisor(nativeAdvisor, 1);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The advisor's phone and email are set one at a time as native strings, separately from
		/// SetAdvisor.
		/// </summary>
		public void SetPhoneAdvisor(VString arg)
		{	unsafe
			{	Module1.PaymentSessionSetPhoneAdvisor(NativeBo, arg.mBo);
				GC.KeepAlive(this);
			}

		}

		public void SetEmailAdvisor(VString arg)
		{	unsafe
			{	Module1.PaymentSessionSetEmailAdvisor(NativeBo, arg.mBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasSequenceNo()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasSequenceNo(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Passes the SequenceNoShort's native handle, and HasSequenceNo and ClearSequenceNo
		/// complete the group.
		/// </summary>
		public void SetSequenceNo(NomledgerWrapper.SequenceNoShort arg)
		{	unsafe
			{	var __tmp_arg = arg.mBo;
				Module1.PaymentSessionSetSequenceNo(NativeBo, __tmp_arg);
				GC.KeepAlive(this);
			}

		}

		public void ClearSequenceNo()
		{	Module1.PaymentSessionClearSequenceNo(NativeBo);
			GC.KeepAlive(this);

		}

		/// <summary>
		/// The invoice and payment amount limits and the cheque shift amount each follow
		/// Has/Set/Clear, passing the VFixed's native value mVFixed. This class checks neither the
		/// sign nor that a minimum stays below its maximum, so such combinations reach the native
		/// session as given.
		/// </summary>
		public bool HasMinimumAmountInvoice()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasMinimumAmountInvoice(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetMinimumAmountInvoice(BaseWrapper.VFixed arg)
		{	unsafe
			{	Module1.PaymentSessionSetMinimumAmountInvoice(NativeBo, arg.mVFixed);
				GC.KeepAlive(this);
			}

		}

		public void ClearMinimumAmountInvoice()
		{	unsafe
			{	Module1.PaymentSessionClearMinimumAmountInvoice(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasMinimumAmountPayment()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasMinimumAmountPayment(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetMinimumAmountPayment(BaseWrapper.VFixed arg)
		{	unsafe
			{	Module1.PaymentSessionSetMinimumAmountPayment(NativeBo, arg.mVFixed);
				GC.KeepAlive(this);
			}

		}

		public void ClearMinimumAmountPayment()
		{	unsafe
			{	Module1.PaymentSessionClearMinimumAmountPayment(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// These are the maximum counterparts of the minimum limits above. The invoice limit and
		/// the payment limit are stored through separate entry points.
		/// </summary>
		public bool HasMaximumAmountInvoice()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasMaximumAmountInvoice(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetMaximumAmountInvoice(BaseWrapper.VFixed arg)
		{	unsafe
			{	Module1.PaymentSessionSetMaximumAmountInvoice(NativeBo, arg.mVFixed);
				GC.KeepAlive(this);
			}

		}

		public void ClearMaximumAmountInvoice()
		{	unsafe
			{	Module1.PaymentSessionClearMaximumAmountInvoice(NativeBo);
				GC.KeepAlive(this);
			}

		}

		public bool HasMaximumAmountPayment()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasMaximumAmountPayment(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetMaximumAmountPayment(BaseWrapper.VFixed arg)
		{	unsafe
			{	Module1.PaymentSessionSetMaximumAmountPayment(NativeBo, arg.mVFixed);
				GC.KeepAlive(this);
			}

		}

		public void ClearMaximumAmountPayment()
		{	unsafe
			{	Module1.PaymentSessionClearMaximumAmountPayment(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// The cheque shift amount uses the same VFixed Has/Set/Clear pattern as the limits above.
		/// </summary>
		public bool HasShiftAmountForCheque()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasShiftAmountForCheque(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void SetShiftAmountForCheque(BaseWrapper.VFixed arg)
		{	unsafe
			{	Module1.PaymentSessionSetShiftAmountForCheque(NativeBo, arg.mVFixed);
				GC.KeepAlive(this);
			}

		}

		public void ClearShiftAmountForCheque()
		{	unsafe
			{	Module1.PaymentSessionClearShiftAmountForCheque(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Attaches a personal-account selection by its native handle, with Has and Clear
		/// following. The open-item selection below works the same way.
		/// </summary>
		public void SetPersonalAccountSelection(PersonalAccWrapper.PersonalAccountSelection arg)
		{	unsafe
			{	var __tmp_arg = arg.mBo;
				Module1.PaymentSessionSetPersonalAccountSelection(NativeBo, __tmp_arg);
				GC.KeepAlive(this);
			}

		}

		public bool HasPersonalAccountSelection()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasPersonalAccountSelection(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		/// <summary>
		/// Removes the selection from the native session; the managed PersonalAccountSelection
		/// passed earlier is not touched.
		/// </summary>
		public void ClearPersonalAccountSelection()
		{	unsafe
			{	Module1.PaymentSessionClearPersonalAccountSelection(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Passes the OpenItemSelection's native handle. A null argument throws before the native
		/// call.
		/// </summary>
		public void SetOpenItemSelection(PersonalAccWrapper.OpenItemSelection arg)
		{	unsafe
			{	var __tmp_arg = arg.mBo;
				Module1.PaymentSessionSetOpenItemSelection(NativeBo, __tmp_arg);
				GC.KeepAlive(this);
			}

		}

		public bool HasOpenItemSelection()
		{	bool r;
			unsafe
			{	r = Module1.PaymentSessionHasOpenItemSelection(NativeBo);
				GC.KeepAlive(this);

			}
			return r;

		}

		public void ClearOpenItemSelection()
		{	unsafe
			{	Module1.PaymentSessionClearOpenItemSelection(NativeBo);
				GC.KeepAlive(this);
			}

		}

		/// <summary>
		/// Before the base class copies value into this object, the mCurrency field is disposed and
		/// set to null, so no VCurrency held there outlives the assignment. The base call's result
		/// is returned unchanged. Unlike op_Assign, this method goes through base.Assign rather
		/// than calling PaymentSessionAssign directly.
		/// </summary>
		public override BWBoInterface Assign(BWBoInterface value)
		{	BWBoInterface r;
			{	if (mCurrency != null) mCurrency.Dispose();
				mCurrency = null;
				// Runs after the field reset, so the base assignment sees mCurrency already null.
				r = base.Assign(value);
				return r;

			}
		}

	}
}
