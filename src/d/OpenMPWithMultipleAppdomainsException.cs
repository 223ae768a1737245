/*
 * Defines an internal serializable exception that carries no extra data. Its protected constructor
 * rebuilds it during deserialization.
 */
namespace d
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        public OpenMPWithMultipleAppdomainsException()
        {
        }

        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
