/*
 * Holds the native dunning letter pointer and controls its lifetime. A subclass fills NativeBo,
 * which the last-change accessors and Assign then read. DisposeNative frees the pointer at most
 * once, whether Dispose() or the finalizer runs first. Delete, Commit and ResetBo have empty
 * bodies, and GetObjectStruct returns the wrapper itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CashbookWrapper;

public partial class DunningLetterBase : global::BaseWrapper.BWBoInterface, global::System.IDisposable
{
    public unsafe global::priravio.DunningLetter* NativeBo;

    public unsafe global::BaseWrapper.VDate GetLastChangedDate()
    {
        // The native date is wrapped in a VDateTime and returned through its VDate base type;
        // LastChangeDate converts it further.
        global::BaseWrapper.VDate date = new global::BaseWrapper.VDateTime(Module1.GetLastChangedDate(NativeBo));
        global::System.GC.KeepAlive(this);
        return date;
    }

    public unsafe global::BaseWrapper.VString GetLastChangedUserID()
    {
        global::BaseWrapper.VString user = new global::BaseWrapper.VString(Module1.GetLastChangedUserID(NativeBo));
        global::System.GC.KeepAlive(this);
        return user;
    }

    /// <summary>
    /// Frees the native letter once; later calls find it null.
    /// </summary>
    private unsafe void DisposeNative()
    {
        if (NativeBo != null)
        {
            Module1.DisposeDunningLetter(NativeBo, 1u);
            NativeBo = null;
        }
    }

    /// <summary>
    /// The native object holds no managed reference, so the finalizer path frees it as well.
    /// </summary>
    private void FinalizeNative()
    {
        DisposeNative();
    }

    public virtual void Delete()
    {
    }

    public virtual void Commit()
    {
    }

    public virtual void ResetBo()
    {
    }

    public virtual unsafe global::BaseWrapper.BWBoInterface Assign(global::BaseWrapper.BWBoInterface value)
    {
        // value must be a DunningLetterBase. Any other BWBoInterface throws InvalidCastException,
        // and null throws NullReferenceException, before Module1.iwl runs.
        Module1.iwl(NativeBo, ((global::CashbookWrapper.DunningLetterBase)value).NativeBo);
        global::System.GC.KeepAlive(this);
        return this;
    }

    public virtual object GetObjectStruct()
    {
        return this;
    }

    public global::System.DateTime LastChangeDate
    {
        get
        {
            // The value is boxed and then unboxed as DateTime. This succeeds only if ToDateTime
            // yields a DateTime; any other type throws InvalidCastException.
            return (global::System.DateTime)(object)GetLastChangedDate().ToDateTime();
        }
    }
    public string LastChangeUserID
    {
        get
        {
            return GetLastChangedUserID().ToString();
        }
    }
    public DunningLetterBase()
    {
    }

    ~DunningLetterBase()
    {
        Dispose(false);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Both branches end in DisposeNative. The disposing flag only decides whether it is
        // reached directly or through FinalizeNative.
        if (disposing)
        {
            DisposeNative();
        }
        else
        {
            FinalizeNative();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // SuppressFinalize skips the later finalizer run, so after an explicit Dispose the native
        // letter is freed only on this path.
        global::System.GC.SuppressFinalize(this);
    }
}
