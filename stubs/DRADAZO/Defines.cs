// Stand-in for the application framework's constants (a sibling assembly): the empty date that
// the business objects start their dates with.
using System;

namespace DRADAZO.Framework.Base.Classes
{
    public static class Defines
    {
        /// <summary>
        /// The date that means "no date"; the engine's empty VDate reads as the same value.
        /// </summary>
        public static readonly DateTime EMPTYDATE = DateTime.MinValue;
    }
}
