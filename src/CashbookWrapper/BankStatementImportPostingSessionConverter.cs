/*
 * Moves BankStatementImportPostingSession objects across the native boundary. The pointer overload
 * copies every slot into a managed wrapper through the marshaler and then destroys the native
 * vector, so the pointer is spent after the call; the list overload returns a fresh vector of
 * engine copies. BankStatementImportSession.SetBankStatementImportPostingSessions hands the list
 * overload's result straight to the native session.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    public partial class BankStatementImportPostingSessionConverter
    {
        internal unsafe static List<BankStatementImportPostingSession> Convert(std.BankStatementImportPostingVector* value)
        {
            List<BankStatementImportPostingSession> saved_data = null;
            BankStatementImportPostingSession item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BankStatementImportPostingSession>();
                for (uint i = 0; i < Module1.GetImportPostingSessionCount(value); i++)
                {
                    // Each slot is read as an int-sized handle before marshaling; the list keeps
                    // native order, so index i maps to slot i.
                    item = BankStatementImportPostingSessionMarshaler.ToManaged(*(int*)Module1.GetImportPostingSessionAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DestroyImportPostingSessionVector(value);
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
        unsafe internal static std.BankStatementImportPostingVector* Convert(List<BankStatementImportPostingSession> values)
        {
            if(values != null)
            {
                var res = Module1.NewPointerVector<std.BankStatementImportPostingVector>();
                foreach (BankStatementImportPostingSession value in values)
                {
                    // Copying keeps the vector independent of the managed wrapper's own native
                    // object.
                    priravio.BankStatementImportPostingSession* item = Module1.CopyEngineObject(value.mBo);
                    Module1.AddImportPostingSession(res, &item);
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
