/*
 * Owns the pointer to a native dunning-letter error list and frees it through
 * Module1.DisposeErrorList, from either Dispose() or the finalizer. The null check in
 * DisposeNative limits the release to a single call. Between creation and disposal, NativeBo is
 * read by the last-change accessors and by Assign, which hands both pointers to Module1.isp.
 * Delete, Commit and ResetBo are overridable hooks with empty bodies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CashbookWrapper;

public partial class DunningLetterErrorListBase : global::BaseWrapper.BWBoInterface, global::System.IDisposable
{
    public unsafe global::priravio.DunningLetterErrorList* NativeBo;

    public unsafe global::BaseWrapper.VDate GetLastChangedDate()
    {
        // GC.KeepAlive comes after the VDateTime is built, so the wrapper stays reachable until
        // the native date has been read.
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
    /// Frees the native error list once; later calls find it null.
    /// </summary>
    private unsafe void DisposeNative()
    {
        if (NativeBo != null)
        {
            Module1.DisposeErrorList(NativeBo, 1u);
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
        // The cast requires value to be a DunningLetterErrorListBase. A letter or session wrapper
        // passed here throws InvalidCastException, and null throws NullReferenceException.
        Module1.isp(NativeBo, ((global::CashbookWrapper.DunningLetterErrorListBase)value).NativeBo);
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
            // LastChangeDate and LastChangeUserID call the native getters on every read. Nothing
            // is cached, so each access costs a native call.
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
    public DunningLetterErrorListBase()
    {
    }

    ~DunningLetterErrorListBase()
    {
        Dispose(false);
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // disposing is true from Dispose() and false from the finalizer; both paths release the
        // native list.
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
        // After an explicit Dispose the finalizer is skipped and NativeBo is already null, so
        // DisposeErrorList cannot run a second time.
        global::System.GC.SuppressFinalize(this);
    }
}
