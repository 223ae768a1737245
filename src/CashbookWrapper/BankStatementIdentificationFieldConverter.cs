using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using PersonalAccWrapper;
    public class BankStatementIdentificationFieldConverter
    {
        /// <summary>
        /// Converts and destroys the native identification-field vector; null input returns null.
        /// </summary>
        internal unsafe static List<BankStatementIdentificationField> Convert(std.BankStatementIdentificationFieldVector* value)
        {
            List<BankStatementIdentificationField> saved_data = null;
            BankStatementIdentificationField item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BankStatementIdentificationField>();
                for (uint i = 0; i < Module1.GetIdentificationFieldCount((std.BankStatementIdentificationFieldVector*)value); i++)
                {
                    // Zero elements map to null entries in the resulting list, so the list length
                    // always equals the native count.
                    item = BankStatementIdentificationFieldMarshaler.ToManaged(*(int*)Module1.GetIdentificationFieldAt((std.BankStatementIdentificationFieldVector*)value, i));
                    saved_data.Add(item);
                }
                // The native vector is destroyed once it has been copied, so it must not be
                // reused.
                Module1.DestroyIdentificationFieldVector((std.BankStatementIdentificationFieldVector*)value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }
}
