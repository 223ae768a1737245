/*
 * Manages one native dunning-letter session pointer. The last-change getters and Assign (through
 * Module1.izm) read it. DisposeNative releases it with Module1.DisposeLetterSession and then
 * clears it, whether reached from Dispose() or from the finalizer. GetObjectStruct returns the
 * wrapper itself, and Delete, Commit and ResetBo have empty bodies that a subclass may override.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CashbookWrapper;

public partial class DunningLetterSessionBase : global::BaseWrapper.BWBoInterface, global::System.IDisposable
{
    public unsafe global::priravio.DunningLetterSession* NativeBo;

    public unsafe global::BaseWrapper.VDate GetLastChangedDate()
    {
        // KeepAlive follows the VDateTime construction, so the session wrapper cannot be finalized
        // while the native date is still being read.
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
    /// Frees the native session once; later calls find it null.
    /// </summary>
    private unsafe void DisposeNative()
    {
        if (NativeBo != null)
        {
            Module1.DisposeLetterSession(NativeBo, 1u);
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
        // value must be another DunningLetterSessionBase, or the cast throws. The method returns
        // this rather than value, so further calls chain on the target.
        Module1.izm(NativeBo, ((global::CashbookWrapper.DunningLetterSessionBase)value).NativeBo);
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
            return (global::System.DateTime)(object)GetLastChangedDate().ToDateTime();
        }
    }
    public string LastChangeUserID
    {
        get
        {
            // ToString on the returned VString yields the managed string, and every read goes back
            // to the native session.
            return GetLastChangedUserID().ToString();
        }
    }
    public DunningLetterSessionBase()
    {
    }

    ~DunningLetterSessionBase()
    {
        Dispose(false);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // The finalizer passes false and Dispose() passes true; in both cases the native session
        // is released through DisposeNative.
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
        // Once Dispose has run, suppressing finalization avoids a redundant finalizer pass over a
        // NativeBo that is already null.
        global::System.GC.SuppressFinalize(this);
    }
}
