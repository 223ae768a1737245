// Stand-in for the native engine: the cash transfer filter (construction, destruction and its
// accessors), each one line over NativeStore, the field named after the accessor. Nested objects
// are stored as copies.

internal partial class Module1
{
    internal static unsafe priravio.CashTransferFilter* ConstructCashTransferFilter() => (priravio.CashTransferFilter*)NativeStore.New((uint)sizeof(priravio.CashTransferFilter));

    internal static unsafe void DeleteCashTransferFilter(priravio.CashTransferFilter* self) => NativeStore.Delete(self, (uint)sizeof(priravio.CashTransferFilter));

    /// <summary>
    /// SetTransactionFilter.
    /// </summary>
    internal static unsafe void imk(priravio.CashTransferFilter* self, priravio.TransactionFilter* value) => NativeStore.Set(self, "TransactionFilter", (System.IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.TransactionFilter)));

    /// <summary>
    /// HasCashAccount.
    /// </summary>
    internal static unsafe bool imm(priravio.CashTransferFilter* self) => NativeStore.Has(self, "CashAccount");

    /// <summary>
    /// SetCashAccount.
    /// </summary>
    internal static unsafe void imn(priravio.CashTransferFilter* self, priravio.BankAccount* value) => NativeStore.Set(self, "CashAccount", (System.IntPtr)NativeStore.Copy(value, (uint)sizeof(priravio.BankAccount)));

    /// <summary>
    /// ClearCashAccount.
    /// </summary>
    internal static unsafe void imo(priravio.CashTransferFilter* self) => NativeStore.Clear(self, "CashAccount");
}
