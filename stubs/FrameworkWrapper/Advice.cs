// Stand-in for the framework wrapper assembly, a sibling of this library: the currency that the
// advice posting session takes (SetCurrency hands its native form to the engine) and that an open
// item reports. Called members only.
using System;

namespace FrameworkWrapper
{
    public unsafe class VCurrency
    {
        public string Code { get; set; }

        /// <summary>
        /// A new native currency holding the code; the caller deletes it.
        /// </summary>
        public virtual IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructVCurrency(Code);
        }
    }
}
