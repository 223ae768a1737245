/*
 * Wraps one native bank-account entry of a payment session, inherited as BankAccountBo, with
 * setters and getters that each forward to one Module1 function. The two managed fields mCurrency
 * and mBankAccount are disposed and cleared by the matching setter and by Assign, before the
 * native value is changed. Bank account and currency travel as temporary native copies from
 * ReadProperties, which are deleted once the call returns. Fixed amounts pass their mVFixed value,
 * and the mode-of-payment enum is cast by number.
 */
namespace CashbookWrapper
{
    using System;
    using NativePayment = com.priravio.accounting.payment;
    using BaseWrapper;
    using FrameworkWrapper;
    using PersonalAccWrapper;
    
    
    public unsafe class PaymentSessionBankAccount : PaymentSessionBankAccountBase
    {
        /// <summary>
        /// Managed currency held by this wrapper. SetCurrency and Assign dispose it when it is
        /// IDisposable and then set it to null.
        /// </summary>
        private VCurrency mCurrency;
        /// <summary>
        /// Managed bank account held by this wrapper, disposed and cleared by SetBankAccount and
        /// Assign.
        /// </summary>
        private BankAccountShort mBankAccount;
        
        public void SetBankAccount(BankAccountShort bankAccount)
        {
            IDisposable tmp_mBankAccount;
            // The as cast yields null both when nothing is held and when the object is not
            // IDisposable, and the field is cleared in either case.
            tmp_mBankAccount = this.mBankAccount as System.IDisposable;
            if ((tmp_mBankAccount != null))
            {
                tmp_mBankAccount.Dispose();
            }
            this.mBankAccount = null;
            priravio.BankAccountShort* tmp_bankAccount_;
            // Local scope begin
            {
                priravio.BankAccountShort* tmp_;
                // ReadProperties supplies a native copy of bankAccount, which klf receives and
                // which is deleted right after. A null bankAccount throws NullReferenceException
                // after mBankAccount has already been cleared.
                tmp_ = ((priravio.BankAccountShort*)((void*)bankAccount.ReadProperties()));
                tmp_bankAccount_ = tmp_;
                Module1.klf(this.BankAccountBo, tmp_bankAccount_);
            }
            // Local scope end
            if ((tmp_bankAccount_ != null))
            {
                Module1.DeleteBankAccountShort(tmp_bankAccount_, 1);
            }
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// MaxTotalOfPayments is reached through a trio of calls, klg for Has, klh for Set and klj
        /// for Clear. NonPostedPaymentRun follows the same trio through klk, kll and kln.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasMaxTotalOfPayments()
        {
            System.Boolean result;
            result = Module1.klg(this.BankAccountBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetMaxTotalOfPayments(VFixed arg)
        {
            // The fixed amount goes through its native value arg.mVFixed; a null arg throws before
            // the native call.
            Module1.klh(this.BankAccountBo, arg.mVFixed);
            GC.KeepAlive(this);
        }
        
        public void ClearMaxTotalOfPayments()
        {
            Module1.klj(this.BankAccountBo);
            GC.KeepAlive(this);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasNonPostedPaymentRun()
        {
            System.Boolean result;
            result = Module1.klk(this.BankAccountBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetNonPostedPaymentRun(VFixed arg)
        {
            Module1.kll(this.BankAccountBo, arg.mVFixed);
            GC.KeepAlive(this);
        }
        
        public void ClearNonPostedPaymentRun()
        {
            Module1.kln(this.BankAccountBo);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Only a setter appears for the current balance, passing f.mVFixed to klp.
        /// </summary>
        public void SetCurrentBankBalance(VFixed f)
        {
            Module1.klp(this.BankAccountBo, f.mVFixed);
            GC.KeepAlive(this);
        }
        
        public void SetModeOfPayment(BankAccountModeOfPaymentEnum modeOfPayment)
        {
            // Cast by underlying number, so the managed and native mode-of-payment enums must keep
            // the same values. GetModeOfPayment casts back the same way.
            Module1.klq(this.BankAccountBo, ((NativePayment.BankAccountModeOfPaymentEnum)(modeOfPayment)));
            GC.KeepAlive(this);
        }
        
        public BankAccountModeOfPaymentEnum GetModeOfPayment()
        {
            NativePayment.BankAccountModeOfPaymentEnum result;
            result = Module1.klr(this.BankAccountBo);
            GC.KeepAlive(this);
            return ((BankAccountModeOfPaymentEnum)(result));
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool HasCurrency()
        {
            System.Boolean result;
            result = Module1.kls(this.BankAccountBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetCurrency(VCurrency arg)
        {
            IDisposable tmp_mCurrency;
            // Same dispose-then-clear step as in SetBankAccount, applied to mCurrency before the
            // native currency is replaced.
            tmp_mCurrency = this.mCurrency as System.IDisposable;
            if ((tmp_mCurrency != null))
            {
                tmp_mCurrency.Dispose();
            }
            this.mCurrency = null;
            priravio.VCurrency* tmp_arg_;
            // Local scope begin
            {
                IntPtr tmp_;
                tmp_ = arg.ReadProperties();
                tmp_arg_ = ((priravio.VCurrency*)(tmp_.ToPointer()));
                // The temporary native currency is used only for this klt call; DeleteVCurrency
                // below frees it unless it is null.
                Module1.klt(this.BankAccountBo, tmp_arg_);
            }
            // Local scope end
            if ((tmp_arg_ != null))
            {
                Module1.DeleteVCurrency(tmp_arg_, 1);
            }
            GC.KeepAlive(this);
        }
        
        public void ClearCurrency()
        {
            Module1.klv(this.BankAccountBo);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The native Int32 is returned unchanged.
        /// </summary>
        public int GetChequeNumber()
        {
            System.Int32 result;
            result = Module1.klw(this.BankAccountBo);
            GC.KeepAlive(this);
            return result;
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsSplitPayment()
        {
            System.Boolean result;
            result = Module1.kly(this.BankAccountBo);
            GC.KeepAlive(this);
            return result;
        }
        
        public void SetSplitPayment(bool isSplitPayment)
        {
            Module1.klz(this.BankAccountBo, isSplitPayment);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Calls Module1.kma on the entry and touches neither managed field, so mCurrency and
        /// mBankAccount stay as they are.
        /// </summary>
        public void SetToNew()
        {
            Module1.kma(this.BankAccountBo);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Disposes and clears both managed fields first, then lets base.Assign pass the native
        /// pointers to Module1.jgf. The fields are already cleared even when the cast in
        /// base.Assign throws.
        /// </summary>
        public override BWBoInterface Assign(BWBoInterface value)
        {
            IDisposable tmp_mCurrency;
            tmp_mCurrency = this.mCurrency as System.IDisposable;
            if ((tmp_mCurrency != null))
            {
                tmp_mCurrency.Dispose();
            }
            this.mCurrency = null;
            IDisposable tmp_mBankAccount;
            tmp_mBankAccount = this.mBankAccount as System.IDisposable;
            if ((tmp_mBankAccount != null))
            {
                tmp_mBankAccount.Dispose();
            }
            this.mBankAccount = null;
            BWBoInterface tmp_;
            tmp_ = base.Assign(value);
            return tmp_;
        }
    }
}
