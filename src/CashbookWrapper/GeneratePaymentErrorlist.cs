/*
 * Mirrors one native payment-generation error-list entry as a managed object. It holds the
 * account, address, currency, message, reference and sequence fields plus the identity fields
 * inherited from the base. FillProperties copies a native entry into the fields and ReadProperties
 * builds a new native entry from them in the same field order; together they form the round trip
 * the base class uses for its snapshot and reset. The IntPtr constructor fills from an entry the
 * caller keeps and also takes a snapshot. The copy constructor goes through a temporary native
 * entry that it frees itself, and the default constructor only sets defaults and takes no
 * snapshot.
 */
using System;
using System.Runtime.InteropServices;
using BaseWrapper;

namespace CashbookWrapper
{
	public class GeneratePaymentErrorlist : ErrorlistBoBase
	{
		/// <summary>
		/// value must point to a live native entry; it is read but not freed here, and true makes
		/// the filled state the reset snapshot.
		/// </summary>
		public unsafe GeneratePaymentErrorlist(IntPtr value)
		{
			priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)(void*)value;
			FillProperties((IntPtr)pNativeClass, true);
		}
		
		/// <summary>
		/// Copies value's current fields, not its snapshot, by way of a native entry that
		/// value.ReadProperties builds and that is destroyed once read; the new object gets its own
		/// snapshot of that state.
		/// </summary>
		public unsafe GeneratePaymentErrorlist(GeneratePaymentErrorlist value)
		{
			priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)(void*)value.ReadProperties();
			FillProperties((IntPtr)pNativeClass, true);
			if (pNativeClass != null)
			{
				Module1.DestroyErrorlistEntry(pNativeClass, 1);
			}
			// Keeps this object alive until the native entry has been read and destroyed.
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// No snapshot is taken here, so CopyExists is false until MakeBoCopy runs, and ResetBo
		/// would reset the fields of this class to these same defaults.
		/// </summary>
		public GeneratePaymentErrorlist()
		{
			Initialize();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsNew()
		{
			// Always false, overriding the base test on an empty ObjectID, so even an object built
			// by the default constructor is not reported as new.
			return false;
		}
		
		/// <summary>
		/// Resets only the fields of this class and leaves ObjectID, Version, TimeStamp and
		/// LastUserID as they are; Message starts at GPET_HAS_POSITIVE_BALANCE.
		/// </summary>
		public void Initialize()
		{
			mOidPersonalAccount = "";
			mPersonalAccountCode = "";
			mPersonalAccountShortAddress = "";
			mPersonalAccountControlAccountCode = "";
			mPersonalAccountControlAccountShortName = "";
			mIsOneOffAccount = false;
			mPersonalAccountName = "";
			mPersonalAccountAddress = "";
			mPersonalAccountPostcode = "";
			mPersonalAccountTown = "";
			mPersonalAccountCountryCode = "";
			mCurrencyCode = "";
			mPersonalAccountAssociationName = "";
			mPersonalAccountAssociationCode = "";
			mMessage = GeneratePaymentErrormessageEnum.GPET_HAS_POSITIVE_BALANCE;
			// Goes through the property, which writes mReferenceNumber just like the direct
			// assignments around it.
			ReferenceNumber = "";
			mSequenceNumber = "";
			mSplitPayment = false;
		}
		public string OidPersonalAccount
		{
			get
			{
				return mOidPersonalAccount;
			}
			set
			{
				mOidPersonalAccount = value;
			}
		}
		public string PersonalAccountCode
		{
			get
			{
				return mPersonalAccountCode;
			}
			set
			{
				mPersonalAccountCode = value;
			}
		}
		public string PersonalAccountShortAddress
		{
			get
			{
				return mPersonalAccountShortAddress;
			}
			set
			{
				mPersonalAccountShortAddress = value;
			}
		}
		public string PersonalAccountControlAccountCode
		{
			get
			{
				return mPersonalAccountControlAccountCode;
			}
			set
			{
				mPersonalAccountControlAccountCode = value;
			}
		}
		public string PersonalAccountControlAccountShortName
		{
			get
			{
				return mPersonalAccountControlAccountShortName;
			}
			set
			{
				mPersonalAccountControlAccountShortName = value;
			}
		}
		/// <summary>
		/// Marked U1 so the bool crosses to native code as one byte; IsSplitPayment is marked the
		/// same way.
		/// </summary>
		public bool IsOneOffAccount
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mIsOneOffAccount;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				mIsOneOffAccount = value;
			}
		}
		public string PersonalAccountName
		{
			get
			{
				return mPersonalAccountName;
			}
			set
			{
				mPersonalAccountName = value;
			}
		}
		public string PersonalAccountAddress
		{
			get
			{
				return mPersonalAccountAddress;
			}
			set
			{
				mPersonalAccountAddress = value;
			}
		}
		public string PersonalAccountPostcode
		{
			get
			{
				return mPersonalAccountPostcode;
			}
			set
			{
				mPersonalAccountPostcode = value;
			}
		}
		public string PersonalAccountTown
		{
			get
			{
				return mPersonalAccountTown;
			}
			set
			{
				mPersonalAccountTown = value;
			}
		}
		public string PersonalAccountCountryCode
		{
			get
			{
				return mPersonalAccountCountryCode;
			}
			set
			{
				mPersonalAccountCountryCode = value;
			}
		}
		public string CurrencyCode
		{
			get
			{
				return mCurrencyCode;
			}
			set
			{
				mCurrencyCode = value;
			}
		}
		public string PersonalAccountAssociationName
		{
			get
			{
				return mPersonalAccountAssociationName;
			}
			set
			{
				mPersonalAccountAssociationName = value;
			}
		}
		public string PersonalAccountAssociationCode
		{
			get
			{
				return mPersonalAccountAssociationCode;
			}
			set
			{
				mPersonalAccountAssociationCode = value;
			}
		}
		/// <summary>
		/// Holds the error kind as an enum value, which FillProperties and ReadProperties pass to
		/// and from native code unchanged.
		/// </summary>
		public GeneratePaymentErrormessageEnum Message
		{
			get
			{
				return mMessage;
			}
			set
			{
				mMessage = value;
			}
		}
		public string ReferenceNumber
		{
			get
			{
				return mReferenceNumber;
			}
			set
			{
				mReferenceNumber = value;
			}
		}
		public string SequenceNumber
		{
			get
			{
				return mSequenceNumber;
			}
			set
			{
				mSequenceNumber = value;
			}
		}
		public bool IsSplitPayment
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mSplitPayment;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				mSplitPayment = value;
			}
		}
		
		/// <summary>
		/// Copies identity, stamp and every field of the native entry, which the caller still
		/// owns; with bWithCopy the state filled in also becomes the snapshot ResetBo returns to.
		/// </summary>
		public override unsafe void FillProperties(IntPtr nativeClass, [MarshalAs(UnmanagedType.U1)] bool bWithCopy)
		{
			priravio.GeneratePaymentErrorlist* p = (priravio.GeneratePaymentErrorlist*)(void*)nativeClass;
			// Identity and stamp come first; the pointer returned is the same one, so it is
			// ignored.
			FillOidTs(nativeClass);
			// Fields are read in the same order ReadProperties writes them; strings pass through
			// NativeValue.TakeString, while the two bools and Message are taken as returned.
			mOidPersonalAccount = NativeValue.TakeString(Module1.ErrorlistGetOidPersonalAccount(p));
			mPersonalAccountCode = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountCode(p));
			mPersonalAccountShortAddress = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountShortAddress(p));
			mPersonalAccountControlAccountCode = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountControlAccountCode(p));
			mPersonalAccountControlAccountShortName = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountControlAccountShortName(p));
			mIsOneOffAccount = Module1.ErrorlistGetIsOneOffAccount(p);
			mPersonalAccountName = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountName(p));
			mPersonalAccountAddress = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountAddress(p));
			mPersonalAccountPostcode = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountPostcode(p));
			mPersonalAccountTown = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountTown(p));
			mPersonalAccountCountryCode = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountCountryCode(p));
			mCurrencyCode = NativeValue.TakeString(Module1.ErrorlistGetCurrencyCode(p));
			mPersonalAccountAssociationName = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountAssociationName(p));
			mPersonalAccountAssociationCode = NativeValue.TakeString(Module1.ErrorlistGetPersonalAccountAssociationCode(p));
			mMessage = Module1.ErrorlistGetMessage(p);
			mReferenceNumber = NativeValue.TakeString(Module1.ErrorlistGetReferenceNumber(p));
			mSequenceNumber = NativeValue.TakeString(Module1.ErrorlistGetSequenceNumber(p));
			mSplitPayment = Module1.ErrorlistGetSplitPayment(p);
			// The snapshot is taken last so it holds every field read above; MakeBoCopy fills its
			// new instance with false, which stops that copy from taking a copy of its own.
			if (bWithCopy)
			{
				MakeBoCopy();
			}
			// Keeps this object reachable until the native getters above have finished.
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Builds a new native entry from this object; the caller owns it and frees it with
		/// DestroyErrorlistEntry.
		/// </summary>
		public override unsafe IntPtr ReadProperties()
		{
			// ObjectID, Version, TimeStamp and LastUserID are written first, then the class's own
			// fields in declaration order.
			priravio.GeneratePaymentErrorlist* p = Module1.ConstructErrorlist();
			// Each VString or VDate wrapper lives only for its one setter call and is disposed
			// when its using statement ends.
			using (VString value = new VString(ObjectID)) Module1.ErrorlistSetObjectID(p, value.mBo);
			Module1.ErrorlistSetVersion(p, Version);
			using (VDate value = new VDate(TimeStamp)) Module1.ErrorlistSetTimeStamp(p, value.mVDate);
			using (VString value = new VString(LastUserID)) Module1.ErrorlistSetLastUserID(p, value.mBo);
			using (VString value = new VString(mOidPersonalAccount)) Module1.ErrorlistSetOidPersonalAccount(p, value.mBo);
			using (VString value = new VString(mPersonalAccountCode)) Module1.ErrorlistSetPersonalAccountCode(p, value.mBo);
			using (VString value = new VString(mPersonalAccountShortAddress)) Module1.ErrorlistSetPersonalAccountShortAddress(p, value.mBo);
			using (VString value = new VString(mPersonalAccountControlAccountCode)) Module1.ErrorlistSetPersonalAccountControlAccountCode(p, value.mBo);
			using (VString value = new VString(mPersonalAccountControlAccountShortName)) Module1.ErrorlistSetPersonalAccountControlAccountShortName(p, value.mBo);
			// Bools, Version and Message go to their setters directly, without a wrapper.
			Module1.ErrorlistSetIsOneOffAccount(p, mIsOneOffAccount);
			using (VString value = new VString(mPersonalAccountName)) Module1.ErrorlistSetPersonalAccountName(p, value.mBo);
			using (VString value = new VString(mPersonalAccountAddress)) Module1.ErrorlistSetPersonalAccountAddress(p, value.mBo);
			using (VString value = new VString(mPersonalAccountPostcode)) Module1.ErrorlistSetPersonalAccountPostcode(p, value.mBo);
			using (VString value = new VString(mPersonalAccountTown)) Module1.ErrorlistSetPersonalAccountTown(p, value.mBo);
			using (VString value = new VString(mPersonalAccountCountryCode)) Module1.ErrorlistSetPersonalAccountCountryCode(p, value.mBo);
			using (VString value = new VString(mCurrencyCode)) Module1.ErrorlistSetCurrencyCode(p, value.mBo);
			using (VString value = new VString(mPersonalAccountAssociationName)) Module1.ErrorlistSetPersonalAccountAssociationName(p, value.mBo);
			using (VString value = new VString(mPersonalAccountAssociationCode)) Module1.ErrorlistSetPersonalAccountAssociationCode(p, value.mBo);
			Module1.ErrorlistSetMessage(p, mMessage);
			using (VString value = new VString(mReferenceNumber)) Module1.ErrorlistSetReferenceNumber(p, value.mBo);
			using (VString value = new VString(mSequenceNumber)) Module1.ErrorlistSetSequenceNumber(p, value.mBo);
			Module1.ErrorlistSetSplitPayment(p, mSplitPayment);
			// Keeps this object alive until every field above has been handed to the native
			// setters.
			System.GC.KeepAlive(this);
			return (IntPtr)p;
		}
		
		/// <summary>
		/// Takes the identity and stamp (ObjectID, Version, TimeStamp, LastUserID) from the native
		/// entry and hands the entry back.
		/// </summary>
		public override unsafe IntPtr FillOidTs(IntPtr nativeClass)
		{
			priravio.GeneratePaymentErrorlist* p = (priravio.GeneratePaymentErrorlist*)(void*)nativeClass;
			// Strings pass through NativeValue.TakeString and the stamp through
			// NativeValue.TakeDate; Version is taken as returned.
			ObjectID = NativeValue.TakeString(Module1.ErrorlistGetObjectID(p));
			Version = Module1.ErrorlistGetVersion(p);
			TimeStamp = NativeValue.TakeDate(Module1.ErrorlistGetTimeStamp(p));
			LastUserID = NativeValue.TakeString(Module1.ErrorlistGetLastUserID(p));
			System.GC.KeepAlive(this);
			// Returning the pointer that was passed in lets a caller chain calls; FillProperties
			// ignores it.
			return nativeClass;
		}
		
		/// <summary>
		/// Backing fields for the properties above; each is set by Initialize and FillProperties
		/// and written out by ReadProperties, so a new field needs all three updated.
		/// </summary>
		private string mOidPersonalAccount;
		private string mPersonalAccountCode;
		private string mPersonalAccountShortAddress;
		private string mPersonalAccountControlAccountCode;
		private string mPersonalAccountControlAccountShortName;
		private bool mIsOneOffAccount;
		private string mPersonalAccountName;
		private string mPersonalAccountAddress;
		private string mPersonalAccountPostcode;
		private string mPersonalAccountTown;
		private string mPersonalAccountCountryCode;
		private string mCurrencyCode;
		private string mPersonalAccountAssociationName;
		private string mPersonalAccountAssociationCode;
		private GeneratePaymentErrormessageEnum mMessage;
		private string mReferenceNumber;
		private string mSequenceNumber;
		private bool mSplitPayment;
	}
	
}
