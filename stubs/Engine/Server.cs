// Stand-in for the application server behind the engine. A business object that the server
// commits is stamped in its block (NativeStore fields "TimeStamp" and "LastUserID", beside
// "ObjectID" and "Version"); an object never committed has no stamp and reads as the empty date
// and the empty user.
using System;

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
