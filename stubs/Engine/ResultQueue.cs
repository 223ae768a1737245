// Stand-in for the engine's filling of its result queues. The engine hands the wrapper a native
// result queue (LockedQueueA/B, CallbackQueue, the Synchronized* collections and their kind) that
// its workers fill with business objects; the callback classes read it through Module1 (closed
// flag at 48, lock at 52, running flag at 84, feedback at 88, a deque of object pointers at 8).
// Here a test or the example plays the engine: New makes an empty queue, Push puts a copy of a
// business object's block at the back, Finish marks the queue closed.
using System;

internal static unsafe class ResultQueue
{
    // The 32-bit deque at +8 of the queue: map at +4, map size at +8, start offset at +12, count
    // at +16; four pointers to a block.
    private const int DequeAt = 8;

    /// <summary>
    /// An empty, open queue of the given native queue type.
    /// </summary>
    public static T* New<T>() where T : unmanaged
    {
        uint size = (uint)Math.Max(sizeof(T), 92);
        void* queue = Module1.@new(size);
        Module1.memset(queue, 0, size);
        return (T*)queue;
    }

    /// <summary>
    /// Puts a copy of the business object's block (of the given native size) at the back of the
    /// queue, under the queue's lock, as the engine's workers do.
    /// </summary>
    public static void Push(void* queue, void* item, uint size)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)queue + 52);
        Module1.EnterCriticalSection(section);
        try
        {
            byte* deque = (byte*)queue + DequeAt;
            void*** map = *(void****)(deque + 4);
            uint mapSize = *(uint*)(deque + 8);
            uint offset = *(uint*)(deque + 12);
            uint count = *(uint*)(deque + 16);
            if (map == null || (offset + count) / 4u >= offset / 4u + mapSize)
            {
                // Grows the map, keeping each block at its index modulo the map size so the
                // start offset stays valid.
                uint newSize = Math.Max(8u, mapSize * 2u);
                void*** grown = (void***)Module1.@new(newSize * 4u);
                Module1.memset(grown, 0, newSize * 4u);
                for (uint block = 0; block < mapSize; block++)
                {
                    uint index = offset / 4u + block;
                    grown[index % newSize] = map[index % mapSize];
                }
                if (map != null)
                {
                    Module1.delete(map, mapSize * 4u);
                }
                map = grown;
                mapSize = newSize;
                *(void****)(deque + 4) = map;
                *(uint*)(deque + 8) = mapSize;
            }
            uint position = offset + count;
            uint slot = position / 4u % mapSize;
            if (map[slot] == null)
            {
                map[slot] = (void**)Module1.@new(16u);
            }
            map[slot][position % 4u] = NativeStore.Copy(item, size);
            *(uint*)(deque + 16) = count + 1u;
        }
        finally
        {
            Module1.LeaveCriticalSection(section);
        }
    }

    /// <summary>
    /// Marks the queue closed: the engine has put everything it will put.
    /// </summary>
    public static void Finish(void* queue)
    {
        *((byte*)queue + 48) = 1;
    }
}
