// TEMPORARY until issue 7 lands (it defines the same helper in stubs/Engine/PaymentRun.cs).
internal partial class Module1
{
    private static unsafe T* ConstructWithObjectID<T>(string objectID) where T : unmanaged
    {
        void* block = NativeStore.New((uint)sizeof(T));
        NativeStore.Set(block, "ObjectID", objectID ?? string.Empty);
        return (T*)block;
    }
}
