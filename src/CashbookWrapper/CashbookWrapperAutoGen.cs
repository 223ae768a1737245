/*
 * Provides four converter classes that move lists across the native boundary in both directions:
 * invoice allocations, several-account cash entries, object IDs and nominal ledger entries. The
 * list overloads return a new native vector filled with PushBackPointer in list order, each
 * element a fresh native object. The pointer overloads wrap every element through the matching
 * marshaler, delete the input vector once done, and return null for a null pointer; an empty
 * vector yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

using BaseWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;

namespace CashbookWrapper
{
	using System;

    public class InvoiceAllocationConverter
    {
        /// <summary>
        /// A new native vector holding a copy of each allocation in list order, owned by the receiver;
        /// null gives null.
        /// </summary>
        internal unsafe static std.aqh* Convert(List<PersonalAccWrapper.InvoiceAllocation> value)
        {
            if (value == null)
            {
                return null;
            }
            // An empty list still gets a vector, so the receiver sees an empty vector rather than
            // null.
            std.aqh* result = Module1.NewPointerVector<std.aqh>();
            foreach (PersonalAccWrapper.InvoiceAllocation item in value)
            {
                // Each element is a copy of item.mBo, so the vector's lifetime does not depend on
                // the managed allocation.
                Module1.PushBackPointer(result, Module1.CopyInvoiceAllocation(item.mBo));
            }
            return result;
        }

        internal unsafe static List<PersonalAccWrapper.InvoiceAllocation> Convert(std.aqh* value)
        {
            List<PersonalAccWrapper.InvoiceAllocation> saved_data = null;
            PersonalAccWrapper.InvoiceAllocation item;
            item = null;
            if (value != null)
            {
                saved_data = new List<PersonalAccWrapper.InvoiceAllocation>();
                // The size is re-read on each pass; slot i becomes list index i, so native order
                // is kept.
                for (uint i = 0; i < Module1.InvoiceAllocationVectorSize(value); i++)
                {
                    item = InvoiceAllocationMarshaler.ToManaged(*Module1.InvoiceAllocationVectorAt(value, i));
                    saved_data.Add(item);
                }
                // The input vector is deleted once its elements are wrapped, so the caller's
                // pointer must not be used after this returns.
                Module1.DeleteInvoiceAllocationVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }

    public class CashSeveralAccountEntryConverter
    {
        /// <summary>
        /// A new native vector holding a copy of each entry in list order, owned by the receiver;
        /// null gives null.
        /// </summary>
        internal unsafe static std.aqi* Convert(List<CashSeveralAccountEntry> value)
        {
            // A null list returns before any vector is allocated, so null stays null across the
            // boundary.
            if (value == null)
            {
                return null;
            }
            std.aqi* result = Module1.NewPointerVector<std.aqi>();
            foreach (CashSeveralAccountEntry item in value)
            {
                // Unlike the other converters here, this reads NativeBo rather than mBo to get the
                // native entry to copy.
                Module1.PushBackPointer(result, Module1.CopyCashSeveralAccountEntry(item.NativeBo));
            }
            return result;
        }

        internal unsafe static List<CashSeveralAccountEntry> Convert(std.aqi* value)
        {
            List<CashSeveralAccountEntry> saved_data = null;
            CashSeveralAccountEntry item;
            item = null;
            if (value != null)
            {
                saved_data = new List<CashSeveralAccountEntry>();
                for (uint i = 0; i < Module1.SeveralAccountEntryVectorSize(value); i++)
                {
                    // Slots are dereferenced directly, without the int cast used by the bank
                    // statement converters.
                    item = CashSeveralAccountEntryMarshaler.ToManaged(*Module1.SeveralAccountEntryVectorAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DeleteSeveralAccountEntryVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }

    public class ObjectIDConverter
    {
        /// <summary>
        /// A new native vector holding a copy of each ID in list order, owned by the receiver;
        /// null gives null.
        /// </summary>
        internal unsafe static std.aqj* Convert(List<BaseWrapper.ObjectID> value)
        {
            if (value == null)
            {
                return null;
            }
            std.aqj* result = Module1.NewPointerVector<std.aqj>();
            foreach (BaseWrapper.ObjectID item in value)
            {
                // IDs are rebuilt from their text: each ObjectID's ToString() result goes to
                // ConstructObjectID, so only what that string carries reaches the native side.
                Module1.PushBackPointer(result, Module1.ConstructObjectID(item.ToString()));
            }
            return result;
        }

        internal unsafe static List<BaseWrapper.ObjectID> Convert(std.aqj* value)
        {
            List<BaseWrapper.ObjectID> saved_data = null;
            BaseWrapper.ObjectID item;
            item = null;
            if (value != null)
            {
                saved_data = new List<BaseWrapper.ObjectID>();
                for (uint i = 0; i < Module1.ObjectIdVectorSize(value); i++)
                {
                    // The dereferenced slot is handed to ObjectIDMarshaler; a vector of three IDs
                    // gives a three-item list in the same order.
                    item = ObjectIDMarshaler.ToManaged(*Module1.ObjectIdVectorAt(value, i));
                    saved_data.Add(item);
                }
                Module1.DeleteObjectIdVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }

    public class NominalLedgerEntryConverter
    {
        /// <summary>
        /// A new native vector holding a copy of each entry in list order, owned by the receiver;
        /// null gives null.
        /// </summary>
        internal unsafe static std.aqk* Convert(List<NomledgerWrapper.NominalLedgerEntry> value)
        {
            if (value == null)
            {
                return null;
            }
            std.aqk* result = Module1.NewPointerVector<std.aqk>();
            foreach (NomledgerWrapper.NominalLedgerEntry item in value)
            {
                // Copies each entry's native object, as the other list overloads do.
                Module1.PushBackPointer(result, Module1.CopyNominalLedgerEntry(item.mBo));
            }
            return result;
        }

        internal unsafe static List<NomledgerWrapper.NominalLedgerEntry> Convert(std.aqk* value)
        {
            List<NomledgerWrapper.NominalLedgerEntry> saved_data = null;
            NomledgerWrapper.NominalLedgerEntry item;
            item = null;
            if (value != null)
            {
                saved_data = new List<NomledgerWrapper.NominalLedgerEntry>();
                for (uint i = 0; i < Module1.NominalLedgerEntryVectorSize(value); i++)
                {
                    item = NominalLedgerEntryMarshaler.ToManaged(*Module1.NominalLedgerEntryVectorAt(value, i));
                    saved_data.Add(item);
                }
                // Deleted only after the loop, because the marshaled items are read from its
                // slots.
                Module1.DeleteNominalLedgerEntryVector(value);
                return saved_data;
            }
            else
            {
                return null;
            }
        }
    }
}
