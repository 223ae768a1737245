/*
 * Converts identification fields between a native vector and a managed list in both directions.
 * Reading walks the vector by index, wraps each slot through
 * BankStatementIdentificationFieldMarshaler, then destroys the input vector; writing builds a new
 * vector from engine copies of each item's mBo. Null maps to null both ways, and an empty input
 * gives an empty output.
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
    public class BankStatementIdentificationFieldConverter
    {
        internal unsafe static List<BankStatementIdentificationField> Convert(std.BankStatementIdentificationFieldVector* value)
        {
            List<BankStatementIdentificationField> saved_data = null;
            BankStatementIdentificationField item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BankStatementIdentificationField>();
                // The count is read again on each pass, and the vector is destroyed only after the
                // last slot has been wrapped.
                for (uint i = 0; i < Module1.GetIdentificationFieldCount(value); i++)
                {
                    item = BankStatementIdentificationFieldMarshaler.ToManaged(*(int*)Module1.GetIdentificationFieldAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DestroyIdentificationFieldVector(value);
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
        unsafe internal static std.BankStatementIdentificationFieldVector* Convert(List<BankStatementIdentificationField> values)
        {
            if(values != null)
            {
                var res = Module1.NewPointerVector<std.BankStatementIdentificationFieldVector>();
                foreach (BankStatementIdentificationField value in values)
                {
                    priravio.BankStatementIdentificationField* item = Module1.CopyEngineObject(value.mBo);
                    // The address of the local pointer is passed, so the vector is given the
                    // copied object, not the wrapper's own mBo.
                    Module1.AddIdentificationField(res, &item);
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
