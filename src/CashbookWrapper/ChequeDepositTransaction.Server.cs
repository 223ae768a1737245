using System;

namespace CashbookWrapper
{
    /// <summary>
    /// The cheque deposit's overloads that reach the application server (stubs/Engine/Server.cs).
    /// </summary>
    public partial class ChequeDepositTransaction
    {
        /// <summary>
        /// Saves the deposit; a cancel date and text (the empty date and "" for none) make it a
        /// cancelling transaction.
        /// </summary>
        public virtual unsafe void Commit(BaseWrapper.VDate cancelDate, string cancelText)
        {
            Module1.CommitChequeDeposit(mBo, cancelDate.mVDate, cancelText, false);
            GC.KeepAlive(this);
        }

        private unsafe void CommitToBatch(NomledgerWrapper.Batch batch)
        {
            Module1.CommitChequeDeposit(mBo, null, null, true);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes the deposit; a cancel date and text (the empty date and "" for none) cancel it.
        /// </summary>
        public virtual unsafe void Delete(BaseWrapper.VDate cancelDate, string cancelText)
        {
            Module1.DeleteChequeDeposit(mBo, cancelDate.mVDate, cancelText);
            GC.KeepAlive(this);
        }
    }
}
