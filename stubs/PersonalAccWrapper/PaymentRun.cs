// Stand-in for the personal account wrapper assembly, a sibling of this library: the bank account
// and the account and open item selections that a payment run is given.
using System;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// The short form of a bank account, known to the engine by its ObjectID.
    /// </summary>
    public class BankAccountShort : BWObjectStruct
    {
        /// <summary>
        /// Builds a new native bank account from this object; the caller owns the result.
        /// </summary>
        public virtual unsafe IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructBankAccountShort(ObjectID);
        }
    }

    /// <summary>
    /// A selection of personal accounts over its native object (mBo), which this object owns.
    /// </summary>
    public unsafe class PersonalAccountSelectionBase
    {
        public priravio.PersonalAccountSelection* mBo = Module1.ConstructPersonalAccountSelection();
    }

    public unsafe class PersonalAccountSelection : PersonalAccountSelectionBase, IDisposable
    {
        public void Dispose()
        {
            Module1.DisposePersonalAccountSelection(mBo, 1u);
            mBo = null;
        }
    }

    /// <summary>
    /// A selection of open items over its native object (mBo), which this object owns.
    /// </summary>
    public unsafe class OpenItemSelectionBase
    {
        public priravio.OpenItemSelection* mBo = Module1.ConstructOpenItemSelection();
    }

    public unsafe class OpenItemSelection : OpenItemSelectionBase, IDisposable
    {
        public void Dispose()
        {
            Module1.DisposeOpenItemSelection(mBo, 1u);
            mBo = null;
        }
    }
}
