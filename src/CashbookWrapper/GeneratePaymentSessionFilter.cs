/*
 * Exposes the payment-run filter's settings to managed code. Each method sets or reads one value
 * through its own Module1 function, which takes the inherited native FilterBo pointer. Dates pass
 * their inner mVDate and selections pass their mBo handle, while enums are cast by number between
 * the managed and native types. Bank account and currency are first turned into temporary native
 * copies by ReadProperties, and these copies are deleted as soon as the call returns. After its
 * native call, every method runs GC.KeepAlive(this).
 */
namespace CashbookWrapper
{
    using System;
    using NativePayment = com.priravio.accounting.payment;
    using BaseWrapper;
    using FrameworkWrapper;
    using PersonalAccWrapper;
    
    
    /// <summary>
    /// FilterBo, with its creation and release, comes from PaymentSessionFilterBase, and the
    /// members here only pass values into and out of that native object.
    /// </summary>
    public unsafe class GeneratePaymentSessionFilter : PaymentSessionFilterBase
    {
        
        /// <summary>
        /// Hands the date's native value arg.mVDate to Module1.jma together with the filter
        /// pointer. A null arg throws NullReferenceException before any native call is made.
        /// </summary>
        public void SetExecuteDate(VDate arg)
        {
            Module1.jma(this.FilterBo, arg.mVDate);
            // Keeps this wrapper reachable until jma has returned, so collection cannot release
            // FilterBo while the native call still uses the pointer. Every method below repeats
            // this line for the same reason.
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same pattern as SetExecuteDate, passing arg.mVDate to Module1.jmc.
        /// </summary>
        public void SetIssueDateReverseBill(VDate arg)
        {
            Module1.jmc(this.FilterBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Same pattern again, with Module1.jme.
        /// </summary>
        public void SetExecuteDateForDiscount(VDate arg)
        {
            Module1.jme(this.FilterBo, arg.mVDate);
            GC.KeepAlive(this);
        }
        
        public void SetAllInvoices(bool allInvoices)
        {
            Module1.jmr(this.FilterBo, allInvoices);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Reads the flag back through Module1.jms. For every boolean setting, the setter and
        /// getter use neighbouring Module1 functions, here jmr and jms, and so on down the class.
        /// </summary>
        public bool GetAllInvoices()
        {
            System.Boolean result;
            // The native bool is returned without change.
            result = Module1.jms(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Ziehe heute auch alle mit Skonto fälligen Posten mit ein
        /// </summary>
        public void SetInvoicesDueWithDiscount(bool invoicesDueWithDiscount)
        {
            Module1.jmt(this.FilterBo, invoicesDueWithDiscount);
            GC.KeepAlive(this);
        }
        
        public bool GetInvoicesDueWithDiscount()
        {
            System.Boolean result;
            result = Module1.jmu(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Zwangszahlungen
        /// </summary>
        public void SetForcedPayments(bool forcedPayments)
        {
            Module1.jmv(this.FilterBo, forcedPayments);
            GC.KeepAlive(this);
        }
        
        public bool GetForcedPayments()
        {
            System.Boolean result;
            result = Module1.jmw(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Fälligkeiten beachten
        /// </summary>
        public void SetInvoicesDue(bool invoicesDue)
        {
            Module1.jmx(this.FilterBo, invoicesDue);
            GC.KeepAlive(this);
        }
        
        public bool GetInvoicesDue()
        {
            System.Boolean result;
            result = Module1.jmy(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Ziehe auch überfällige mit ein
        /// </summary>
        public void SetInvoicesOverdue(bool invoicesOverdue)
        {
            Module1.jmz(this.FilterBo, invoicesOverdue);
            GC.KeepAlive(this);
        }
        
        public bool GetInvoicesOverdue()
        {
            System.Boolean result;
            result = Module1.jna(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetPaymentPerOpenItem(bool paymentPerOpenItem)
        {
            Module1.jnb(this.FilterBo, paymentPerOpenItem);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Zahlungen pro Posten und nicht pro Konto durchführen
        /// </summary>
        public bool GetPaymentPerOpenItem()
        {
            System.Boolean result;
            result = Module1.jnc(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetUsedOpenItemStatus(bool usedOpenItemStatus)
        {
            Module1.jnd(this.FilterBo, usedOpenItemStatus);
            GC.KeepAlive(this);
        }
        
        public bool GetUsedOpenItemStatus()
        {
            System.Boolean result;
            result = Module1.jne(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetSplitEcTransfer(bool splitEcTransfer)
        {
            Module1.jnf(this.FilterBo, splitEcTransfer);
            GC.KeepAlive(this);
        }
        
        public bool GetSplitEcTransfer()
        {
            System.Boolean result;
            result = Module1.jng(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetGenerateSEPA(bool generateSepa)
        {
            Module1.jnh(this.FilterBo, generateSepa);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Gesonderter Lauf für SEPA-Zahlungen
        /// </summary>
        public bool GetGenerateSEPA()
        {
            System.Boolean result;
            result = Module1.jni(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetIsDirectDebitAnticipated(bool isDirectDebitAnticipated)
        {
            Module1.jnj(this.FilterBo, isDirectDebitAnticipated);
            GC.KeepAlive(this);
        }
        
        public bool GetIsDirectDebitAnticipated()
        {
            System.Boolean result;
            result = Module1.jnk(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Unterkonten mit einbeziehen?
        /// </summary>
        public void SetWithSubAccounts(bool withSubAccounts)
        {
            Module1.jnl(this.FilterBo, withSubAccounts);
            GC.KeepAlive(this);
        }
        
        public bool GetWithSubAccounts()
        {
            System.Boolean result;
            result = Module1.jnm(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetIgnoreCorpAcc(bool ignoreCorpAcc)
        {
            Module1.jnn(this.FilterBo, ignoreCorpAcc);
            GC.KeepAlive(this);
        }
        
        public bool GetIgnoreCorpAcc()
        {
            System.Boolean result;
            result = Module1.jno(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// The managed PaymentTransferTypeEnum goes to Module1.jnp without any cast, unlike the
        /// other enum setters, which convert to the native enum first.
        /// </summary>
        public void SetTransferType(PaymentTransferTypeEnum transferType)
        {
            Module1.jnp(this.FilterBo, transferType);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Split payments
        /// </summary>
        public void SetSplitPayment(bool splitPayment)
        {
            Module1.jnr(this.FilterBo, splitPayment);
            GC.KeepAlive(this);
        }
        
        public bool GetSplitPayment()
        {
            System.Boolean result;
            result = Module1.jns(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// The native value is a 16-bit short that widens to int without loss, so results always
        /// lie between -32768 and 32767.
        /// </summary>
        public int GetEntryLimit()
        {
            System.Int16 result;
            result = Module1.jnt(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetEntryLimit(int i)
        {
            // The cast keeps only the low 16 bits in an unchecked context. For example, 40000
            // arrives as -25536 and 70000 arrives as 4464.
            Module1.jnu(this.FilterBo, ((short)(i)));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The managed enum is cast to the native one by its underlying number, so each member must
        /// have the same number in both enums. GetSplitPaymentType casts back the same way.
        /// </summary>
        public void SetSplitPaymentType(SplitPaymentTypeEnum splitPaymentType)
        {
            Module1.jnv(this.FilterBo, ((NativePayment.SplitPaymentTypeEnum)(splitPaymentType)));
            GC.KeepAlive(this);
        }
        
        public SplitPaymentTypeEnum GetSplitPaymentType()
        {
            NativePayment.SplitPaymentTypeEnum result;
            result = Module1.jnw(this.FilterBo);
            GC.KeepAlive(this);
            // A native number with no matching managed member still casts and comes back as that
            // bare number.
            return ((SplitPaymentTypeEnum)(result));
        }
        
        /// <summary>
        /// Makes a native copy of bankAccount with ReadProperties, hands it to Module1.jny and then
        /// deletes it. The copy therefore exists only while jny runs.
        /// </summary>
        public void SetBankAccount(BankAccountShort bankAccount)
        {
            priravio.BankAccountShort* tmp_bankAccount_;
            // Local scope begin
            {
                priravio.BankAccountShort* tmp_;
                // An IntPtr of zero from ReadProperties becomes a null pointer. It is still passed
                // to jny but is skipped by the delete below.
                tmp_ = ((priravio.BankAccountShort*)((void*)bankAccount.ReadProperties()));
                tmp_bankAccount_ = tmp_;
                Module1.jny(this.FilterBo, tmp_bankAccount_);
            }
            // Local scope end
            if ((tmp_bankAccount_ != null))
            {
                // Runs only after jny has returned, so the pointer is valid during the call and
                // released before the method ends.
                Module1.DeleteBankAccountShort(tmp_bankAccount_, 1);
            }
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// MarshalAs U1 marks the bool return as a single byte for interop; otherwise this getter
        /// works like the others.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasCurrency()
        {
            System.Boolean result;
            result = Module1.jnz(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Same copy, pass and delete sequence as SetBankAccount. Here Module1.joa receives the
        /// temporary native currency, and DeleteVCurrency releases it afterwards.
        /// </summary>
        public void SetCurrency(VCurrency arg)
        {
            priravio.VCurrency* tmp_arg_;
            // Local scope begin
            {
                IntPtr tmp_;
                tmp_ = arg.ReadProperties();
                tmp_arg_ = ((priravio.VCurrency*)(tmp_.ToPointer()));
                Module1.joa(this.FilterBo, tmp_arg_);
            }
            // Local scope end
            if ((tmp_arg_ != null))
            {
                Module1.DeleteVCurrency(tmp_arg_, 1);
            }
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Forwards only the filter pointer to Module1.joc. SetCurrency and HasCurrency reach the
        /// same setting through joa and jnz.
        /// </summary>
        public void ClearCurrency()
        {
            Module1.joc(this.FilterBo);
            GC.KeepAlive(this);
        }
        
        public void SetCheckBalance(bool checkBalance)
        {
            Module1.jod(this.FilterBo, checkBalance);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsCheckBalance()
        {
            System.Boolean result;
            result = Module1.joe(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetCreditNotesdueImmediately(bool creditNotesDueImmediately)
        {
            Module1.jof(this.FilterBo, creditNotesDueImmediately);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetCreditNotesdueImmediately()
        {
            System.Boolean result;
            result = Module1.jog(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetIgnorePayments(bool ignorePayments)
        {
            Module1.joh(this.FilterBo, ignorePayments);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetIgnorePayments()
        {
            System.Boolean result;
            result = Module1.joi(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetPostDownPayments(bool postDownPayments)
        {
            Module1.joj(this.FilterBo, postDownPayments);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetPostDownPayments()
        {
            System.Boolean result;
            result = Module1.jok(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetConsiderSepaArea(bool considerSepaArea)
        {
            Module1.jol(this.FilterBo, considerSepaArea);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool GetConsiderSepaArea()
        {
            System.Boolean result;
            result = Module1.jom(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Cast by number both ways, like the split-payment type.
        /// </summary>
        public void SetRoundPaymentAmount(RoundPaymentAmountEnum roundPaymentAmount)
        {
            Module1.jon(this.FilterBo, ((NativePayment.RoundPaymentAmountEnum)(roundPaymentAmount)));
            GC.KeepAlive(this);
        }
        
        public RoundPaymentAmountEnum GetRoundPaymentAmount()
        {
            NativePayment.RoundPaymentAmountEnum result;
            result = Module1.joo(this.FilterBo);
            GC.KeepAlive(this);
            return ((RoundPaymentAmountEnum)(result));
        }
        
        /// <summary>
        /// Passes the selection's native handle arg.mBo directly and deletes nothing, unlike
        /// SetBankAccount and SetCurrency, so the selection's native object is not released here.
        /// </summary>
        public void SetPersonalAccountSelection(PersonalAccWrapper.PersonalAccountSelection arg)
        {
            Module1.jmg(this.FilterBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasPersonalAccountSelection()
        {
            System.Boolean result;
            result = Module1.jmh(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Uses jmi, which takes only the filter pointer; jmg and jmh serve the matching setter and
        /// Has check.
        /// </summary>
        public void ClearPersonalAccountSelection()
        {
            Module1.jmi(this.FilterBo);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Like SetPersonalAccountSelection, the handle arg.mBo goes straight to Module1.jmk
        /// without a copy or a delete.
        /// </summary>
        public void SetOpenItemSelection(PersonalAccWrapper.OpenItemSelection arg)
        {
            Module1.jmk(this.FilterBo, arg.mBo);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasOpenItemSelection()
        {
            System.Boolean result;
            result = Module1.jml(this.FilterBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void ClearOpenItemSelection()
        {
            Module1.jmm(this.FilterBo);
            GC.KeepAlive(this);
        }
    }
}
