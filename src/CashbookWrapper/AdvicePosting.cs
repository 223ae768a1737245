/*
 * Wraps native advice-posting objects in managed classes that each keep a raw native pointer in
 * mBo and forward it, with the argument's native handle or value, to Module1 calls. ConvertNewBO
 * turns a native handle list into a List of AdviceRemittance wrappers and then destroys the list's
 * native elements. Setters that take a wrapper offering ReadProperties build a temporary native
 * copy, pass it on and delete it straight away, while the other setters pass the argument's own
 * native field. Each Module1 call is followed by GC.KeepAlive on the wrapper, and Dispose(true)
 * releases through DisposeNative while Dispose(false) releases through FinalizeNative.
 */
using System;

namespace CashbookWrapper
{
  /// <summary>
  /// Holds one static helper that turns native remittance handle lists into managed wrappers.
  /// </summary>
  public class AdviceRemittanceConverter
  {
    /// <summary>
    /// Returns null, not an empty list, when value is null. Otherwise GetRemittanceCount is read
    /// again on each loop pass. Each slot is read as an int, widened to an IntPtr and passed to
    /// FillProperties with true. Example: a count of 3 fills slots 0, 1 and 2 and returns three
    /// wrappers in that order, while a count of 0 returns an empty List.
    /// </summary>
    internal static unsafe System.Collections.Generic.List<AdviceRemittance> ConvertNewBO(std.NativeHandleList* value)
    {
      UInt32 index;
      CashbookWrapper.AdviceRemittance tmpObject;
      System.Collections.Generic.List<AdviceRemittance> retValue;

      retValue = null;
      tmpObject = null;
      if(value == null)
      {
        return null;
      }

      retValue = new System.Collections.Generic.List<AdviceRemittance>();
      for(index = 0; index < Module1.GetRemittanceCount(value); index = index + 1)
      {
        tmpObject = new AdviceRemittance();
        tmpObject.FillProperties((IntPtr) (*(int*) Module1.GetRemittanceSlot(value, index)), true);
        retValue.Add(item: tmpObject);
      }

      // Runs only after every slot has been read into a wrapper, because the slots belong to the
      // list whose elements this call destroys; it also runs when the list was empty.
      Module1.DestroyVectorElements(value);
      return retValue;
    }
  }
}

namespace CashbookWrapper
{
  public partial class BusinessObjectBase : BaseWrapper.BWBoInterface, System.IDisposable
  {
    /// <summary>
    /// Raw pointer to the native import result that every method below hands to Module1; Assign
    /// passes it to gst together with the source's pointer and does not replace it.
    /// </summary>
    public unsafe priravio.AdviceRemittanceImportResult* mBo;
    
    /// <summary>
    /// Delete, Commit and ResetBo have empty bodies, so on this class they do nothing unless a
    /// subclass overrides them.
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
    /// value must be an AdviceRemittanceImportResult: any other BWBoInterface throws
    /// InvalidCastException at the cast, and a null value throws when its mBo is read. Returns this
    /// so calls can be chained.
    /// </summary>
    public virtual unsafe BaseWrapper.BWBoInterface Assign(BaseWrapper.BWBoInterface value)
    {
      Module1.gst(this.mBo, ((CashbookWrapper.AdviceRemittanceImportResult) value).mBo);
      // Keeps the wrapper reachable until the native call has returned, so the finalizer path
      // cannot release mBo while gst is still using it; every method in these files ends the same
      // way for that reason.
      GC.KeepAlive(obj: this);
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
    /// Converted from GetLastChangedDate on every read; nothing is cached, and LastChangeUserID
    /// below works the same way through GetLastChangedUserID.
    /// </summary>
    public DateTime LastChangeDate
    {
      get
      {
        return this.GetLastChangedDate().ToDateTime();
      }
    }
    
    public string LastChangeUserID
    {
      get
      {
        return this.GetLastChangedUserID().ToString();
      }
    }
  }
  public partial class BusinessObjectBase
  {
    /// <summary>
    /// Disposing releases through DisposeNative, while the finalizer path releases through
    /// FinalizeNative. The attribute lets corrupted-state exceptions from native code reach this
    /// method.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DisposeNative();
        return;
      }

      this.FinalizeNative();
    }
    
    /// <summary>
    /// Suppressing finalization after an explicit dispose stops the native object from being
    /// released a second time through FinalizeNative.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class AdviceRemittanceImportResult : BusinessObjectBase
  {
    /// <summary>
    /// VString setters pass arg.mBo directly, so a null arg throws before any native call.
    /// </summary>
    public unsafe void SetReferenceNumber(BaseWrapper.VString arg)
    {
      Module1.gxi(this.mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetSequenceNumber(BaseWrapper.VString arg)
    {
      Module1.gxk(this.mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// The gross, discount, adjustment and payment amounts each have a Set, Has and Clear method;
    /// Set passes the VFixed's mVFixed field, while Has and Clear pass only mBo.
    /// </summary>
    public unsafe void SetGrossAmount(BaseWrapper.VFixed arg)
    {
      Module1.gxm(this.mBo, arg.mVFixed);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// MarshalAs U1 makes the bool cross the interop boundary as a single byte, as on every
    /// bool-returning method here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasGrossAmount()
    {
      bool retValue = Module1.gxn(this.mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    public unsafe void ClearGrossAmount()
    {
      Module1.gxo(this.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetDiscountAmount(BaseWrapper.VFixed arg)
    {
      Module1.gxq(this.mBo, arg.mVFixed);
      GC.KeepAlive(obj: this);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasDiscountAmount()
    {
      bool retValue = Module1.gxr(this.mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    public unsafe void ClearDiscountAmount()
    {
      Module1.gxs(this.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetAdjustmentAmount(BaseWrapper.VFixed arg)
    {
      Module1.gxu(this.mBo, arg.mVFixed);
      GC.KeepAlive(obj: this);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasAdjustmentAmount()
    {
      bool retValue = Module1.gxv(this.mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    public unsafe void ClearAdjustmentAmount()
    {
      Module1.gxw(this.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetPaymentAmount(BaseWrapper.VFixed arg)
    {
      Module1.gxy(this.mBo, arg.mVFixed);
      GC.KeepAlive(obj: this);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasPaymentAmount()
    {
      bool retValue = Module1.gxz(this.mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    public unsafe void ClearPaymentAmount()
    {
      Module1.gya(this.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetSortNumber(BaseWrapper.VString arg)
    {
      Module1.gyc(this.mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CustomerAdviceOptionsBase : BaseWrapper.BWBoInterface, System.IDisposable
  {
    /// <summary>
    /// Native pointer for the customer options; Assign below requires value to be a
    /// CustomerAdviceOptions and otherwise throws at the cast.
    /// </summary>
    public unsafe priravio.CustomerAdviceOptions* mBo;
    
    public virtual void Delete()
    {
    }
    
    public virtual void Commit()
    {
    }
    
    public virtual void ResetBo()
    {
    }
    
    public virtual unsafe BaseWrapper.BWBoInterface Assign(BaseWrapper.BWBoInterface value)
    {
      Module1.gss(this.mBo, ((CashbookWrapper.CustomerAdviceOptions) value).mBo);
      GC.KeepAlive(obj: this);
      return this;
    }
    
    public virtual object GetObjectStruct()
    {
      return this;
    }
    
    public DateTime LastChangeDate
    {
      get
      {
        return this.GetLastChangedDate().ToDateTime();
      }
    }
    
    public string LastChangeUserID
    {
      get
      {
        return this.GetLastChangedUserID().ToString();
      }
    }
  }
  public partial class CustomerAdviceOptionsBase
  {
    /// <summary>
    /// Same split as BusinessObjectBase: true, from Dispose(), goes to DisposeNative, and false
    /// goes to FinalizeNative.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DisposeNative();
        return;
      }

      this.FinalizeNative();
    }
    
    /// <summary>
    /// SuppressFinalize after Dispose(true) stops FinalizeNative from later running on an object
    /// that is already released.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CustomerAdviceOptions : CustomerAdviceOptionsBase
  {
    public unsafe void SetPersonalAccountShort(PersonalAccWrapper.PersonalAccountShort arg)
    {
      // A null arg throws before the native call is made.
      Module1.gwz(this.mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// Passes arg.NativeBo rather than an mBo field, so this setter reaches the AdviceOptions
    /// wrapper's native pointer through a different member.
    /// </summary>
    public unsafe void SetAdviceOptions(CashbookWrapper.AdviceOptions arg)
    {
      Module1.gxb(this.mBo, arg.NativeBo);
      GC.KeepAlive(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CustomerAdviceOptionsFilter : System.IDisposable
  {
    public unsafe priravio.CustomerAdviceOptionsFilter* mBo;

    /// <summary>
    /// SpecialName marks this as an operator-style member; it hands both native pointers to gzx and
    /// returns this for chaining, and a null other throws when its mBo is read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe CashbookWrapper.CustomerAdviceOptionsFilter op_Assign(CashbookWrapper.CustomerAdviceOptionsFilter other)
    {
      Module1.gzx(this.mBo, other.mBo);
      GC.KeepAlive(obj: this);
      return this;
    }

    public unsafe void SetCompany(BaseWrapper.CompanyShort company)
    {
      IntPtr tmpObject;

      // ReadProperties builds a native CompanyShort that is passed straight to gzy. As in
      // SetBankAccount, this method deletes it afterwards.
      tmpObject = company.ReadProperties();
      Module1.gzy(this.mBo, (priravio.CompanyShort*) (void*) tmpObject);
      if (tmpObject != IntPtr.Zero)
        Module1.DeleteCompanyShort((priravio.CompanyShort*) (void*) tmpObject, 1u);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetCode(BaseWrapper.VString A_0)
    {
      Module1.haa(this.mBo, A_0.mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// Follows the same true-to-DisposeNative, false-to-FinalizeNative split as the business-object
    /// bases.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DisposeNative();
        return;
      }

      this.FinalizeNative();
    }
    
    public void Dispose()
    {
      this.Dispose(A_0: true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CompanyAdviceOptionsBase : BaseWrapper.BWBoInterface, System.IDisposable
  {
    /// <summary>
    /// Native pointer for the company options; Assign below requires value to be a
    /// CompanyAdviceOptions.
    /// </summary>
    public unsafe priravio.CompanyAdviceOptions* mBo;
    
    public virtual void Delete()
    {
    }
    
    public virtual void Commit()
    {
    }
    
    public virtual void ResetBo()
    {
    }
    
    public virtual unsafe BaseWrapper.BWBoInterface Assign(BaseWrapper.BWBoInterface value)
    {
      Module1.gsr(this.mBo, ((CashbookWrapper.CompanyAdviceOptions) value).mBo);
      GC.KeepAlive(obj: this);
      return this;
    }
    
    public virtual object GetObjectStruct()
    {
      return this;
    }
    
    public DateTime LastChangeDate
    {
      get
      {
        return this.GetLastChangedDate().ToDateTime();
      }
    }
    
    public string LastChangeUserID
    {
      get
      {
        return this.GetLastChangedUserID().ToString();
      }
    }
  }
  public partial class CompanyAdviceOptionsBase
  {
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DisposeNative();
        return;
      }

      this.FinalizeNative();
    }
    
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CompanyAdviceOptions : CompanyAdviceOptionsBase
  {
    /// <summary>
    /// ReadProperties builds a temporary native BankAccountShort that is deleted as soon as gtp
    /// returns, so gtp has to copy what it needs rather than hold on to the pointer; a null result
    /// skips the delete.
    /// </summary>
    public unsafe void SetBankAccount(PersonalAccWrapper.BankAccountShort arg)
    {
      priravio.BankAccountShort* tmpObject;

      tmpObject = (priravio.BankAccountShort*) (void*) arg.ReadProperties();
      Module1.gtp(this.mBo, tmpObject);
      if (tmpObject != null)
      {
        Module1.DeleteBankAccountShort(tmpObject, 1);
      }

      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// The enum is cast by numeric value in both directions, so managed and native members must
    /// keep the same underlying values; GetAdviceNoAssignment below returns whatever number gtr
    /// reports, even one with no named managed member.
    /// </summary>
    public unsafe void SetAdviceNoAssignment(CashbookWrapper.AdviceNoAssignmentEnum A_0)
    {
      Module1.gtq(this.mBo, (com.priravio.accounting.adviceposting.AdviceNoAssignmentEnum) A_0);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe CashbookWrapper.AdviceNoAssignmentEnum GetAdviceNoAssignment()
    {
      com.priravio.accounting.adviceposting.AdviceNoAssignmentEnum nativeValue;
      
      nativeValue = Module1.gtr(this.mBo);
      GC.KeepAlive(obj: this);
      return (CashbookWrapper.AdviceNoAssignmentEnum) nativeValue;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasSequenceNo()
    {
      bool retValue = Module1.gts(this.mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    /// <summary>
    /// The sequence number has Has, Set and Clear methods but no getter here; Set passes A_0.mBo
    /// directly.
    /// </summary>
    public unsafe void SetSequenceNo(NomledgerWrapper.SequenceNoShort A_0)
    {
      Module1.gtt(this.mBo, A_0.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void ClearSequenceNo()
    {
      Module1.gtv(this.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetBackupDirectory(BaseWrapper.VString arg)
    {
      Module1.gtw(this.mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
  }
}
