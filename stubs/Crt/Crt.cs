// Stand-in for the C runtime that the native code calls: operator new and delete, memory copy,
// compare and fill, string length and the invalid-parameter handler. Real allocation from the
// process heap; no other part of the C runtime is rebuilt.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// operator new: a block of at least one byte from the process heap; throws
    /// OutOfMemoryException when none can be had.
    /// </summary>
    internal static unsafe void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(size == 0u ? 1u : size));
    }

    /// <summary>
    /// Sized operator delete: returns a block from @new to the heap. Null does nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, uint size)
    {
        if (pointer != null)
        {
            Marshal.FreeHGlobal((IntPtr)pointer);
        }
    }

    internal static unsafe void* memcpy(void* destination, void* source, uint count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    internal static unsafe void* memmove(void* destination, void* source, uint count)
    {
        // Buffer.MemoryCopy copies overlapping ranges correctly.
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    internal static unsafe void* memset(void* destination, int value, uint count)
    {
        byte* p = (byte*)destination;
        for (uint i = 0; i < count; i++)
        {
            p[i] = (byte)value;
        }
        return destination;
    }

    internal static unsafe int memcmp(void* left, void* right, uint count)
    {
        byte* a = (byte*)left;
        byte* b = (byte*)right;
        for (uint i = 0; i < count; i++)
        {
            if (a[i] != b[i])
            {
                return a[i] < b[i] ? -1 : 1;
            }
        }
        return 0;
    }

    internal static unsafe uint strlen(sbyte* s)
    {
        uint n = 0;
        while (s[n] != 0)
        {
            n++;
        }
        return n;
    }

    internal static unsafe uint wcslen(char* s)
    {
        uint n = 0;
        while (s[n] != '\0')
        {
            n++;
        }
        return n;
    }

    /// <summary>
    /// The handler the runtime calls on an invalid argument: it ends the operation.
    /// </summary>
    internal static void _invalid_parameter_noinfo_noreturn()
    {
        throw new ArgumentException("Invalid parameter passed to a C runtime function.");
    }

    /// <summary>
    /// std::_Xout_of_range: the standard library's range error (a vector index at or past the
    /// count), raised as the managed exception that stands for it.
    /// </summary>
    internal static void _Xout_of_range(string message)
    {
        throw new ArgumentOutOfRangeException(null, message);
    }

    /// <summary>
    /// std::_Xlength_error: a container asked to grow past its maximum size.
    /// </summary>
    internal static void _Xlength_error(string message)
    {
        throw new ArgumentException(message);
    }
}
