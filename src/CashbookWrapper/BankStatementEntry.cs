/*
 * Wraps a native bank statement entry so that managed code can read and change it. Each public
 * method forwards to a CBPostingHelper or Module1 function with the NativeEntryBo pointer, then
 * calls GC.KeepAlive so the wrapper, and with it the native object, survives until the call
 * returns. BankStatementEntryBase owns the pointer: its constructor allocates the native object,
 * FillProperties can copy into it or replace it, and Dispose or the finalizer frees it once.
 * BankStatementEntry adds the setters, queries and clear methods for state, amounts, allocation
 * targets, tax, currency and sort order, and orders entries by their sort number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    public partial class BankStatementEntryBase : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Native entry owned by this wrapper, set to null once ReleaseOnDispose has freed it; the
        /// methods below pass it on without a null check of their own.
        /// </summary>
        public unsafe priravio.BankStatementEntry* NativeEntryBo;

        /// <summary>
        /// Delete, Commit and ResetBo have empty bodies, so calling them through BWBoInterface
        /// leaves the native entry unchanged.
        /// </summary>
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
        /// Copies the native contents of value into this entry's native object and returns this
        /// wrapper. Value must be a BankStatementEntry, or the cast throws InvalidCastException.
        /// Both wrappers keep their own pointers.
        /// </summary>
        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            CBPostingHelper.BankStatementEntry_op_Assign(NativeEntryBo, ((BankStatementEntry)value).NativeEntryBo);
            // Keeps this wrapper reachable until the native copy has returned, so the finalizer
            // cannot free NativeEntryBo in the middle of the call; every wrapper method below ends
            // the same way for the same reason.
            GC.KeepAlive(this);
            return this;
        }

        /// <summary>
        /// Returns the wrapper itself rather than a separate structure.
        /// </summary>
        public virtual object GetObjectStruct()
        {
            return this;
        }

        /// <summary>
        /// Gets the native last-change date through GetLastChangedDate, which wraps it in a
        /// VDateTime, and converts that to a DateTime.
        /// </summary>
        public DateTime LastChangeDate
        {
            get
            {
                return GetLastChangedDate().ToDateTime();
            }
        }

        /// <summary>
        /// Gets the native last-change user through GetLastChangedUserID and returns it as a
        /// managed string.
        /// </summary>
        public string LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }

        /// <summary>
        /// Allocates a fresh native entry, so each wrapper starts with its own native object that
        /// Dispose or the finalizer must free.
        /// </summary>
        public BankStatementEntryBase()
        {
            unsafe { NativeEntryBo = Module1.ConstructEngineObject<priravio.BankStatementEntry>(); }
        }

        /// <summary>
        /// A_0 is true when the call comes from Dispose and false when it comes from the finalizer.
        /// Both paths end in ReleaseOnDispose, so the native entry is freed either way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseOnDispose();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        /// <summary>
        /// Frees the native entry now and stops the finalizer from running later; a second call
        /// finds NativeEntryBo null and does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        public unsafe BaseWrapper.VDate GetLastChangedDate()
        {
            BaseWrapper.VDate returnValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.NativeEntryBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        public unsafe BaseWrapper.VString GetLastChangedUserID()
        {
            BaseWrapper.VString returnValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.NativeEntryBo));
            System.GC.KeepAlive(this);
            return returnValue;
        }
        /// <summary>
        /// Fills this object from a native object: with bWithCopy a copy of it, else the object
        /// itself, which this object then owns and frees.
        /// </summary>
        public unsafe void FillProperties(System.IntPtr nativeClass, bool bWithCopy)
        {
            // In the copy case the native contents are copied into the existing native entry, and
            // nativeClass itself stays with the caller.
            if (bWithCopy) {
              priravio.BankStatementEntry.op_Assign_(this.NativeEntryBo, (priravio.BankStatementEntry*)nativeClass);
            } else {
              // The current native entry is freed first so it is not lost when the pointer is
              // replaced. From then on nativeClass is freed by this wrapper's Dispose or
              // finalizer, so the caller must not free it as well.
              this.ReleaseOnDispose();
              this.NativeEntryBo = (priravio.BankStatementEntry*)nativeClass;
            }
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Frees the native object; a second call does nothing.
        /// </summary>
        private unsafe void ReleaseOnDispose()
        {
            if (this.NativeEntryBo != null) {
              Module1.DisposeStatementEntry(this.NativeEntryBo, 1u);
              this.NativeEntryBo = null;
            }
        }
        /// <summary>
        /// The native object holds no managed references, so the finalizer frees it as well.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseOnDispose();
        }
        /// <summary>
        /// Runs only if Dispose was not called, because Dispose suppresses finalization; it then
        /// frees the native entry through ReleaseOnFinalize.
        /// </summary>
        ~BankStatementEntryBase()
        {
            this.Dispose(false);
        }
    }

    /// <summary>
    /// New BO, stand alone, not aggregated.
    /// </summary>
    public class BankStatementEntry : BankStatementEntryBase, IComparable<BankStatementEntry>
    {
        #region manipulators

        /// <summary>
        /// Does the same native copy as Assign but is typed to BankStatementEntry, so no cast can
        /// fail. Bo keeps its own native entry, and this wrapper is returned for chaining.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe BankStatementEntry op_Assign(BankStatementEntry bo)
        {
            CBPostingHelper.BankStatementEntry_op_Assign(NativeEntryBo, bo.NativeEntryBo);
            GC.KeepAlive(this);
            return this;
        }

        /// <summary>
        /// The state, error message and allocation type setters pass the wrapper enum values
        /// straight to the helper.
        /// </summary>
        public unsafe void SetBankStatementEntryState(PersonalAccWrapper.BankStatementEntryStateEnum A_0)
        {
            CBPostingHelper.BankStatementEntry_SetBankStatementEntryState(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        public unsafe void SetBankStatementErrorMessage(PersonalAccWrapper.BankStatementErrorMessageEnum A_0)
        {
            CBPostingHelper.BankStatementEntry_SetBankStatementErrorMessage(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        public unsafe void SetAllocationType(PersonalAccWrapper.BankStatementAllocationTypeEnum A_0)
        {
            CBPostingHelper.BankStatementEntry_SetAllocationType(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The managed list is first turned into native form by
        /// TransferFieldDataConverter.ConvertNewBO, and that converted result is what the entry
        /// receives.
        /// </summary>
        public unsafe void SetTransferFieldDatas(System.Collections.Generic.List<PersonalAccWrapper.TransferFieldData> A_0)
        {
            CBPostingHelper.BankStatementEntry_SetTransferFieldDatas(NativeEntryBo, TransferFieldDataConverter.ConvertNewBO(A_0));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Use this method only with BankStatementEntryStateEnum == BS_UNALLOCATED or BS_ERROR
        /// only on client side.
        /// </summary>
        public unsafe void ClearCashTransaction()
        {
            CBPostingHelper.BankStatementEntry_ClearCashTransaction(NativeEntryBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The bool result is marshalled as a one-byte value, as are the bool results and
        /// parameters of the other query and flag methods below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsRemoveBankStatementEntry()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsRemoveBankStatementEntry(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetRemoveBankStatementEntry([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            CBPostingHelper.BankStatementEntry_SetRemoveBankStatementEntry(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// IsAlreadyPosted and the Is...Allocation queries only read from the native entry and
        /// change nothing on the wrapper side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAlreadyPosted()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsAlreadyPosted(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsNominalAccountAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsNominalAccountAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCustomerAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsCustomerAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSupplierAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsSupplierAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCustomerBesrAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsCustomerBesrAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPersonalAccountAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsPersonalAccountAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsNotAllocatedAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsNotAllocatedAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Passes arg.mBo, the native object behind the nominal ledger item, to the entry. Arg must
        /// not be null, because its field is read before the call.
        /// </summary>
        public unsafe void SetNominalAccount(NomledgerWrapper.NominalLedgerItemMedium arg)
        {
            CBPostingHelper.BankStatementEntry_SetNominalAccount(NativeEntryBo, arg.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes arg.NativeAllocationBo. Disposing an allocation sets that field to null, so arg
        /// must still be undisposed when it is passed here.
        /// </summary>
        public unsafe void SetPersonalAccountAllocation(PersonalAccountAllocation arg)
        {
            CBPostingHelper.BankStatementEntry_SetPersonalAccountAllocation(NativeEntryBo, arg.NativeAllocationBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasNominalAccount()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasNominalAccount(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasPersonalAccountAllocation()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasPersonalAccountAllocation(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void ClearNominalAccount()
        {
            CBPostingHelper.BankStatementEntry_ClearNominalAccount(NativeEntryBo);
            GC.KeepAlive(this);
        }

        public unsafe void ClearPersonalAccountAllocation()
        {
            CBPostingHelper.BankStatementEntry_ClearPersonalAccountAllocation(NativeEntryBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsWithSubAccounts()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsWithSubAccounts(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetWithSubAccounts([MarshalAs(UnmanagedType.U1)] bool b)
        {
            CBPostingHelper.BankStatementEntry_SetWithSubAccounts(NativeEntryBo, b);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsReturnDebitNote()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_IsReturnDebitNote(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Only for credit notes entries.
        /// </summary>
        /// <param name="b"></param>
        public unsafe void SetIsReturnDebitNote([MarshalAs(UnmanagedType.U1)] bool b)
        {
            // The native flag is set first. Only when b is false does the wrapper then zero both
            // charge amounts; with b true the charges stay as they were.
            CBPostingHelper.BankStatementEntry_SetIsReturnDebitNote_m(NativeEntryBo, b);
            /* the export function executed a SetBaseCharges(VFixed(0)) and SetCharges(VFixed(0)), 
             * so we have to repeat this here by our conversion, to have this in both interfaces: imperative and OOP. */
            if (b == false)
            {
                // Each zero value is its own VFixed, disposed as soon as its setter returns.
                using (VFixed zero = new VFixed(0))
                {
                    SetBaseCharges(zero);
                }
                using (VFixed zero = new VFixed(0))
                {
                    SetCharges(zero);
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The amount setters pass the native value inside f (mVFixed); f remains a managed object
        /// owned by the caller.
        /// </summary>
        public unsafe void SetForeignAmount(BaseWrapper.VFixed f)
        {
            CBPostingHelper.BankStatementEntry_SetForeignAmount_m(NativeEntryBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        public unsafe void SetBaseAmount(BaseWrapper.VFixed f)
        {
            CBPostingHelper.BankStatementEntry_SetBaseAmount_m(NativeEntryBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        public unsafe void SetCharges(BaseWrapper.VFixed f)
        {
            CBPostingHelper.BankStatementEntry_SetCharges_m(NativeEntryBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        public unsafe void SetBaseCharges(BaseWrapper.VFixed f)
        {
            CBPostingHelper.BankStatementEntry_SetBaseCharges_m(NativeEntryBo, f.mVFixed);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The transaction preset is set of convenience of the user in the GUI.
        /// The TransactionPresetAssociation contains them. 
        /// </summary>
        /// <param name="arg"></param>
        public unsafe void SetTransactionPreset(NomledgerWrapper.TransactionPreset arg)
        {
            CBPostingHelper.BankStatementEntry_SetTransactionPreset_m(NativeEntryBo, arg.mBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasTransactionPreset()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasTransactionPreset(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void ClearTransactionPreset()
        {
            CBPostingHelper.BankStatementEntry_ClearTransactionPreset(NativeEntryBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Use HasCurrency/ClearCurrency because of the association to the role "Currency" of transaction 
        /// entry is obligatory.
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasCurrency()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasCurrency(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetCurrency(FrameworkWrapper.VCurrency arg)
        {
            // ReadProperties yields a pointer to a native VCurrency built for this call. The
            // pointer is handed to the entry and then deleted here, so this method, not the
            // caller, frees it.
            priravio.VCurrency* currency = (priravio.VCurrency*)(arg.ReadProperties().ToPointer());
            CBPostingHelper.BankStatementEntry_SetCurrency_m(
                NativeEntryBo,
                currency);
            // A null pointer is still passed to the setter, but it is not deleted.
            if (currency != null)
            {
                CBPostingHelper.DeleteVCurrency(currency, 1u);
            }
            GC.KeepAlive(this);
        }

        public unsafe void ClearCurrency()
        {
            CBPostingHelper.BankStatementEntry_ClearCurrency(NativeEntryBo);
            GC.KeepAlive(this);
        }

        public unsafe void SetValueDate(BaseWrapper.VDate arg)
        {
            CBPostingHelper.BankStatementEntry_SetValueDate_m(NativeEntryBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        public unsafe void SetDescription(BaseWrapper.VString s)
        {
            CBPostingHelper.BankStatementEntry_SetDescription_m(NativeEntryBo, s.mBo);
            GC.KeepAlive(this);
        }

        public unsafe void SetTaxType(PersonalAccWrapper.BankStatementTaxTypeEnum arg)
        {
            CBPostingHelper.BankStatementEntry_SetTaxType_m(NativeEntryBo, arg);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasTaxCode()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasTaxCode(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetTaxCode(NomledgerWrapper.TaxCodeShort arg)
        {
            CBPostingHelper.BankStatementEntry_SetTaxCode_m(NativeEntryBo, arg.mBo);
            GC.KeepAlive(this);
        }

        public unsafe void ClearTaxCode()
        {
            CBPostingHelper.BankStatementEntry_ClearTaxCode(NativeEntryBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null list sends nothing and leaves the native analysis codes as they were; an empty
        /// list is still converted and passed on.
        /// </summary>
        public unsafe void SetAnalysisCodes(System.Collections.Generic.List<string> arg)
        {
            if (arg != null)
            {
                CBPostingHelper.BankStatementEntry_SetAnalysisCodes_m(NativeEntryBo, CBPostingHelper.ConvertAnalysisCodes(arg));
            }
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasCostCentre()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasCostCentre(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void ClearCostCentre()
        {
            CBPostingHelper.BankStatementEntry_ClearCostCentre(NativeEntryBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasCostUnit()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasCostUnit(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void ClearCostUnit()
        {
            CBPostingHelper.BankStatementEntry_ClearCostUnit(NativeEntryBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasConversionRate()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_HasConversionRate(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        public unsafe void SetConversionRate(FrameworkWrapper.ConversionRate A_0)
        {
            CBPostingHelper.BankStatementEntry_SetConversionRate_m(NativeEntryBo, A_0.mBo);
            GC.KeepAlive(this);
        }

        public unsafe void ClearConversionRate()
        {
            CBPostingHelper.BankStatementEntry_ClearConversionRate(NativeEntryBo);
            GC.KeepAlive(this);
        }

        public unsafe void SetBOChanged([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // SetBOChanged and GetBOChanged write and read a native flag that no other code in
            // this wrapper consults.
            CBPostingHelper.BankStatementEntry_SetBOChanged_m(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetBOChanged()
        {
            bool returnValue = CBPostingHelper.BankStatementEntry_GetBOChanged_m(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Only for internal use in the own wrapper. Not visible in the UI. 
        /// </summary>
        /// <param name="A_0"></param>
        public unsafe void SetSortNumber(int A_0)
        {
            // The number stored here is what CompareTo reads to order entries.
            CBPostingHelper.BankStatementEntry_SetSortNumber_m(NativeEntryBo, A_0);
            GC.KeepAlive(this);
        }

        public unsafe int GetSortNumber()
        {
            int returnValue = CBPostingHelper.BankStatementEntry_GetSortNumber_m(NativeEntryBo);
            GC.KeepAlive(this);
            return returnValue;
        }

        #endregion

        #region accessors

        /// <summary>
        /// Orders entries by ascending sort number, reading both numbers from the native side on
        /// each call. For example, an entry with 3 against one with 7 gives 3.CompareTo(7) = -1, so
        /// it sorts first, and equal numbers give 0. int.CompareTo cannot overflow the way
        /// subtracting two extreme ints could.
        /// </summary>
        public virtual int CompareTo(BankStatementEntry comparePart)
        {
            // A null value means that this object is greater.
            if (comparePart == null)
                return 1;

            else
            {
                int sortNumber = this.GetSortNumber();
                return sortNumber.CompareTo(comparePart.GetSortNumber());
            }
        }
        #endregion
    }
}
