/*
 * Provides native helpers for payment-run data: ordering string keys for a tree-based set, and
 * managing vectors of pointers to payments, payment sessions, cheque numbers and file exports.
 * Each vector is three 32-bit pointers (first, last, end). Counts and capacities are their
 * differences divided by the 4-byte slot width, and indexed access checks the position against the
 * count. Appends go through Push*, which writes in place when there is room and otherwise defers
 * to a growth routine. Destroy*Vector deletes each non-null element and then releases the buffer
 * and header, because clearing a buffer alone leaves the pointed-to objects alive.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// IsKeyLess turns this comparison into the strict ordering used for keys. A negative result
	/// means left orders before _Right.
	/// </summary>
	internal static unsafe int CompareKeys(std.StringKey* left, std.StringKey* _Right)
	{
		// The key length is the 32-bit value at byte offset 16 of each key. That length and the
		// secondary data go to CompareByteStrings, and only the sign of its result is used for
		// ordering.
		return CompareByteStrings(GetSecondaryData((std.StringData*)left), (uint)(*(int*)((nint)left + 16)), GetSecondaryData((std.StringData*)_Right), (uint)(*(int*)((nint)_Right + 16)));
	}

	/// <summary>
	/// Returns true only for a strictly negative comparison. For two keys with the same bytes,
	/// CompareKeys gives 0, so less is 0 and the method returns false in both argument orders. The
	/// pair is therefore treated as equivalent, not ordered.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsKeyLess(std.StringKey* _Left, std.StringKey* _Right)
	{
		int less;
		less = !(CompareKeys(_Left, _Right) < 0) ? 0 : 1;
		return less != 0;
	}

	/// <summary>
	/// The result is memcmp's signed byte comparison of the first _Count bytes. A _Count of 0
	/// compares nothing and yields 0.
	/// </summary>
	internal static unsafe int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		return memcmp((void*)_First1, (void*)_First2, _Count);
	}

	/// <summary>
	/// Returns its argument unchanged. Several As* helpers below work the same way and only re-type
	/// or pass a pointer through.
	/// </summary>
	internal static unsafe std.StringKey* AsKeyPointer(std.StringKey* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Each call runs InitializeOrbSupport again and overwrites PaymentRunOrbInitResult with the
	/// new result. No earlier value is kept.
	/// </summary>
	internal static void ResetCachedState()
	{
		PaymentRunOrbInitResult = InitializeOrbSupport();
		return;
	}

	/// <summary>
	/// Runs kyy on the query first. Only when bit 0 of flags is set are the 20 bytes at query then
	/// deleted. With flags 0 the memory stays with the caller. The same pointer is returned either
	/// way, so after a delete it must not be used.
	/// </summary>
	internal static unsafe void* DestroyPaymentRunQuery(priravio.PaymentRunQuery* query, uint flags)
	{
		kyy(query);
		if ((flags & 1u) != 0u)
		{
			delete((void*)query, 20u);
		}
		return (void*)query;
	}

	/// <summary>
	/// Frees the tree's nodes through FreeTreeBase. The set object itself is not deleted here.
	/// </summary>
	internal static unsafe void ReleaseNodeSet(std.NodeSet* set)
	{
		FreeTreeBase((std.TreeBase*)set);
		return;
	}

	internal static unsafe void ReleaseValueHandle(std.ValueHandle* handle)
	{
		DestroyStringKey((std.StringKey*)handle);
		return;
	}

	/// <summary>
	/// Moves the contents of _Right into set through MoveAssignTree and returns set, so the call
	/// can be chained.
	/// </summary>
	internal static unsafe std.NodeSet* AssignNodeSet(std.NodeSet* set, std.NodeSet* _Right)
	{
		MoveAssignTree((std.TreeBase*)set, (std.TreeBase*)AsNodeSet(_Right));
		return set;
	}

	/// <summary>
	/// GetTreeHead and GetTreeSentinel both re-type the same tree address. FreeTreeNodes therefore
	/// gets two views of one object, not two separate parts.
	/// </summary>
	internal static unsafe void FreeTreeBase(std.TreeBase* tree)
	{
		std.TreeHead* head = GetTreeHead(tree);
		FreeTreeNodes(head, GetTreeSentinel(tree));
		return;
	}

	internal static unsafe priravio.NativeCashbookBaseStructs.FileExport** GetFileExportSlot(std.FileExportVector* vector, uint _Pos)
	{
		std.FileExportVectorBase* data = (std.FileExportVectorBase*)vector;
		// The list is three 32-bit pointers: first at offset 0, last at 4 and end of storage at 8.
		// Slots are 4 bytes wide, so the count is (last - first) >> 2. For example, first 0x1000
		// and last 0x100C give 3 entries. A position equal to the count or larger goes to
		// ThrowFileExportOutOfRange before any slot address is formed.
		if ((uint)(*(int*)((nint)data + 4) - *(int*)data >> 2) <= _Pos)
		{
			ThrowFileExportOutOfRange();
		}
		// The slot address is first plus _Pos * 4. For example, position 2 gives first + 8. The
		// caller dereferences it to get the stored pointer.
		return (priravio.NativeCashbookBaseStructs.FileExport**)(*(int*)data + (int)(_Pos * 4u));
	}

	/// <summary>
	/// A list built by the zeroing initialisers has first and last both 0, so the count is 0.
	/// </summary>
	internal static unsafe uint FileExportCount(std.FileExportVector* vector)
	{
		std.FileExportVectorBase* data = (std.FileExportVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 4) - *(int*)data >> 2);
	}

	internal static unsafe priravio.FirstChequeNumber** GetChequeNumberSlot(std.ChequeNumberVector* vector, uint _Pos)
	{
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		// Same range rule as the file-export list: a position at or past the count is handed to
		// ThrowChequeNumberOutOfRange before the slot is read.
		if ((uint)(*(int*)((nint)data + 4) - *(int*)data >> 2) <= _Pos)
		{
			ThrowChequeNumberOutOfRange();
		}
		return (priravio.FirstChequeNumber**)(*(int*)data + (int)(_Pos * 4u));
	}

	internal static unsafe uint ChequeNumberCount(std.ChequeNumberVector* vector)
	{
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 4) - *(int*)data >> 2);
	}

	/// <summary>
	/// Forwards to PushChequeNumber, which decides between an in-place write and the growth path.
	/// </summary>
	internal static unsafe void AddChequeNumber(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _Val)
	{
		PushChequeNumber(vector, _Val);
		return;
	}

	internal static unsafe void PushChequeNumber(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** value)
	{
		priravio.FirstChequeNumber*** last;
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		last = (priravio.FirstChequeNumber***)((nint)data + 4);
		// When last differs from end there is at least one free slot, so the value is built in
		// place. When the list is full, InsertChequeNumberWithGrowth gets the end position as the
		// insert point.
		if (*(int*)last != *(int*)((nint)data + 8))
		{
			InsertChequeNumberAtEnd(vector, AsChequeIterator(value));
		}
		else
		{
			priravio.FirstChequeNumber** inserted = InsertChequeNumberWithGrowth(vector, *last, AsChequeIterator(value));
		}
		return;
	}

	/// <summary>
	/// Requires last to differ from end, as PushChequeNumber checks. The pointer value is written
	/// into the slot at last, and then last moves on by 4. For example, a list with first at base
	/// and last at base + 8 holds 2 entries and goes to 3 with last at base + 12.
	/// </summary>
	internal static unsafe void InsertChequeNumberAtEnd(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** value)
	{
		priravio.FirstChequeNumber*** last;
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		last = (priravio.FirstChequeNumber***)((nint)data + 4);
		ConstructChequeNumber(GetChequeAllocator(vector), AsChequePointer(*last), AsChequeIterator(value));
		// NoOpChequeMove returns without doing anything, so the written slot is not touched again.
		NoOpChequeMove(vector, *last, *last);
		priravio.FirstChequeNumber** previous = *last;
		*(int*)last = *(int*)last + 4;
		return;
	}

	/// <summary>
	/// Uses the same layout and range rule as the other lists. What comes back is the address of
	/// the slot, not the payment itself.
	/// </summary>
	internal static unsafe priravio.Payment** GetPaymentSlot(std.NativePaymentList* vector, uint _Pos)
	{
		std.PaymentVectorBase* data = (std.PaymentVectorBase*)vector;
		// A position past the current payment count goes to ThrowPaymentOutOfRange before the slot
		// is read.
		if ((uint)(*(int*)((nint)data + 4) - *(int*)data >> 2) <= _Pos)
		{
			ThrowPaymentOutOfRange();
		}
		return (priravio.Payment**)(*(int*)data + (int)(_Pos * 4u));
	}

	/// <summary>
	/// The count is (last - first) &gt;&gt; 2. For example, a difference of 20 bytes gives 5
	/// payments.
	/// </summary>
	internal static unsafe uint PaymentCount(std.NativePaymentList* vector)
	{
		std.PaymentVectorBase* data = (std.PaymentVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 4) - *(int*)data >> 2);
	}

	/// <summary>
	/// Works like GetPaymentSlot, but over the session list.
	/// </summary>
	internal static unsafe priravio.PaymentSession** GetSessionSlot(std.NativePaymentSessionList* vector, uint _Pos)
	{
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		// A position past the current session count goes to ThrowSessionOutOfRange before the slot
		// is read.
		if ((uint)(*(int*)((nint)data + 4) - *(int*)data >> 2) <= _Pos)
		{
			ThrowSessionOutOfRange();
		}
		return (priravio.PaymentSession**)(*(int*)data + (int)(_Pos * 4u));
	}

	internal static unsafe uint SessionCount(std.NativePaymentSessionList* vector)
	{
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 4) - *(int*)data >> 2);
	}

	/// <summary>
	/// Forwards to PushSession.
	/// </summary>
	internal static unsafe void AddSession(std.NativePaymentSessionList* vector, priravio.PaymentSession** _Val)
	{
		PushSession(vector, _Val);
		return;
	}

	internal static unsafe void PushSession(std.NativePaymentSessionList* vector, priravio.PaymentSession** value)
	{
		priravio.PaymentSession*** last;
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		last = (priravio.PaymentSession***)((nint)data + 4);
		// Free room exists only while last is short of end. A full list defers to
		// InsertSessionWithGrowth with the end as the insert point.
		if (*(int*)last != *(int*)((nint)data + 8))
		{
			InsertSessionAtEnd(vector, AsSessionIterator(value));
		}
		else
		{
			priravio.PaymentSession** inserted = InsertSessionWithGrowth(vector, *last, AsSessionIterator(value));
		}
		return;
	}

	/// <summary>
	/// Follows the same steps as InsertChequeNumberAtEnd: it writes at last and then advances last
	/// by 4. It relies on the caller having seen free room.
	/// </summary>
	internal static unsafe void InsertSessionAtEnd(std.NativePaymentSessionList* vector, priravio.PaymentSession** value)
	{
		priravio.PaymentSession*** last;
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		last = (priravio.PaymentSession***)((nint)data + 4);
		ConstructSession(GetSessionAllocator(vector), AsSessionPointer(*last), AsSessionIterator(value));
		NoOpSessionMove(vector, *last, *last);
		priravio.PaymentSession** previous = *last;
		*(int*)last = *(int*)last + 4;
		return;
	}

	/// <summary>
	/// Re-types the tree pointer as its head. No offset is added.
	/// </summary>
	internal static unsafe std.TreeHead* GetTreeHead(std.TreeBase* tree)
	{
		return AsTreeHead((std.TreeHead*)tree);
	}

	/// <summary>
	/// Re-types the same tree address as a sentinel through AsTreeHeadBase.
	/// </summary>
	internal static unsafe std.TreeSentinel* GetTreeSentinel(std.TreeBase* tree)
	{
		return AsTreeHeadBase((std.TreeHeadBase*)tree);
	}

	/// <summary>
	/// Runs kum on the session, then deletes 352 bytes only when bit 0 of flags is set. The pointer
	/// is returned unchanged.
	/// </summary>
	internal static unsafe void* DestroyPaymentSession(priravio.PaymentSession* session, uint flags)
	{
		kum(session);
		if ((flags & 1u) != 0u)
		{
			delete((void*)session, 352u);
		}
		return (void*)session;
	}

	/// <summary>
	/// Runs ktk, then deletes 592 bytes only when bit 0 is set. DestroyPaymentVector passes 1, so
	/// each payment is freed there.
	/// </summary>
	internal static unsafe void* DestroyPayment(priravio.Payment* payment, uint flags)
	{
		ktk(payment);
		if ((flags & 1u) != 0u)
		{
			delete((void*)payment, 592u);
		}
		return (void*)payment;
	}

	/// <summary>
	/// Runs ktl, then deletes 324 bytes only when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyChequeNumber(priravio.FirstChequeNumber* chequeNumber, uint flags)
	{
		ktl(chequeNumber);
		if ((flags & 1u) != 0u)
		{
			delete((void*)chequeNumber, 324u);
		}
		return (void*)chequeNumber;
	}

	/// <summary>
	/// Runs ktm, then deletes 76 bytes only when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyFileExport(priravio.NativeCashbookBaseStructs.FileExport* export, uint flags)
	{
		ktm(export);
		if ((flags & 1u) != 0u)
		{
			delete((void*)export, 76u);
		}
		return (void*)export;
	}

	/// <summary>
	/// The allocator is a view of the vector's own address, so no separate allocator object exists.
	/// </summary>
	internal static unsafe std.ChequeAllocator* GetChequeAllocator(std.ChequeNumberVector* vector)
	{
		return AsChequeAllocator((std.ChequeAllocatorBase*)vector);
	}

	/// <summary>
	/// Does nothing. InsertChequeNumberAtEnd calls it with last as both bounds.
	/// </summary>
	internal static unsafe void NoOpChequeMove(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** first, priravio.FirstChequeNumber** last)
	{
		return;
	}

	internal static unsafe std.SessionAllocator2* GetSessionAllocator(std.NativePaymentSessionList* vector)
	{
		return AsSessionAllocator((std.SessionAllocatorBase*)vector);
	}

	internal static unsafe void NoOpSessionMove(std.NativePaymentSessionList* vector, priravio.PaymentSession** first, priravio.PaymentSession** last)
	{
		return;
	}

	internal static unsafe std.TreeSentinel* AsTreeHeadBase(std.TreeHeadBase* head)
	{
		return (std.TreeSentinel*)head;
	}

	/// <summary>
	/// Calls GetIteratorBase and discards its result. The iterator passed in comes back unchanged.
	/// </summary>
	internal static unsafe std.NodeIterator* ReturnNodeIterator(std.TreeBase* tree, std.NodeIterator* iterator)
	{
		GetIteratorBase(tree);
		return iterator;
	}

	/// <summary>
	/// Swaps two trees by exchanging their heads. The container bases go through MoveContainerBase,
	/// then the node pointer at offset 0 and the 32-bit value at offset 4 are swapped. Both fields
	/// must move together, or each tree would keep the other's offset-4 value.
	/// </summary>
	internal static unsafe void SwapTreeContents(std.TreeBase* tree, std.TreeBase* _Right)
	{
		std.TreeHead* rightHead;
		std.TreeHead* head = GetTreeHead(tree);
		rightHead = GetTreeHead(_Right);
		MoveContainerBase((std._Container_base0*)head, (std._Container_base0*)rightHead);
		SwapNodeLinks((std.TreeNode**)head, (std.TreeNode**)rightHead);
		SwapUInt32((uint*)((nint)head + 4), (uint*)((nint)rightHead + 4));
		return;
	}

	internal static unsafe std.ChequeAllocator* AsChequeAllocator(std.ChequeAllocatorBase* allocatorBase)
	{
		return (std.ChequeAllocator*)allocatorBase;
	}

	internal static unsafe std.SessionAllocator2* AsSessionAllocator(std.SessionAllocatorBase* allocatorBase)
	{
		return (std.SessionAllocator2*)allocatorBase;
	}

	internal static unsafe std.NodeIterator* GetIteratorBase(std.TreeBase* tree)
	{
		return AsIteratorBase((std.NodeIteratorBase*)tree);
	}

	internal static unsafe std.NodeIterator* AsIteratorBase(std.NodeIteratorBase* iteratorBase)
	{
		return (std.NodeIterator*)iteratorBase;
	}

	/// <summary>
	/// InsertUniqueTreeValue writes its outcome into result. The method hands back that same
	/// caller-owned result pointer.
	/// </summary>
	internal static unsafe std.NodeResult* EmplaceNodeResult(std.NodeSet* set, std.NodeResult* result, std.ValueHandle* _Val)
	{
		InsertUniqueTreeValue((std.TreeBase*)set, result, AsValueHandle(_Val));
		return result;
	}

	/// <summary>
	/// Each non-null element is deleted with flag 1 while its slot can still be read. After that,
	/// ReleaseFileExportVector frees the slot buffer and the 12-byte vector object. A null vec does
	/// nothing.
	/// </summary>
	internal static unsafe void DestroyFileExportVector(std.FileExportVector* vec)
	{
		if (vec != null)
		{
			std.FileExportVector* owned;
			void* released;
			// The count is read again on every pass. The loop never changes the list, so it stays
			// the same.
			for (uint index = 0u; index < FileExportCount(vec); index = index + 1u)
			{
				priravio.NativeCashbookBaseStructs.FileExport* item = *GetFileExportSlot(vec, index);
				void* destroyed;
				if (item != null)
				{
					destroyed = DestroyFileExport(item, 1u);
				}
				else
				{
					destroyed = null;
				}
			}
			owned = vec;
			if (owned != null)
			{
				// Flag 1 makes ReleaseFileExportVector delete the vector object after clearing its
				// buffer.
				released = ReleaseFileExportVector(owned, 1u);
			}
			else
			{
				released = null;
			}
		}
		return;
	}

	/// <summary>
	/// Follows the same steps as DestroyFileExportVector for cheque numbers: each non-null item is
	/// deleted first, then the buffer and vector are released.
	/// </summary>
	internal static unsafe void DestroyChequeNumberVector(std.ChequeNumberVector* vec)
	{
		if (vec != null)
		{
			std.ChequeNumberVector* owned;
			void* released;
			for (uint index = 0u; index < ChequeNumberCount(vec); index = index + 1u)
			{
				priravio.FirstChequeNumber* item = *GetChequeNumberSlot(vec, index);
				void* destroyed;
				if (item != null)
				{
					destroyed = DestroyChequeNumber(item, 1u);
				}
				else
				{
					destroyed = null;
				}
			}
			owned = vec;
			if (owned != null)
			{
				released = ReleaseChequeNumberVector(owned, 1u);
			}
			else
			{
				released = null;
			}
		}
		return;
	}

	/// <summary>
	/// Follows the same steps for payments. Each payment's 592-byte object is freed before the list
	/// storage goes.
	/// </summary>
	internal static unsafe void DestroyPaymentVector(std.NativePaymentList* vec)
	{
		if (vec != null)
		{
			std.NativePaymentList* owned;
			void* released;
			for (uint index = 0u; index < PaymentCount(vec); index = index + 1u)
			{
				priravio.Payment* item = *GetPaymentSlot(vec, index);
				void* destroyed;
				if (item != null)
				{
					destroyed = DestroyPayment(item, 1u);
				}
				else
				{
					destroyed = null;
				}
			}
			owned = vec;
			if (owned != null)
			{
				released = ReleasePaymentVector(owned, 1u);
			}
			else
			{
				released = null;
			}
		}
		return;
	}

	/// <summary>
	/// Follows the same steps for sessions, using DestroyPaymentSession with flag 1.
	/// </summary>
	internal static unsafe void DestroySessionVector(std.NativePaymentSessionList* vec)
	{
		if (vec != null)
		{
			std.NativePaymentSessionList* owned;
			void* released;
			for (uint index = 0u; index < SessionCount(vec); index = index + 1u)
			{
				priravio.PaymentSession* item = *GetSessionSlot(vec, index);
				void* destroyed;
				if (item != null)
				{
					destroyed = DestroyPaymentSession(item, 1u);
				}
				else
				{
					destroyed = null;
				}
			}
			owned = vec;
			if (owned != null)
			{
				released = ReleaseSessionVector(owned, 1u);
			}
			else
			{
				released = null;
			}
		}
		return;
	}

	internal static unsafe std.NodeSet* AsNodeSet(std.NodeSet* _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.FirstChequeNumber** AsChequeIterator(priravio.FirstChequeNumber** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.FirstChequeNumber** AsChequePointer(priravio.FirstChequeNumber** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void ConstructChequeNumber(std.ChequeAllocator* allocator, priravio.FirstChequeNumber** _Ptr, priravio.FirstChequeNumber** value)
	{
		*(int*)AllocateAt(4u, ToVoidChequePointer(_Ptr)) = *(int*)AsChequeIterator(value);
	}

	internal static unsafe std.ChequeAllocatorBase* ConstructEmptyChequeAllocator(std.ChequeAllocatorBase* allocator, std._Zero_then_variadic_args_t tag)
	{
		AsChequeAllocatorBase((std.ChequeAllocator*)allocator);
		InitChequeVectorBase((std.ChequeVectorBase*)allocator);
		return allocator;
	}

	internal static unsafe priravio.PaymentSession** AsSessionIterator(priravio.PaymentSession** _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.PaymentSession** AsSessionPointer(priravio.PaymentSession** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void ConstructSession(std.SessionAllocator2* allocator, priravio.PaymentSession** _Ptr, priravio.PaymentSession** value)
	{
		*(int*)AllocateAt(4u, ToVoidSessionPointer(_Ptr)) = *(int*)AsSessionIterator(value);
	}

	internal static unsafe std.SessionAllocatorBase* ConstructEmptySessionAllocator(std.SessionAllocatorBase* allocator, std._Zero_then_variadic_args_t tag)
	{
		AsSessionAllocatorBase((std.SessionAllocator2*)allocator);
		InitSessionVectorBase((std.SessionVectorBase*)allocator);
		return allocator;
	}

	internal static unsafe std.TreeHead* AsTreeHead(std.TreeHead* _Val)
	{
		return _Val;
	}

	internal static unsafe std.TreeSentinel* AsTreeSentinel(std.TreeSentinel* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.NodeIteratorBase* ConstructPairNode(std.NodeIteratorBase* node, std._One_then_variadic_args_t tag, std.NodeIterator* _Val1, std._One_then_variadic_args_t* args, std.TreeSentinel* sentinel)
	{
		AsNodeIterator(_Val1);
		EmplaceTreeHead((std.TreeHeadBase*)node, *AsOneArgsPointer(args), AsTreeSentinelRef(sentinel));
		return node;
	}

	internal static unsafe std.NodeIteratorBase* ConstructEmptyNode(std.NodeIteratorBase* node, std._One_then_variadic_args_t tag, std.NodeIterator* _Val1, std._Zero_then_variadic_args_t* args)
	{
		AsNodeIteratorRef(_Val1);
		EmplaceEmptyTreeHead((std.TreeHeadBase*)node, *AsZeroArgsPointer(args));
		return node;
	}

	internal static unsafe void SwapNodeLinks(std.TreeNode** _Left, std.TreeNode** _Right)
	{
		SwapTreeNodePointers(_Left, _Right);
		return;
	}

	/// <summary>
	/// Runs ktd, then deletes 60 bytes when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyPaymentProposalPrintOption(priravio.PaymentProposalPrintOption* option, uint flags)
	{
		ktd(option);
		if ((flags & 1u) != 0u)
		{
			delete((void*)option, 60u);
		}
		return (void*)option;
	}

	/// <summary>
	/// Runs ktb, then deletes 24 bytes when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyBacsRunListPrintOption(priravio.BacsPaymentRunListPrintOption* option, uint flags)
	{
		ktb(option);
		if ((flags & 1u) != 0u)
		{
			delete((void*)option, 24u);
		}
		return (void*)option;
	}

	/// <summary>
	/// Runs ktn, then deletes 668 bytes when bit 0 is set.
	/// </summary>
	internal static unsafe void* DestroyChequePrint(priravio.ChequePrint* print, uint flags)
	{
		ktn(print);
		if ((flags & 1u) != 0u)
		{
			delete((void*)print, 668u);
		}
		return (void*)print;
	}

	/// <summary>
	/// Clears the slot buffer first. When bit 0 is set it then deletes 12 bytes, the size of the
	/// three 4-byte pointers at offsets 0, 4 and 8. The elements themselves are not freed here.
	/// </summary>
	internal static unsafe void* ReleaseFileExportVector(std.FileExportVector* vector, uint flags)
	{
		ClearFileExportVector(vector);
		if ((flags & 1u) != 0u)
		{
			delete((void*)vector, 12u);
		}
		return (void*)vector;
	}

	internal static unsafe void* ReleaseChequeNumberVector(std.ChequeNumberVector* vector, uint flags)
	{
		ClearChequeNumbers(vector);
		if ((flags & 1u) != 0u)
		{
			delete((void*)vector, 12u);
		}
		return (void*)vector;
	}

	internal static unsafe void* ReleasePaymentVector(std.NativePaymentList* vector, uint flags)
	{
		ClearPaymentVector(vector);
		if ((flags & 1u) != 0u)
		{
			delete((void*)vector, 12u);
		}
		return (void*)vector;
	}

	internal static unsafe void* ReleaseSessionVector(std.NativePaymentSessionList* vector, uint flags)
	{
		ClearSessionVector(vector);
		if ((flags & 1u) != 0u)
		{
			delete((void*)vector, 12u);
		}
		return (void*)vector;
	}

	/// <summary>
	/// Forwards to DestroyFileExportElements, which frees the buffer and zeroes the three pointers.
	/// </summary>
	internal static unsafe void ClearFileExportVector(std.FileExportVector* vector)
	{
		DestroyFileExportElements(vector);
		return;
	}

	/// <summary>
	/// Zeroing first, last and end gives count 0 and capacity 0. It also makes the clear routines
	/// skip freeing, because they test first for 0.
	/// </summary>
	internal static unsafe std.ChequeVectorBase* InitChequeVectorBase(std.ChequeVectorBase* vectorBase)
	{
		*(int*)vectorBase = 0;
		*(int*)((nint)vectorBase + 4) = 0;
		*(int*)((nint)vectorBase + 8) = 0;
		return vectorBase;
	}

	/// <summary>
	/// Replaces the buffer with _Newvec. For example, _Newsize 3 and _Newcapacity 6 set last to
	/// _Newvec + 12 and end to _Newvec + 24. The caller must already have moved the elements into
	/// _Newvec, because the old slots are released here.
	/// </summary>
	internal static unsafe void ReallocateChequeNumbers(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		priravio.FirstChequeNumber*** first;
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		first = (priravio.FirstChequeNumber***)data;
		priravio.FirstChequeNumber*** end;
		priravio.FirstChequeNumber*** last = (priravio.FirstChequeNumber***)((nint)data + 4);
		end = (priravio.FirstChequeNumber***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		// When first is 0 there is no old buffer to release, and only the new pointers are stored.
		if (*(int*)first != 0)
		{
			DestroyChequeRange(vector, *first, *last);
			// The old buffer is freed by capacity, not by count, so the byte size handed to
			// FreeRaw equals end - first.
			DeallocateChequeBuffer(GetChequeAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
		}
		*(int*)first = (int)_Newvec;
		*(int*)last = (int)((nint)_Newvec + (int)_Newsize * 4);
		*(int*)end = (int)((nint)_Newvec + (int)_Newcapacity * 4);
		return;
	}

	/// <summary>
	/// Picks a new capacity: one and a half times the current one, raised to _Newsize when that is
	/// larger, and capped at the maximum size.
	/// </summary>
	internal static unsafe uint GrowChequeCapacity(std.ChequeNumberVector* vector, uint _Newsize)
	{
		uint newCapacity;
		uint capacity = ChequeCapacity(vector);
		uint grown;
		uint maxSize = ChequeNumberMaxSize(vector);
		// This test stops capacity + capacity / 2 from going past maxSize or wrapping. With a
		// maximum of 100, a capacity of 70 gives 100 - 35 = 65, which is less than 70, so the
		// maximum is used.
		if (capacity > maxSize - capacity / 2u)
		{
			newCapacity = maxSize;
		}
		else
		{
			// For example, capacity 4 grows to 6, enough for a _Newsize of 5. Capacity 0 grows to
			// 0, so a _Newsize of 1 is used instead.
			grown = capacity + capacity / 2u;
			if (grown < _Newsize)
			{
				newCapacity = _Newsize;
			}
			else
			{
				newCapacity = grown;
			}
		}
		return newCapacity;
	}

	/// <summary>
	/// DestroyChequeRangeAlloc does no work, so the cheque-number objects the slots point to stay
	/// alive.
	/// </summary>
	internal static unsafe void DestroyChequeRange(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _First, priravio.FirstChequeNumber** _Last)
	{
		DestroyChequeRangeAlloc(_First, _Last, GetChequeAllocator(vector));
		return;
	}

	/// <summary>
	/// Returns what UninitializedMoveChequeNumbers returns, using the allocator view of this
	/// vector.
	/// </summary>
	internal static unsafe priravio.FirstChequeNumber** RelocateChequeNumbers(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _First, priravio.FirstChequeNumber** _Last, priravio.FirstChequeNumber** _Dest)
	{
		return UninitializedMoveChequeNumbers(_First, _Last, _Dest, GetChequeAllocator(vector));
	}

	internal static unsafe void ClearChequeNumbers(std.ChequeNumberVector* vector)
	{
		ClearChequeVector(vector);
		return;
	}

	/// <summary>
	/// The byte count comes from ComputeWideByteCount and is given to AllocateRaw.
	/// </summary>
	internal static unsafe priravio.FirstChequeNumber** AllocateChequeNumbers(std.ChequeAllocator* allocator, uint _Count)
	{
		return (priravio.FirstChequeNumber**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Frees _Count * 4 bytes. For example, a capacity of 6 releases 24 bytes.
	/// </summary>
	internal static unsafe void DeallocateChequeBuffer(std.ChequeAllocator* allocator, priravio.FirstChequeNumber** _Ptr, uint _Count)
	{
		FreeRaw((void*)_Ptr, _Count * 4u);
		return;
	}

	internal static unsafe std.ChequeAllocator* AsChequeAllocatorBase(std.ChequeAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe void ClearPaymentVector(std.NativePaymentList* vector)
	{
		ClearPaymentVectorBody(vector);
		return;
	}

	internal static unsafe std.SessionVectorBase* InitSessionVectorBase(std.SessionVectorBase* vectorBase)
	{
		*(int*)vectorBase = 0;
		*(int*)((nint)vectorBase + 4) = 0;
		*(int*)((nint)vectorBase + 8) = 0;
		return vectorBase;
	}

	/// <summary>
	/// Follows the same buffer swap as ReallocateChequeNumbers for sessions. The old buffer is
	/// freed by its capacity before first, last and end are set from _Newvec.
	/// </summary>
	internal static unsafe void ReallocateSessions(std.NativePaymentSessionList* vector, priravio.PaymentSession** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		priravio.PaymentSession*** first;
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		first = (priravio.PaymentSession***)data;
		priravio.PaymentSession*** end;
		priravio.PaymentSession*** last = (priravio.PaymentSession***)((nint)data + 4);
		end = (priravio.PaymentSession***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		if (*(int*)first != 0)
		{
			DestroySessionRange(vector, *first, *last);
			DeallocateSessionBuffer(GetSessionAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
		}
		*(int*)first = (int)_Newvec;
		*(int*)last = (int)((nint)_Newvec + (int)_Newsize * 4);
		*(int*)end = (int)((nint)_Newvec + (int)_Newcapacity * 4);
		return;
	}

	/// <summary>
	/// Uses the same growth rule as GrowChequeCapacity: one and a half times, at least _Newsize,
	/// capped at SessionMaxSize.
	/// </summary>
	internal static unsafe uint GrowSessionCapacity(std.NativePaymentSessionList* vector, uint _Newsize)
	{
		uint newCapacity;
		uint capacity = SessionCapacity(vector);
		uint grown;
		uint maxSize = SessionMaxSize(vector);
		if (capacity > maxSize - capacity / 2u)
		{
			newCapacity = maxSize;
		}
		else
		{
			grown = capacity + capacity / 2u;
			if (grown < _Newsize)
			{
				newCapacity = _Newsize;
			}
			else
			{
				newCapacity = grown;
			}
		}
		return newCapacity;
	}

	internal static unsafe void DestroySessionRange(std.NativePaymentSessionList* vector, priravio.PaymentSession** _First, priravio.PaymentSession** _Last)
	{
		DestroySessionRangeAlloc(_First, _Last, GetSessionAllocator(vector));
		return;
	}

	internal static unsafe priravio.PaymentSession** RelocateSessions(std.NativePaymentSessionList* vector, priravio.PaymentSession** _First, priravio.PaymentSession** _Last, priravio.PaymentSession** _Dest)
	{
		return UninitializedMoveSessions(_First, _Last, _Dest, GetSessionAllocator(vector));
	}

	internal static unsafe void ClearSessionVector(std.NativePaymentSessionList* vector)
	{
		ClearSessionVectorBody(vector);
		return;
	}

	internal static unsafe priravio.PaymentSession** AllocateSessions(std.SessionAllocator2* allocator, uint _Count)
	{
		return (priravio.PaymentSession**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	internal static unsafe void DeallocateSessionBuffer(std.SessionAllocator2* allocator, priravio.PaymentSession** _Ptr, uint _Count)
	{
		FreeRaw((void*)_Ptr, _Count * 4u);
		return;
	}

	internal static unsafe std.SessionAllocator2* AsSessionAllocatorBase(std.SessionAllocator2* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// ComputeNodeBytes checks the count before the multiply. For example, 2 nodes request 88
	/// bytes.
	/// </summary>
	internal static unsafe std.TreeNode* AllocateTreeNodes(std.TreeSentinel* sentinel, uint _Count)
	{
		return (std.TreeNode*)AllocateRaw(ComputeNodeBytes(_Count));
	}

	/// <summary>
	/// Afterwards all three pointers are 0. A second call, or a later count, then sees an empty
	/// list and frees nothing.
	/// </summary>
	internal static unsafe void DestroyFileExportElements(std.FileExportVector* vector)
	{
		priravio.NativeCashbookBaseStructs.FileExport*** first;
		std.FileExportVectorBase* data = (std.FileExportVectorBase*)vector;
		first = (priravio.NativeCashbookBaseStructs.FileExport***)data;
		priravio.NativeCashbookBaseStructs.FileExport*** end;
		priravio.NativeCashbookBaseStructs.FileExport*** last = (priravio.NativeCashbookBaseStructs.FileExport***)((nint)data + 4);
		end = (priravio.NativeCashbookBaseStructs.FileExport***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		// An empty list with first 0 leaves last and end as they are and releases nothing.
		if (*(int*)first != 0)
		{
			DestroyFileExportRange(vector, *first, *last);
			DeallocateFileExportBuffer(GetFileExportAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
			*(int*)first = 0;
			*(int*)last = 0;
			*(int*)end = 0;
		}
		return;
	}

	internal static unsafe std.ChequeAllocator* GetChequeAllocatorView(std.ChequeNumberVector* vector)
	{
		return ChequeAllocatorView((std.ChequeAllocatorBase*)vector);
	}

	/// <summary>
	/// Has the same effect as DestroyFileExportElements for cheque numbers. The buffer is freed and
	/// the pointers are zeroed, but the cheque-number objects are not deleted.
	/// </summary>
	internal static unsafe void ClearChequeVector(std.ChequeNumberVector* vector)
	{
		priravio.FirstChequeNumber*** first;
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		first = (priravio.FirstChequeNumber***)data;
		priravio.FirstChequeNumber*** end;
		priravio.FirstChequeNumber*** last = (priravio.FirstChequeNumber***)((nint)data + 4);
		end = (priravio.FirstChequeNumber***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		if (*(int*)first != 0)
		{
			DestroyChequeRange(vector, *first, *last);
			DeallocateChequeBuffer(GetChequeAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
			*(int*)first = 0;
			*(int*)last = 0;
			*(int*)end = 0;
		}
		return;
	}

	internal static unsafe void MoveChequeRangeAlloc(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _First, priravio.FirstChequeNumber** _Last, priravio.FirstChequeNumber** _Dest, std.AllocTag tag)
	{
		UninitializedMoveChequeNumbers(_First, _Last, _Dest, GetChequeAllocator(vector));
		return;
	}

	/// <summary>
	/// Capacity is (end - first) &gt;&gt; 2. For example, a 24-byte span gives 6 slots.
	/// </summary>
	internal static unsafe uint ChequeCapacity(std.ChequeNumberVector* vector)
	{
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 8) - *(int*)data >> 2);
	}

	/// <summary>
	/// The allocator argument is not read. 1073741823 slots times 4 bytes, as
	/// DeallocateChequeBuffer sizes them, is 4294967292, which still fits in a uint.
	/// </summary>
	internal static unsafe uint MaxChequeCount(std.ChequeAllocator* allocator)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Frees the payment slot buffer and zeroes the pointers. The payment objects themselves
	/// survive, because DestroyPaymentRangeAlloc does nothing.
	/// </summary>
	internal static unsafe void ClearPaymentVectorBody(std.NativePaymentList* vector)
	{
		priravio.Payment*** first;
		std.PaymentVectorBase* data = (std.PaymentVectorBase*)vector;
		first = (priravio.Payment***)data;
		priravio.Payment*** end;
		priravio.Payment*** last = (priravio.Payment***)((nint)data + 4);
		end = (priravio.Payment***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		if (*(int*)first != 0)
		{
			DestroyPaymentRange(vector, *first, *last);
			DeallocatePaymentBuffer(GetPaymentAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
			*(int*)first = 0;
			*(int*)last = 0;
			*(int*)end = 0;
		}
		return;
	}

	internal static unsafe std.SessionAllocator2* GetSessionAllocatorView(std.NativePaymentSessionList* vector)
	{
		return SessionAllocatorView((std.SessionAllocatorBase*)vector);
	}

	/// <summary>
	/// Follows the same clearing steps as ClearPaymentVectorBody for the session list.
	/// </summary>
	internal static unsafe void ClearSessionVectorBody(std.NativePaymentSessionList* vector)
	{
		priravio.PaymentSession*** first;
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		first = (priravio.PaymentSession***)data;
		priravio.PaymentSession*** end;
		priravio.PaymentSession*** last = (priravio.PaymentSession***)((nint)data + 4);
		end = (priravio.PaymentSession***)((nint)data + 8);
		ResetContainerBase((std._Container_base0*)data);
		if (*(int*)first != 0)
		{
			DestroySessionRange(vector, *first, *last);
			DeallocateSessionBuffer(GetSessionAllocator(vector), *first, (uint)(*(int*)end - *(int*)first >> 2));
			*(int*)first = 0;
			*(int*)last = 0;
			*(int*)end = 0;
		}
		return;
	}

	internal static unsafe void MoveSessionRangeAlloc(std.NativePaymentSessionList* vector, priravio.PaymentSession** _First, priravio.PaymentSession** _Last, priravio.PaymentSession** _Dest, std.AllocTag tag)
	{
		UninitializedMoveSessions(_First, _Last, _Dest, GetSessionAllocator(vector));
		return;
	}

	internal static unsafe uint SessionCapacity(std.NativePaymentSessionList* vector)
	{
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		return (uint)(*(int*)((nint)data + 8) - *(int*)data >> 2);
	}

	/// <summary>
	/// Returns the same fixed limit as MaxChequeCount and does not read the allocator.
	/// </summary>
	internal static unsafe uint MaxSessionCount(std.SessionAllocator2* allocator)
	{
		return 1073741823u;
	}

	internal static unsafe std.FileExportAllocator* GetFileExportAllocator(std.FileExportVector* vector)
	{
		return AsFileExportAllocator((std.FileExportAllocatorBase*)vector);
	}

	internal static unsafe void DestroyFileExportRange(std.FileExportVector* vector, priravio.NativeCashbookBaseStructs.FileExport** _First, priravio.NativeCashbookBaseStructs.FileExport** _Last)
	{
		DestroyFileExportRangeAlloc(_First, _Last, GetFileExportAllocator(vector));
		return;
	}

	/// <summary>
	/// Frees _Count * 4 bytes. The caller passes the capacity, so the size equals the span from
	/// first to end.
	/// </summary>
	internal static unsafe void DeallocateFileExportBuffer(std.FileExportAllocator* allocator, priravio.NativeCashbookBaseStructs.FileExport** _Ptr, uint _Count)
	{
		FreeRaw((void*)_Ptr, _Count * 4u);
		return;
	}

	internal static unsafe std.ChequeAllocator* ChequeAllocatorView(std.ChequeAllocatorBase* allocatorBase)
	{
		return (std.ChequeAllocator*)allocatorBase;
	}

	internal static unsafe std.PaymentAllocator* GetPaymentAllocator(std.NativePaymentList* vector)
	{
		return AsPaymentAllocator((std.PaymentAllocatorBase*)vector);
	}

	internal static unsafe void DestroyPaymentRange(std.NativePaymentList* vector, priravio.Payment** _First, priravio.Payment** _Last)
	{
		DestroyPaymentRangeAlloc(_First, _Last, GetPaymentAllocator(vector));
		return;
	}

	internal static unsafe void DeallocatePaymentBuffer(std.PaymentAllocator* allocator, priravio.Payment** _Ptr, uint _Count)
	{
		FreeRaw((void*)_Ptr, _Count * 4u);
		return;
	}

	internal static unsafe std.SessionAllocator2* SessionAllocatorView(std.SessionAllocatorBase* allocatorBase)
	{
		return (std.SessionAllocator2*)allocatorBase;
	}

	internal static unsafe std.FileExportAllocator* AsFileExportAllocator(std.FileExportAllocatorBase* allocatorBase)
	{
		return (std.FileExportAllocator*)allocatorBase;
	}

	internal static unsafe std.PaymentAllocator* AsPaymentAllocator(std.PaymentAllocatorBase* allocatorBase)
	{
		return (std.PaymentAllocator*)allocatorBase;
	}

	/// <summary>
	/// _Val1 only goes through AsTreeSentinelRef. The head is then set up with InitEmptyTreeHead
	/// alone.
	/// </summary>
	internal static unsafe std.TreeHeadBase* EmplaceTreeHead(std.TreeHeadBase* head, std._One_then_variadic_args_t tag, std.TreeSentinel* _Val1)
	{
		AsTreeSentinelRef(_Val1);
		InitEmptyTreeHead((std.TreeHead*)head);
		return head;
	}

	internal static unsafe std.TreeHeadBase* EmplaceEmptyTreeHead(std.TreeHeadBase* head, std._Zero_then_variadic_args_t tag)
	{
		// An empty head gets InitTreeAllocator and then InitEmptyTreeHead. A head built from a
		// sentinel gets only InitEmptyTreeHead.
		InitTreeAllocator((std.TreeSentinel*)head);
		InitEmptyTreeHead((std.TreeHead*)head);
		return head;
	}

	internal static unsafe std.StringKey* AsKeyIdentity(std.StringKey* _Arg)
	{
		return _Arg;
	}

	internal static unsafe priravio.PaymentSession** AsSessionCursor(priravio.PaymentSession** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ValueHandle* AsValueHandle(std.ValueHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyTreeNodes(std.TreeSentinel* _Al, std.TreeNode* _Ptr)
	{
		// The three link fields at offsets 0, 4 and 8 are passed to DestroyTreeNodeLink before
		// DeallocateTreeNodes frees the single node. The links must be handled first, while the
		// node memory is still valid.
		DestroyTreeNodeLink((std.TreeNode**)_Ptr);
		DestroyTreeNodeLink((std.TreeNode**)((nint)_Ptr + 4));
		DestroyTreeNodeLink((std.TreeNode**)((nint)_Ptr + 8));
		DeallocateTreeNodes(_Al, _Ptr, 1u);
		return;
	}

	internal static unsafe void* ToVoidChequePointer(priravio.FirstChequeNumber** _It)
	{
		return (void*)_It;
	}

	internal static unsafe void* ToVoidSessionPointer(priravio.PaymentSession** _It)
	{
		return (void*)_It;
	}

	internal static unsafe std.NodeIterator* AsNodeIterator(std.NodeIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._One_then_variadic_args_t* AsOneArgsPointer(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.TreeSentinel* AsTreeSentinelRef(std.TreeSentinel* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.NodeIterator* AsNodeIteratorRef(std.NodeIterator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Zero_then_variadic_args_t* AsZeroArgsPointer(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 32-bit node pointer held in value into the storage AllocateAt gives for _Obj's
	/// slot.
	/// </summary>
	internal static unsafe void AssignTreeNodeLink(std.TreeNode** _Obj, std.TreeNode** value)
	{
		*(int*)AllocateAt(4u, ToVoidTreeNodeSlot(AddressOfTreeNodeSlot(_Obj))) = *(int*)ForwardTreeNodeSlot(value);
		return;
	}

	/// <summary>
	/// Returns without work. The pointer elements need no teardown of their own, so every
	/// range-destroy call on cheque numbers leaves their targets alive.
	/// </summary>
	internal static unsafe void DestroyChequeRangeAlloc(priravio.FirstChequeNumber** _First, priravio.FirstChequeNumber** _Last, std.ChequeAllocator* _Al)
	{
		return;
	}

	internal static unsafe priravio.FirstChequeNumber** DereferenceChequeIterator(priravio.FirstChequeNumber*** _It)
	{
		return *_It;
	}

	internal static unsafe void DestroySessionRangeAlloc(priravio.PaymentSession** _First, priravio.PaymentSession** _Last, std.SessionAllocator2* _Al)
	{
		return;
	}

	internal static unsafe priravio.PaymentSession** DereferenceSessionIterator(priravio.PaymentSession*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Nodes are 44 bytes each. For example, 3 nodes give 132 bytes.
	/// </summary>
	internal static uint ComputeNodeBytes(uint _Count)
	{
		uint bytes;
		// 97612893 * 44 = 4294967292 is the largest node count that fits in a uint. One more would
		// wrap, so larger counts go to ThrowBadArrayNewLength before the multiply.
		if (_Count > 97612893u)
		{
			ThrowBadArrayNewLength();
		}
		bytes = _Count * 44u;
		return bytes;
	}

	internal static unsafe void DestroyFileExportRangeAlloc(priravio.NativeCashbookBaseStructs.FileExport** _First, priravio.NativeCashbookBaseStructs.FileExport** _Last, std.FileExportAllocator* _Al)
	{
		return;
	}

	internal static unsafe void DestroyPaymentRangeAlloc(priravio.Payment** _First, priravio.Payment** _Last, std.PaymentAllocator* _Al)
	{
		return;
	}

	/// <summary>
	/// Forwards to ConstructTreeNodeBase, which sets the node up through InitTreeIterator with link
	/// and head.
	/// </summary>
	internal static unsafe std.TreeNodeWrapper* ConstructTreeNodeWithPair(std.TreeNodeWrapper* node, std.TreeNode* link, std.TreeHead* head)
	{
		ConstructTreeNodeBase((std.TreeNodeBase*)node, link, head);
		return node;
	}

	internal static unsafe std.TreeNodeBase* ConstructTreeNodeBase(std.TreeNodeBase* node, std.TreeNode* link, std.TreeHead* head)
	{
		InitTreeIterator((std.TreeNodeCore*)node, link, head);
		return node;
	}

	/// <summary>
	/// Copies the second field into the first and returns it. Afterwards both fields are equal, so
	/// the range the iterator tracks is empty.
	/// </summary>
	internal static unsafe priravio.PaymentSession** BeginSessionIterator(std.SessionIterator* iterator)
	{
		*(int*)iterator = *(int*)((nint)iterator + 4);
		return *(priravio.PaymentSession***)((nint)iterator + 4);
	}

	/// <summary>
	/// Passes the range from the field at offset 0 to the one at offset 4, plus the allocator at
	/// offset 8, to DestroySessionRangeAlloc. That call does nothing.
	/// </summary>
	internal static unsafe void DestroySessionIterator(std.SessionIterator* iterator)
	{
		DestroySessionRangeAlloc(*(priravio.PaymentSession***)iterator, *(priravio.PaymentSession***)((nint)iterator + 4), *(std.SessionAllocator2**)((nint)iterator + 8));
		return;
	}

	/// <summary>
	/// Sets both position fields to _Dest and stores the allocator at offset 8. The tracked range
	/// starts out empty.
	/// </summary>
	internal static unsafe std.SessionIterator* InitSessionIterator(std.SessionIterator* iterator, priravio.PaymentSession** _Dest, std.SessionAllocator2* _Al_)
	{
		*(priravio.PaymentSession***)iterator = _Dest;
		*(priravio.PaymentSession***)((nint)iterator + 4) = _Dest;
		*(std.SessionAllocator2**)((nint)iterator + 8) = _Al_;
		return iterator;
	}

	/// <summary>
	/// Works like BeginSessionIterator: the first field takes the value of the second, and that
	/// value is returned.
	/// </summary>
	internal static unsafe priravio.FirstChequeNumber** BeginChequeIterator(std.ChequeIterator* iterator)
	{
		*(int*)iterator = *(int*)((nint)iterator + 4);
		return *(priravio.FirstChequeNumber***)((nint)iterator + 4);
	}

	/// <summary>
	/// Hands the tracked range and allocator to DestroyChequeRangeAlloc, which returns without
	/// work.
	/// </summary>
	internal static unsafe void DestroyChequeIterator(std.ChequeIterator* iterator)
	{
		DestroyChequeRangeAlloc(*(priravio.FirstChequeNumber***)iterator, *(priravio.FirstChequeNumber***)((nint)iterator + 4), *(std.ChequeAllocator**)((nint)iterator + 8));
		return;
	}

	/// <summary>
	/// Starts the iterator with both positions at _Dest and the allocator at offset 8, so the range
	/// is empty.
	/// </summary>
	internal static unsafe std.ChequeIterator* InitChequeIterator(std.ChequeIterator* iterator, priravio.FirstChequeNumber** _Dest, std.ChequeAllocator* _Al_)
	{
		*(priravio.FirstChequeNumber***)iterator = _Dest;
		*(priravio.FirstChequeNumber***)((nint)iterator + 4) = _Dest;
		*(std.ChequeAllocator**)((nint)iterator + 8) = _Al_;
		return iterator;
	}
}
