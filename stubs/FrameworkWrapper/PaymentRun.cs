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
        ROUNDING_ROUND,
        RE_NOROUNDING,
        ROUND
    }

    public enum PaymentTypeEnum
    {
        PAYMENT_NO_ADVICE,
        PAYMENT_ADVICE,
        PTE_NOPAYMENT,
        PTE_TRANSFER
    }

    public enum PaymentTransferTypeEnum
    {
        PAYMENT_IRRELEVANT,
        PTT_NO_SPECIAL_TRANSFER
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

        /// <summary>
        /// The currency holds no native object (ReadProperties builds a new one each time), so
        /// there is nothing to free.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// An amount rounded to the given decimal places: half away from zero (2.345 to 2 places
        /// gives 2.35, -2.345 gives -2.35), or left as it is with RE_NOROUNDING.
        /// </summary>
        public static decimal RoundAmount(decimal value, int decimalPlaces, RoundingEnum roundingMode)
        {
            return roundingMode == RoundingEnum.RE_NOROUNDING ? value : Math.Round(value, decimalPlaces, MidpointRounding.AwayFromZero);
        }
    }
}
