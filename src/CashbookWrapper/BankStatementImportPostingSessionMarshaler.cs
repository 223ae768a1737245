using System;

namespace CashbookWrapper
{
    internal class BankStatementImportPostingSessionMarshaler
    {
        /// <summary>
        /// Wraps a copy of a native import posting session; a zero pointer maps to null.
        /// </summary>
        internal unsafe static BankStatementImportPostingSession ToManaged(int value)
        {
            if (value != 0)
            {
                BankStatementImportPostingSession result = new BankStatementImportPostingSession();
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
