// Stand-in for the application server behind the engine. A business object that the server
// commits is stamped in its block (NativeStore fields "TimeStamp" and "LastUserID", beside
// "ObjectID" and "Version"); an object never committed has no stamp and reads as the empty date
// and the empty user.
using System;
using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// The time of the last commit of any business object's block; DateTime.MinValue (the empty
    /// date) if it was never committed.
    /// </summary>
    internal static unsafe DateTime GetLastChangedDate(void* bo) => NativeStore.Get<DateTime>(bo, "TimeStamp");

    /// <summary>
    /// The user of the last commit of any business object's block; empty if it was never
    /// committed.
    /// </summary>
    internal static unsafe string GetLastChangedUserID(void* bo) => NativeStore.Get<string>(bo, "LastUserID") ?? string.Empty;
}

/// <summary>
/// The server's store of committed cash transactions (a copy of each committed block by its
/// ObjectID), and the reports it writes from them.
/// </summary>
internal partial class Module1
{
    private static readonly Dictionary<string, IntPtr> committedCashTransactions = new Dictionary<string, IntPtr>();

    private static int lastCashTransactionNumber;

    private static int lastReportNumber;

    /// <summary>
    /// Commits the transaction: a new one gets an ObjectID, a committed one keeps it; the version
    /// goes up by one and the time and user of the commit are stamped. A finished transaction
    /// committed with journalize set is journalized. The server keeps a copy.
    /// </summary>
    internal static unsafe void CommitCashTransaction(priravio.CashTransaction* bo, DateTime cancelDate, string cancelText, bool journalize)
        => CommitToServer(committedCashTransactions, bo, (uint)sizeof(priravio.CashTransaction), "CT", ref lastCashTransactionNumber, cancelDate, cancelText, journalize);

    /// <summary>
    /// Commits the transaction into a batch: the batch counts it and adds its total to its own,
    /// and the transaction carries the batch's totals so far.
    /// </summary>
    internal static unsafe void CommitCashTransaction(priravio.CashTransaction* bo, priravio.Batch* batch, bool journalize)
    {
        CommitCashTransaction(bo, DateTime.MinValue, string.Empty, journalize);
        AddToBatch(bo, batch);
    }

    /// <summary>
    /// Deletes the transaction. A delete with a cancel date is a cancellation: the server keeps
    /// the transaction, marked cancelled with that date and text; a plain delete removes it.
    /// </summary>
    internal static unsafe void DeleteCashTransaction(priravio.CashTransaction* bo, DateTime cancelDate, string cancelText)
        => DeleteOnServer(committedCashTransactions, bo, (uint)sizeof(priravio.CashTransaction), cancelDate, cancelText);

    /// <summary>
    /// Reposts the transaction with the cancel data: the committed transaction is cancelled with
    /// the cancel data's date and text, and this one is committed as a new transaction that
    /// reverses it.
    /// </summary>
    internal static unsafe void RepostCashTransaction(priravio.CashTransaction* bo, priravio.CancelData* cancelData, bool journalize)
    {
        string original = NativeStore.Get<string>(bo, "ObjectID") ?? string.Empty;
        DeleteCashTransaction(bo, NativeStore.Get<DateTime>(cancelData, "CancelDate"), NativeStore.Get<string>(cancelData, "CancelText"));
        NativeStore.Clear(bo, "ObjectID");
        NativeStore.Clear(bo, "Version");
        NativeStore.Set(bo, "Cancelled", false);
        NativeStore.Set(bo, "OidReverseTransaction", original);
        CommitCashTransaction(bo, DateTime.MinValue, string.Empty, journalize);
    }

    /// <summary>
    /// PrintNonReconciledEntriesReport: writes the committed transactions (the entries not yet
    /// reconciled) that are not cancelled and that the filter's set fields select (bank account, currency,
    /// financial year, transaction date to), one a line into a text file, and hands back the print job (a block
    /// holding the file's name and the number of entries).
    /// </summary>
    internal static unsafe void* hhy(priravio.NotReconciliatedReportFilter* filter, NativeCashbookBaseStructs.Language* language, FrameworkWrapper.ReportExportFormatEnum format)
    {
        List<string> lines = new List<string>();
        lock (committedCashTransactions)
        {
            foreach (KeyValuePair<string, IntPtr> entry in committedCashTransactions)
            {
                void* bo = (void*)entry.Value;
                if (NativeStore.Get<bool>(bo, "Cancelled")
                    || NativeStore.Has(filter, "BankAccount") && NestedID(filter, "BankAccount") != NestedID(bo, "BankAccount")
                    || NativeStore.Has(filter, "Currency") && NestedID(filter, "Currency") != NestedID(bo, "BankAccount", "Currency")
                    || NativeStore.Has(filter, "FinancialYear") && NestedID(filter, "FinancialYear") != NestedID(bo, "FinancialYear")
                    || NativeStore.Has(filter, "TransactionDateTo") && NativeStore.Get<DateTime>(bo, "TransactionDate") > NativeStore.Get<DateTime>(filter, "TransactionDateTo"))
                {
                    continue;
                }
                lines.Add(string.Join("\t", entry.Key, NativeStore.Get<DateTime>(bo, "TransactionDate").ToString("yyyy-MM-dd"), NativeStore.Get<string>(bo, "ReferenceNumber"),
                    (NativeStore.Get<bool>(bo, "Payment") ? -1 : 1) * NativeStore.Get<decimal>(bo, "Total")));
            }
        }
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NonReconciledEntries-" + System.Diagnostics.Process.GetCurrentProcess().Id + "-" + System.Threading.Interlocked.Increment(ref lastReportNumber) + ".txt");
        System.IO.File.WriteAllLines(file, lines);
        void* job = NativeStore.New(4u);
        NativeStore.Set(job, "FileName", file);
        NativeStore.Set(job, "Format", format);
        NativeStore.Set(job, "Entries", lines.Count);
        return job;
    }

    /// <summary>
    /// The ObjectID of the object nested in the block along the path of fields (kept as copied
    /// blocks, a currency in its bank account); null where a field is not set.
    /// </summary>
    private static unsafe string NestedID(void* block, params string[] path)
    {
        foreach (string field in path)
        {
            if (block == null || !NativeStore.Has(block, field))
            {
                return null;
            }
            block = (void*)NativeStore.Get<IntPtr>(block, field);
        }
        return NativeStore.Get<string>(block, "ObjectID");
    }
}

/// <summary>
/// The server's store of committed cheque deposits, kept by the same rules as the cash
/// transactions', and those rules over any store of committed blocks.
/// </summary>
internal partial class Module1
{
    private static readonly Dictionary<string, IntPtr> committedChequeDeposits = new Dictionary<string, IntPtr>();

    private static int lastChequeDepositNumber;

    internal static unsafe void CommitChequeDeposit(priravio.ChequeDepositTransaction* bo, DateTime cancelDate, string cancelText, bool journalize)
        => CommitToServer(committedChequeDeposits, bo, (uint)sizeof(priravio.ChequeDepositTransaction), "CD", ref lastChequeDepositNumber, cancelDate, cancelText, journalize);

    internal static unsafe void CommitChequeDeposit(priravio.ChequeDepositTransaction* bo, priravio.Batch* batch, bool journalize)
    {
        CommitChequeDeposit(bo, DateTime.MinValue, string.Empty, journalize);
        AddToBatch(bo, batch);
    }

    internal static unsafe void DeleteChequeDeposit(priravio.ChequeDepositTransaction* bo, DateTime cancelDate, string cancelText)
        => DeleteOnServer(committedChequeDeposits, bo, (uint)sizeof(priravio.ChequeDepositTransaction), cancelDate, cancelText);

    private static unsafe void CommitToServer(Dictionary<string, IntPtr> store, void* bo, uint size, string prefix, ref int lastNumber, DateTime cancelDate, string cancelText, bool journalize)
    {
        lock (store)
        {
            string oid = NativeStore.Get<string>(bo, "ObjectID");
            if (string.IsNullOrEmpty(oid))
            {
                oid = prefix + (++lastNumber).ToString("D8");
                NativeStore.Set(bo, "ObjectID", oid);
            }
            NativeStore.Set(bo, "Version", NativeStore.Get<int>(bo, "Version") + 1);
            NativeStore.Set(bo, "TimeStamp", DateTime.Now);
            NativeStore.Set(bo, "LastUserID", Environment.UserName);
            if (journalize && !NativeStore.Get<bool>(bo, "Unfinished"))
            {
                NativeStore.Set(bo, "Journalized", true);
            }
            if (cancelDate != DateTime.MinValue)
            {
                NativeStore.Set(bo, "CancelDate", cancelDate);
                NativeStore.Set(bo, "CancelText", cancelText ?? string.Empty);
            }
            IntPtr previous;
            if (store.TryGetValue(oid, out previous))
            {
                NativeStore.Delete((void*)previous, size);
            }
            store[oid] = (IntPtr)NativeStore.Copy(bo, size);
        }
    }

    /// <summary>
    /// The batch keeps the total of each object committed into it by its ObjectID (a re-commit
    /// replaces the earlier total), and its count and total over them; the object carries a
    /// Totals block with the batch's count and total so far.
    /// </summary>
    private static unsafe void AddToBatch(void* bo, priravio.Batch* batch)
    {
        Dictionary<string, decimal> totals = new Dictionary<string, decimal>(NativeStore.Get<Dictionary<string, decimal>>(batch, "Entries") ?? new Dictionary<string, decimal>());
        totals[NativeStore.Get<string>(bo, "ObjectID")] = NativeStore.Get<decimal>(bo, "Total");
        NativeStore.Set(batch, "Entries", totals);
        NativeStore.Set(batch, "Count", totals.Count);
        NativeStore.Set(batch, "Total", System.Linq.Enumerable.Sum(totals.Values));
        void* block = NativeStore.Copy(batch, (uint)sizeof(priravio.Totals));
        NativeStore.Set(bo, "Totals", (IntPtr)block);
    }

    private static unsafe void DeleteOnServer(Dictionary<string, IntPtr> store, void* bo, uint size, DateTime cancelDate, string cancelText)
    {
        lock (store)
        {
            string oid = NativeStore.Get<string>(bo, "ObjectID") ?? string.Empty;
            IntPtr stored;
            bool committed = store.TryGetValue(oid, out stored);
            if (cancelDate == DateTime.MinValue)
            {
                if (committed)
                {
                    NativeStore.Delete((void*)stored, size);
                    store.Remove(oid);
                }
                return;
            }
            foreach (void* block in committed ? new[] { bo, (void*)stored } : new[] { bo })
            {
                NativeStore.Set(block, "Cancelled", true);
                NativeStore.Set(block, "CancelDate", cancelDate);
                NativeStore.Set(block, "CancelText", cancelText ?? string.Empty);
            }
        }
    }
}
