/*
 * Wraps a native dunning letter object in a managed class. The constructor creates the native
 * object through Module1.ConstructDunningLetter and stores its pointer in the inherited NativeBo
 * field. Every other member passes NativeBo, plus any unwrapped argument, to exactly one Module1
 * function and returns that result unchanged; op_Assign returns the wrapper itself instead.
 * Arguments such as VString, VFixed and DunningGradeShort are reduced to their inner native fields
 * before the call. Each call ends with GC.KeepAlive(this), so the wrapper cannot be finalized, and
 * NativeBo cannot be freed by DunningLetterBase, while the native call is still running.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BaseWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper;

public class DunningLetter : DunningLetterBase
{
    /// <summary>
    /// The empty DunningLetterBase constructor runs first, then this wrapper takes ownership of a
    /// fresh native letter. That pointer is released by Dispose or by the base finalizer, so no
    /// other code should free it.
    /// </summary>
    public unsafe DunningLetter()
    {
        NativeBo = Module1.ConstructDunningLetter();
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    public unsafe global::CashbookWrapper.DunningLetter op_Assign(global::CashbookWrapper.DunningLetter bo)
    {
        // Passes both native pointers to Module1.iwl, the same call the base Assign makes. bo must
        // be non-null, because bo.NativeBo is read before the call. Returning this allows
        // chaining, as in a.op_Assign(b).op_Assign(c), which always acts on a.
        Module1.iwl(NativeBo, bo.NativeBo);
        // Without this call the GC could treat the wrapper as unreachable once NativeBo has been
        // loaded. It could then run the finalizer and free the native letter while Module1.iwl is
        // still using it.
        global::System.GC.KeepAlive(this);
        return this;
    }

    /// <summary>
    /// U1 marshals the bool as a single byte rather than the default four-byte Win32 BOOL.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasCountry()
    {
        bool result = Module1.iww(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetNote(global::BaseWrapper.VString note)
    {
        // Only note.mBo crosses to native code, so a null note throws NullReferenceException
        // before Module1.iwy runs.
        Module1.iwy(NativeBo, note.mBo);
        global::System.GC.KeepAlive(this);
    }

    public unsafe int GetNumberOfOpenItems()
    {
        // The count is read from the native letter through Module1.ixa on each call; the wrapper
        // keeps no count of its own.
        int result = Module1.ixa(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasDunningGrade()
    {
        bool result = Module1.ixb(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetDunningGrade(global::PersonalAccWrapper.DunningGradeShort dunningGrade)
    {
        // The cast reaches the mBo field declared on DunningGradeShortBase. A null dunningGrade
        // throws before any native call is made.
        Module1.ixc(NativeBo, ((global::PersonalAccWrapper.DunningGradeShortBase)dunningGrade).mBo);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void ClearDunningGrade()
    {
        Module1.ixe(NativeBo);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetReminderByPhone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderByPhone)
    {
        // Each of the six SetReminderBy/GetReminderBy pairs (phone, letter, fax, email, sales
        // information, collection) uses its own pair of Module1 functions, from ixf/ixg here up to
        // ixp/ixq. The wrapper does not link these pairs to one another, so any combination of
        // flags can be passed in.
        Module1.ixf(NativeBo, reminderByPhone);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderByPhone()
    {
        bool result = Module1.ixg(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetReminderByLetter([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderByLetter)
    {
        Module1.ixh(NativeBo, reminderByLetter);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderByLetter()
    {
        bool result = Module1.ixi(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetReminderByFax([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderByFax)
    {
        Module1.ixj(NativeBo, reminderByFax);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderByFax()
    {
        bool result = Module1.ixk(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetReminderByEmail([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderByEmail)
    {
        Module1.ixl(NativeBo, reminderByEmail);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderByEmail()
    {
        bool result = Module1.ixm(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetReminderBySalesInformation([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderBySalesInformation)
    {
        Module1.ixn(NativeBo, reminderBySalesInformation);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderBySalesInformation()
    {
        bool result = Module1.ixo(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetReminderByCollection([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool reminderByCollection)
    {
        Module1.ixp(NativeBo, reminderByCollection);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetReminderByCollection()
    {
        bool result = Module1.ixq(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetOriginalBaseAmount(global::BaseWrapper.VFixed f)
    {
        // Only the mVFixed value inside f is passed. The five setters that follow (total unpaid,
        // 30, 60, 90 and 90-plus days) work the same way. None of them checks that the overdue
        // amounts add up to the total.
        Module1.ixr(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetTotalUnpaidBaseAmount(global::BaseWrapper.VFixed f)
    {
        Module1.ixt(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetOverdue30DaysBaseAmount(global::BaseWrapper.VFixed f)
    {
        Module1.ixv(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetOverdue60DaysBaseAmount(global::BaseWrapper.VFixed f)
    {
        Module1.ixx(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetOverdue90DaysBaseAmount(global::BaseWrapper.VFixed f)
    {
        Module1.ixz(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetOverdue90PlusDaysBaseAmount(global::BaseWrapper.VFixed f)
    {
        Module1.iyb(NativeBo, f.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetStop([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool stop)
    {
        Module1.iyd(NativeBo, stop);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetStop()
    {
        bool result = Module1.iye(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasError()
    {
        // The result of Module1.iyf is returned as a plain bool; the wrapper does not turn it into
        // an exception.
        bool result = Module1.iyf(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetIdentNumber(int identNumber)
    {
        // The int is forwarded unchanged. There is no range or uniqueness check here, so zero or
        // negative values reach the native letter as given.
        Module1.iyg(NativeBo, identNumber);
        global::System.GC.KeepAlive(this);
    }

    public unsafe int GetIdentNumber()
    {
        int result = Module1.iyh(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetIsCritical([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isCritical)
    {
        Module1.iyi(NativeBo, isCritical);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetIsCritical()
    {
        bool result = Module1.iyj(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetChasingDone([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool chasingDone)
    {
        Module1.iyk(NativeBo, chasingDone);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetChasingDone()
    {
        bool result = Module1.iyl(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetRemoveLetter([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool removeLetter)
    {
        Module1.iym(NativeBo, removeLetter);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetRemoveLetter()
    {
        bool result = Module1.iyn(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasCreditLimit()
    {
        bool result = Module1.iyr(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetCreditLimit(global::BaseWrapper.VFixed arg)
    {
        // As with the other amount setters, a null arg throws NullReferenceException when
        // arg.mVFixed is read, before Module1.iys runs.
        Module1.iys(NativeBo, arg.mVFixed);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void ClearCreditLimit()
    {
        Module1.iyu(NativeBo);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool HasMaximumDaysOverdue()
    {
        bool result = Module1.iyv(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe short GetMaximumDaysOverdue()
    {
        // Returns the short from Module1.iyw as it comes. This method does not call
        // HasMaximumDaysOverdue first, so a caller that must tell an unset value apart has to call
        // it separately.
        short result = Module1.iyw(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetMaximumDaysOverdue(short maximumDaysOverdue)
    {
        // A caller holding an int must narrow it to short first; for example, an unchecked cast of
        // 40000 wraps to -25536.
        Module1.iyx(NativeBo, maximumDaysOverdue);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void ClearMaximumDaysOverdue()
    {
        Module1.iyy(NativeBo);
        global::System.GC.KeepAlive(this);
    }

    public unsafe void SetBOChanged([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool changed)
    {
        // This flag is written only here. None of the other setters in this wrapper calls
        // Module1.izb, so changing a field does not set it automatically.
        Module1.izb(NativeBo, changed);
        global::System.GC.KeepAlive(this);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool GetBOChanged()
    {
        bool result = Module1.izc(NativeBo);
        global::System.GC.KeepAlive(this);
        return result;
    }

    public unsafe void SetDunningLetterOpenItemLists(global::System.Collections.Generic.List<global::CashbookWrapper.DunningLetterOpenItemList> openItems)
    {
        // ConvertNewBO converts the managed list before the native call. Module1.ize receives the
        // converted value, not the List itself.
        Module1.ize(NativeBo, global::CashbookWrapper.DunningLetterOpenItemListConverter.ConvertNewBO(openItems));
        global::System.GC.KeepAlive(this);
    }
}
