/*
 * Wraps native cash-transaction feedback hosts and records for managed callers. The two callback
 * classes hold a native FeedbackHostA or FeedbackHostB pointer in mCallback and hand out pending
 * records as new CashTransaction or CashTransactionWithBatchTotals wrappers through PopFront, with
 * GetBOType naming that record type. CashTransactionFilter sets criteria on a native filter, and
 * the record base classes copy native state through Assign. Each Module1 call is followed by
 * GC.KeepAlive, and disposing routes to DestroyCallback or DisposeNative while the non-disposing
 * path routes to FinalizeCallback or FinalizeNative.
 */
using System;
using BaseWrapper;

namespace CashbookWrapper
{
  public partial class CashTransactionCallbackBase : VCallbackBase, ICallback, System.IDisposable
  {
    /// <summary>
    /// Native feedback host this callback reads from, set through SetNativeCallback in the
    /// constructor; only the three Check methods test it for null before use.
    /// </summary>
    public unsafe NativeCashbookBaseStructs.FeedbackHostA* mCallback;
    private unsafe BWFeedback* mBWFeedback;
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsFinished()
    {
      bool retValue = Module1.IsFeedbackHostAActive(mCallback);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool HasData()
    {
      bool retValue = Module1.HasPendingReferenceA(this.mCallback);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    /// <summary>
    /// Each call makes a new CashTransaction wrapper and returns it typed as object, matching the
    /// type GetBOType reports.
    /// </summary>
    public virtual unsafe object PopFront()
    {
      CashbookWrapper.CashTransaction data = null;
      data = new CashbookWrapper.CashTransaction();
      priravio.CashTransaction* previousBo;
      void* tmpObject;

      // The new wrapper may already own a native CashTransaction; it is deleted here before mBo is
      // overwritten below, so that object is not left without an owner. The delete's return value
      // is not used.
      previousBo = data.mBo;
      if(previousBo != null)
      {
        tmpObject = Module1.ScalarDeleteCashTransaction(previousBo, 1);
      }
      // The wrapper takes the pointer returned by PopCashTransaction as its mBo, so the native record is then
      // released through that wrapper's Dispose or finalizer.
      data.mBo = Module1.PopCashTransaction(this.mCallback);
      GC.KeepAlive(obj: this);
      return data;
    }
    
    /// <summary>
    /// Passes value straight to SetFeedbackHostAFlag.
    /// </summary>
    public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
      Module1.SetFeedbackHostAFlag(mCallback, value);
      GC.KeepAlive(obj: this);
    }
    
    public virtual Type GetBOType()
    {
      return typeof(CashbookWrapper.CashTransaction);
    }
    
    /// <summary>
    /// CheckPutData, CheckFinished and CheckException override VCallbackBase members, make no
    /// native call while mCallback is null, and still call GC.KeepAlive either way.
    /// </summary>
    public override unsafe void CheckPutData()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionPutData(this.mCallback);
      }

      GC.KeepAlive(this);
    }
    
    public override unsafe void CheckFinished()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionFinished(this.mCallback);
      }

      GC.KeepAlive(obj: this);
    }
    
    public override unsafe void CheckException()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionException(this.mCallback);
      }

      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// Hands the native host to SetNativeCallback; CashTransactionCallback adds nothing and only
    /// forwards its pointer here.
    /// </summary>
    public unsafe CashTransactionCallbackBase(NativeCashbookBaseStructs.FeedbackHostA* value)
    {
      SetNativeCallback(value);
    }
    
    /// <summary>
    /// Disposing releases through DestroyCallback, while the finalizer path releases through
    /// FinalizeCallback.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DestroyCallback();
        return;
      }

      this.FinalizeCallback();
    }
    
    /// <summary>
    /// Sealed, so subclasses can change cleanup only by overriding Dispose(bool); SuppressFinalize
    /// then keeps FinalizeCallback from running after DestroyCallback.
    /// </summary>
    public override sealed void Dispose()
    {
      this.Dispose(A_0: true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public class CashTransactionCallback : CashTransactionCallbackBase
  {
    public unsafe CashTransactionCallback(NativeCashbookBaseStructs.FeedbackHostA* value) : base(value)
    {
    }
  }
}

namespace CashbookWrapper
{
  public partial class CashTransactionWithBatchTotalsCallbackBase : VCallbackBase, ICallback, System.IDisposable
  {
    /// <summary>
    /// Native FeedbackHostB pointer, used the same way as mCallback in CashTransactionCallbackBase;
    /// again only the Check methods test it for null.
    /// </summary>
    public unsafe NativeCashbookBaseStructs.FeedbackHostB* mCallback;
    private unsafe BWFeedback* mBWFeedback;
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool IsFinished()
    {
      // Returns the result of IsFeedbackHostBActive unchanged.
      bool retValue = Module1.IsFeedbackHostBActive(this.mCallback);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool HasData()
    {
      bool retValue = Module1.HasPendingReferenceB(this.mCallback);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    /// <summary>
    /// This mirrors CashTransactionCallbackBase.PopFront: the constructor-made native object is
    /// freed, and then the record returned by PopCashTransactionWithBatchTotals is adopted.
    /// </summary>
    public virtual unsafe object PopFront()
    {
      CashbookWrapper.CashTransactionWithBatchTotals data = null;
      data = new CashbookWrapper.CashTransactionWithBatchTotals();
      priravio.CashTransactionWithBatchTotals* previousBo;
      void* tmpObject;

      previousBo = data.mBo;
      if(previousBo != null)
      {
        tmpObject = Module1.ScalarDeleteCashTransactionWithBatchTotals(previousBo, 1);
      }
      data.mBo = Module1.PopCashTransactionWithBatchTotals(this.mCallback);
      GC.KeepAlive(obj: this);
      return data;
    }
    
    public virtual unsafe void SetAlwaysFinish([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
      // Passes value straight to SetFeedbackHostBFlag.
      Module1.SetFeedbackHostBFlag(mCallback, value);
      GC.KeepAlive(obj: this);
    }
    
    public virtual Type GetBOType()
    {
      return typeof(CashbookWrapper.CashTransactionWithBatchTotals);
    }
    
    /// <summary>
    /// Like the FeedbackHostA versions, these three checks skip the native call when mCallback is
    /// null.
    /// </summary>
    public override unsafe void CheckPutData()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionWithBatchTotalsPutData(this.mCallback);
      }

      GC.KeepAlive(this);
    }
    
    public override unsafe void CheckFinished()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionWithBatchTotalsFinished(this.mCallback);
      }

      GC.KeepAlive(obj: this);
    }
    
    public override unsafe void CheckException()
    {
      if (mCallback != null)
      {
        Module1.CheckCashTransactionWithBatchTotalsException(this.mCallback);
      }

      GC.KeepAlive(obj: this);
    }
    
    public unsafe CashTransactionWithBatchTotalsCallbackBase(NativeCashbookBaseStructs.FeedbackHostB* value)
    {
      SetNativeCallback(value);
    }
    
    /// <summary>
    /// Disposing releases through DestroyCallback, while the finalizer path releases through
    /// FinalizeCallback.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DestroyCallback();
        return;
      }

      this.FinalizeCallback();
    }
    
    public override sealed void Dispose()
    {
      this.Dispose(A_0: true);
      GC.SuppressFinalize(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  /// <summary>
  /// Adds nothing to its base and only forwards the FeedbackHostB pointer to the base constructor.
  /// </summary>
  public class CashTransactionWithBatchTotalsCallback : CashTransactionWithBatchTotalsCallbackBase
  {
    public unsafe CashTransactionWithBatchTotalsCallback(NativeCashbookBaseStructs.FeedbackHostB* value) : base(value)
    {
    }
  }
}

namespace CashbookWrapper
{
  public partial class CashTransactionFilter : System.IDisposable
  {
    /// <summary>
    /// Native filter pointer; every setter below passes it unchecked, along with the argument's
    /// native field or a temporary copy.
    /// </summary>
    public unsafe priravio.CashTransactionFilter* mBo;
    
    public unsafe void SetTransactionFilter(NomledgerWrapper.TransactionFilter arg)
    {
      Module1.igv(mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetProcessId(BaseWrapper.VString arg)
    {
      Module1.igx(mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasCashAccount()
    {
      bool retValue = Module1.igz(mBo);
      GC.KeepAlive(obj: this);
      return retValue;
    }
    
    /// <summary>
    /// Same temporary-copy pattern as SetBankAccount: ReadProperties builds a native BankAccount,
    /// iha receives it, and ScalarDeleteBankAccount frees it unless it is null.
    /// </summary>
    public unsafe void SetCashAccount(PersonalAccWrapper.BankAccount arg)
    {
      priravio.BankAccount* tmpObject;

      tmpObject = (priravio.BankAccount*) (void*) arg.ReadProperties();
      Module1.iha(mBo, tmpObject);
      if(tmpObject != null)
      {
        Module1.ScalarDeleteBankAccount(tmpObject, 1);
      }

      GC.KeepAlive(obj: this);
    }
    
    public unsafe void ClearCashAccount()
    {
      Module1.ihb(mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// The from and until dates are set by separate calls from each VDate's mVDate; ClearValueDate
    /// takes no argument and passes only mBo to ihe.
    /// </summary>
    public unsafe void SetValueFromDate(BaseWrapper.VDate arg)
    {
      Module1.ihc(mBo, arg.mVDate);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void SetValueUntilDate(BaseWrapper.VDate arg)
    {
      Module1.ihd(mBo, arg.mVDate);
      GC.KeepAlive(obj: this);
    }
    
    public unsafe void ClearValueDate()
    {
      Module1.ihe(mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// Follows the same true-to-DisposeNative, false-to-FinalizeNative split as the other wrappers
    /// here.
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
  public partial class CashTransactionWithBatchTotalsBase : BWBoInterface, System.IDisposable
  {
    /// <summary>
    /// Native record pointer; PopFront in CashTransactionWithBatchTotalsCallbackBase replaces it
    /// with the popped record.
    /// </summary>
    public unsafe priravio.CashTransactionWithBatchTotals* mBo;
    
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
    /// value must be a CashTransactionWithBatchTotals; any other BWBoInterface throws
    /// InvalidCastException, and null throws when its mBo is read.
    /// </summary>
    public virtual unsafe BWBoInterface Assign(BWBoInterface value)
    {
      Module1.hci(mBo, ((CashbookWrapper.CashTransactionWithBatchTotals) value).mBo);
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
  }
  public partial class CashTransactionWithBatchTotalsBase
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
  public partial class CashTransactionWithBatchTotals : CashTransactionWithBatchTotalsBase, NomledgerWrapper.IBOTotals<CashTransaction>
  {
    /// <summary>
    /// Passes the transaction wrapper's own mBo, unlike SetCashAccount, which builds and deletes a
    /// temporary copy.
    /// </summary>
    public unsafe void SetTransaction(CashbookWrapper.CashTransaction arg)
    {
      Module1.ihk(mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
    
    /// <summary>
    /// Passes the Totals wrapper's mBo directly; a null arg throws before ihm is called.
    /// </summary>
    public unsafe void SetTotals(NomledgerWrapper.Totals arg)
    {
      Module1.ihm(mBo, arg.mBo);
      GC.KeepAlive(obj: this);
    }
  }
}

namespace CashbookWrapper
{
  public partial class CashTransactionBase : BWBoInterface, System.IDisposable
  {
    /// <summary>
    /// Native record pointer; CashTransactionCallbackBase.PopFront replaces it with the record
    /// popped from the feedback host.
    /// </summary>
    public unsafe priravio.CashTransaction* mBo;
    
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
    /// value must be a CashTransaction; any other BWBoInterface throws at the cast, and this
    /// wrapper keeps its own mBo, which is passed to hds with the source's pointer.
    /// </summary>
    public virtual unsafe BWBoInterface Assign(BWBoInterface value)
    {
      Module1.hds(this.mBo, ((CashbookWrapper.CashTransaction) value).mBo);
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
  public partial class CashTransactionBase
  {
    /// <summary>
    /// Disposing releases through DisposeNative, while the finalizer path releases through
    /// FinalizeNative.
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
    /// SuppressFinalize after Dispose(true) stops FinalizeNative from later running on a record
    /// that DisposeNative has already released.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(obj: this);
    }
  }
}
