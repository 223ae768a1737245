/*
 * Does the same conversion as the binding-list converter but returns a plain List of
 * GeneratePayment wrappers, then clears the native vector.
 */
using System;
using System.Collections.Generic;
using priravio;

namespace CashbookWrapper
{
    public class GeneratePaymentListConverter
    {
        unsafe internal static List<GeneratePayment> ConvertNewBO(std.GeneratePaymentVector* value)
        {
            // Return value
            List<GeneratePayment> returnValue = null;

            // A null vector returns null without clearing anything.
            if (value == null)
                return null;

            returnValue = new List<GeneratePayment>();

            for (uint counter = 0;counter < Module1.CountGeneratePayments(value);counter++)
            {
                GeneratePayment boWrapper = new GeneratePayment();
                // The element slot is read as a 32-bit address before being passed to
                // FillProperties.
                IntPtr basePointer = new IntPtr(*(int*)Module1.GetGeneratePaymentAt(value, counter));
                boWrapper.FillProperties(basePointer, true);
                returnValue.Add(boWrapper);
            }

            // Cleared only after every element has been copied into a wrapper.
            Module1.ClearGeneratePaymentVector(value);
            return returnValue;
        }
    }
}
