/*
 * Exercises the dunning wrappers from the caller's side. Sessions, letters, the session query and
 * the proposal print option are filled through setters and read back through the matching Has and
 * Get accessors. Native vectors built through Module1 are run through the converters to show three
 * outcomes: null input gives null, an empty vector gives an empty list, and filled entries come
 * back with their fields. Open items are snapshotted with MakeBoCopy and restored with ResetBo.
 * Session and report-file callbacks read from ResultQueue queues, and here EventFinish fires only
 * after the queue has been finished.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// Dunning letter sessions, their letters with open items, the session query and the proposal
    /// print option, as a caller describes them and as the engine hands them back.
    /// </summary>
    public unsafe class DunningTests
    {
        /// <summary>
        /// Builds an open item holding the fields the converter round trip checks: a fixed due
        /// date, a grade, one analysis code and the stop flag set. Only the reference and unpaid
        /// amount vary between callers.
        /// </summary>
        private static DunningLetterOpenItemList NewOpenItem(string reference, decimal unpaid)
        {
            DunningLetterOpenItemList item = new DunningLetterOpenItemList();
            item.ReferenceNumber = reference;
            item.UnpaidAmount = unpaid;
            item.DueDate = new DateTime(2026, 1, 31);
            item.DunningGrade = new DunningGradeShortBase();
            // A single code, so after conversion CodeAnalysisCode0 holds it and CodeAnalysisCode1
            // stays null.
            item.CodeAnalysisCodes = new List<string> { "NORTH" };
            item.Stop = true;
            return item;
        }

        [Fact]
        public void SessionWithLettersAndOpenItems()
        {
            // All four wrappers are disposable, and the using chain releases them in reverse order
            // even when an assertion fails.
            using (DunningLetterSession session = new DunningLetterSession())
            using (DunningLetter letter = new DunningLetter())
            using (DunningLetterSessionQuery query = new DunningLetterSessionQuery())
            using (DunningProposalPrintOption option = new DunningProposalPrintOption())
            {
                session.SetName(new VString("March reminders"));
                session.SetBaseDueDate(new VDate(new DateTime(2026, 3, 1)));
                session.SetReminderByEmail(true);
                session.SetAdvisor(new Advisor());
                session.SetPrintAdvisor(DunningLetterPrintAdvisorEnum.DLPA_FROMPERSONALACCOUNT);
                session.SetOpenItemSort(new List<FrameworkWrapper.Attribute> { new FrameworkWrapper.Attribute() });
                // Handing SetAdvisor a fresh Advisor is enough for HasAdvisor to report true; the
                // advisor's content is not checked.
                Assert.True(session.GetReminderByEmail() && session.HasAdvisor());
                // Only e-mail reminders were switched on, so the fax flag keeps its default false.
                Assert.False(session.GetReminderByFax());
                Assert.Equal(DunningLetterPrintAdvisorEnum.DLPA_FROMPERSONALACCOUNT, session.GetPrintAdvisor());

                letter.SetDunningLetterOpenItemLists(new List<DunningLetterOpenItemList> { NewOpenItem("INV-1", 100m), NewOpenItem("INV-2", 50m) });
                letter.SetDunningGrade(new DunningGradeShortBase());
                letter.SetMaximumDaysOverdue(45);
                // The count follows the list given to SetDunningLetterOpenItemLists: two items
                // give 2.
                Assert.Equal(2, letter.GetNumberOfOpenItems());
                Assert.True(letter.HasDunningGrade() && letter.HasMaximumDaysOverdue());
                Assert.Equal(45, letter.GetMaximumDaysOverdue());
                // Clearing turns HasMaximumDaysOverdue back to false, while the grade set earlier
                // stays.
                letter.ClearMaximumDaysOverdue();
                Assert.False(letter.HasMaximumDaysOverdue());

                query.SetName(new VString("March"));
                query.SetFromDate(new VDate(new DateTime(2026, 3, 1)));
                option.SetPrintBalance(true);
                // An option that was never committed carries an empty change-user ID, not null.
                Assert.Equal(string.Empty, option.LastChangeUserID);
            }
        }

        [Fact]
        public void WorkflowStatesHasSetClear()
        {
            using (DunningLetterSession session = new DunningLetterSession())
            {
                Assert.False(session.HasLetters());
                session.SetLetters(new Workflow());
                session.SetIsDone(new Workflow());
                Assert.True(session.HasLetters() && session.HasIsDone());
                // Clearing one workflow state leaves the others set: Letters goes away while
                // IsDone stays.
                session.ClearLetters();
                Assert.False(session.HasLetters());
                Assert.True(session.HasIsDone());
            }
        }

        [Fact]
        public void ConvertersGiveNullForNoListAndEmptyForAnEmptyOne()
        {
            // Null input gives null rather than an empty list.
            Assert.Null(DunningLetterConverter.Convert(null));
            // The cast picks the native-vector overload of ConvertNewBO, because a bare null would
            // be ambiguous with the managed-list overload used further down.
            Assert.Null(DunningLetterOpenItemListConverter.ConvertNewBO((std.OpenItemListVector*)null));
            std.DunningLetterVector* letters = Module1.NewPointerVector<std.DunningLetterVector>();
            // A freshly made vector has no entries, so the converter gives an empty list, not
            // null.
            Assert.Empty(DunningLetterConverter.Convert(letters));

            // A second vector is made instead of reusing the one already handed to the converter.
            letters = Module1.NewPointerVector<std.DunningLetterVector>();
            using (DunningLetter letter = new DunningLetter())
            {
                letter.SetIdentNumber(7);
                // A separately constructed native letter is pushed rather than the wrapper's own
                // NativeBo, which the using block disposes right after.
                priravio.DunningLetter* copy = Module1.ConstructDunningLetter();
                Module1.iwl(copy, letter.NativeBo);
                // PushBackDunningLetter takes the address of the pointer variable, matching the
                // pointer vector made by NewPointerVector.
                Module1.PushBackDunningLetter(letters, &copy);
            }
            // The ident number set on the wrapper before it was disposed is read back from the
            // converted entry, so the pushed entry outlived the wrapper.
            Assert.Equal(7, DunningLetterConverter.Convert(letters)[0].GetIdentNumber());

            // Round trip: the inner ConvertNewBO turns the managed list into a native vector and
            // the outer one turns it back, so each field checked below has passed through native
            // storage.
            List<DunningLetterOpenItemList> items = DunningLetterOpenItemListConverter.ConvertNewBO(DunningLetterOpenItemListConverter.ConvertNewBO(new List<DunningLetterOpenItemList> { NewOpenItem("INV-9", 12.5m) }));
            Assert.Equal("INV-9", items[0].ReferenceNumber);
            Assert.Equal(12.5m, items[0].UnpaidAmount);
            Assert.Equal(new DateTime(2026, 1, 31), items[0].DueDate);
            // Both flags come from NewOpenItem, which set a grade and the stop flag.
            Assert.True(items[0].HasDunningGrade && items[0].Stop);
            Assert.Equal("NORTH", items[0].CodeAnalysisCode0);
            Assert.Null(items[0].CodeAnalysisCode1);
        }

        [Fact]
        public void OpenItemSnapshotAndReset()
        {
            DunningLetterOpenItemList item = NewOpenItem("INV-3", 30m);
            // A new item has no snapshot until MakeBoCopy is called.
            Assert.False(item.CopyExists());
            item.MakeBoCopy();
            item.UnpaidAmount = 0m;
            item.Note = "paid";
            item.DunningGrade = null;
            // ResetBo restores the snapshot: the amount goes back to 30, the note set afterwards
            // goes back to empty, and the grade that was cleared to null comes back.
            item.ResetBo();
            Assert.Equal(30m, item.UnpaidAmount);
            Assert.Equal(string.Empty, item.Note);
            Assert.True(item.HasDunningGrade);
            // Resetting does not use up the snapshot; only ClearCopy drops it.
            Assert.True(item.CopyExists());
            item.ClearCopy();
            Assert.False(item.CopyExists());
            // The copy constructor carries the current values, and after the reset the amount is
            // 30, so the copy shows 30.
            Assert.Equal(30m, new DunningLetterOpenItemList(item).UnpaidAmount);
        }

        [Fact]
        public void SessionsAndReportFilesComeThroughTheCallbacks()
        {
            // The session callback and the report-file callback each get their own queue, of
            // different native kinds.
            NativeCashbookBaseStructs.FeedbackSession* sessions = ResultQueue.New<NativeCashbookBaseStructs.FeedbackSession>();
            NativeCashbookBaseStructs.FeedbackCache* reports = ResultQueue.New<NativeCashbookBaseStructs.FeedbackCache>();
            using (DunningLetterSessionCallback callback = new DunningLetterSessionCallback(sessions))
            using (DunningLetterReportFileCallback reportCallback = new DunningLetterReportFileCallback(reports))
            {
                int finished = 0;
                // Counts how often EventFinish fires. Calling CheckFinished on a queue that is not
                // finished does not raise it, which the count of 1 after the second call confirms.
                callback.EventFinish += result => finished++;
                callback.CheckFinished();
                // Before anything is pushed or finished, neither callback has data or reports
                // finished.
                Assert.False(callback.HasData() || callback.IsFinished() || reportCallback.HasData() || reportCallback.IsFinished());
                using (DunningLetterSession session = new DunningLetterSession())
                {
                    session.SetFaxes(new Workflow());
                    // The size passed is that of the native session struct. The session popped
                    // below still shows the faxes state after this wrapper was disposed, so the
                    // queued entry outlives it.
                    ResultQueue.Push(sessions, session.NativeBo, (uint)sizeof(priravio.DunningLetterSession));
                }
                // Finishing the queues marks the end of results; only then does the second
                // CheckFinished raise EventFinish.
                ResultQueue.Finish(sessions);
                ResultQueue.Finish(reports);
                callback.CheckFinished();
                Assert.Equal(1, finished);
                Assert.True(callback.HasData());
                // PopFront returns object, hence the cast; the popped wrapper is disposed like any
                // other.
                using (DunningLetterSession popped = (DunningLetterSession)callback.PopFront())
                {
                    Assert.True(popped.HasFaxes() && !popped.HasEmails());
                }
                // Popping the single entry of a finished queue leaves the callback finished and
                // empty, and the report callback counts as finished without ever having had data.
                Assert.True(callback.IsFinished() && !callback.HasData() && reportCallback.IsFinished());
                // GetBOType reports the wrapper type the report-file callback hands out.
                Assert.Equal(typeof(VString), reportCallback.GetBOType());
            }
        }
    }
}
