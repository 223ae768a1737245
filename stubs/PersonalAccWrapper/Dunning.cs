// Stand-in for the personal account wrapper assembly, a sibling of this library: the dunning grade
// and group, the representative and the kinds of account and open-item selections that the dunning
// classes hand on to the engine. Each creates its native object through the engine
// (stubs/Engine/Siblings.cs); called members only.
using System;

namespace PersonalAccWrapper
{
    public unsafe class DunningGradeShort
    {
        public priravio.DunningGradeShort* mBo;
    }

    /// <summary>
    /// The dunning grade that owns a native object; the letters take only this kind.
    /// </summary>
    public unsafe class DunningGradeShortBase : DunningGradeShort
    {
        public DunningGradeShortBase()
        {
            mBo = Module1.ConstructDunningGradeShort();
        }

        /// <summary>
        /// Takes over a native grade that the engine handed out.
        /// </summary>
        internal DunningGradeShortBase(priravio.DunningGradeShort* value)
        {
            mBo = value;
        }
    }

    public unsafe class DunningGroupShort
    {
        public priravio.DunningGroupShort* mBo;
    }

    /// <summary>
    /// The dunning group that owns a native object; the sessions take only this kind.
    /// </summary>
    public unsafe class DunningGroupShortHandle : DunningGroupShort
    {
        public DunningGroupShortHandle()
        {
            mBo = Module1.ConstructDunningGroupShort();
        }
    }

    public unsafe class Representative
    {
        private priravio.Representative* mBo;

        public Representative()
        {
            mBo = Module1.ConstructRepresentative();
        }

        /// <summary>
        /// A new native copy of the representative, owned by the caller (freed with its scalar
        /// deleting destructor).
        /// </summary>
        public IntPtr ReadProperties()
        {
            IntPtr copy = (IntPtr)Module1.CopyRepresentative(mBo);
            GC.KeepAlive(this);
            return copy;
        }
    }

    /// <summary>
    /// The open-item selection that the sessions take.
    /// </summary>
    public class OpenItemSelectionHandle : OpenItemSelection
    {
    }

    /// <summary>
    /// The account selection that the sessions take.
    /// </summary>
    public class PersonalAccountSelectionHandle : PersonalAccountSelection
    {
    }
}
