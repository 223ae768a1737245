namespace CashbookWrapper
{
    using System;
    
    /// <summary>
    /// Reads a base value that the engine handed back as a new native object, then frees that
    /// object, as the list converters do with the entries they copy.
    /// </summary>
    internal static unsafe class NativeValue
    {
        internal static string TakeString(NativeCashbookBaseStructs.VString* value)
        {
            string text = Module1.GetVStringValue(value);
            Module1.DeleteVString(value, 1u);
            return text;
        }
        
        internal static decimal TakeFixed(NativeCashbookBaseStructs.VFixed* value)
        {
            decimal amount = Module1.GetVFixedValue(value);
            Module1.DeleteVFixed(value, 1u);
            return amount;
        }
        
        internal static DateTime TakeDate(NativeCashbookBaseStructs.VDate* value)
        {
            DateTime date = Module1.GetVDateValue(value);
            Module1.DeleteVDate(value, 1u);
            return date;
        }
    }
}
