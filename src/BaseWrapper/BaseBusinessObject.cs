/*
 * Base class for wrapper business objects that mirror a native struct. Derived types implement
 * FillProperties, which loads the object from a native pointer, and ReadProperties, which produces
 * such a pointer. Identity is the inherited ObjectID, which IsNew, IsEqual and the
 * IEqualityComparer members all use. MakeBoCopy stores a snapshot in a second instance of the same
 * runtime type by a native round trip, ResetBo restores from that snapshot, and ClearCopy drops
 * it.
 */
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public abstract class BaseBusinessObject : BWObjectStruct, IBusinessObject, IEqualityComparer<BWObjectStruct>
    {
        #region variables

        /// <summary>
        /// Snapshot instance of the same runtime type. It is null until MakeBoCopy or ResetBo
        /// creates it, and ClearCopy sets it back to null.
        /// </summary>
        private BaseBusinessObject mCopy;
        #endregion variables

        #region abstract methods

        public abstract void FillProperties(IntPtr nativeClass, bool bWithCopy);
        public abstract IntPtr ReadProperties();

        public abstract IntPtr FillOidTs(IntPtr nativeClass);

        #endregion

        #region properties

        public virtual string LastChangedUserID
        {
            get => LastUserID;
            set => LastUserID = value;
        }

        public virtual DateTime LastChangedDate
        {
            get => TimeStamp;
            set => TimeStamp = value;
        }

        public virtual BWObjectStruct ObjectStruct
        {
            get
            {
                // Each get builds a new struct, so changing the returned object does not change
                // this one.
                BWObjectStruct objectStruct = new BWObjectStruct()
                {
                    LastUserID = LastUserID,
                    ObjectID = ObjectID,
                    Version = Version,
                    TimeStamp = TimeStamp,
                };

                return objectStruct;
            }
            set
            {
                LastUserID = value.LastUserID;
                ObjectID = value.ObjectID;
                Version = value.Version;
                TimeStamp = value.TimeStamp;
            }
        }

        #endregion properties

        #region methods

        public virtual bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }

        public virtual bool IsEqual(BWObjectStruct value)
        {
            // A null argument counts as not equal. Otherwise only ObjectID is compared, so two
            // objects with the same ObjectID but different Version match.
            return value != null ? ObjectID == value.ObjectID : false;
        }

        public virtual void Delete()
        {
        }

        public virtual void Commit()
        {
        }

        public virtual void ResetBo()
        {
            // Without a snapshot, a fresh instance of the runtime type is used, which needs a
            // parameterless constructor. The object is then reset to that instance's initial
            // state.
            if (mCopy == null)
                mCopy = (BaseBusinessObject)Activator.CreateInstance(GetType());

            unsafe
            {
                priravio.GeneratePayment* NativeCopy = (priravio.GeneratePayment*)mCopy.ReadProperties();
                // FillProperties must read the native struct before the next line passes it to
                // DestroyPaymentRun, so these two calls keep this order.
                FillProperties((IntPtr)NativeCopy, false);
                if (NativeCopy != null)
                    global::Module1.DestroyPaymentRun(NativeCopy, 1u);
            }

            GC.KeepAlive(this);

        }

        public virtual void MakeBoCopy()
        {
            mCopy = (BaseBusinessObject)Activator.CreateInstance(GetType());

            unsafe
            {
                priravio.GeneratePayment* NativeCopy = (priravio.GeneratePayment*)ReadProperties();
                mCopy.FillProperties((IntPtr)NativeCopy, false);
                if (NativeCopy != null)
                    global::Module1.DestroyPaymentRun(NativeCopy, 1u);
            }

            GC.KeepAlive(this);

        }
        public virtual bool Equals(BWObjectStruct value1, BWObjectStruct value2)
        {
            // Keyed on ObjectID alone, matching GetHashCode below, so objects with equal ObjectIDs
            // land on the same dictionary or set entry.
            return value1.ObjectID == value2.ObjectID;
        }

        public virtual int GetHashCode(BWObjectStruct value)
        {
            return value.ObjectID.GetHashCode();
        }

        public virtual bool CopyExists()
        {
            return mCopy != null;
        }

        public virtual void ClearCopy()
        {
            if (CopyExists())
            {
                (mCopy as IDisposable)?.Dispose();
                mCopy = null;
            }
        }

        #endregion methods
    }
}
