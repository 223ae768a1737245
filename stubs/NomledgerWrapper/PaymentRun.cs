// Stand-in for the nominal ledger wrapper assembly, a sibling of this library: the refusal reason
// (a text of the payment options) as the payment-run classes hand it to the engine.
using System;

namespace NomledgerWrapper
{
    public abstract class RefusalReason
    {
    }

    /// <summary>
    /// A refusal reason over its native object (mBo), which this object owns.
    /// </summary>
    public unsafe class RefusalReasonBo : RefusalReason, IDisposable
    {
        public priravio.RefusalReason* mBo;

        public RefusalReasonBo(string objectID)
        {
            mBo = Module1.ConstructRefusalReason(objectID);
        }

        public void Dispose()
        {
            if (mBo != null)
            {
                Module1.DestroyRefusalReason(mBo, 1u);
                mBo = null;
            }
        }
    }
}
