// Stand-in for the framework wrapper assembly, a sibling of this library: the correspondence text
// and the advisor that a payment-run session (GeneratePaymentSession) is given, each known to the
// engine by its ObjectID. Called members only.
using System;
using BaseWrapper;

namespace FrameworkWrapper
{
    public unsafe class CorrespondenceTextBase
    {
        public priravio.CorrespondenceText* mBo;
    }

    /// <summary>
    /// A correspondence text over its native object (mBo).
    /// </summary>
    public unsafe class CorrespondenceText : CorrespondenceTextBase
    {
        public CorrespondenceText(string objectID)
        {
            mBo = Module1.ConstructCorrespondenceText(objectID);
        }
    }

    /// <summary>
    /// An advisor (the contact named on payment advices), known to the engine by its ObjectID.
    /// </summary>
    public class Advisor : BWObjectStruct
    {
        /// <summary>
        /// Builds a new native advisor from this object; the caller owns the result.
        /// </summary>
        public virtual unsafe IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructAdvisor(ObjectID);
        }
    }
}
