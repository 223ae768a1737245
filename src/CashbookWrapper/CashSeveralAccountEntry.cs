/*
 * Wraps a native several-account entry in a managed object holding the NativeBo pointer. Each
 * method forwards to one Module1 function and then calls GC.KeepAlive(this), so the wrapper stays
 * reachable until the native call returns. The entry can be given a nominal-ledger part through
 * SetCashSeveralNLAccountEntry or a personal-account part through
 * SetCashSeveralPersonalAccountEntry; each passes the part wrapper's own NativeBo, and the
 * matching Has methods query the native side. Two flags, BoChanged and RemoveEntry, are read and
 * written directly on the native entry, and ClearEntry issues the native clear. Release runs
 * through Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;
using wsSystem = System;
using BaseWrapper;
using priravio;

namespace CashbookWrapper
{
    public partial class CashSeveralAccountEntryBase : BWBoInterface, wsSystem.IDisposable
    {
        /// <summary>
        /// Raw pointer to the native entry, used without a null check by every call below.
        /// </summary>
        public unsafe priravio.CashSeveralAccountEntry* NativeBo;

		public virtual void Delete()
		{
		}
		public virtual void Commit()
		{
		}
		public virtual void ResetBo()
		{
		}
		/// <summary>
		/// Hands both native pointers to the native assign call and returns this. value must be a
		/// CashSeveralAccountEntry, or the cast throws InvalidCastException.
		/// </summary>
		public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            Module1.CashSeveralAccountEntryAssign(NativeBo, ((CashSeveralAccountEntry)value).NativeBo);
            wsSystem.GC.KeepAlive(this);
            return this;
        }
		public virtual object GetObjectStruct()
        {
            return this;
        }

        /// <summary>
        /// Read fresh on each access by converting the VDate from GetLastChangedDate; nothing is
        /// cached.
        /// </summary>
        public wsSystem.DateTime LastChangeDate
        {
			get
			{
                return GetLastChangedDate().ToDateTime();
            }
        }
        public string LastChangeUserID
        {
            get 
            {
                return GetLastChangedUserID().ToString();
            }
        }

        /// <summary>
        /// true only from Dispose(), which takes the DisposeNative branch; false selects
        /// FinalizeNative.
        /// </summary>
        [wsSystem.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                DisposeNative();
            else
                FinalizeNative();
        }

        /// <summary>
        /// Calling SuppressFinalize after the explicit release keeps the finalizer from running the
        /// release path again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            wsSystem.GC.SuppressFinalize(this);
        }
    }

    public class CashSeveralAccountEntry : CashSeveralAccountEntryBase
    {
        /// <summary>
        /// The one-byte (U1) bool is captured in lret before KeepAlive, so the call completes while
        /// the wrapper is still reachable.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasCashSeveralNLAccountEntry()
        {
            bool returnValue;

            bool lret = Module1.CashSeveralAccountEntryHasCashSeveralNLAccountEntry( NativeBo );
            wsSystem.GC.KeepAlive( this );
            returnValue = lret;
            return returnValue;
        } // HasCashSeveralNLAccountEntry

		/// <summary>
		/// Passes the part's own NativeBo, so that part's native object must be alive at the call.
		/// </summary>
		unsafe public void SetCashSeveralNLAccountEntry( CashSeveralNLAccountEntry arg )
		{
			Module1.CashSeveralAccountEntrySetCashSeveralNLAccountEntry(NativeBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetCashSeveralNLAccountEntry
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool HasCashSeveralPersonalAccountEntry()
        {
             bool returnValue;
             
			 bool lret = Module1.CashSeveralAccountEntryHasCashSeveralPersonalAccountEntry(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // HasCashSeveralPersonalAccountEntry

		unsafe public void SetCashSeveralPersonalAccountEntry( CashSeveralPersonalAccountEntry arg )
		{
			Module1.CashSeveralAccountEntrySetCashSeveralPersonalAccountEntry(NativeBo,arg.NativeBo);
			wsSystem.GC.KeepAlive( this );
		} // SetCashSeveralPersonalAccountEntry
                        
        /// <summary>
        /// Neither BoChanged accessor keeps a managed copy; each read and write goes to the native
        /// entry.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool GetBoChanged()
        {
             bool returnValue;
             
			 bool lret = Module1.CashSeveralAccountEntryGetBoChanged(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // GetBoChanged

		unsafe public void SetBoChanged( [MarshalAs( UnmanagedType.U1 )] bool arg0 )
		{
			Module1.CashSeveralAccountEntrySetBoChanged(NativeBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetBoChanged
                        
        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool GetRemoveEntry()
        {
             bool returnValue;
             
			 bool lret = Module1.CashSeveralAccountEntryGetRemoveEntry(NativeBo);
			 wsSystem.GC.KeepAlive(this);
			 returnValue = lret;
			 return returnValue;
        } // GetRemoveEntry

		unsafe public void SetRemoveEntry( [MarshalAs( UnmanagedType.U1 )] bool arg0 )
		{
			Module1.CashSeveralAccountEntrySetRemoveEntry(NativeBo,arg0);
			wsSystem.GC.KeepAlive( this );
		} // SetRemoveEntry

        unsafe public void ClearEntry()
        {

			Module1.CashSeveralAccountEntryClearEntry(NativeBo);
			wsSystem.GC.KeepAlive( this );

        } // ClearEntry
    }
}
