using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// A new empty pointer vector: first, last and end (offsets 0, 4 and 8) null, no buffer.
    /// </summary>
    internal unsafe static T* NewPointerVector<T>() where T : unmanaged
    {
        int* storage = (int*)@new(12u);
        storage[0] = 0;
        storage[1] = 0;
        storage[2] = 0;
        return (T*)storage;
    }

    /// <summary>
    /// A new file content vector holding copies of the contents of source; empty when source is
    /// null.
    /// </summary>
    internal unsafe static std.FileContentVector* NewFileContentVector(std.FileContentVector* source)
    {
        std.FileContentVector* result = NewPointerVector<std.FileContentVector>();
        for (uint i = 0u; source != null && i < FileContentCount(source); i++)
        {
            AppendFileContentCopy(result, (priravio.FileContent*)(*FileContentAt(source, i)));
        }
        return result;
    }

    /// <summary>
    /// Appends a copy of content at the end of the vector, which owns it from then on
    /// (DestroyFileContentVector frees it).
    /// </summary>
    internal unsafe static void AppendFileContentCopy(std.FileContentVector* vector, priravio.FileContent* content)
    {
        NativeCashbookBaseStructs.FileContent* copy = CopyFileContent(content);
        AddFileContent(vector, &copy);
    }
}
