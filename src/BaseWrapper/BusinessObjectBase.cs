/*
 * Base for business objects that subclasses copy to and from a native buffer through
 * ReadProperties and FillProperties. MakeBoCopy snapshots this object into mCopy, a new instance
 * of the same runtime type, by way of such a buffer. ResetBo fills this object back from mCopy,
 * and ClearCopy drops the copy. Identity is the ObjectID string alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DRADAZO.Framework.Base;

namespace BaseWrapper
{
    public abstract class BusinessObjectBase : BWObjectStruct, IBusinessObject, IEqualityComparer<BWObjectStruct>
    {
        /// <summary>
        /// Snapshot made by MakeBoCopy, or a blank instance made by ResetBo; null until then and
        /// again after ClearCopy.
        /// </summary>
        private BusinessObjectBase mCopy;

        public abstract void FillProperties(IntPtr nativeClass, bool bWithCopy);

        public abstract IntPtr ReadProperties();
        public abstract IntPtr FillOidTs(IntPtr nativeClass);
        public virtual string LastChangedUserID
        {
            get => this.LastUserID;
            set => this.LastUserID = value;
        }
        public virtual DateTime LastChangedDate
        {
            get => this.TimeStamp;
            set => this.TimeStamp = value;
        }

        public virtual BWObjectStruct ObjectStruct
        {
            get
            {
                BWObjectStruct objectStruct = new BWObjectStruct();

                objectStruct.LastUserID = this.LastUserID;
                objectStruct.ObjectID = this.ObjectID;
                objectStruct.Version = this.Version;
                objectStruct.TimeStamp = this.TimeStamp;

                return objectStruct;
            }
            set
            {
                this.LastUserID = value.LastUserID;
                this.ObjectID = value.ObjectID;
                this.Version = value.Version;
                this.TimeStamp = value.TimeStamp;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNew() => string.IsNullOrEmpty(this.ObjectID);

        /// <summary>
        /// A null value gives false; otherwise only ObjectID counts, so two objects whose ObjectIDs
        /// are both null compare equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqual(BWObjectStruct value) => value != null && this.ObjectID == value.ObjectID;

        public virtual void Delete() { }
        public virtual void Commit() { }

        public virtual void ResetBo()
        {
            if (this.mCopy == null)
            {
                // Without a prior MakeBoCopy, a fresh instance of the runtime type becomes the
                // copy, so the reset fills this object from that instance's initial values.
                this.mCopy = (BusinessObjectBase)Activator.CreateInstance(this.GetType());
            }

            unsafe
            {
                // The buffer is read from the copy and consumed by FillProperties. A non-null
                // buffer is then destroyed with DestroyOpenItemEntry; a null one is still passed
                // on but not destroyed.
                priravio.GeneratePaymentOpenItem* instance = (priravio.GeneratePaymentOpenItem*)mCopy.ReadProperties();
                this.FillProperties((IntPtr)instance, false);
                if (instance != null)
                {
                    global::Module1.DestroyOpenItemEntry(instance, 1u);
                }
            }
            GC.KeepAlive(this);
        }

        public virtual void MakeBoCopy()
        {
            // Replaces any earlier snapshot. The runtime type needs a public parameterless
            // constructor for Activator.CreateInstance.
            this.mCopy = (BusinessObjectBase)Activator.CreateInstance(this.GetType());
            unsafe
            {
                priravio.GeneratePaymentOpenItem* instance = (priravio.GeneratePaymentOpenItem*)this.ReadProperties();
                this.mCopy.FillProperties((IntPtr)instance, false);
                if (instance != null)
                {
                    global::Module1.DestroyOpenItemEntry(instance, 1u);
                }
            }
            GC.KeepAlive(this);



        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Equals(BWObjectStruct value1, BWObjectStruct value2) => value1.ObjectID == value2.ObjectID;

        /// <summary>
        /// Agrees with Equals, since equal ObjectIDs give equal hashes; value and its ObjectID must
        /// be non-null to be hashed.
        /// </summary>
        public virtual int GetHashCode(BWObjectStruct value) => value.ObjectID.GetHashCode();

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CopyExists() => this.mCopy != null;

        public virtual void ClearCopy()
        {
            if (this.CopyExists())
            {
                (this.mCopy as IDisposable)?.Dispose();
                this.mCopy = null;
            }
        }
    }
}
