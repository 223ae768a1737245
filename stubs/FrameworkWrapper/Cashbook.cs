// Stand-in for the framework wrapper assembly, a sibling of this library: the conversion table,
// language and report format that the cash transaction and bank reconciliation classes hand on to
// the engine, each creating its native object through the engine (stubs/Engine/Siblings.cs);
// called members only.
using System;

namespace FrameworkWrapper
{
    public enum ReportExportFormatEnum
    {
    }

    public unsafe class ConversionTable
    {
        public priravio.ConversionTable* mBo = Module1.ConstructConversionTable();
    }

    public unsafe class Language
    {
        private NativeCashbookBaseStructs.Language* mBo = Module1.ConstructLanguage();

        /// <summary>
        /// A new native copy of the language, owned by the caller (freed with its scalar deleting
        /// destructor).
        /// </summary>
        public IntPtr ReadProperties()
        {
            IntPtr copy = (IntPtr)Module1.CopyLanguage(mBo);
            GC.KeepAlive(this);
            return copy;
        }
    }
}
