using System;

namespace BaseWrapper
{
    /// <summary>
    /// The short form of a company, as the engine's checks (for example whether sequence numbers
    /// are enabled) receive it.
    /// </summary>
    public class CompanyShort : BWObjectStruct
    {
        /// <summary>
        /// Builds a new native CompanyShort from this object; the caller owns the result.
        /// </summary>
        public virtual unsafe IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructCompanyShort(ObjectID);
        }
    }
}
