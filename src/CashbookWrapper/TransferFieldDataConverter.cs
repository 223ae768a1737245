/*
 * Converts TransferFieldData between a native vector and a managed list without a separate
 * marshaler. Reading creates each managed item directly and fills it from the slot pointer with
 * FillProperties, then destroys the vector; writing builds a new vector of engine copies of each
 * item's mBo. Null maps to null in both directions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;


namespace CashbookWrapper
{
    public class TransferFieldDataConverter
    {
        internal unsafe static List<PersonalAccWrapper.TransferFieldData> ConvertNewBO(std.TransferFieldDataVector* value)
        {
            List<PersonalAccWrapper.TransferFieldData> saved_data = null;
            PersonalAccWrapper.TransferFieldData item;
            item = null;
            if (value != null)
            {
                saved_data = new List<PersonalAccWrapper.TransferFieldData>();
                for (uint i = 0; i < Module1.GetTransferFieldCount(value); i++)
                {
                    item = new PersonalAccWrapper.TransferFieldData();
                    // Unlike the marshaler-based converters, a zero slot is not turned into a null
                    // entry; FillProperties receives IntPtr.Zero for it.
                    var item_pointer = (System.IntPtr)(*(int*)Module1.GetTransferFieldAt(value, i));
                    item.FillProperties(item_pointer,true);
                    saved_data.Add(item);
                }
                // Destroyed after every slot has been read, so the input pointer is spent when
                // this returns.
                Module1.DestroyTransferFieldDataVector(value);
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
        unsafe internal static std.TransferFieldDataVector* ConvertNewBO(List<PersonalAccWrapper.TransferFieldData> values)
        {
            if(values != null)
            {
                var res = Module1.NewPointerVector<std.TransferFieldDataVector>();
                foreach (PersonalAccWrapper.TransferFieldData value in values)
                {
                    priravio.TransferFieldData* item = Module1.CopyEngineObject(value.mBo);
                    // The vector gets the copy, leaving value.mBo with its wrapper.
                    Module1.AddTransferField(res, &item);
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
