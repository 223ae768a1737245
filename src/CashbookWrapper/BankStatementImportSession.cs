using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;


namespace CashbookWrapper
{
	/// <summary>
	///  This is a session that handles the import of a bank statement (electronic file).
	/// </summary>
	public class BankStatementImportSession : BankStatementImportSessionBase
	{
		public unsafe BankStatementImportSession()
		{
			mBo = Module1.ConstructBankStatementImportSession();
		}

        /// <summary>
        /// Assignment is done on the native side; the managed wrapper keeps its own native pointer,
        /// and the returned reference is this instance, not the argument.
        /// </summary>
        [SpecialName]
		public new BankStatementImportSession op_Assign(BankStatementImportSession session)
            {
            // Both sessions must still hold live native objects; the native call reads from the
            // argument and writes into this session's object.
            unsafe {Module1.htq(mBo, session.mBo); }
            // Keeps this wrapper reachable until the native call returns, so a finalizer cannot
            // release mBo while native code is using it.
            System.GC.KeepAlive(this);
            return this;
		}

		#region Parameters

		/// <summary>
		/// Sets the account code for the desired import
		/// </summary>
		/// <param name="A_0">Account code (bank account code)</param>
		public void SetCode(BaseWrapper.VString A_0)
		{
			// The string is passed by pointer to its native object; the caller must keep the
			// VString alive for the length of the call.
			unsafe {Module1.htx(mBo, A_0.mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies whether import has already occurred
		/// </summary>
		/// <returns> import complete</returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public bool IsImported()
		{
			bool retVal;
			// The native flag reports the session's import state; it is read fresh on every call,
			// never cached in managed code.
			unsafe {bool loc_ret_val = Module1.hty(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}
		
		/// <summary>
		/// Sets the creation date of the bank statement
		/// </summary>
		/// <param name="arg">Creation date of bank statement</param>
		public void SetCreationDate(BaseWrapper.VDate arg)
		{
			// The date is handed over as a pointer to the wrapper's native VDate, so the VDate
			// must not be disposed before this returns.
			unsafe {Module1.hub(mBo, arg.mVDate); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the value date of the bank statement
		/// </summary>
		/// <param name="arg">Value date of bank statement</param>
		public void SetValueDate(BaseWrapper.VDate arg)
		{
			unsafe {Module1.hud(mBo, arg.mVDate); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the header note refering to the bank statement
		/// </summary>
		/// <param name="A_0">header note</param>
		public void SetNote(BaseWrapper.VString A_0)
		{
			unsafe {Module1.hue(mBo, A_0.mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the posting date for all bank statement entries
		/// </summary>
		/// <param name="arg">posting date</param>
		public void SetTransactionDate(BaseWrapper.VDate arg)
		{
			// This date applies to every entry of the statement, not to a single line.
			unsafe {Module1.huh(mBo, arg.mVDate); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the posting text for all bank statement entries
		/// </summary>
		/// <param name="A_0">posting text</param>
		public void SetPostingText(BaseWrapper.VString A_0)
		{
			unsafe {Module1.hui(mBo, A_0.mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the file name if data is imported from a file on the PC
		/// </summary>
		/// <param name="A_0">file name</param>
		public void SetFileName(BaseWrapper.VString A_0)
		{
			unsafe {Module1.huk(mBo, A_0.mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the directory name if the file is saved on the PC
		/// </summary>
		/// <param name="A_0">Directory name</param>
		public void SetBackupDirectory(BaseWrapper.VString A_0)
		{
			unsafe {Module1.hum(mBo, A_0.mBo); }
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the file from the server that is to be imported
		/// </summary>
		/// <param name="arg">Server files</param>
		public void SetFileContent(List<FileContent> arg)
		{
			// Builds a temporary native vector from the managed list; a null list yields a null
			// pointer, which is passed on unchanged.
			unsafe {std.FileContentVector* nativeContents = FileContentConverter.Convert(arg); 
			
			// The native session must take what it needs during this call, because the vector is
			// destroyed right after.
			Module1.huo(mBo, nativeContents);

			// The vector is released even when it is empty; the order matters, since freeing it
			// before the call would pass a dangling pointer.
			Module1.DestroyFileContentVector(nativeContents);
		}
		System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies what import format there is
		/// </summary>
		/// <param name="A_0">File format</param>
		public void SetBankStatementTransferFormatType(PersonalAccWrapper.BankStatementTransferFormatTypeEnum A_0)
		{
			unsafe {Module1.huq(mBo, A_0); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies whether the user has set up a fixed length transfer format
		/// </summary>
		/// <returns>has fixed length transfer format</returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public bool HasASCIITransferFormat()
		{
			bool retVal;
			unsafe {bool loc_ret_val = Module1.hur(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}
		
		/// <summary>
		/// Sets the fixed length transfer format
		/// </summary>
		/// <param name="A_0">fixed length transfer format</param>
		public void SetASCIITransferFormat(PersonalAccWrapper.ASCIITransferFormat A_0)
		{
			// ReadProperties produces a fresh native copy of the managed format, which this method
			// owns and must free.
			unsafe {priravio.ASCIITransferFormat* nativeFormat = (priravio.ASCIITransferFormat*)(void*)A_0.ReadProperties();

			// The native side must copy the format during this call, because the copy is deleted
			// straight afterwards.
			Module1.hus(mBo, nativeFormat);

			// A null copy is still passed to the native call above, but only a non-null copy is
			// deleted.
			if (nativeFormat != null)
			{
				// The flag value 1 is passed to the native delete helper together with the
				// pointer.
				Module1.DeleteAsciiTransferFormat(nativeFormat, 1u);
			}
			}
		System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Resets the fixed lenght transfer format
		/// </summary>
		public void ClearASCIITransferFormat()
		{
			unsafe {Module1.huu(mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies whether a user defined file format was specified for import
		/// </summary>
		/// <returns><c>true</c> if a user defined file format was specified</returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public bool HasBankStatementTransferFormat()
		{
			bool retVal;
			unsafe {bool loc_ret_val = Module1.huv(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}
		
		/// <summary>
		/// Resets the user defined bank statement transfer format
		/// </summary>
		public void ClearBankStatementTransferFormat()
		{
			unsafe {Module1.huy(mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies where the booking date will travel from in the bank statement entry
		/// </summary>
		/// <param name="A_0">type of booking date</param>
		public void SetTransactionDateType(PersonalAccWrapper.TransactionDateTypeEnum A_0)
		{
			unsafe {Module1.hva(mBo, A_0); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Indicates whether a tolerance amount was set for the bank statement import
		/// </summary>
		/// <returns>Tolerance amount set</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool HasToleranceAmount()
		{
			bool retVal;
			unsafe {bool loc_ret_val = Module1.hvb(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}
		
		/// <summary>
		/// Sets the tolerance amount for the bank statement import
		/// </summary>
		/// <param name="arg">Amount</param>
		public void SetToleranceAmount(BaseWrapper.VFixed arg)
		{
			// The amount is passed as a pointer to the wrapper's native fixed-point value; it must
			// stay alive for the call.
			unsafe {Module1.hvc(mBo, arg.mVFixed); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Resets the tolerance amount
		/// </summary>
		public void ClearToleranceAmount()
		{
			unsafe {Module1.hve(mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Indicates whether a tolerance percentage rate was set for the bank statement import
		/// </summary>
		/// <returns>Tolerance percentage rate set</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool HasTolerancePercent()
		{
			bool retVal;
			unsafe {bool loc_ret_val = Module1.hvf(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}
		
		/// <summary>
		/// Sets the tolerance percentage rate for the bank statement import
		/// </summary>
		/// <param name="arg">Percentage rate</param>
		public void SetTolerancePercent(BaseWrapper.VFixed arg)
		{
			unsafe {Module1.hvg(mBo, arg.mVFixed); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Resets the tolerance percentage rate
		/// </summary>
		public void ClearTolerancePercent()
		{
			unsafe {Module1.hvi(mBo); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies a recognition option for internal bank statement data recognition
		/// </summary>
		/// <param name="arg">Recognition algorithm</param>
		public void SetRecognitionPriority1(SpecialRecognition arg)
		{
			// Each priority slot takes the recognition's native object; the four setters differ
			// only in which slot they fill.
			unsafe {Module1.hvk(mBo, arg.NativeBusinessObject); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies a recognition option for internal bank statement data recognition
		/// </summary>
		/// <param name="arg">Recognition algorithm</param>
		public void SetRecognitionPriority2(SpecialRecognition arg)
		{
			unsafe {Module1.hvm(mBo, arg.NativeBusinessObject); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies a recognition option for internal bank statement data recognition
		/// </summary>
		/// <param name="arg">Recognition algorithm</param>
		public void SetRecognitionPriority3(SpecialRecognition arg)
		{
			unsafe {Module1.hvo(mBo, arg.NativeBusinessObject); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies a recognition option for internal bank statement data recognition
		/// </summary>
		/// <param name="arg">Recognition algorithm</param>
		public void SetRecognitionPriority4(SpecialRecognition arg)
		{
			unsafe {Module1.hvq(mBo, arg.NativeBusinessObject); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Specifies whether recognition of bank accounts will be used during import
		/// </summary>
		/// <param name="A_0">Use bank account recognition</param>
		public void SetRecognitionOfBankDetails([MarshalAs (UnmanagedType.U1)] bool A_0)
		{
			// The bool is marshalled as a single byte to match the native flag.
			unsafe {Module1.hvr(mBo, A_0); }
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns bank account recognition parameter
		/// </summary>
		/// <returns>Bank account recognition value</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetRecognitionOfBankDetails()
		{
			bool retVal;
			unsafe {bool loc_ret_val = Module1.hvs(mBo); 
			retVal = loc_ret_val;}
			System.GC.KeepAlive(this);
			return retVal;
		}

		/// <summary>
		/// Specifies supplemental data that will be used during import
		/// </summary>
		/// <param name="A_0">BSE posting session structure</param>
		public void SetBankStatementImportPostingSessions(List<BankStatementImportPostingSession> A_0)
		{
			// The converted native vector is handed to the native session and not destroyed here.
			unsafe {Module1.hvv(mBo, BankStatementImportPostingSessionConverter.Convert(A_0)); }
			System.GC.KeepAlive(this);
		}
		#endregion
	}
}
