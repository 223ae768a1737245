/*
 * Turns a native bank statement entry vector into a managed list: each slot is read as an int
 * handle and handed to BankStatementEntryMarshaler, and the vector is destroyed once copied, so
 * callers must not touch it again. A null vector gives null; an empty one gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    using System;
    using BaseWrapper;
    using PersonalAccWrapper;
    public class BankStatementEntryConverter
    {
        internal unsafe static List<BankStatementEntry> Convert(std.BankStatementEntryVector* value)
        {
            List<BankStatementEntry> saved_data = null;
            BankStatementEntry item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BankStatementEntry>();
                for (uint i = 0; i < Module1.GetStatementEntryCount(value); i++)
                {
                    item = BankStatementEntryMarshaler.ToManaged(*(int*)Module1.GetStatementEntryAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DestroyBankStatementEntryVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }
}
