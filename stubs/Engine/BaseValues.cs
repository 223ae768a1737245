// Stand-in for the engine base library's native value classes: VString, VDate, VFixed, ObjectID,
// Workflow, FileContent and CompanyShort. Each value is a block of native memory of its native
// size whose content lives in NativeStore under the field "Value" (string for VString and
// ObjectID, DateTime for VDate, decimal for VFixed). Construct allocates a block holding a copy of
// the value, Get reads it back; the destructors of VString, VDate and Workflow are in
// Destructors.cs, their scalar deleting destructors in src/Module1.cs.
using System;

internal partial class Module1
{
    /// <summary>
    /// A native string holding a copy of value; null becomes the empty string, as a native string
    /// has no null state.
    /// </summary>
    internal static unsafe NativeCashbookBaseStructs.VString* ConstructVString(string value)
    {
        void* block = NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.VString));
        NativeStore.Set(block, "Value", value ?? string.Empty);
        return (NativeCashbookBaseStructs.VString*)block;
    }

    internal static unsafe string GetVStringValue(NativeCashbookBaseStructs.VString* self)
    {
        return NativeStore.Get<string>(self, "Value") ?? string.Empty;
    }

    internal static unsafe NativeCashbookBaseStructs.VDate* ConstructVDate(DateTime value)
    {
        void* block = NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.VDate));
        NativeStore.Set(block, "Value", value);
        return (NativeCashbookBaseStructs.VDate*)block;
    }

    /// <summary>
    /// The stored date; a date that was never given a value reads as the empty date
    /// (DateTime.MinValue).
    /// </summary>
    internal static unsafe DateTime GetVDateValue(NativeCashbookBaseStructs.VDate* self)
    {
        return NativeStore.Get<DateTime>(self, "Value");
    }

    internal static unsafe NativeCashbookBaseStructs.VFixed* ConstructVFixed(decimal value)
    {
        void* block = NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.VFixed));
        NativeStore.Set(block, "Value", value);
        return (NativeCashbookBaseStructs.VFixed*)block;
    }

    internal static unsafe decimal GetVFixedValue(NativeCashbookBaseStructs.VFixed* self)
    {
        return NativeStore.Get<decimal>(self, "Value");
    }

    internal static unsafe void DestructVFixed(NativeCashbookBaseStructs.VFixed* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void* DeleteVFixed(NativeCashbookBaseStructs.VFixed* self, uint flags)
    {
        DestructVFixed(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, (uint)sizeof(NativeCashbookBaseStructs.VFixed));
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe NativeCashbookBaseStructs.ObjectID* ConstructObjectID(string value)
    {
        void* block = NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.ObjectID));
        NativeStore.Set(block, "Value", value ?? string.Empty);
        return (NativeCashbookBaseStructs.ObjectID*)block;
    }

    internal static unsafe string GetObjectIDValue(NativeCashbookBaseStructs.ObjectID* self)
    {
        return NativeStore.Get<string>(self, "Value") ?? string.Empty;
    }

    internal static unsafe void DestructObjectID(NativeCashbookBaseStructs.ObjectID* self)
    {
        NativeStore.Destroy(self);
    }

    internal static unsafe void* DeleteObjectID(NativeCashbookBaseStructs.ObjectID* self, uint flags)
    {
        DestructObjectID(self);
        if ((uint)(flags & 1) != 0)
        {
            delete((void*)self, (uint)sizeof(NativeCashbookBaseStructs.ObjectID));
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// A workflow step with nothing recorded yet; setting it on a session marks the step.
    /// </summary>
    internal static unsafe NativeCashbookBaseStructs.Workflow* ConstructWorkflow()
    {
        return (NativeCashbookBaseStructs.Workflow*)NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.Workflow));
    }

    internal static unsafe NativeCashbookBaseStructs.FileContent* ConstructFileContent()
    {
        return (NativeCashbookBaseStructs.FileContent*)NativeStore.New((uint)sizeof(NativeCashbookBaseStructs.FileContent));
    }

    /// <summary>
    /// The short form of a company that the engine's checks receive: its ObjectID.
    /// </summary>
    internal static unsafe priravio.CompanyShort* ConstructCompanyShort(string objectID)
    {
        void* block = NativeStore.New((uint)sizeof(priravio.CompanyShort));
        NativeStore.Set(block, "ObjectID", objectID ?? string.Empty);
        return (priravio.CompanyShort*)block;
    }

    internal static unsafe void* DeleteCompanyShort(priravio.CompanyShort* self, uint flags) => DeleteEngineBlock(self, (uint)sizeof(priravio.CompanyShort), flags);
}
