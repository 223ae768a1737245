using System;

namespace CashbookWrapper
{
    internal class BankStatementIdentificationFieldMarshaler
    {
        /// <summary>
        /// Wraps a copy of a native identification field; a zero pointer maps to null.
        /// </summary>
        internal unsafe static BankStatementIdentificationField ToManaged(int value)
        {
            if (value != 0)
            {
                BankStatementIdentificationField result = new BankStatementIdentificationField();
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
