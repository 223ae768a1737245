// Stand-in for the personal account wrapper assembly, a sibling of this library: the bank account,
// the one-off personal account and the invoice allocation that the cash transaction, cash transfer
// and cheque deposit classes hand on to the engine. Each creates its native object through the engine (stubs/Engine/Siblings.cs); called
// members only.
using System;

namespace PersonalAccWrapper
{
    public unsafe class BankAccount
    {
        private priravio.BankAccount* mBo;

        public BankAccount()
        {
            mBo = Module1.ConstructBankAccount();
        }

        /// <summary>
        /// A new native copy of the account, owned by the caller (freed with its scalar deleting
        /// destructor).
        /// </summary>
        public IntPtr ReadProperties()
        {
            IntPtr copy = (IntPtr)Module1.CopyBankAccount(mBo);
            GC.KeepAlive(this);
            return copy;
        }
    }

    public unsafe class PersonalAccountOneOff
    {
        public priravio.PersonalAccountOneOff* mBo;
    }

    /// <summary>
    /// The one-off account that owns a native object; a cheque deposit entry takes only this kind.
    /// </summary>
    public unsafe class PersonalAccountOneOffHandle : PersonalAccountOneOff
    {
        public PersonalAccountOneOffHandle()
        {
            mBo = Module1.ConstructPersonalAccountOneOff();
        }
    }

    public unsafe class InvoiceAllocation
    {
        public priravio.InvoiceAllocation* mBo = Module1.ConstructInvoiceAllocation();
    }
}
