// Stand-in for the native engine's object memory. The engine's business objects are blocks of
// native memory (so the wrappers hold real pointers); the field values of each block live in one
// managed table keyed by the block's address. Every engine function of stubs/Engine is one line
// over this table.
using System;
using System.Collections.Generic;

internal static unsafe class NativeStore
{
    private static readonly Dictionary<IntPtr, Dictionary<string, object>> blocks = new Dictionary<IntPtr, Dictionary<string, object>>();

    /// <summary>
    /// Allocates a block of the given native size with no field set.
    /// </summary>
    public static void* New(uint size)
    {
        void* block = Module1.@new(size);
        Module1.memset(block, 0, size);
        lock (blocks)
        {
            blocks[(IntPtr)block] = new Dictionary<string, object>();
        }
        return block;
    }

    /// <summary>
    /// The destructor: drops the block's fields. The memory is freed by the caller's delete.
    /// </summary>
    public static void Destroy(void* block)
    {
        lock (blocks)
        {
            blocks.Remove((IntPtr)block);
        }
    }

    /// <summary>
    /// Destroys the block and frees its memory.
    /// </summary>
    public static void Delete(void* block, uint size)
    {
        if (block != null)
        {
            Destroy(block);
            Module1.delete(block, size);
        }
    }

    private static Dictionary<string, object> Fields(void* block)
    {
        if (block == null)
        {
            // The null block is native memory at address 0: reading or writing it fails.
            throw new NullReferenceException();
        }
        Dictionary<string, object> fields;
        if (!blocks.TryGetValue((IntPtr)block, out fields))
        {
            // A block handed in by a caller that the engine did not allocate (for example one
            // built in place) gets its table on first use.
            fields = new Dictionary<string, object>();
            blocks[(IntPtr)block] = fields;
        }
        return fields;
    }

    public static void Set(void* block, string field, object value)
    {
        lock (blocks)
        {
            Fields(block)[field] = value;
        }
    }

    /// <summary>
    /// The stored value, or the type's default when the field was never set.
    /// </summary>
    public static T Get<T>(void* block, string field)
    {
        lock (blocks)
        {
            object value;
            return Fields(block).TryGetValue(field, out value) ? (T)value : default(T);
        }
    }

    public static bool Has(void* block, string field)
    {
        lock (blocks)
        {
            return Fields(block).ContainsKey(field);
        }
    }

    public static void Clear(void* block, string field)
    {
        lock (blocks)
        {
            Fields(block).Remove(field);
        }
    }

    /// <summary>
    /// Copy assignment: the target's fields become those of the source.
    /// </summary>
    public static void Assign(void* target, void* source)
    {
        lock (blocks)
        {
            if (target != source)
            {
                blocks[(IntPtr)target] = new Dictionary<string, object>(Fields(source));
            }
        }
    }

    /// <summary>
    /// Copy construction: a new block of the given size holding the source's fields.
    /// </summary>
    public static void* Copy(void* source, uint size)
    {
        void* block = New(size);
        Assign(block, source);
        return block;
    }
}
