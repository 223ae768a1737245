/*
 * Exposes a native dunning-letter session to managed code. The constructor has Module1 create the
 * native object and keeps it in the inherited NativeBo. Nearly every other method forwards one
 * call to the Module1 function of matching name, with NativeBo as the first argument. Values cross
 * as the native payload of their wrappers (mBo, mVDate, mVFixed, a handle reached by a cast, or a
 * converted attribute list), flags as one-byte bools and enums by cast. SetAdvisor and
 * SetRepresentative instead pass a native object obtained from their argument and dispose it
 * afterwards. The class declares no fields of its own, so every getter reads live from the native
 * session and each method calls GC.KeepAlive(this) after its native call.
 */
using System;
using System.Runtime.InteropServices;
using FrameworkWrapper;
using PersonalAccWrapper;

namespace CashbookWrapper
{
    /// <summary>
    /// unsafe is required for the raw priravio.Advisor and priravio.Representative pointer locals
    /// that SetAdvisor and SetRepresentative create, pass to Module1 and then dispose.
    /// </summary>
    public unsafe class DunningLetterSession : DunningLetterSessionBase
    {
        /// <summary>
        /// Every later method passes NativeBo straight to Module1 without checking it, so each one
        /// relies on the native session created here. No GC.KeepAlive is needed because nothing
        /// native runs on this object before the assignment completes.
        /// </summary>
        public DunningLetterSession()
        {
            NativeBo = Module1.ConstructDunningLetterSession();
        }

        /// <summary>
        /// SpecialName marks op_Assign as an assignment operator for languages that recognise one;
        /// from C# it is an ordinary method call. It asks the native side to assign the contents of
        /// bo's session into this object's session. This wrapper keeps its own NativeBo, and it
        /// returns this so calls can be chained. A null bo throws NullReferenceException when
        /// bo.NativeBo is read, before Module1 is reached.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public DunningLetterSession op_Assign(DunningLetterSession bo)
        {
            Module1.DunningLetterSessionAssign(NativeBo, bo.NativeBo);
            // Keeps this wrapper reachable until the native call has returned. Without it, the
            // garbage collector may treat the object as dead as soon as NativeBo has been read.
            // Any cleanup tied to the wrapper could then release the native session while Module1
            // is still using it. Every method below repeats this after its native call for the
            // same reason.
            GC.KeepAlive(this);
            return this;
        }

        /// <summary>
        /// The name crosses as the VString's native payload mBo rather than as a managed string.
        /// The wrapper keeps no copy of it.
        /// </summary>
        public void SetName(BaseWrapper.VString name)
        {
            Module1.DunningLetterSessionSetName(NativeBo, name.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The creation date crosses as the VDate's mVDate value. This setter, like SetName and
        /// SetNote, has no Has or Clear counterpart in this class.
        /// </summary>
        public void SetCreationDate(BaseWrapper.VDate arg)
        {
            Module1.DunningLetterSessionSetCreationDate(NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        public void SetNote(BaseWrapper.VString note)
        {
            Module1.DunningLetterSessionSetNote(NativeBo, note.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The U1 return attribute declares the result as a one-byte boolean for interop callers
        /// instead of the four-byte default. Every bool getter, and the A_0 parameter of every flag
        /// setter, carries the same attribute. The native answer is held in funcRetVal so that
        /// GC.KeepAlive runs after the call but before the return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasChasingFinished()
        {
            var funcRetVal = Module1.DunningLetterSessionHasChasingFinished(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// The native session receives the workflow's native handle mBo, not a copy made here.
        /// </summary>
        public void SetChasingFinished(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetChasingFinished(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// With HasChasingFinished and SetChasingFinished, this forms the first of eight
        /// Has/Set/Clear groups whose setter takes a Workflow. The same shape repeats for
        /// FreeForDispatch, Letters, Faxes, Emails, MarketingInfos, CollectionLetters and IsDone.
        /// </summary>
        public void ClearChasingFinished()
        {
            Module1.DunningLetterSessionClearChasingFinished(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasFreeForDispatch()
        {
            var funcRetVal = Module1.DunningLetterSessionHasFreeForDispatch(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Like SetChasingFinished, this passes workflow.mBo as it stands. A null workflow throws
        /// NullReferenceException on that member access, so the native setter is never reached.
        /// </summary>
        public void SetFreeForDispatch(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetFreeForDispatch(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearFreeForDispatch()
        {
            Module1.DunningLetterSessionClearFreeForDispatch(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasLetters()
        {
            var funcRetVal = Module1.DunningLetterSessionHasLetters(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Letters, Faxes and Emails are separate native entries. Setting one here neither sets nor
        /// clears the others.
        /// </summary>
        public void SetLetters(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetLetters(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearLetters()
        {
            Module1.DunningLetterSessionClearLetters(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasFaxes()
        {
            var funcRetVal = Module1.DunningLetterSessionHasFaxes(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetFaxes(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetFaxes(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearFaxes()
        {
            Module1.DunningLetterSessionClearFaxes(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasEmails()
        {
            var funcRetVal = Module1.DunningLetterSessionHasEmails(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetEmails(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetEmails(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearEmails()
        {
            Module1.DunningLetterSessionClearEmails(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasMarketingInfos()
        {
            var funcRetVal = Module1.DunningLetterSessionHasMarketingInfos(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Forwarded exactly like the other Workflow setters, with no check on the workflow's state
        /// before the handle is passed.
        /// </summary>
        public void SetMarketingInfos(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetMarketingInfos(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearMarketingInfos()
        {
            Module1.DunningLetterSessionClearMarketingInfos(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasCollectionLetters()
        {
            var funcRetVal = Module1.DunningLetterSessionHasCollectionLetters(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetCollectionLetters(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetCollectionLetters(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearCollectionLetters()
        {
            Module1.DunningLetterSessionClearCollectionLetters(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasIsDone()
        {
            var funcRetVal = Module1.DunningLetterSessionHasIsDone(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// The managed side enforces no order among the Workflow groups. IsDone can be set before
        /// or after ChasingFinished or FreeForDispatch, and any such rule would have to live in the
        /// native session.
        /// </summary>
        public void SetIsDone(BaseWrapper.Workflow workflow)
        {
            Module1.DunningLetterSessionSetIsDone(NativeBo, workflow.mBo);
            GC.KeepAlive(this);
        }

        public void ClearIsDone()
        {
            Module1.DunningLetterSessionClearIsDone(NativeBo);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The four date setters from here pass arg.mVDate into separate native fields. The wrapper
        /// does not compare them, so the base due date, letter date, receipt date and payments
        /// cut-off are not checked against each other on this side.
        /// </summary>
        public void SetBaseDueDate(BaseWrapper.VDate arg)
        {
            Module1.DunningLetterSessionSetBaseDueDate(NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        public void SetDateOfDunningLetters(BaseWrapper.VDate arg)
        {
            Module1.DunningLetterSessionSetDateOfDunningLetters(NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        public void SetAppointedDateForReceipt(BaseWrapper.VDate arg)
        {
            Module1.DunningLetterSessionSetAppointedDateForReceipt(NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        public void SetPaymentsRegardedUntil(BaseWrapper.VDate arg)
        {
            Module1.DunningLetterSessionSetPaymentsRegardedUntil(NativeBo, arg.mVDate);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A_0 crosses as one byte, like the getters' results. Every Set/Get flag pair below
        /// forwards the value unchanged, and the getter reads it back from the native session
        /// rather than from a managed copy.
        /// </summary>
        public void SetReminderByPhone([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetReminderByPhone(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReminderByPhone()
        {
            var funcRetVal = Module1.DunningLetterSessionGetReminderByPhone(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetReminderByLetter([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetReminderByLetter(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReminderByLetter()
        {
            var funcRetVal = Module1.DunningLetterSessionGetReminderByLetter(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetReminderByFax([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetReminderByFax(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReminderByFax()
        {
            var funcRetVal = Module1.DunningLetterSessionGetReminderByFax(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetReminderByEmail([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetReminderByEmail(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetReminderByEmail()
        {
            var funcRetVal = Module1.DunningLetterSessionGetReminderByEmail(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// The CouldBePrinted flags are plain bools supplied by the caller. The wrapper does not
        /// derive them from HasLetters, HasFaxes or the other Workflow groups above.
        /// </summary>
        public void SetLetterCouldBePrinted([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetLetterCouldBePrinted(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetLetterCouldBePrinted()
        {
            var funcRetVal = Module1.DunningLetterSessionGetLetterCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetFaxCouldBePrinted([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetFaxCouldBePrinted(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFaxCouldBePrinted()
        {
            var funcRetVal = Module1.DunningLetterSessionGetFaxCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetEmailCouldBePrinted([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetEmailCouldBePrinted(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetEmailCouldBePrinted()
        {
            var funcRetVal = Module1.DunningLetterSessionGetEmailCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetMarketingInfosCouldBePrinted([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetMarketingInfosCouldBePrinted(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetMarketingInfosCouldBePrinted()
        {
            var funcRetVal = Module1.DunningLetterSessionGetMarketingInfosCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetCollectionLettersCouldBePrinted([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetCollectionLettersCouldBePrinted(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetCollectionLettersCouldBePrinted()
        {
            var funcRetVal = Module1.DunningLetterSessionGetCollectionLettersCouldBePrinted(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Stored independently of the ReminderByPhone flag; setting one here does not change the
        /// other.
        /// </summary>
        public void SetPhoningRequired([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetPhoningRequired(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPhoningRequired()
        {
            var funcRetVal = Module1.DunningLetterSessionGetPhoningRequired(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Advisor and Representative keep the Has/Set/Clear shape, but their setters pass a native
        /// object produced from the argument instead of a stored handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasAdvisor()
        {
            var funcRetVal = Module1.DunningLetterSessionHasAdvisor(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// arg.ReadProperties() supplies a native Advisor. This method owns it from that point,
        /// passes it to the session, and disposes it before returning. A null arg throws
        /// NullReferenceException before any native object exists.
        /// </summary>
        public void SetAdvisor(FrameworkWrapper.Advisor arg)
        {
            // The cast through void* reinterprets the pointer-sized value from ReadProperties as
            // the priravio.Advisor pointer that Module1 expects. The pointed-to type is not
            // checked.
            priravio.Advisor* nativeAdvisor = (priravio.Advisor*)(void*)arg.ReadProperties();
            // The setter runs before disposal, so the native session has to take what it needs
            // from nativeAdvisor during this call.
            Module1.DunningLetterSessionSetAdvisor(NativeBo, nativeAdvisor);
            // A null result from ReadProperties is still passed to the setter above, but it is not
            // disposed; only a non-null pointer is freed.
            if (nativeAdvisor != null)
            {
                Module1.DisposeAdvisor(nativeAdvisor, 1u);
            }

            // KeepAlive comes last so the wrapper stays reachable across the set and the disposal
            // alike.
            GC.KeepAlive(this);
        }

        public void ClearAdvisor()
        {
            Module1.DunningLetterSessionClearAdvisor(NativeBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasRepresentative()
        {
            var funcRetVal = Module1.DunningLetterSessionHasRepresentative(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Follows SetAdvisor step for step with the Representative types: ReadProperties, the cast
        /// through void*, the native setter, then disposal of a non-null pointer.
        /// </summary>
        public void SetRepresentative(PersonalAccWrapper.Representative arg)
        {
            priravio.Representative* nativeRepresentative = (priravio.Representative*)(void*)arg.ReadProperties();
            Module1.DunningLetterSessionSetRepresentative(NativeBo, nativeRepresentative);
            if (nativeRepresentative != null)
            {
                // Frees the copy made at the start of this method. The native session must not
                // hold onto nativeRepresentative.
                Module1.DisposeRepresentative(nativeRepresentative, 1u);
            }

            GC.KeepAlive(this);
        }

        public void ClearRepresentative()
        {
            Module1.DunningLetterSessionClearRepresentative(NativeBo);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Only a setter is exposed for the extension. It takes a VString and passes mBo, as
        /// SetName does.
        /// </summary>
        public void SetPhoneExtension(BaseWrapper.VString arg)
        {
            Module1.DunningLetterSessionSetPhoneExtension(NativeBo, arg.mBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The minimum amount uses the Has/Set/Clear shape. The setter passes the VFixed payload
        /// mVFixed without any range check, so zero or negative amounts reach the native side
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasMinAmountForDunningLetter()
        {
            var funcRetVal = Module1.DunningLetterSessionHasMinAmountForDunningLetter(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetMinAmountForDunningLetter(BaseWrapper.VFixed arg)
        {
            Module1.DunningLetterSessionSetMinAmountForDunningLetter(NativeBo, arg.mVFixed);
            GC.KeepAlive(this);
        }

        public void ClearMinAmountForDunningLetter()
        {
            Module1.DunningLetterSessionClearMinAmountForDunningLetter(NativeBo);
            GC.KeepAlive(this);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasDunningGroup()
        {
            var funcRetVal = Module1.DunningLetterSessionHasDunningGroup(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// The explicit conversion to DunningGroupShortHandle supplies the mBo to pass. If arg
        /// cannot be converted, the cast throws before the native call.
        /// </summary>
        public void SetDunningGroup(PersonalAccWrapper.DunningGroupShort arg)
        {
            Module1.DunningLetterSessionSetDunningGroup(NativeBo, ((PersonalAccWrapper.DunningGroupShortHandle) arg).mBo);
            GC.KeepAlive(this);
        }

        public void ClearDunningGroup()
        {
            Module1.DunningLetterSessionClearDunningGroup(NativeBo);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The Without flags here and below are independent bools forwarded unchanged. The wrapper
        /// does not make them exclusive with each other or with SetWithAllOpenItem.
        /// </summary>
        public void SetWithoutCreditNotes([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithoutCreditNotes(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithoutCreditNotes()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithoutCreditNotes(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithoutReceipts([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithoutReceipts(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithoutReceipts()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithoutReceipts(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithoutDownpayments([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithoutDownpayments(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithoutDownpayments()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithoutDownpayments(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// Stored apart from the optional group set by SetDunningGroup; neither call changes the
        /// other on this side.
        /// </summary>
        public void SetNoDunGroupSelect([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetNoDunGroupSelect(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetNoDunGroupSelect()
        {
            var funcRetVal = Module1.DunningLetterSessionGetNoDunGroupSelect(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        /// <summary>
        /// From here the pairs list the getter before the setter. The order has no effect, since
        /// each call stands alone.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithItemsDueNext()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithItemsDueNext(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithItemsDueNext([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithItemsDueNext(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithAllOpenItem()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithAllOpenItem(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithAllOpenItem([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithAllOpenItem(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAddressForEachOpenItem()
        {
            var funcRetVal = Module1.DunningLetterSessionGetAddressForEachOpenItem(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetAddressForEachOpenItem([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetAddressForEachOpenItem(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// These flags are kept apart from the Representative set by SetRepresentative and from the
        /// table chosen by SetRepresentativeAnalysisCodeTable. The wrapper links none of them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPrintRepresentative()
        {
            var funcRetVal = Module1.DunningLetterSessionGetPrintRepresentative(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetPrintRepresentative([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetPrintRepresentative(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetRepresentativeFromAnalysisCode()
        {
            var funcRetVal = Module1.DunningLetterSessionGetRepresentativeFromAnalysisCode(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetRepresentativeFromAnalysisCode([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetRepresentativeFromAnalysisCode(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same arrangement for the cost centre: the print flag, the from-analysis-code flag and
        /// the table set by SetCostCentreAnalysisCodeTable are forwarded independently.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPrintCostCentre()
        {
            var funcRetVal = Module1.DunningLetterSessionGetPrintCostCentre(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetPrintCostCentre([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetPrintCostCentre(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetCostCentreFromAnalysisCode()
        {
            var funcRetVal = Module1.DunningLetterSessionGetCostCentreFromAnalysisCode(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetCostCentreFromAnalysisCode([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetCostCentreFromAnalysisCode(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The cast converts by underlying value without validation. A native value that matches no
        /// managed member is returned as that number cast to DunningLetterPrintAdvisorEnum, and no
        /// error is raised.
        /// </summary>
        public DunningLetterPrintAdvisorEnum GetPrintAdvisor()
        {
            var funcRetVal = Module1.DunningLetterSessionGetPrintAdvisor(NativeBo);
            GC.KeepAlive(this);
            return (DunningLetterPrintAdvisorEnum) funcRetVal;
        }

        /// <summary>
        /// The reverse cast also matches by underlying value, so the managed and native enums must
        /// keep the same numbering for a choice to survive a set and get round trip.
        /// </summary>
        public void SetPrintAdvisor(DunningLetterPrintAdvisorEnum A_0)
        {
            Module1.DunningLetterSessionSetPrintAdvisor(NativeBo, (com.priravio.accounting.dunningletter.DunningLetterPrintAdvisorEnum) A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Unlike SetPrintAdvisor, the FrameworkWrapper enum is passed without a cast, because
        /// Module1 accepts this type directly.
        /// </summary>
        public void SetCostCentreAnalysisCodeTable(FrameworkWrapper.AnalysisCodeTableFilterEnum A_0)
        {
            Module1.DunningLetterSessionSetCostCentreAnalysisCodeTable(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        public void SetRepresentativeAnalysisCodeTable(FrameworkWrapper.AnalysisCodeTableFilterEnum A_0)
        {
            Module1.DunningLetterSessionSetRepresentativeAnalysisCodeTable(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetOpenItemNote()
        {
            var funcRetVal = Module1.DunningLetterSessionGetOpenItemNote(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetOpenItemNote([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetOpenItemNote(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A bool stored separately from the enum chosen with SetPrintAdvisor; changing one does
        /// not touch the other here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPrintAdvisorEmail()
        {
            var funcRetVal = Module1.DunningLetterSessionGetPrintAdvisorEmail(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetPrintAdvisorEmail([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetPrintAdvisorEmail(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetCheckBalance()
        {
            var funcRetVal = Module1.DunningLetterSessionGetCheckBalance(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetCheckBalance([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetCheckBalance(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetIgnoreCorpAcc()
        {
            var funcRetVal = Module1.DunningLetterSessionGetIgnoreCorpAcc(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetIgnoreCorpAcc([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetIgnoreCorpAcc(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithoutBlockedItem()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithoutBlockedItem(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithoutBlockedItem([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithoutBlockedItem(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithoutDirectDebit()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithoutDirectDebit(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithoutDirectDebit([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithoutDirectDebit(NativeBo, A_0);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetWithRetDebitNote()
        {
            var funcRetVal = Module1.DunningLetterSessionGetWithRetDebitNote(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetWithRetDebitNote([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetWithRetDebitNote(NativeBo, A_0);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// The cast to PersonalAccountSelectionHandle reaches the selection's mBo, as
        /// SetDunningGroup does, so the selection's native handle is passed rather than a converted
        /// copy of its contents.
        /// </summary>
        public void SetPersonalAccountSelection(PersonalAccountSelection arg)
        {
            Module1.DunningLetterSessionSetPersonalAccountSelection(NativeBo, ((PersonalAccountSelectionHandle) arg).mBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasPersonalAccountSelection()
        {
            var funcRetVal = Module1.DunningLetterSessionHasPersonalAccountSelection(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void ClearPersonalAccountSelection()
        {
            Module1.DunningLetterSessionClearPersonalAccountSelection(NativeBo);
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Same handle pattern as SetPersonalAccountSelection, via OpenItemSelectionHandle. The
        /// open-item and personal-account selections are set independently.
        /// </summary>
        public void SetOpenItemSelection(PersonalAccWrapper.OpenItemSelection arg)
        {
            Module1.DunningLetterSessionSetOpenItemSelection(NativeBo, ((PersonalAccWrapper.OpenItemSelectionHandle) arg).mBo);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasOpenItemSelection()
        {
            var funcRetVal = Module1.DunningLetterSessionHasOpenItemSelection(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void ClearOpenItemSelection()
        {
            Module1.DunningLetterSessionClearOpenItemSelection(NativeBo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// sortSeq is turned into its native form by AttributeListConverter.Convert inside the
        /// argument list. Neither the list nor the converted value is stored in this class, so
        /// sorting only changes through another call to this method.
        /// </summary>
        public void SetOpenItemSort(System.Collections.Generic.List<FrameworkWrapper.Attribute> sortSeq)
        {
            Module1.DunningLetterSessionSetOpenItemSort(NativeBo, AttributeListConverter.Convert(sortSeq));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same conversion as SetOpenItemSort but targets the letters' order. The two sort
        /// sequences are set independently of each other.
        /// </summary>
        public void SetDunningLetterSort(System.Collections.Generic.List<FrameworkWrapper.Attribute> sortSeq)
        {
            Module1.DunningLetterSessionSetDunningLetterSort(NativeBo, AttributeListConverter.Convert(sortSeq));
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Read straight from the native session like every other getter, so it reflects the last
        /// SetRecalculate, or whatever the native constructor or op_Assign left there.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetRecalculate()
        {
            var funcRetVal = Module1.DunningLetterSessionGetRecalculate(NativeBo);
            GC.KeepAlive(this);
            return funcRetVal;
        }

        public void SetRecalculate([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            Module1.DunningLetterSessionSetRecalculate(NativeBo, A_0);
            GC.KeepAlive(this);
        }
    }
}
