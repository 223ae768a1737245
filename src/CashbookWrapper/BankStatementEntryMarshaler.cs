/*
 * Wraps one native entry handle as a managed BankStatementEntry filled through FillProperties; a
 * zero handle maps to null, so a converted list can hold null entries.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace CashbookWrapper
{
    using System;
    using BaseWrapper;

	using PersonalAccWrapper;
   internal class BankStatementEntryMarshaler
    {
        internal unsafe static BankStatementEntry ToManaged(int value)
        {
            if (value != 0)
            {
                BankStatementEntry result = new BankStatementEntry();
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
