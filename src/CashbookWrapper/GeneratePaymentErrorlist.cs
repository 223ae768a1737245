using System;
using System.Runtime.InteropServices;
using BaseWrapper;

namespace CashbookWrapper
{
	/// <summary>
	/// Error list entry from payment generation for one personal account; holds account, address,
	/// currency, message and reference details.
	/// </summary>
	public class GeneratePaymentErrorlist : ErrorlistBoBase
	{
		/// <summary>
		/// Fills from a native entry the caller still owns; it is not destroyed here. Passing true
		/// asks FillProperties to take a copy as well.
		/// </summary>
		public unsafe GeneratePaymentErrorlist(IntPtr value)
		{
			priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)(void*)value;
			FillProperties((IntPtr)pNativeClass, true);
		}
		
		/// <summary>
		/// Copies another entry through a temporary native buffer, which is destroyed once this
		/// object has been filled from it.
		/// </summary>
		public unsafe GeneratePaymentErrorlist(GeneratePaymentErrorlist value)
		{
			priravio.GeneratePaymentErrorlist* pNativeClass = (priravio.GeneratePaymentErrorlist*)(void*)value.ReadProperties();
			FillProperties((IntPtr)pNativeClass, true);
			if (pNativeClass != null)
			{
				Module1.DestroyErrorlistEntry(pNativeClass, 1);
			}
			// Keeps this object alive until the native buffer has been freed.
			System.GC.KeepAlive(this);
		}
		/// <summary>
		/// A default entry has empty strings, both flags false and the positive balance message.
		/// </summary>
		public GeneratePaymentErrorlist()
		{
			Initialize();
		}
		/// <summary>
		/// Entries are never reported as new, whatever ObjectID holds, so callers never treat them
		/// as unsaved.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsNew()
		{
			bool bRetVal = false;
			return bRetVal;
		}
		
		/// <summary>
		/// Gives strings empty values rather than null, so readers can use them without null
		/// checks.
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
			// The positive balance value doubles as the default message, so a default entry cannot
			// be told apart from a real one by Message alone.
			mMessage = GeneratePaymentErrormessageEnum.GPET_HAS_POSITIVE_BALANCE;
			// Goes through the property setter, unlike the other fields; the result is the same.
			ReferenceNumber = "";
			mSequenceNumber = "";
			mSplitPayment = false;
		}
		public string OidPersonalAccount
		{
			get
			{
				string strRetVal = mOidPersonalAccount;
				return strRetVal;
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
				string strRetVal = mPersonalAccountCode;
				return strRetVal;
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
				string strRetVal = mPersonalAccountShortAddress;
				return strRetVal;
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
				string strRetVal = mPersonalAccountControlAccountCode;
				return strRetVal;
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
				string strRetVal = mPersonalAccountControlAccountShortName;
				return strRetVal;
			}
			set
			{
				mPersonalAccountControlAccountShortName = value;
			}
		}
		public bool IsOneOffAccount
		{
			// Marshalled as one byte to match the native bool layout.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool bRetVal = mIsOneOffAccount;
				return bRetVal;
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
				string strRetVal = mPersonalAccountName;
				return strRetVal;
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
				string strRetVal = mPersonalAccountAddress;
				return strRetVal;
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
				string strRetVal = mPersonalAccountPostcode;
				return strRetVal;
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
				string strRetVal = mPersonalAccountTown;
				return strRetVal;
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
				string strRetVal = mPersonalAccountCountryCode;
				return strRetVal;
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
				string strRetVal = mCurrencyCode;
				return strRetVal;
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
				string strRetVal = mPersonalAccountAssociationName;
				return strRetVal;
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
				string strRetVal = mPersonalAccountAssociationCode;
				return strRetVal;
			}
			set
			{
				mPersonalAccountAssociationCode = value;
			}
		}
		public GeneratePaymentErrormessageEnum Message
		{
			get
			{
				GeneratePaymentErrormessageEnum valueRetVal = mMessage;
				return valueRetVal;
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
				string strRetVal = mReferenceNumber;
				return strRetVal;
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
				string strRetVal = mSequenceNumber;
				return strRetVal;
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
				bool bRetVal = mSplitPayment;
				return bRetVal;
			}
			// Marshalled as one byte to match the native bool layout.
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				mSplitPayment = value;
			}
		}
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
