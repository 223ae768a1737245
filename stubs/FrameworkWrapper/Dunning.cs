// Stand-in for the framework wrapper assembly, a sibling of this library: the sort attribute and
// the analysis code table filter that the dunning classes hand on to the engine. The attribute
// creates its native object through the engine (stubs/Engine/Siblings.cs); called members only.

namespace FrameworkWrapper
{
    public enum AnalysisCodeTableFilterEnum
    {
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
