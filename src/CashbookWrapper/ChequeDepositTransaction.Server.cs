using System;

namespace CashbookWrapper
{
    /// <summary>
    /// The cheque deposit's overloads that reach the application server (stubs/Engine/Server.cs).
    /// </summary>
    public partial class ChequeDepositTransaction
    {
        /// <summary>
        /// Commits and journalizes the deposit through the server, with the cancel date and text
        /// (the empty date and "" for none).
        /// </summary>
        public virtual unsafe void Commit(BaseWrapper.VDate cancelDate, string cancelText)
        {
            Module1.CommitChequeDeposit(mBo, cancelDate.ToDateTime(), cancelText, true);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Commits the deposit into the batch, whose totals the server keeps.
        /// </summary>
        private unsafe void CommitToBatch(NomledgerWrapper.Batch batch)
        {
            Module1.CommitChequeDeposit(mBo, batch.mBo, true);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Deletes the deposit through the server; a cancel date makes it a cancellation.
        /// </summary>
        public virtual unsafe void Delete(BaseWrapper.VDate cancelDate, string cancelText)
        {
            Module1.DeleteChequeDeposit(mBo, cancelDate.ToDateTime(), cancelText);
            GC.KeepAlive(this);
        }
    }
}
