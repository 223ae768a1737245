// Native helper beside Module1.StringVector.cs's ConvertToStringList: the managed string list
// turned into a native vector of wide strings (24-byte elements) for the engine's analysis code
// setters.
using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// A new native vector (first, last, end at 0, 4 and 8) holding a copy of each string in list
    /// order; an empty list gives an empty vector with no element block.
    /// </summary>
    internal static unsafe std.StringVector* ConvertStringList(List<string> value)
    {
        std.StringVector* vector = (std.StringVector*)@new(12u);
        uint count = (uint)value.Count;
        std.ElementNode24* first = count == 0u ? null : AllocateElements(GetProxyAllocator(vector), count);
        for (int index = 0; index < value.Count; index++)
        {
            std.ElementNode24* element = (std.ElementNode24*)((nint)first + index * StringElementSize);
            ResetBufferToEmpty(element);
            fixed (char* text = value[index])
            {
                AssignBufferChars(element, text);
            }
        }
        *(int*)vector = (int)first;
        *(int*)((nint)vector + 4) = (int)first + (int)(count * 24u);
        *(int*)((nint)vector + 8) = (int)first + (int)(count * 24u);
        return vector;
    }
}
