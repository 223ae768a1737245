/*
 * Wraps native dunning objects for managed code: a session query and a print option whose setters
 * forward to Module1 on the held native pointer, plus converters between native vectors and
 * managed lists. Each wrapper owns one native object made by its constructor (for the print
 * option, by the DunningProposalPrintOption subclass) and frees it once on Dispose or
 * finalization, after which NativeBo is null. Native-to-managed converters walk a vector by index,
 * build each element through a marshaler or FillProperties, and then release the vector, so the
 * vector passed in is consumed; a null vector yields null. Managed-to-native converters build a
 * new vector for the setter it is handed to. Marshalers map a zero pointer to null and otherwise
 * copy the native object into a fresh managed one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using BaseWrapper;

namespace CashbookWrapper
{
    public partial class DunningLetterSessionQuery : IDisposable
    {
        /// <summary>
        /// Native query owned by this wrapper: created by the constructor, passed to every setter,
        /// and set to null once freed, so null means it has been released.
        /// </summary>
        public unsafe priravio.DunningLetterSessionQuery* NativeBo;

        public unsafe DunningLetterSessionQuery()
        {
            NativeBo = Module1.ConstructDunningLetterSessionQuery();
        }

        /// <summary>
        /// Frees the native query once; later calls find it null.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (NativeBo != null)
            {
                Module1.DisposeSessionQuery(NativeBo, 1u);
                // Cleared right after the free; without this, a second Dispose or the finalizer
                // path would hand the same freed pointer to DisposeSessionQuery again.
                NativeBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            ReleaseNative();
        }

        public unsafe void SetName(VString s)
        {
            // Passes the native string held by s; a null s throws NullReferenceException before
            // any native call is made.
            Module1.SetQueryName(this.NativeBo, s.mBo);
            // Keeps this wrapper reachable until the native call returns, so the finalizer cannot
            // free NativeBo while the setter is still using it; each setter below repeats this
            // step.
            GC.KeepAlive(this);
        }
		
        public unsafe void SetShowAllSessions(bool showAllSessions)
        {
            Module1.SetQueryShowAllSessions(this.NativeBo, showAllSessions);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetFromDate(VDate arg)
        {
            Module1.SetQueryFromDate(this.NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetToDate(VDate arg)
        {
            Module1.SetQueryToDate(this.NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches end in ReleaseNative: disposing calls it directly, and the finalizer
            // path reaches it through FinalizeNative.
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }
		
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressed only after the native query is freed, so finalization does not run again
            // for a wrapper that is already released.
            System.GC.SuppressFinalize(this);
        }
    }

    public partial class BaseBo : BWBoInterface, IDisposable
    {
        /// <summary>
        /// Native print option shared with the DunningProposalPrintOption subclass, which fills it
        /// in its constructor; ReleaseNative destroys it and sets it back to null.
        /// </summary>
        public unsafe priravio.DunningProposalPrintOption* NativeBo;

        public unsafe VDate GetLastChangedDate()
        {
            // The native result is wrapped as a VDateTime and returned through the VDate type.
            VDate date = new VDateTime(Module1.GetLastChangedDate(NativeBo));
            GC.KeepAlive(this);
            return date;
        }

        public unsafe VString GetLastChangedUserID()
        {
            VString user = new VString(Module1.GetLastChangedUserID(NativeBo));
            GC.KeepAlive(this);
            return user;
        }

        /// <summary>
        /// Destroys and frees the native print option once; later calls find it null.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (NativeBo != null)
            {
                // Destructor first, then the memory: freeing before Destroy would run the teardown
                // on storage that is already released.
                priravio.DunningProposalPrintOption.Destroy(NativeBo);
                // The size passed comes from the struct's declared layout, 36 bytes.
                Module1.delete(NativeBo, (uint)sizeof(priravio.DunningProposalPrintOption));
                NativeBo = null;
            }
        }

        /// <summary>
        /// The native object holds no managed reference, so the finalizer path frees it as well.
        /// </summary>
        private void FinalizeNative()
        {
            ReleaseNative();
        }

        /// <summary>
        /// Does nothing at this level; being virtual, a derived type can supply its own behavior,
        /// as with Commit and ResetBo below.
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
		
        public virtual unsafe BWBoInterface Assign(BWBoInterface value)
        {
            // value must be a DunningProposalPrintOption: any other BWBoInterface throws
            // InvalidCastException, and null throws NullReferenceException when NativeBo is read.
            // Returns this, so calls can be chained.
            Module1.AssignPrintOption(this.NativeBo, ((DunningProposalPrintOption)(value)).NativeBo);
            GC.KeepAlive(this);
            return this;
        }
		
        public virtual Object GetObjectStruct()
        {
            // The wrapper itself serves as the object struct.
            return this;
        }
		
        public DateTime LastChangeDate
        {
            get
            {
                // Calls into native code on every read and converts the VDate to DateTime; nothing
                // is cached.
                return GetLastChangedDate().ToDateTime();
            }
        }
		
        public String LastChangeUserID
        {
            get
            {
                return GetLastChangedUserID().ToString();
            }
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.FinalizeNative();
            }
        }
		
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
	
    public class DunningProposalPrintOption : BaseBo
    {
        public unsafe DunningProposalPrintOption()
        {
            // Creates the native object that the base class uses and later frees; each setter
            // below writes one option on it.
            NativeBo = Module1.ConstructDunningProposalPrintOption();
        }

        public unsafe void SetPrintAddress(bool value)
        {
            Module1.SetOptionPrintAddress(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetPrintRepresentative(bool value)
        {
            Module1.SetOptionPrintRepresentative(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetPrintAdvisor(bool value)
        {
            Module1.SetOptionPrintAdvisor(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetPrintBalance(bool value)
        {
            Module1.SetOptionPrintBalance(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetWithUnpaidClaimHint(bool value)
        {
            Module1.SetOptionWithUnpaidClaimHint(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetPrintOrderNumber(bool value)
        {
            Module1.SetOptionPrintOrderNumber(this.NativeBo, value);
            GC.KeepAlive(this);
        }
		
        public unsafe void SetPrintPersonalAccountNotes(bool value)
        {
            Module1.SetOptionPrintPersonalAccountNotes(this.NativeBo, value);
            GC.KeepAlive(this);
        }
    }

    public class DunningLetterOpenItemListConverter
    {
        /// <summary>
        /// Returns null, not an empty list, for a null vector; otherwise the list has one entry per
        /// element in vector order.
        /// </summary>
        internal static unsafe List<DunningLetterOpenItemList> ConvertNewBO(std.OpenItemListVector* value)
        {
            List<DunningLetterOpenItemList> returnValue = null;
            DunningLetterOpenItemList newValue = null;
            if ((value == null))
            {
                return null;
            }
            returnValue = new List<DunningLetterOpenItemList>();
            // The count is read from the native vector on each pass of the loop.
            for (uint i = 0; (i < Module1.GetOpenItemCount(value)); i++)
            {
                newValue = new DunningLetterOpenItemList();
                var ptrPtr = Module1.GetOpenItemListAt(value, i);
                // The slot holds the element pointer, which is read here and widened to IntPtr for
                // FillProperties.
                var itemPointer = (IntPtr)(*(Int32*)ptrPtr);
                newValue.FillProperties(itemPointer, true);
                returnValue.Add(newValue);
            }
            // Releasing here means the caller hands the vector over and must not use or free it
            // afterward.
            Module1.ReleaseOpenItemListVector(value);
            return returnValue;
        }

        /// <summary>
        /// A new native list holding the native form (ReadProperties) of each item, in list order;
        /// the setter it is handed to takes it over.
        /// </summary>
        internal static unsafe std.OpenItemListVector* ConvertNewBO(List<DunningLetterOpenItemList> value)
        {
            // An empty list gives an empty native vector; a null list throws in the foreach below.
            std.OpenItemListVector* returnValue = Module1.NewPointerVector<std.OpenItemListVector>();
            foreach (DunningLetterOpenItemList item in value)
            {
                priravio.DunningLetterOpenItemList* nativeItem = (priravio.DunningLetterOpenItemList*)item.ReadProperties();
                // The item pointer is passed by address, in the form PushBackOpenItemList takes.
                Module1.PushBackOpenItemList(returnValue, &nativeItem);
            }
            return returnValue;
        }
    }
	
    public class DunningLetterErrorListConverter
    {
        internal static unsafe List<DunningLetterErrorList> Convert(std.ErrorListVector* value)
        {
            List<DunningLetterErrorList> returnValue = null;
            DunningLetterErrorList newValue = null;
            if ((value == null))
            {
                return null;
            }
            returnValue = new List<DunningLetterErrorList>();
            for (uint i = 0; (i < Module1.GetErrorListCount(value)); i++)
            {
                // A zero slot becomes a null entry: for example, three slots with the middle one
                // zero give a three-item list with null at index 1.
                newValue = DunningLetterErrorMarshaler.ToManaged(*(int*)Module1.GetErrorListAt(value, i));
                returnValue.Add(newValue);
            }
            Module1.ReleaseErrorListVector(value);
            return returnValue;
        }
    }
	
    public class DunningLetterConverter
    {
        internal static unsafe List<DunningLetter> Convert(std.DunningLetterVector* value)
        {
            List<DunningLetter> returnValue = null;
            DunningLetter newValue = null;
            if ((value == null))
            {
                return null;
            }
            returnValue = new List<DunningLetter>();
            for (uint i = 0; (i < Module1.GetDunningLetterCount(value)); i++)
            {
                newValue = DunningLetterMarshaler.ToManaged(*(int*)Module1.GetDunningLetterAt(value, i));
                returnValue.Add(newValue);
            }
            Module1.ReleaseDunningLetterVector(value);
            return returnValue;
        }
    }
	
    public class ReservedWrapperB
    {
    }
	
    internal class ReservedWrapperC
    {
    }
	
    internal class ReservedWrapperD
    {
    }
	
    internal class ReservedWrapperE
    {
    }
	
    public class AttributeListConverter
    {
        internal static unsafe List<FrameworkWrapper.Attribute> Convert(std.AttributeVector* value)
        {
            List<FrameworkWrapper.Attribute> returnValue = null;
            FrameworkWrapper.Attribute newValue = null;
            if ((value == null))
            {
                return null;
            }
            returnValue = new List<FrameworkWrapper.Attribute>();
            for (uint i = 0; (i < Module1.GetAttributeCount(value)); i++)
            {
                newValue = AttributeMarshaler.ToManaged(*(int*)Module1.GetAttributeAt(value, i));
                returnValue.Add(newValue);
            }
            Module1.ReleaseAttributeVector(value);
            return returnValue;
        }

        /// <summary>
        /// A new native list holding a copy of each attribute, in list order; the setter it is
        /// handed to takes it over.
        /// </summary>
        internal static unsafe std.AttributeVector* Convert(List<FrameworkWrapper.Attribute> value)
        {
            std.AttributeVector* returnValue = Module1.NewPointerVector<std.AttributeVector>();
            foreach (FrameworkWrapper.Attribute item in value)
            {
                priravio.Attribute* nativeItem = Module1.CopyAttribute(item.mBo);
                Module1.PushBackAttribute(returnValue, &nativeItem);
                // Keeps item reachable until its native attribute has been copied.
                GC.KeepAlive(item);
            }
            return returnValue;
        }
    }
	
    internal class ReservedWrapperG
    {
    }
	
    public class ReservedWrapperH
    {
    }
	
    internal partial class AttributeMarshaler
    {
        /// <summary>
        /// A managed attribute holding its own copy of the native one; a zero pointer gives null.
        /// </summary>
        internal static unsafe FrameworkWrapper.Attribute ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            FrameworkWrapper.Attribute result = new FrameworkWrapper.Attribute();
            Module1.AssignAttribute(result.mBo, (priravio.Attribute*)value);
            return result;
        }
    }
	
    internal partial class DunningLetterMarshaler
    {
        /// <summary>
        /// A managed letter holding its own copy of the native one; a zero pointer gives null.
        /// </summary>
        internal static unsafe DunningLetter ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            DunningLetter result = new DunningLetter();
            Module1.iwl(result.NativeBo, (priravio.DunningLetter*)value);
            // Keeps result reachable until the native call has filled its object.
            GC.KeepAlive(result);
            return result;
        }
    }
	
    internal partial class DunningLetterErrorMarshaler
    {
        /// <summary>
        /// A managed error holding its own copy of the native one; a zero pointer gives null.
        /// </summary>
        internal static unsafe DunningLetterErrorList ToManaged(int value)
        {
            if (value == 0)
            {
                return null;
            }
            DunningLetterErrorList result = new DunningLetterErrorList();
            // NativeBo is set directly to the copy returned by CopyDunningLetterErrorList.
            result.NativeBo = Module1.CopyDunningLetterErrorList((priravio.DunningLetterErrorList*)value);
            return result;
        }
    }
}

namespace vc.cppcli.attributes.q
{
    /// <summary>
    /// Assembly-level attribute that may be applied several times; the constructor discards name,
    /// so an instance carries no state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String name)
        {
        }
    }
}

namespace vc.cppcli.attributes.k
{
    /// <summary>
    /// Same form as the attribute in namespace q, declared separately under namespace k.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String name)
        {
        }
    }
}
