/*
 * Converts open-item identification fields between a native vector and a managed list. Reading
 * wraps each slot through BankStatementOIIdentificationFieldMarshaler in index order and destroys
 * the vector afterwards; writing creates a new vector and adds an engine copy of each item's mBo.
 * Null stays null in both directions; empty input yields an empty list or vector.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    public class BankStatementOIIdentificationFieldConverter
    {
        internal unsafe static List<BankStatementOIIdentificationField> Convert(std.BankStatementOIIdentificationFieldVector* value)
        {
            List<BankStatementOIIdentificationField> saved_data = null;
            BankStatementOIIdentificationField item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BankStatementOIIdentificationField>();
                for (uint i = 0; i < Module1.GetOiIdentificationFieldCount(value); i++)
                {
                    item = BankStatementOIIdentificationFieldMarshaler.ToManaged(*(int*)Module1.GetOiIdentificationFieldAt(value, i));
                    saved_data.Add(item);
                }
                // Destroying here means the caller's pointer is no longer valid once Convert
                // returns, whether or not the returned list is used.
                Module1.DestroyOiIdentificationFieldVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Creates a native vector of copies of the items, in list order, that the caller owns and
        /// must destroy; a null list returns null, not an empty vector.
        /// </summary>
        unsafe internal static std.BankStatementOIIdentificationFieldVector* Convert(List<BankStatementOIIdentificationField> values)
        {
            if(values != null)
            {
                var res = Module1.NewPointerVector<std.BankStatementOIIdentificationFieldVector>();
                foreach (BankStatementOIIdentificationField value in values)
                {
                    // A null list element fails here with NullReferenceException when mBo is read.
                    priravio.BankStatementOIIdentificationField* item = Module1.CopyEngineObject(value.mBo);
                    Module1.AddOiIdentificationField(res, &item);
                }
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
