using System;
using System.Collections.Generic;


namespace CashbookWrapper
{
    using System;
    public class FileContentConverter
    {
        /// <summary>
        /// Creates a native vector that the caller owns and must destroy; a null list returns null,
        /// not an empty vector.
        /// </summary>
        unsafe internal static std.FileContentVector* Convert(List<BaseWrapper.FileContent> values)
        {
            if(values != null)
            {
			var res = Module1.dta((std.FileContentVector*)(null));
                foreach (BaseWrapper.FileContent value in values)
                {
                    // Each file is appended by its native pointer in list order, so the managed
                    // items must stay alive until the vector is used.
                    Module1.dtb((std.FileContentVector*)res, (priravio.FileContent*)(value.mFileContent));
                }
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
