/*
 * Turns a native error-list vector into a sortable binding list of GeneratePaymentErrorlist
 * objects. Each object is filled from its native element, and then Module1.ClearErrorlistVector is
 * called on the vector.
 */
namespace CashbookWrapper
{
    using System;
    using DRADAZO.Framework.Base.Data;
    
    
    public class ErrorListConverter
    {
        
        internal static unsafe SortableBindingList<GeneratePaymentErrorlist> ConvertNewBO(std.ErrorlistVector* value)
        {
            SortableBindingList<GeneratePaymentErrorlist> returnValue;
            GeneratePaymentErrorlist newBO;
            UInt32 i;
            // A null vector gives null, while an empty vector gives an empty list.
            if ((value == null))
            {
                return null;
            }
            returnValue =new SortableBindingList<GeneratePaymentErrorlist>();
            for (i = 0; (i < Module1.CountErrorlists(value)); i = (i + 1))
            {
                newBO =new GeneratePaymentErrorlist();
                // GetErrorlistAt yields the address of a slot, and dereferencing it gives the
                // element pointer that FillProperties reads with true.
                newBO.FillProperties(((IntPtr)(*(void**)Module1.GetErrorlistAt(value, i))), true);
                returnValue.Add(newBO);
            }
            Module1.ClearErrorlistVector(value);
            return returnValue;
        }
    }
}
