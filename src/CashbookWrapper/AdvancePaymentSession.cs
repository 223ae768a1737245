/*
 * Exposes a native advance payment session through NativeBo, inherited from
 * AdvancePaymentSessionBase. Each workflow stage (FreeForPayment, Bacs, RemittanceAdvice, Cheques,
 * PaymentsPosted, Bills, IsDone) has a Has, Set and Clear method, and Set passes the Workflow's
 * mBo handle. The Get...CouldBe... methods and the SEPA and country settings are single native
 * calls. SetAdvancePayments converts a managed list to a temporary native list for one call. Every
 * method calls GC.KeepAlive(this) after its native work.
 */
using System;
using System.Collections.Generic;
using std;
using BaseWrapper;
namespace CashbookWrapper
{
    public unsafe class AdvancePaymentSession : AdvancePaymentSessionBase
    {
        /// <summary>
        /// Passes the bank account wrapper's BankAccountBo pointer, not the wrapper; the argument
        /// must be non-null.
        /// </summary>
        public void SetPaymentSessionBankAccount(PaymentSessionBankAccount paymentSessionBankAccount)
        {
            Module1.PaymentSessionSetPaymentSessionBankAccount(NativeBo, paymentSessionBankAccount.BankAccountBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Name and note are VStrings handed over as their mBo handles.
        /// </summary>
        public void SetName(VString name)
        {
            Module1.PaymentSessionSetName(NativeBo,name.mBo);
            GC.KeepAlive(this);

        }
        public void SetNote(VString note)
        {
            Module1.PaymentSessionSetNote(NativeBo,note.mBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Has asks the native session about the stage, Set records it from a Workflow, and Clear
        /// takes no Workflow. The stages below repeat this triple.
        /// </summary>
        public bool HasFreeForPayment()
        {
            bool @this = Module1.PaymentSessionHasFreeForPayment(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        /// <summary>
        /// Only workflow.mBo reaches native code; workflow must be non-null.
        /// </summary>
        public void SetFreeForPayment(Workflow workflow)
        {
            Module1.PaymentSessionSetFreeForPayment(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearFreeForPayment()
        {
            Module1.PaymentSessionClearFreeForPayment(NativeBo);
            GC.KeepAlive(this);

        }
        public bool HasBacs()
        {
            bool @this = Module1.PaymentSessionHasBacs(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetBacs(Workflow workflow)
        {
            Module1.PaymentSessionSetBacs(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearBacs()
        {
            Module1.PaymentSessionClearBacs(NativeBo);
            GC.KeepAlive(this);

        }
        public bool HasRemittanceAdvice()
        {
            bool @this = Module1.PaymentSessionHasRemittanceAdvice(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetRemittanceAdvice(Workflow workflow)
        {
            Module1.PaymentSessionSetRemittanceAdvice(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearRemittanceAdvice()
        {
            Module1.PaymentSessionClearRemittanceAdvice(NativeBo);
            GC.KeepAlive(this);

        }
        public bool HasCheques()
        {
            bool @this = Module1.PaymentSessionHasCheques(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetCheques(Workflow workflow)
        {
            Module1.PaymentSessionSetCheques(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearCheques()
        {
            Module1.PaymentSessionClearCheques(NativeBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// PaymentsPosted stage, separate from the GetCouldBePosted check further down.
        /// </summary>
        public bool HasPaymentsPosted()
        {
            bool @this = Module1.PaymentSessionHasPaymentsPosted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetPaymentsPosted(Workflow workflow)
        {
            Module1.PaymentSessionSetPaymentsPosted(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearPaymentsPosted()
        {
            Module1.PaymentSessionClearPaymentsPosted(NativeBo);
            GC.KeepAlive(this);

        }
        public bool HasBills()
        {
            bool @this = Module1.PaymentSessionHasBills(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetBills(Workflow workflow)
        {
            Module1.PaymentSessionSetBills(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearBills()
        {
            Module1.PaymentSessionClearBills(NativeBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// IsDone stage, the last triple, set from a Workflow like the others.
        /// </summary>
        public bool HasIsDone()
        {
            bool @this = Module1.PaymentSessionHasIsDone(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public void SetIsDone(Workflow workflow)
        {
            Module1.PaymentSessionSetIsDone(NativeBo, workflow.mBo);
            GC.KeepAlive(this);

        }
        public void ClearIsDone()
        {
            Module1.PaymentSessionClearIsDone(NativeBo);
            GC.KeepAlive(this);

        }
        /// <summary>
        /// Readiness answers are read from the native session on each call; this wrapper caches
        /// nothing.
        /// </summary>
        public bool GetBacsCouldBePrinted()
        {
            bool @this = Module1.PaymentSessionGetBacsCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public bool GetChequesCouldBePrinted()
        {
            bool @this = Module1.PaymentSessionGetChequesCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public bool GetBillsCouldBePrinted()
        {
            bool @this = Module1.PaymentSessionGetBillsCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public bool GetCouldBePosted()
        {
            bool @this = Module1.PaymentSessionGetCouldBePosted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        public bool GetBacsAdviceCouldBePrinted()
        {
            bool @this = Module1.PaymentSessionGetBacsAdviceCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }
        /// <summary>
        /// Country and SEPA settings are plain value setters, and GetGenerateSEPA reads the SEPA
        /// flag back.
        /// </summary>
        public void SetPaymentCountry(FrameworkWrapper.PaymentCountryEnum paymentCountry)
        {
            Module1.PaymentSessionSetPaymentCountry(NativeBo, paymentCountry);
            GC.KeepAlive(this);

        }
        public void SetGenerateSEPA(bool b)
        {
            Module1.PaymentSessionSetGenerateSEPA(NativeBo, b);
            GC.KeepAlive(this);
        }

        public bool GetGenerateSEPA()
        {
            bool @this = Module1.PaymentSessionGetGenerateSEPA(NativeBo);
            GC.KeepAlive(this);
            return @this;
        }

        /// <summary>
        /// Builds a native list from the managed one with AdvancePaymentListConverter.Convert,
        /// gives it to the session, then clears it; the list serves only this one call.
        /// </summary>
        public void SetAdvancePayments(List<AdvancePayment> advancePayments)
        {
            NativeAdvancePaymentList* k = CashbookWrapper.AdvancePaymentListConverter.Convert(advancePayments);


            // Must follow the conversion and come before the clear below, while k still holds the
            // converted entries.
            Module1.PaymentSessionSetAdvancePayments(NativeBo, k);

            Module1.ClearAdvancePaymentVector(k);
            // Keeps the wrapper reachable until both the session call and the clear have returned.
            GC.KeepAlive(this);

        }
    }
}
