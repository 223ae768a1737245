using System;

namespace CashbookWrapper
{
    internal class InvoiceAllocationOpenItemMarshaler
    {
        /// <summary>
        /// Wraps a copy of a native open item; a zero pointer maps to null.
        /// </summary>
        internal unsafe static PersonalAccWrapper.InvoiceAllocationOpenItem ToManaged(int value)
        {
            if (value != 0)
            {
                PersonalAccWrapper.InvoiceAllocationOpenItem result = new PersonalAccWrapper.InvoiceAllocationOpenItem();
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
