/*
 * Converts invoice allocation open items between a native InvoiceAllocationVector and a managed
 * list. The pointer overload wraps each slot through InvoiceAllocationOpenItemMarshaler in index
 * order and then destroys the vector, so the pointer is spent; the list overload builds a new
 * vector and adds an engine copy of every item's mBo. Null maps to null, empty to empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    using System;
    public class InvoiceAllocationOpenItemConverter
    {
        internal unsafe static List<PersonalAccWrapper.InvoiceAllocationOpenItem> Convert(std.InvoiceAllocationVector* value)
        {
            List<PersonalAccWrapper.InvoiceAllocationOpenItem> saved_data = null;
            if (value != null)
            {
                saved_data = new List<PersonalAccWrapper.InvoiceAllocationOpenItem>();
                for (uint i = 0; i < Module1.GetOpenItemCount(value); i++)
                {
                    // Each slot is read as an int-sized handle; with three slots the list gets
                    // three wrappers in slot order.
                    PersonalAccWrapper.InvoiceAllocationOpenItem item = InvoiceAllocationOpenItemMarshaler.ToManaged(*(int*)Module1.GetOpenItemAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DestroyInvoiceAllocationVector(value);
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
        unsafe internal static std.InvoiceAllocationVector* Convert(List<PersonalAccWrapper.InvoiceAllocationOpenItem> values)
        {
            if(values != null)
            {
                var res = Module1.NewPointerVector<std.InvoiceAllocationVector>();
                foreach (PersonalAccWrapper.InvoiceAllocationOpenItem value in values)
                {
                    priravio.InvoiceAllocationOpenItem* item = Module1.CopyEngineObject(value.mBo);
                    // Passes the address of the local copy pointer, not the pointer itself.
                    Module1.AddOpenItem(res, &item);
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
