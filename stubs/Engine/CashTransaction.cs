// Stand-in for the native engine: the cash transaction's down payment and open-item allocation
// (construction, destruction, assignment and their accessors), each one line over NativeStore, the
// field named after the accessor.
using System;

internal partial class Module1
{
    internal static unsafe priravio.CashTransactionDownPayment* ConstructCashTransactionDownPayment() => (priravio.CashTransactionDownPayment*)NativeStore.New((uint)sizeof(priravio.CashTransactionDownPayment));

    internal static unsafe void DeleteCashTransactionDownPayment(priravio.CashTransactionDownPayment* self) => NativeStore.Delete(self, (uint)sizeof(priravio.CashTransactionDownPayment));

    internal static unsafe void CashTransactionDownPaymentAssign(priravio.CashTransactionDownPayment* self, priravio.CashTransactionDownPayment* value) => NativeStore.Assign(self, value);

    /// <summary>
    /// SetOidTaxCodeShort.
    /// </summary>
    internal static unsafe void ign(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.ObjectID* value) => NativeStore.Set(self, "OidTaxCodeShort", GetObjectIDValue(value));

    /// <summary>
    /// SetDiscountAmount.
    /// </summary>
    internal static unsafe void igp(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    /// <summary>
    /// SetCostUnitCode.
    /// </summary>
    internal static unsafe void igs(priravio.CashTransactionDownPayment* self, NativeCashbookBaseStructs.VString* value) => NativeStore.Set(self, "CostUnitCode", GetVStringValue(value));

    internal static unsafe priravio.ExecuteOpenItemAllocation* ConstructExecuteOpenItemAllocation() => (priravio.ExecuteOpenItemAllocation*)NativeStore.New((uint)sizeof(priravio.ExecuteOpenItemAllocation));

    internal static unsafe void DeleteExecuteOpenItemAllocation(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Delete(self, (uint)sizeof(priravio.ExecuteOpenItemAllocation));

    internal static unsafe void ExecuteOpenItemAllocationAssign(priravio.ExecuteOpenItemAllocation* self, priravio.ExecuteOpenItemAllocation* value) => NativeStore.Assign(self, value);

    internal static unsafe void ExecuteOpenItemAllocationSetDiscountAmount(priravio.ExecuteOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountAmount", GetVFixedValue(value));

    internal static unsafe void ExecuteOpenItemAllocationSetDiscountPercent(priravio.ExecuteOpenItemAllocation* self, NativeCashbookBaseStructs.VFixed* value) => NativeStore.Set(self, "DiscountPercent", GetVFixedValue(value));

    internal static unsafe void ExecuteOpenItemAllocationSetCheckDocumentDate(priravio.ExecuteOpenItemAllocation* self, bool value) => NativeStore.Set(self, "CheckDocumentDate", value);

    internal static unsafe bool ExecuteOpenItemAllocationGetCheckDocumentDate(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Get<bool>(self, "CheckDocumentDate");

    internal static unsafe void ExecuteOpenItemAllocationSetIsOverPayment(priravio.ExecuteOpenItemAllocation* self, bool value) => NativeStore.Set(self, "IsOverPayment", value);

    internal static unsafe bool ExecuteOpenItemAllocationIsOverPayment(priravio.ExecuteOpenItemAllocation* self) => NativeStore.Get<bool>(self, "IsOverPayment");
}
