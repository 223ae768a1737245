// Stand-in for the application server behind the engine. A business object that the server
// commits is stamped in its block (NativeStore fields "TimeStamp" and "LastUserID", beside
// "ObjectID" and "Version"); an object never committed has no stamp and reads as the empty date
// and the empty user. The server keeps a copy of each committed object under its ObjectID; the
// cheque deposit's Commit and Delete overloads reach it through the functions below.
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

    private static readonly Dictionary<string, IntPtr> committedObjects = new Dictionary<string, IntPtr>();

    /// <summary>
    /// Commits a business object's block: a new object gets an ObjectID, every commit raises the
    /// version and stamps the time and the user, and the server keeps a copy of the block.
    /// </summary>
    internal static unsafe void CommitToServer(void* bo, uint size)
    {
        string objectID = NativeStore.Get<string>(bo, "ObjectID");
        if (string.IsNullOrEmpty(objectID))
        {
            objectID = Guid.NewGuid().ToString("N");
            NativeStore.Set(bo, "ObjectID", objectID);
        }
        NativeStore.Set(bo, "Version", NativeStore.Get<int>(bo, "Version") + 1);
        NativeStore.Set(bo, "TimeStamp", DateTime.Now);
        NativeStore.Set(bo, "LastUserID", Environment.UserName);
        lock (committedObjects)
        {
            IntPtr previous;
            if (committedObjects.TryGetValue(objectID, out previous))
            {
                NativeStore.Delete((void*)previous, size);
            }
            committedObjects[objectID] = (IntPtr)NativeStore.Copy(bo, size);
        }
    }

    /// <summary>
    /// Removes a committed object from the server; the block loses its stamp and counts as new
    /// again. An object that is not on the server cannot be deleted.
    /// </summary>
    internal static unsafe void DeleteFromServer(void* bo, uint size)
    {
        string objectID = NativeStore.Get<string>(bo, "ObjectID");
        IntPtr stored;
        lock (committedObjects)
        {
            if (objectID == null || !committedObjects.TryGetValue(objectID, out stored))
            {
                throw new InvalidOperationException("The object is not committed.");
            }
            committedObjects.Remove(objectID);
        }
        NativeStore.Delete((void*)stored, size);
        NativeStore.Clear(bo, "ObjectID");
        NativeStore.Clear(bo, "Version");
        NativeStore.Clear(bo, "TimeStamp");
        NativeStore.Clear(bo, "LastUserID");
    }

    /// <summary>
    /// A cheque deposit committed on its own is journalized unless it is marked unfinished; one
    /// committed into a batch waits there unjournalized. A cancel date makes it a cancelling
    /// transaction that records the date and text.
    /// </summary>
    internal static unsafe void CommitChequeDeposit(priravio.ChequeDepositTransaction* bo, NativeCashbookBaseStructs.VDate* cancelDate, string cancelText, bool toBatch)
    {
        NativeStore.Set(bo, "IsJournalized", !toBatch && !NativeStore.Get<bool>(bo, "Unfinished"));
        if (cancelDate != null && GetVDateValue(cancelDate) != DateTime.MinValue)
        {
            NativeStore.Set(bo, "IsCancelTransaction", true);
            NativeStore.Set(bo, "CancelDate", GetVDateValue(cancelDate));
            NativeStore.Set(bo, "CancelText", cancelText);
        }
        CommitToServer(bo, (uint)sizeof(priravio.ChequeDepositTransaction));
    }

    /// <summary>
    /// Deletes a committed cheque deposit; with a cancel date the delete is a cancellation, which
    /// marks the deposit cancelled and records the date and text.
    /// </summary>
    internal static unsafe void DeleteChequeDeposit(priravio.ChequeDepositTransaction* bo, NativeCashbookBaseStructs.VDate* cancelDate, string cancelText)
    {
        DeleteFromServer(bo, (uint)sizeof(priravio.ChequeDepositTransaction));
        if (GetVDateValue(cancelDate) != DateTime.MinValue)
        {
            NativeStore.Set(bo, "IsCancelled", true);
            NativeStore.Set(bo, "CancelDate", GetVDateValue(cancelDate));
            NativeStore.Set(bo, "CancelText", cancelText);
        }
    }
}
