using System;

namespace CashbookWrapper
{
    internal class BankStatementOIIdentificationFieldMarshaler
    {
        /// <summary>
        /// Wraps a copy of a native open-item identification field; a zero pointer maps to null.
        /// </summary>
        internal unsafe static BankStatementOIIdentificationField ToManaged(int value)
        {
            if (value != 0)
            {
                BankStatementOIIdentificationField result = new BankStatementOIIdentificationField();
                result.FillProperties((IntPtr)value, true);
                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
