// Stand-in for the framework wrapper assembly, a sibling of this library: the enumerations and the
// currency that the payment-run classes take and hand on to the engine. Enumerations list only the
// members that callers name; the others pass their values through.
using System;
using BaseWrapper;

namespace FrameworkWrapper
{
    public enum PaymentCountryEnum
    {
    }

    public enum GeneratePaymentFormTypeEnum
    {
    }

    public enum RoundingEnum
    {
        ROUNDING_ROUND
    }

    public enum PaymentTypeEnum
    {
        PAYMENT_NO_ADVICE,
        PAYMENT_ADVICE
    }

    public enum PaymentTransferTypeEnum
    {
        PAYMENT_IRRELEVANT
    }

    /// <summary>
    /// A currency of the framework, known to the engine by its ObjectID.
    /// </summary>
    public class VCurrency : BWObjectStruct
    {
        public string Code { get; set; }

        /// <summary>
        /// Builds a new native currency from this object; the caller owns the result.
        /// </summary>
        public virtual unsafe IntPtr ReadProperties()
        {
            return (IntPtr)Module1.ConstructVCurrency(ObjectID);
        }
    }
}
