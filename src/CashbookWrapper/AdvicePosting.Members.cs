/*
 * Gives each advice business object wrapper its native lifetime and commit stamp. A constructor
 * creates the engine object, two getters read the last change date and user, and a release routine
 * frees the native object once. AdviceRemittanceImportResult hands its native pointer to its base
 * constructor, then reads mBo for its reference numbers and amounts. Every getter reads through
 * the pointer, wraps the result in a managed object and then keeps the wrapper alive, so
 * finalization cannot free the native object while the engine is still reading it.
 */
using System;

namespace CashbookWrapper
{
  public partial class BusinessObjectBase
  {
    /// <summary>
    /// Creates a fresh native import result, which the wrapper owns until DisposeNative frees it.
    /// </summary>
    public unsafe BusinessObjectBase()
    {
      this.mBo = Module1.ConstructAdviceRemittanceImportResult();
    }

    /// <summary>
    /// Takes over a native import result; this wrapper frees it.
    /// </summary>
    internal unsafe BusinessObjectBase(priravio.AdviceRemittanceImportResult* value)
    {
      this.mBo = value;
    }

    /// <summary>
    /// Wraps the engine's date as a VDateTime and returns it typed as VDate. KeepAlive holds this
    /// wrapper until the native read is done, because a finalizer that ran earlier would free mBo
    /// under the call.
    /// </summary>
    public unsafe BaseWrapper.VDate GetLastChangedDate()
    {
      BaseWrapper.VDate retValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    /// <summary>
    /// The VString constructor copies the text, so the returned string stays valid after this
    /// wrapper is disposed; the pointer the engine returned is not freed here.
    /// </summary>
    public unsafe BaseWrapper.VString GetLastChangedUserID()
    {
      BaseWrapper.VString retValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    /// <summary>
    /// Nulling mBo after the delete makes any second call do nothing instead of freeing twice, for
    /// example Dispose followed by the finalizer.
    /// </summary>
    private unsafe void DisposeNative()
    {
      if (this.mBo != null)
      {
        Module1.DeleteAdviceRemittanceImportResult(this.mBo, 1u);
        this.mBo = null;
      }
    }

    private void FinalizeNative()
    {
      this.DisposeNative();
    }

    /// <summary>
    /// Passes false, so the release takes the finalizer path.
    /// </summary>
    ~BusinessObjectBase()
    {
      this.Dispose(false);
    }
  }

  public partial class AdviceRemittanceImportResult
  {
    /// <summary>
    /// The base constructor runs implicitly and supplies mBo, so this body needs nothing.
    /// </summary>
    public AdviceRemittanceImportResult()
    {
    }

    internal unsafe AdviceRemittanceImportResult(priravio.AdviceRemittanceImportResult* value)
      : base(value)
    {
    }

    // Each getter hands the engine's new native value to a managed copy and frees it.
    private static unsafe BaseWrapper.VString TakeVString(NativeCashbookBaseStructs.VString* value)
    {
      // Copy first, then delete: the managed VString must read the text before DeleteVString frees
      // it, and after this call the caller holds only the copy.
      BaseWrapper.VString retValue = new BaseWrapper.VString(value);
      Module1.DeleteVString(value, 1u);
      return retValue;
    }

    private static unsafe BaseWrapper.VFixed TakeVFixed(NativeCashbookBaseStructs.VFixed* value)
    {
      // Same order as TakeVString: the decimal is read into a new native VFixed before the
      // engine's value is freed, so a payment of 980.00 survives as 980.00 in the returned
      // wrapper.
      BaseWrapper.VFixed retValue = new BaseWrapper.VFixed(value);
      Module1.DeleteVFixed(value, 1u);
      return retValue;
    }

    /// <summary>
    /// Each getter returns a new object that the caller owns and should dispose; repeated calls
    /// give separate copies.
    /// </summary>
    public unsafe BaseWrapper.VString GetReferenceNumber()
    {
      BaseWrapper.VString retValue = TakeVString(Module1.AdviceRemittanceImportResultGetReferenceNumber(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VString GetSequenceNumber()
    {
      BaseWrapper.VString retValue = TakeVString(Module1.AdviceRemittanceImportResultGetSequenceNumber(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VString GetSortNumber()
    {
      BaseWrapper.VString retValue = TakeVString(Module1.AdviceRemittanceImportResultGetSortNumber(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    /// <summary>
    /// Amounts come back as VFixed, exact in their decimal places; calling ToDecimal on the result
    /// gives the value as a decimal.
    /// </summary>
    public unsafe BaseWrapper.VFixed GetGrossAmount()
    {
      BaseWrapper.VFixed retValue = TakeVFixed(Module1.AdviceRemittanceImportResultGetGrossAmount(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VFixed GetDiscountAmount()
    {
      BaseWrapper.VFixed retValue = TakeVFixed(Module1.AdviceRemittanceImportResultGetDiscountAmount(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VFixed GetAdjustmentAmount()
    {
      BaseWrapper.VFixed retValue = TakeVFixed(Module1.AdviceRemittanceImportResultGetAdjustmentAmount(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VFixed GetPaymentAmount()
    {
      BaseWrapper.VFixed retValue = TakeVFixed(Module1.AdviceRemittanceImportResultGetPaymentAmount(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }
  }

  public partial class CustomerAdviceOptionsBase
  {
    /// <summary>
    /// Follows the same lifetime pattern as BusinessObjectBase: the native object is created here
    /// and freed once by DisposeNative.
    /// </summary>
    public unsafe CustomerAdviceOptionsBase()
    {
      this.mBo = Module1.ConstructCustomerAdviceOptions();
    }

    public unsafe BaseWrapper.VDate GetLastChangedDate()
    {
      BaseWrapper.VDate retValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VString GetLastChangedUserID()
    {
      BaseWrapper.VString retValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    private unsafe void DisposeNative()
    {
      if (this.mBo != null)
      {
        Module1.DeleteCustomerAdviceOptions(this.mBo, 1u);
        this.mBo = null;
      }
    }

    private void FinalizeNative()
    {
      this.DisposeNative();
    }

    ~CustomerAdviceOptionsBase()
    {
      this.Dispose(false);
    }
  }

  public partial class CustomerAdviceOptionsFilter
  {
    /// <summary>
    /// The filter has no commit stamp, only its lifetime members.
    /// </summary>
    public unsafe CustomerAdviceOptionsFilter()
    {
      this.mBo = Module1.ConstructCustomerAdviceOptionsFilter();
    }

    private unsafe void DisposeNative()
    {
      if (this.mBo != null)
      {
        Module1.DeleteCustomerAdviceOptionsFilter(this.mBo, 1u);
        this.mBo = null;
      }
    }

    private void FinalizeNative()
    {
      this.DisposeNative();
    }

    ~CustomerAdviceOptionsFilter()
    {
      this.Dispose(false);
    }
  }

  public partial class CompanyAdviceOptionsBase
  {
    public unsafe CompanyAdviceOptionsBase()
    {
      this.mBo = Module1.ConstructCompanyAdviceOptions();
    }

    public unsafe BaseWrapper.VDate GetLastChangedDate()
    {
      BaseWrapper.VDate retValue = new BaseWrapper.VDateTime(Module1.GetLastChangedDate(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    public unsafe BaseWrapper.VString GetLastChangedUserID()
    {
      BaseWrapper.VString retValue = new BaseWrapper.VString(Module1.GetLastChangedUserID(this.mBo));
      GC.KeepAlive(obj: this);
      return retValue;
    }

    private unsafe void DisposeNative()
    {
      if (this.mBo != null)
      {
        Module1.DeleteCompanyAdviceOptions(this.mBo, 1u);
        this.mBo = null;
      }
    }

    private void FinalizeNative()
    {
      this.DisposeNative();
    }

    ~CompanyAdviceOptionsBase()
    {
      this.Dispose(false);
    }
  }
}
