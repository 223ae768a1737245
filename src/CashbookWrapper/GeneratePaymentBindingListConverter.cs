/*
 * Turns a native vector of payments into a SortableBindingList of default-constructed
 * GeneratePayment wrappers filled through FillProperties, then clears the native vector.
 */
using System;
using DRADAZO.Framework.Base.Data;
using priravio;

namespace CashbookWrapper
{
    public class GeneratePaymentBindingListConverter
    {
        unsafe internal static SortableBindingList<GeneratePayment> ConvertNewBO(std.GeneratePaymentVector* value)
        {
            // Return value
            SortableBindingList<GeneratePayment> returnValue = null;

            // A null vector returns null and is not cleared.
            if (value == null)
                return null;

            returnValue = new SortableBindingList<GeneratePayment>();

            // The count is read again on each pass; an empty vector yields an empty list.
            for (uint counter = 0;counter < Module1.CountGeneratePayments(value);counter++)
            {
                GeneratePayment boWrapper = new GeneratePayment();
                // Reads the element slot as a 32-bit value and uses it as the address of the
                // native object.
                IntPtr basePointer = new IntPtr(*(int*)Module1.GetGeneratePaymentAt(value, counter));
                boWrapper.FillProperties(basePointer, true);
                returnValue.Add(boWrapper);
            }

            Module1.ClearGeneratePaymentVector(value);
            return returnValue;
        }
    }
}
