/*
 * Builds bank statement entries, identification rules and fields, filters, queries and
 * allocations, then reads them back. It relies on two helpers, one making an entry with a given
 * sort number and one making a field with given search operation and join types. Entries are
 * ordered by sort number through CompareTo, which List.Sort uses. The allocation kind is derived
 * from the allocation type value. Assign and Clear act on each object's own state. The converters
 * turn managed lists into native vectors and back, giving null for null, empty for empty, and new
 * copies in the same order.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonalAccWrapper;
using Xunit;

namespace CashbookWrapper.Tests
{
    // Bank statement building blocks: entries, identification rules and their fields, import
    // posting sessions and queries, and the converters of their native lists.
    public unsafe class BankStatementTests
    {
        /// <summary>
        /// Only the sort number is set, since the tests use it for ordering and to tell entries
        /// apart.
        /// </summary>
        private static BankStatementEntry Entry(int sortNumber)
        {
            BankStatementEntry entry = new BankStatementEntry();
            entry.SetSortNumber(sortNumber);
            return entry;
        }

        /// <summary>
        /// Builds a field with only its search operation and join type set.
        /// </summary>
        private static BankStatementIdentificationField Field(SearchOperationTypeEnum operation, SearchJoinTypeEnum join)
        {
            BankStatementIdentificationField field = new BankStatementIdentificationField();
            field.SetSearchOperationType(operation);
            field.SetSearchJoinType(join);
            return field;
        }

        [Fact]
        public void DescribesEntriesAndIdentificationRulesAndReadsThemBack()
        {
            PersonalAccountAllocation allocation = new PersonalAccountAllocation();
            allocation.SetAssociation(new PersonalAccountAssociationShort());
            allocation.SetAllocatedOpenItems(new List<InvoiceAllocationOpenItem> { new InvoiceAllocationOpenItem() });
            using (VFixed amount = new VFixed(-250.50m))
            using (VString text = new VString("Invoice 4711"))
            using (VDate date = new VDate(new DateTime(2024, 3, 1)))
            {
                allocation.SetForeignSettlementAmount(amount);
                // The entries are made out of order (3, 1, 2) so that Sort has something to
                // reorder.
                List<BankStatementEntry> entries = new List<BankStatementEntry> { Entry(3), Entry(1), Entry(2) };
                foreach (BankStatementEntry entry in entries)
                {
                    entry.SetForeignAmount(amount);
                    entry.SetBaseAmount(amount);
                    entry.SetValueDate(date);
                    entry.SetDescription(text);
                    entry.SetTransferFieldDatas(new List<TransferFieldData> { new TransferFieldData() });
                    entry.SetCurrency(new FrameworkWrapper.VCurrency());
                    // All three entries are given the same allocation object.
                    entry.SetPersonalAccountAllocation(allocation);
                    // The test relies on the value 2 counting as a customer allocation, which the
                    // checks below expect.
                    entry.SetAllocationType((BankStatementAllocationTypeEnum)2);
                }
                // List.Sort orders through CompareTo, which compares sort numbers, giving 1, 2, 3.
                entries.Sort();
                Assert.Equal(new[] { 1, 2, 3 }, entries.ConvertAll(e => e.GetSortNumber()));
                Assert.True(entries[0].HasPersonalAccountAllocation());
                Assert.True(entries[0].HasCurrency());
                Assert.True(entries[0].IsCustomerAllocation());
                Assert.False(entries[0].HasNominalAccount());
                Assert.True(allocation.HasAssociation());
                // An entry that was never stored reads DateTime.MinValue and an empty user ID.
                Assert.Equal(DateTime.MinValue, entries[0].LastChangeDate);
                Assert.Equal("", entries[0].LastChangeUserID);
            }

            BankStatementIdentification identification = new BankStatementIdentification();
            identification.SetIsPayment(true);
            identification.SetSortNumber(7);
            identification.SetBankStatementIdentificationFields(new List<BankStatementIdentificationField> { Field((SearchOperationTypeEnum)1, (SearchJoinTypeEnum)1) });
            identification.SetBankStatementOIIdentificationFields(new List<BankStatementOIIdentificationField> { new BankStatementOIIdentificationField() });
            identification.SetTransactionPreset(new NomledgerWrapper.TransactionPreset());
            Assert.True(identification.IsPayment());
            Assert.Equal(7, identification.GetSortNumber());
            Assert.True(identification.HasTransactionPreset());

            BankStatementIdentificationFilter filter = new BankStatementIdentificationFilter();
            filter.SetPaymentTypeFilter(PaymentTypeFilterEnum.PTFE_RECEIPT);
            using (VString account = new VString("1000"))
            {
                filter.SetCodeOfAccount(account);
            }
            Assert.Equal(PaymentTypeFilterEnum.PTFE_RECEIPT, filter.GetPaymentTypeFilter());
            // This filter is disposed by hand rather than in a using block.
            filter.Dispose();

            using (BankStatementImportSessionQuery query = new BankStatementImportSessionQuery())
            using (VString code = new VString("BS*"))
            {
                // The query is only filled; no result is checked, and the using block then frees
                // both objects.
                query.SetCode(code);
                query.SetShowAllSessions(true);
            }
        }

        [Fact]
        public void EntriesCompareBySortNumberAndAnEntryIsAboveNull()
        {
            BankStatementEntry entry = Entry(5);
            // Any entry ranks above null: CompareTo(null) gives 1.
            Assert.Equal(1, entry.CompareTo(null));
            Assert.Equal(0, entry.CompareTo(Entry(5)));
            Assert.True(entry.CompareTo(Entry(6)) < 0);
            // A negative sort number such as −1 still compares below 5.
            Assert.True(entry.CompareTo(Entry(-1)) > 0);
        }

        [Fact]
        public void AllocationKindFollowsTheAllocationType()
        {
            BankStatementEntry entry = new BankStatementEntry();
            // A new entry counts as not allocated and not as a personal account allocation.
            Assert.True(entry.IsNotAllocatedAllocation());
            Assert.False(entry.IsPersonalAccountAllocation());
            entry.SetAllocationType((BankStatementAllocationTypeEnum)1);
            // By the checks here, the value 1 means a nominal account allocation.
            Assert.True(entry.IsNominalAccountAllocation());
            Assert.False(entry.IsNotAllocatedAllocation());
            entry.SetAllocationType((BankStatementAllocationTypeEnum)3);
            Assert.True(entry.IsSupplierAllocation());
            // The value 3 is a supplier allocation; it counts as a personal account allocation but
            // not as a customer one.
            Assert.True(entry.IsPersonalAccountAllocation());
            Assert.False(entry.IsCustomerAllocation());
            entry.SetAllocationType((BankStatementAllocationTypeEnum)4);
            // The value 4 also counts as a personal account allocation.
            Assert.True(entry.IsCustomerBesrAllocation());
            Assert.True(entry.IsPersonalAccountAllocation());
        }

        [Fact]
        public void HasAndClearFollowTheSettersAndAssignCopiesTheState()
        {
            BankStatementEntry entry = new BankStatementEntry();
            // A new entry has none of the four optional values.
            Assert.False(entry.HasTaxCode() || entry.HasConversionRate() || entry.HasTransactionPreset() || entry.HasNominalAccount());
            entry.SetTaxCode(new NomledgerWrapper.TaxCodeShortHandle());
            entry.SetConversionRate(new FrameworkWrapper.ConversionRate());
            entry.SetTransactionPreset(new NomledgerWrapper.TransactionPreset());
            entry.SetNominalAccount(new NomledgerWrapper.NominalLedgerItemMedium());
            entry.SetWithSubAccounts(true);
            Assert.True(entry.HasTaxCode() && entry.HasConversionRate() && entry.HasTransactionPreset() && entry.HasNominalAccount());

            // The copy starts with sort number 9.
            BankStatementEntry copy = Entry(9);
            // Assign overwrites every value. The source never had a sort number, so the copy later
            // reads 0 instead of 9.
            copy.Assign(entry);
            // Clearing the source after Assign leaves the copy's tax code, nominal account and
            // sub-account flag in place.
            entry.ClearTaxCode();
            entry.ClearConversionRate();
            entry.ClearTransactionPreset();
            entry.ClearNominalAccount();
            Assert.False(entry.HasTaxCode() || entry.HasConversionRate() || entry.HasTransactionPreset() || entry.HasNominalAccount());
            Assert.True(copy.HasTaxCode() && copy.HasNominalAccount() && copy.IsWithSubAccounts());
            Assert.Equal(0, copy.GetSortNumber());

            PersonalAccountAllocation allocation = new PersonalAccountAllocation();
            allocation.SetPersonalAccountOneOff(new PersonalAccountOneOffHandle());
            Assert.True(allocation.HasPersonalAccountOneOff());
            allocation.ClearPersonalAccountOneOff();
            Assert.False(allocation.HasPersonalAccountOneOff());
            // Disposing frees the native entry once; a second dispose does nothing.
            entry.Dispose();
            entry.Dispose();
        }

        [Fact]
        public void ConvertersGiveNullForNullAndKeepEmptyLists()
        {
            // Each cast picks one Convert overload; a null list converts to a null pointer.
            Assert.True(BankStatementIdentificationFieldConverter.Convert((List<BankStatementIdentificationField>)null) == null);
            // A null native vector converts back to a null list.
            Assert.Null(BankStatementIdentificationFieldConverter.Convert((std.BankStatementIdentificationFieldVector*)null));
            Assert.True(FileContentConverter.Convert(null) == null);
            Assert.True(TransferFieldDataConverter.ConvertNewBO((List<TransferFieldData>)null) == null);
            Assert.Null(BankStatementEntryConverter.Convert(null));

            // An empty list survives the round trip as an empty list, not null.
            Assert.Empty(BankStatementIdentificationFieldConverter.Convert(BankStatementIdentificationFieldConverter.Convert(new List<BankStatementIdentificationField>())));
            Assert.Empty(BankStatementOIIdentificationFieldConverter.Convert(BankStatementOIIdentificationFieldConverter.Convert(new List<BankStatementOIIdentificationField>())));
            Assert.Empty(InvoiceAllocationOpenItemConverter.Convert(InvoiceAllocationOpenItemConverter.Convert(new List<InvoiceAllocationOpenItem>())));
            // An empty list gives a native vector with a count of 0, which the test then frees.
            std.FileContentVector* files = FileContentConverter.Convert(new List<FileContent>());
            Assert.Equal(0u, Module1.FileContentCount(files));
            Module1.DestroyFileContentVector(files);
        }

        [Fact]
        public void ConvertersRoundTripCopiesInOrder()
        {
            List<BankStatementIdentificationField> fields = new List<BankStatementIdentificationField>();
            for (int i = 0; i < 6; i++)
            {
                // For i from 0 to 5, operations run 0,1,0,1,0,1 and joins 0,1,2,0,1,2. Order is
                // then checked index by index.
                fields.Add(Field((SearchOperationTypeEnum)(i % 2), (SearchJoinTypeEnum)(i % 3)));
            }
            List<BankStatementIdentificationField> back = BankStatementIdentificationFieldConverter.Convert(BankStatementIdentificationFieldConverter.Convert(fields));
            Assert.Equal(6, back.Count);
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal((SearchOperationTypeEnum)(i % 2), back[i].GetSearchOperationType());
                Assert.Equal((SearchJoinTypeEnum)(i % 3), back[i].GetSearchJoinType());
            }
            // The copies stand apart from the originals.
            fields[0].SetSearchJoinType((SearchJoinTypeEnum)2);
            // The round trip made copies: changing fields[0] to join 2 leaves back[0] at 0.
            Assert.Equal((SearchJoinTypeEnum)0, back[0].GetSearchJoinType());

            BankStatementOIIdentificationField oiField = new BankStatementOIIdentificationField();
            oiField.SetPositionFrom(3);
            oiField.SetPositionUntil(12);
            oiField.SetLength(10);
            oiField.SetIsNumeric(true);
            oiField.SetReadUntilCharacterType((ReadUntilCharacterTypeEnum)1);
            // One field goes there and back, and its positions 3, 12 and 10, numeric flag and
            // read-until type survive.
            BankStatementOIIdentificationField oiBack = BankStatementOIIdentificationFieldConverter.Convert(BankStatementOIIdentificationFieldConverter.Convert(new List<BankStatementOIIdentificationField> { oiField }))[0];
            Assert.Equal(new[] { 3, 12, 10 }, new[] { oiBack.GetPositionFrom(), oiBack.GetPositionUntil(), oiBack.GetLength() });
            Assert.True(oiBack.IsNumeric());
            Assert.Equal((ReadUntilCharacterTypeEnum)1, oiBack.GetReadUntilCharacterType());

            List<BankStatementImportPostingSession> sessions = BankStatementImportPostingSessionConverter.Convert(BankStatementImportPostingSessionConverter.Convert(new List<BankStatementImportPostingSession> { new BankStatementImportPostingSession(), new BankStatementImportPostingSession() }));
            Assert.Equal(2, sessions.Count);
            Assert.Single(TransferFieldDataConverter.ConvertNewBO(TransferFieldDataConverter.ConvertNewBO(new List<TransferFieldData> { new TransferFieldData() })));

            // The native vector is built by hand, and each entry's native object is copied into
            // it, so the vector holds its own entries.
            std.BankStatementEntryVector* entries = Module1.NewPointerVector<std.BankStatementEntryVector>();
            foreach (int number in new[] { 4, 8 })
            {
                priravio.BankStatementEntry* item = Module1.CopyEngineObject(Entry(number).NativeEntryBo);
                Module1.AddStatementEntry(entries, &item);
            }
            // The entries come back from the vector in insertion order, as 4 and 8.
            Assert.Equal(new[] { 4, 8 }, BankStatementEntryConverter.Convert(entries).ConvertAll(e => e.GetSortNumber()));
        }
    }
}
