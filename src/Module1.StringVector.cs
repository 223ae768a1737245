/*
 * Copies a native vector of strings into a managed list, reading its first two ints as begin and
 * end addresses of 24-byte elements, so the element count is their difference over 24.
 */
using System.Collections.Generic;

internal partial class Module1
{
    private const int StringElementSize = 24;

    internal static unsafe List<string> ConvertToStringList(std.StringVector* value)
    {
        // A null vector yields null, not an empty list.
        if (value == null)
        {
            return null;
        }

        List<string> result = new List<string>();
        for (uint index = 0u; index < StringVectorSize(value); index++)
        {
            string item = new string(GetBufferChars(StringElementAt(value, index)));
            result.Add(item);
        }
        return result;
    }

    internal static unsafe std.ElementNode24* StringElementAt(std.StringVector* vector, uint position)
    {
        int* layout = (int*)vector;
        // For example, begin 1000 and end 1072 give 3 elements, so position 3 throws.
        if ((uint)((layout[1] - layout[0]) / StringElementSize) <= position)
        {
            ThrowStringVectorOutOfRange();
        }
        // The element's address is begin plus position times 24.
        return (std.ElementNode24*)(layout[0] + (int)(position * (uint)StringElementSize));
    }

    internal static unsafe uint StringVectorSize(std.StringVector* vector)
    {
        int* layout = (int*)vector;
        return (uint)((layout[1] - layout[0]) / StringElementSize);
    }
}
