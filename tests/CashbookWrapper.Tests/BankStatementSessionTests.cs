/*
 * Tests bank statement import and posting sessions, their options, key analysis and filters, and
 * the callbacks that pass sessions out of native queues. Setters are checked through Has and Get
 * readbacks, and Assign or op_Assign copies are checked to stay separate from their sources. The
 * callback test pushes a session's native object into a ResultQueue collection and finishes it. It
 * then drains the collection through the callback, which must report data and the finished state
 * in that order.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    /// <summary>
    /// Bank statement import and posting sessions, their options, key analysis and special
    /// recognitions, and the sessions received through their callbacks.
    /// </summary>
    public unsafe class BankStatementSessionTests
    {
        [Fact]
        public void SetsUpImportAndPostingSessions()
        {
            // Four disposables are freed in reverse order when the block ends.
            using (BankStatementImportSession import = new BankStatementImportSession())
            using (BankStatementPostingSession posting = new BankStatementPostingSession())
            using (BankStatementPostingSession postingCopy = new BankStatementPostingSession())
            using (SpecialRecognition recognition = new SpecialRecognition())
            {
                import.SetCode(new VString("IMP-1"));
                import.SetFileContent(new List<FileContent> { new FileContent() });
                import.SetBankStatementTransferFormatType(default(BankStatementTransferFormatTypeEnum));
                import.SetToleranceAmount(new VFixed(0.05m));
                import.SetRecognitionPriority1(recognition);
                import.SetRecognitionOfBankDetails(true);
                import.SetBankStatementImportPostingSessions(new List<BankStatementImportPostingSession> { new BankStatementImportPostingSession() });
                // One assertion checks three conditions, so a failure does not show which one
                // failed. Setting the transfer format type, even to its default value, counts as
                // having a transfer format.
                Assert.True(import.HasBankStatementTransferFormat() && import.HasToleranceAmount() && import.GetRecognitionOfBankDetails());
                // Tolerance percent, the ASCII format and the imported state were never set, so
                // each reads false.
                Assert.False(import.HasTolerancePercent() || import.HasASCIITransferFormat() || import.IsImported());
                import.ClearToleranceAmount();
                Assert.False(import.HasToleranceAmount());

                posting.SetBankAccount(new BankAccount());
                posting.SetASCIITransferFormat(new ASCIITransferFormat());
                posting.SetTolerancePercent(new VFixed(2m));
                posting.SetTransferred(new Workflow());
                Assert.True(posting.HasASCIITransferFormat() && posting.HasTolerancePercent() && posting.HasTransferred());
                Assert.False(posting.HasPosted() || posting.HasIsDone());
                // Assign is called before the source is cleared, so the copy still has the ASCII
                // format and the transferred workflow afterwards.
                postingCopy.Assign(posting);
                posting.ClearASCIITransferFormat();
                Assert.False(posting.HasASCIITransferFormat());
                Assert.True(postingCopy.HasASCIITransferFormat() && postingCopy.HasTransferred());
            }
        }

        [Fact]
        public void KeyAnalysisAndOptionsReadBack()
        {
            using (BankStatementKeyAnalysis analysis = new BankStatementKeyAnalysis())
            using (BankStatementOptions options = new BankStatementOptions())
            using (BankStatementKeyAnalysisFilter filter = new BankStatementKeyAnalysisFilter())
            {
                analysis.SetKeyType(KeyTypeEnum.KTE_REFERENCE_NUMBER);
                analysis.SetIsNumeric(true);
                analysis.SetLength(8);
                analysis.SetPersonalAccountShort(new PersonalAccountShort());
                Assert.Equal(KeyTypeEnum.KTE_REFERENCE_NUMBER, analysis.GetKeyType());
                Assert.True(analysis.IsNumeric() && analysis.HasPersonalAccountShort());
                Assert.Equal(8, analysis.GetLength());
                analysis.ClearPersonalAccountShort();
                // ClearPersonalAccountShort undoes the set from a few lines above.
                Assert.False(analysis.HasPersonalAccountShort());

                options.SetReturnDebitNoteFees(ReturnPaymentFeesEnum.RDNE_ADJUST);
                options.SetReturnDebitNoteFeesTransactionPreset(new NomledgerWrapper.TransactionPreset());
                Assert.Equal(ReturnPaymentFeesEnum.RDNE_ADJUST, options.GetReturnDebitNoteFees());
                // The preset is a NomledgerWrapper object passed in directly.
                Assert.True(options.HasReturnDebitNoteFeesTransactionPreset());

                filter.SetKeyAnalysisAccountType(KeyAnalysisAccountTypeEnum.KAATE_CUSTOMER);
                using (BankStatementKeyAnalysisFilter copy = new BankStatementKeyAnalysisFilter())
                {
                    // op_Assign copies the filter's account type into a fresh filter.
                    copy.op_Assign(filter);
                    Assert.Equal(KeyAnalysisAccountTypeEnum.KAATE_CUSTOMER, copy.GetKeyAnalysisAccountType());
                }
            }
        }

        [Fact]
        public void SessionsComeThroughTheirCallbacksUntilFinished()
        {
            // Each callback gets its own native collection, of the type that callback takes.
            NativeCashbookBaseStructs.SynchronizedPostingSessionCollection* postingQueue = ResultQueue.New<NativeCashbookBaseStructs.SynchronizedPostingSessionCollection>();
            NativeCashbookBaseStructs.SynchronizedImportSessionCollection* importQueue = ResultQueue.New<NativeCashbookBaseStructs.SynchronizedImportSessionCollection>();
            using (BankStatementPostingSessionCallback postingCallback = new BankStatementPostingSessionCallback(postingQueue))
            using (BankStatementImportSessionCallback importCallback = new BankStatementImportSessionCallback(importQueue))
            {
                // Fresh collections have no data and are not finished.
                Assert.False(postingCallback.HasData() || postingCallback.IsFinished() || importCallback.HasData());
                using (BankStatementPostingSession session = new BankStatementPostingSession())
                {
                    session.SetPosted(new Workflow());
                    // The session's native object is pushed before the using block disposes the
                    // session.
                    ResultQueue.Push(postingQueue, session.NativeSessionBo, (uint)sizeof(priravio.BankStatementPostingSession));
                }
                ResultQueue.Finish(postingQueue);
                // The collection is already finished, yet HasData stays true until its one session
                // is popped.
                Assert.True(postingCallback.HasData());
                // PopFront returns an object; the cast session is disposed after its posted
                // workflow is checked.
                using (BankStatementPostingSession received = (BankStatementPostingSession)postingCallback.PopFront())
                {
                    Assert.True(received.HasPosted());
                }
                Assert.False(postingCallback.HasData());
                // With the only session taken and the end mark set, the callback is finished and
                // empty.
                Assert.True(postingCallback.IsFinished());

                // A collection finished without any push is finished at once and never has data.
                ResultQueue.Finish(importQueue);
                Assert.True(importCallback.IsFinished());
                Assert.False(importCallback.HasData());
            }
        }
    }
}
