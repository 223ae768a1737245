/*
 * Provides the base for managed objects that mirror one native error-list entry, adding comparison
 * by identity and an undo snapshot to BWObjectStruct's ObjectID, Version, TimeStamp and
 * LastUserID. MakeBoCopy turns the current state into a native entry through the subclass's
 * ReadProperties. It fills a fresh instance of the runtime type from that entry, keeps the
 * instance in mCopy and frees the entry. ResetBo runs the same round trip from mCopy back into
 * this object. Equality and hashing look only at ObjectID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BaseWrapper
{
    public abstract class ErrorlistBoBase : BWObjectStruct, IBusinessObject, IEqualityComparer<BWObjectStruct>
    {
        public virtual string LastChangedUserID
        {
            get
            {
                string strRetVal = LastUserID;
                return strRetVal;
            }
            set
            {
                LastUserID = value;
            }
        }
        public virtual DateTime LastChangedDate
        {
            get
            {
                DateTime timeRetVal = TimeStamp;
                return timeRetVal;
            }
            set
            {
                TimeStamp = value;
            }
        }
        /// <summary>
        /// The getter hands out a new BWObjectStruct holding the four identity fields, so changing
        /// it leaves this object untouched; the setter copies the same four fields in.
        /// </summary>
        public virtual BWObjectStruct ObjectStruct
        {
            get
            {
                BWObjectStruct valueRetVal = null;
                valueRetVal = new BWObjectStruct();
                valueRetVal.LastUserID = LastUserID;
                valueRetVal.ObjectID = ObjectID;
                valueRetVal.Version = Version;
                valueRetVal.TimeStamp = TimeStamp;
                return valueRetVal;
            }
            set
            {
                LastUserID = value.LastUserID;
                ObjectID = value.ObjectID;
                Version = value.Version;
                TimeStamp = value.TimeStamp;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsNew()
        {
            bool bRetVal = string.IsNullOrEmpty(ObjectID);
            return bRetVal;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsEqual(BWObjectStruct value)
        {
            // A null argument gives false; otherwise only ObjectID is compared, so entries that
            // differ in Version or TimeStamp still match, and two null ObjectIDs compare equal.
            bool bRetVal = value != null ? ObjectID == value.ObjectID : false;
            return bRetVal;
        }
        public virtual void Delete()
        {
        }
        public virtual void Commit()
        {
        }
        public virtual unsafe void ResetBo()
        {
            // Without a snapshot, a default-constructed instance of the runtime type is used, so
            // the object resets to whatever that constructor sets.
            if (mCopy == null)
                mCopy = (ErrorlistBoBase)Activator.CreateInstance(GetType());
            priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)mCopy.ReadProperties();
            // Passing false keeps the restored state from replacing the snapshot.
            FillProperties((IntPtr)pNativeClass, false);
            if (pNativeClass != null)
            {
                global::Module1.DestroyErrorlistEntry(pNativeClass, 1);
            }
            GC.KeepAlive(this);
        }
        public virtual unsafe void MakeBoCopy()
        {
            mCopy = (ErrorlistBoBase)Activator.CreateInstance(GetType());
            priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)ReadProperties();
            mCopy.FillProperties((IntPtr)pNativeClass, false);
            if (pNativeClass != null)
            {
                global::Module1.DestroyErrorlistEntry(pNativeClass, 1);
            }
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Equals(BWObjectStruct value1, BWObjectStruct value2)
        {
            bool bRetVal = value1.ObjectID == value2.ObjectID;
            return bRetVal;
        }
        public virtual int GetHashCode(BWObjectStruct value)
        {
            int nRetVal = value.ObjectID.GetHashCode();
            return nRetVal;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CopyExists()
        {
            bool bRetVal = mCopy != null ? true : false;
            return bRetVal;
        }
        public virtual void ClearCopy()
        {
            // After clearing, ResetBo falls back to a default-constructed instance.
            if (CopyExists())
            {
                (mCopy as IDisposable)?.Dispose();
                mCopy = null;
            }
        }
        private ErrorlistBoBase mCopy;
        /// <summary>
        /// Implementations get an entry they do not own, because MakeBoCopy and ResetBo free it
        /// after the call.
        /// </summary>
        public abstract void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy);
        public abstract IntPtr ReadProperties();
        public abstract IntPtr FillOidTs(IntPtr nativeClass);
    }
}
