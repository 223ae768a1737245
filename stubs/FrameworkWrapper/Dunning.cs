// Stand-in for the framework wrapper assembly, a sibling of this library: the advisor, the sort
// attribute and the analysis code table filter that the dunning classes hand on to the engine. Each
// creates its native object through the engine (stubs/Engine/Siblings.cs); called members only.
using System;

namespace FrameworkWrapper
{
    public enum AnalysisCodeTableFilterEnum
    {
    }

    public unsafe class Advisor
    {
        private priravio.Advisor* mBo;

        public Advisor()
        {
            mBo = Module1.ConstructAdvisor();
        }

        /// <summary>
        /// A new native copy of the advisor, owned by the caller (freed with its scalar deleting
        /// destructor).
        /// </summary>
        public IntPtr ReadProperties()
        {
            IntPtr copy = (IntPtr)Module1.CopyAdvisor(mBo);
            GC.KeepAlive(this);
            return copy;
        }
    }

    /// <summary>
    /// An attribute (a field of a business object) by which lists are sorted.
    /// </summary>
    public unsafe class Attribute
    {
        public priravio.Attribute* mBo;

        public Attribute()
        {
            mBo = Module1.ConstructAttribute();
        }
    }
}
