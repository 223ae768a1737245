/*
 * Declares the value types kept in a C# namespace named std. Most carry no fields and are sized
 * only by StructLayout(Size=...), from 4 to 24 bytes. Ten are unsafe structs whose three pointer
 * fields set their size instead: five end in a third element pointer called end, and five end in a
 * pointer to an allocator struct called al. Their double pointers reach into the priravio record
 * types, which ties the two files together: the types they point to have to stay unmanaged, and
 * any code that reads these fields has to run in an unsafe context.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A 20-byte block, like every queue-named type in this file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct AdvancePaymentQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct AdvancePaymentSessionQueue
    {
    }

    /// <summary>
    /// No Size is given, so the three pointer fields set the size: 12 bytes where pointers are 4
    /// bytes wide, and 24 where they are 8. The sized neighbours declare 12 in every process, so
    /// the two only match in a 32-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct AdvanceVectorData
    {
        /// <summary>
        /// Each field is a pointer to a pointer to AdvancePayment, so first + 1 advances by one
        /// pointer width, not by the 592 bytes of an AdvancePayment.
        /// </summary>
        public priravio.AdvancePayment** first;
        /// <summary>
        /// The expression last - first counts pointer slots, not bytes. With 4-byte pointers,
        /// addresses 0x1000 and 0x100C give 3.
        /// </summary>
        public priravio.AdvancePayment** last;
        /// <summary>
        /// Sequential layout puts end after last, so code that reads the block by offset finds
        /// first at 0, last at one pointer width and end at two.
        /// </summary>
        public priravio.AdvancePayment** end;
    }

    /// <summary>
    /// Declares 12 bytes outright, so unlike AdvanceVectorData its size does not change with
    /// pointer width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AdvanceVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AdvanceVectorProxy
    {
    }

    /// <summary>
    /// AdviceDeque is 20 bytes, the same as DequeBase, DequeCore and DequeMap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct AdviceDeque
    {
    }

    /// <summary>
    /// AdviceMap is 8 bytes, matching MapBase rather than the 20-byte MapData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct AdviceMap
    {
    }

    /// <summary>
    /// AdviceRemittanceVector is a fixed 12 bytes and cannot grow, however many 244-byte
    /// AdviceRemittance values are in play.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AdviceRemittanceVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct AllocTag
    {
    }

    /// <summary>
    /// AllocatorHeader is 12 bytes, three times the size of AllocTag or AllocatorTag.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AllocatorHeader
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct AllocatorTag
    {
    }

    /// <summary>
    /// AttributeAllocator is 4 bytes, so AttributeBackout's al + 1 lies 4 bytes past al.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct AttributeAllocator
    {
    }

    /// <summary>
    /// This is unsafe like the vector data structs, but its third field points to an allocator
    /// rather than being a third element pointer. It also has no Size, so it grows with pointer
    /// width.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct AttributeBackout
    {
        /// <summary>
        /// first and last point into storage of priravio.Attribute pointers. The garbage collector
        /// does not track these fields, so whatever they address must not move while it is held
        /// here.
        /// </summary>
        public priravio.Attribute** first;
        public priravio.Attribute** last;
        /// <summary>
        /// Nothing in this struct pins or checks the allocator that al addresses.
        /// </summary>
        public std.AttributeAllocator* al;
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct AttributeBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AttributeStorage
    {
    }

    /// <summary>
    /// AttributeVector and AttributeStorage are 12 bytes each, and the type system does not link
    /// either one to AttributeBackout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct AttributeVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankAccountVector
    {
    }

    /// <summary>
    /// This has the same three-pointer shape as AdvanceVectorData, here over the 420-byte
    /// PaymentSessionBankAccount.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct BankAccountVectorData
    {
        /// <summary>
        /// *first yields a PaymentSessionBankAccount pointer and **first yields the 420-byte record
        /// itself; both steps need an unsafe context.
        /// </summary>
        public priravio.PaymentSessionBankAccount** first;
        public priravio.PaymentSessionBankAccount** last;
        /// <summary>
        /// With 8-byte pointers this struct is 24 bytes, twice the Size=12 declared by
        /// BankAccountVector and BankAccountVectorPair.
        /// </summary>
        public priravio.PaymentSessionBankAccount** end;
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankAccountVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankAccountVectorProxy
    {
    }

    /// <summary>
    /// This allocator and its base are four bytes each; among the types whose names end in
    /// Allocator, only OpenItemListAllocator and VectorAllocator are larger, at 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationAllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationIterator
    {
    }

    /// <summary>
    /// BankEntryReconciliationList is 20 bytes, as are the two CashTransaction list types, while
    /// the Native...List types are 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankEntryReconciliationVectorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliationShortVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliationShortVectorBase
    {
    }

    /// <summary>
    /// Its Size=12 is independent of the 580-byte priravio.BankReconciliation, and no field links
    /// the two.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliationVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankReconciliationVectorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementEntryAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementEntryAllocatorWrapper
    {
    }

    /// <summary>
    /// This type is declared with Size=12 and no fields, unlike AdvanceVectorData, whose size comes
    /// from its three pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementEntryVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementEntryVectorData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationFieldAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationFieldAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationFieldVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationFieldVectorData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationStorage
    {
    }

    /// <summary>
    /// BankStatementIdentificationVector and BankStatementIdentificationStorage are both 12-byte
    /// blocks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementIdentificationVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementImportPostingAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementImportPostingAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementImportPostingVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementImportPostingVectorData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOIIdentificationFieldAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOIIdentificationFieldAllocatorWrapper
    {
    }

    /// <summary>
    /// This vector uses the OI capitalisation of priravio.BankStatementOIIdentificationField, not
    /// the Oi of OiIdentificationFieldSpan; references must match exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOIIdentificationFieldVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct BankStatementOIIdentificationFieldVectorData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionAllocatorBase
    {
    }

    /// <summary>
    /// This iterator is 12 bytes, as are the Cheque, InvoiceAllocation and Session iterators.
    /// NodeIterator is 4, MapIterator and SetIterator are 8, and DequeIterator is 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionList
    {
    }

    /// <summary>
    /// CashTransactionVector and CashTransactionVectorBase are 12 bytes each, while
    /// CashTransactionList is 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionVectorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct CashTransactionWithBatchTotalsList
    {
    }

    /// <summary>
    /// CharBufferRange is 12 bytes, half the size of the 24-byte StringData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct CharBufferRange
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ChequeAllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ChequeIterator
    {
    }

    /// <summary>
    /// ChequeNumberVector is 12 bytes, the same as ChequeVectorBase and ChequeIterator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ChequeNumberVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ChequeVectorBase
    {
    }

    /// <summary>
    /// CriticalSectionHolder is a 20-byte block; being a struct, each assignment yields a separate
    /// copy of those bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct CriticalSectionHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CustomerOptionsAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct CustomerOptionsAllocatorBase
    {
    }

    /// <summary>
    /// DequeBase and DequeBase2 are two distinct 20-byte types, and the compiler treats them as
    /// unrelated despite their equal size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeBase2
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeCore
    {
    }

    /// <summary>
    /// DequeCursor and DequeIteratorFields are both 8 bytes, while DequeIterator is 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct DequeCursor
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct DequeIteratorFields
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct DequeMapData
    {
    }

    /// <summary>
    /// DequeProxy is 12 bytes, like every type here whose name ends in Proxy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct DequeProxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterAllocator
    {
    }

    /// <summary>
    /// A backout struct over priravio.DunningLetter pointers, holding first, last and al in that
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct DunningLetterBackout
    {
        public priravio.DunningLetter** first;
        public priravio.DunningLetter** last;
        /// <summary>
        /// al is typed to std.DunningLetterAllocator in particular, so a pointer to another
        /// allocator type cannot be stored here without an explicit cast.
        /// </summary>
        public std.DunningLetterAllocator* al;
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterBase
    {
    }

    /// <summary>
    /// DunningLetterStorage and DunningLetterVector are 12 bytes each, which matches
    /// DunningLetterBackout only where pointers are 4 bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct DunningLetterVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ElementAllocator
    {
    }

    /// <summary>
    /// ElementNode24 is 24 bytes, the same as StringData and StringKey.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public struct ElementNode24
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ElementVector
    {
    }

    /// <summary>
    /// ErrorListStorage uses the capital-L spelling it shares with ErrorListVector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ErrorListStorage
    {
    }

    /// <summary>
    /// ErrorListVector and ErrorlistVector differ only in the case of one letter. C# treats them as
    /// two separate 12-byte types, so every reference must use the exact spelling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ErrorListVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ErrorlistVector
    {
    }

    /// <summary>
    /// Three pointers into storage of priravio.GeneratePaymentErrorlist pointers; the element type
    /// is spelled with a lowercase l to match that struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct ErrorlistVectorData
    {
        public priravio.GeneratePaymentErrorlist** first;
        public priravio.GeneratePaymentErrorlist** last;
        /// <summary>
        /// end follows last, so where pointers are 8 bytes wide it sits at offset 16.
        /// </summary>
        public priravio.GeneratePaymentErrorlist** end;
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ErrorlistVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ErrorlistVectorProxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct FeedbackCounter
    {
    }

    /// <summary>
    /// FileContentAllocator and its wrapper are four bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct FileContentAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct FileContentAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct FileContentStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct FileContentVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct FileExportAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct FileExportAllocatorBase
    {
    }

    /// <summary>
    /// Size=12 is this type's whole layout, and nothing links it to the 76-byte FileExport.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct FileExportVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct FileExportVectorBase
    {
    }

    /// <summary>
    /// GeneratePaymentOpenItemQueue and GeneratePaymentSessionQueue are 20-byte blocks, unlike the
    /// 12-byte GeneratePaymentVector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentOpenItemQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentSessionQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentVector
    {
    }

    /// <summary>
    /// Pointers to pointers to the 808-byte GeneratePayment; this struct stays three pointers wide
    /// whatever size GeneratePayment has.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct GeneratePaymentVectorData
    {
        /// <summary>
        /// first[i] reads the pointer slot that lies i pointer widths past first.
        /// </summary>
        public priravio.GeneratePayment** first;
        public priravio.GeneratePayment** last;
        public priravio.GeneratePayment** end;
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct GeneratePaymentVectorProxy
    {
    }

    /// <summary>
    /// IdentificationFieldSpan and OiIdentificationFieldSpan are both 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct IdentificationFieldSpan
    {
    }

    /// <summary>
    /// IdentificationSet and IdentificationTree are 20-byte blocks, the same size as
    /// ImportSessionMap, KeyAnalysisMap and PostingSessionMap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct IdentificationSet
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct IdentificationTree
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct ImportSessionMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct ImportSessionTree
    {
    }

    /// <summary>
    /// IntAllocator and IntAllocatorBase are four bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct IntAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct IntAllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct InvoiceAllocationVectorData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct KeyAnalysisMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct KeyAnalysisTree
    {
    }

    /// <summary>
    /// MapBase is 8 bytes, while MapData is 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct MapBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct MapData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct MapIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct MapIteratorFields
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NarrowStringCursor
    {
    }

    /// <summary>
    /// The Native...List types are 12 bytes each. They share that size but remain distinct types
    /// that cannot be assigned to one another.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NativeAdvancePaymentList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NativeHandleList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NativeOpenItemList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NativePaymentList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct NativePaymentSessionList
    {
    }

    /// <summary>
    /// NodeIterator and NodeIteratorBase are four bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NodeIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct NodeIteratorBase
    {
    }

    /// <summary>
    /// NodeResult and NodeSet are 8 bytes, twice the 4 of NodeIterator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct NodeResult
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct NodeSet
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OiIdentificationFieldSpan
    {
    }

    /// <summary>
    /// OpenItemListAllocator declares 12 bytes, three times the size of most allocators in this
    /// file.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemListAllocator
    {
    }

    /// <summary>
    /// This has the same first, last, al layout as the other backout structs, over the 336-byte
    /// priravio.DunningLetterOpenItemList.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct OpenItemListBackout
    {
        public priravio.DunningLetterOpenItemList** first;
        public priravio.DunningLetterOpenItemList** last;
        /// <summary>
        /// al points at the 12-byte OpenItemListAllocator, so al + 1 moves 12 bytes, where the
        /// other backout allocators move 4.
        /// </summary>
        public std.OpenItemListAllocator* al;
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemListBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemListStorage
    {
    }

    /// <summary>
    /// OpenItemListVector, OpenItemListBase and OpenItemListStorage are 12 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemListVector
    {
    }

    /// <summary>
    /// Its elements are GeneratePaymentOpenItem pointers, unlike OpenItemListBackout, whose
    /// elements are DunningLetterOpenItemList pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct OpenItemVectorData
    {
        public priravio.GeneratePaymentOpenItem** first;
        public priravio.GeneratePaymentOpenItem** last;
        public priravio.GeneratePaymentOpenItem** end;
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemVectorPair
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct OpenItemVectorProxy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PaymentAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PaymentAllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct PaymentVectorBase
    {
    }

    /// <summary>
    /// Pairs PersonalAccountShort element pointers with a pointer to ShortAccountAllocator, an
    /// allocator named differently from the element type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct PersonalAccountBackout
    {
        public priravio.PersonalAccountShort** first;
        public priravio.PersonalAccountShort** last;
        /// <summary>
        /// ShortAccountAllocator is 4 bytes, so al + 1 lies 4 bytes past al.
        /// </summary>
        public std.ShortAccountAllocator* al;
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PointerBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PostingAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct PostingAllocatorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct PostingSessionMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct PostingSessionTree
    {
    }

    /// <summary>
    /// SessionAllocator and SessionAllocator2 are two distinct four-byte types, and
    /// SessionBackout's al accepts only the first without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct SessionAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct SessionAllocator2
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct SessionAllocatorBase
    {
    }

    /// <summary>
    /// A backout over the 540-byte priravio.DunningLetterSession, with first, last and al in
    /// sequential order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), CLSCompliant(false), NativeCppClass]
    public unsafe struct SessionBackout
    {
        public priravio.DunningLetterSession** first;
        public priravio.DunningLetterSession** last;
        public std.SessionAllocator* al;
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct SessionBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct SessionIterator
    {
    }

    /// <summary>
    /// SessionStorage, SessionVector, SessionVectorBase and SessionIterator are 12 bytes each,
    /// while SessionBase is 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct SessionStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct SessionVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct SessionVectorBase
    {
    }

    /// <summary>
    /// SetBase, SetContainer, SetIterator and SetIteratorFields are 8 bytes each, while SetData is
    /// 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct SetBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct SetContainer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=20), CLSCompliant(false), NativeCppClass]
    public struct SetData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct SetIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct SetIteratorFields
    {
    }

    /// <summary>
    /// ShortAccountAllocator is the type that PersonalAccountBackout's al points at; it and
    /// ShortAccountBase are 4 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ShortAccountAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ShortAccountBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ShortAccountStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct ShortAccountVector
    {
    }

    /// <summary>
    /// StringData is 24 bytes. The nested _Bxty declaration adds nothing to that, because only
    /// fields take space and none is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public struct StringData
    {
        /// <summary>
        /// This nested type is std.StringData._Bxty, a different type from std.gk._Bxty even though
        /// both are 4 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
        public struct _Bxty
        {
        }
    }

    /// <summary>
    /// StringKey is also 24 bytes, but it declares no nested type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public struct StringKey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct StringVector
    {
    }

    /// <summary>
    /// TransferFieldAllocator and its wrapper are four bytes, while the data storage and vector
    /// after them are 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct TransferFieldAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct TransferFieldAllocatorWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct TransferFieldDataStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct TransferFieldDataVector
    {
    }

    /// <summary>
    /// TreeBase, TreeHead, TreeHeadBase, TreeNodeBase, TreeNodeCore, TreeNodeWrapper and
    /// TreeSentinel are 8 bytes each, while TreeNode is 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeHead
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeHeadBase
    {
    }

    /// <summary>
    /// TreeNode is 12 bytes, four more than the 8-byte node types around it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct TreeNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeNodeBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeNodeCore
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeNodeWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct TreeSentinel
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct ValueHandle
    {
    }

    /// <summary>
    /// VectorAllocator is 12 bytes, like OpenItemListAllocator and unlike the four-byte allocators.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorAllocator
    {
    }

    /// <summary>
    /// VectorAppender through VectorLayout each declare 12 bytes, which matches the unsafe vector
    /// data structs only where pointers are 4 bytes wide.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorAppender
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorBaseRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorBlock
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorHeader
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct VectorLayout
    {
    }

    /// <summary>
    /// C# allows the underscore-prefixed names as written, and references must match their case and
    /// underscores exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _Container_base0
    {
    }

    /// <summary>
    /// _Container_base0 and _Container_base12 are both four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _Container_base12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _Fake_allocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _Fake_proxy_ptr_impl
    {
    }

    /// <summary>
    /// _Iterator_base12 is 8 bytes, double the size of _Container_base12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct _Iterator_base12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _One_then_variadic_args_t
    {
    }

    /// <summary>
    /// _System_error and system_error differ in spelling and are separate four-byte types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _System_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct _Zero_then_variadic_args_t
    {
    }

    /// <summary>
    /// aqh, aqi, aqj and aqk are four-byte blocks with nothing else declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct aqh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct aqi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct aqj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct aqk
    {
    }

    /// <summary>
    /// bad_alloc, bad_array_new_length, bad_cast and bad_weak_ptr are four bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct bad_alloc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct bad_array_new_length
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct bad_cast
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct bad_weak_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct dx
    {
    }

    /// <summary>
    /// exception is 12 bytes, while runtime_error, range_error and system_error are 4. C# structs
    /// cannot inherit, so this code sets up no relation between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=12), CLSCompliant(false), NativeCppClass]
    public struct exception
    {
    }

    /// <summary>
    /// exception_ptr is 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), CLSCompliant(false), NativeCppClass]
    public struct exception_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct gg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct gh
    {
    }

    /// <summary>
    /// This has the same 24-byte size and nested _Bxty shape as StringData, yet it is a separate
    /// type, and values of one cannot be assigned to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=24), CLSCompliant(false), NativeCppClass]
    public struct gk
    {
        [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct gu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct gw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct range_error
    {
    }

    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct runtime_error
    {
    }

    /// <summary>
    /// system_error is 4 bytes, one third of the 12 bytes of exception.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct system_error
    {
    }
}

namespace std.ios_base
{
    /// <summary>
    /// Because std.ios_base is a namespace here, this type is written std.ios_base.failure, and
    /// std.ios_base cannot also name a type in namespace std.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=4), CLSCompliant(false), NativeCppClass]
    public struct failure
    {
    }
}
