/*
 * Adds two native queries to the error list wrapper; each passes the inherited NativeBo to one
 * Module1 function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CashbookWrapper;

public class DunningLetterErrorList : DunningLetterErrorListBase
{
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasCountry()
    {
        bool result = Module1.ivx(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe global::CashbookWrapper.DunningLetterErrorMessageEnum GetMessage()
    {
        global::com.priravio.accounting.dunningletter.DunningLetterErrorMessageEnum val = Module1.ivz(NativeBo);
        global::System.GC.KeepAlive(this);
        // The native enum is cast by its underlying value, so a value with no matching named
        // member still converts without error.
        return (global::CashbookWrapper.DunningLetterErrorMessageEnum)val;
    }
}
