/*
 * Turns a native open-item list into a sortable binding list of GeneratePaymentOpenItem objects.
 * Each object is filled from its native element, after which Module1.ClearOpenItemVector is called
 * on the list.
 */
namespace CashbookWrapper
{
    using System;
    using DRADAZO.Framework.Base.Data;
    
    
    public class OpenItemConverter
    {
        
        internal static unsafe SortableBindingList<GeneratePaymentOpenItem> ConvertNewBO(std.NativeOpenItemList* value)
        {
            SortableBindingList<GeneratePaymentOpenItem> returnValue;
            GeneratePaymentOpenItem newBO;
            UInt32 i;
            // A null list gives null, and a list with zero items gives an empty binding list.
            if ((value == null))
            {
                return null;
            }
            returnValue =new SortableBindingList<GeneratePaymentOpenItem>();
            for (i = 0; (i < Module1.CountOpenItems(value)); i = (i + 1))
            {
                newBO =new GeneratePaymentOpenItem();
                // GetOpenItemAt returns the address of a pointer, and the dereferenced element
                // pointer is passed to FillProperties with true.
                newBO.FillProperties(((IntPtr)(*(void**)Module1.GetOpenItemAt(value, i))), true);
                returnValue.Add(newBO);
            }
            Module1.ClearOpenItemVector(value);
            return returnValue;
        }
    }
}
