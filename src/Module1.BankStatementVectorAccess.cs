using System.Runtime.InteropServices;
using com.priravio.accounting.bankstatementposting;
using NativeCashbookBaseStructs;
using std;
using stdext;
using priravio;
using FileContent = NativeCashbookBaseStructs.FileContent;

internal partial class Module1
{
	/// <summary>
	/// The placement address for constructing one element in the slot _It. The slot is a plain
	/// pointer, so its address is used as it is.
	/// </summary>
	internal unsafe static void* TransferFieldIteratorAddress(TransferFieldData** _It)
	{
		return _It;
	}

	internal unsafe static void* BankStatementImportPostingIteratorAddress(BankStatementImportPostingSession** _It)
	{
		return _It;
	}

	internal unsafe static void* BankStatementOIIdentificationFieldIteratorAddress(BankStatementOIIdentificationField** _It)
	{
		return _It;
	}

	internal unsafe static void* BankStatementIdentificationFieldIteratorAddress(BankStatementIdentificationField** _It)
	{
		return _It;
	}

	internal unsafe static void* BankStatementIdentificationIteratorAddress(BankStatementIdentification** _It)
	{
		return _It;
	}

	internal unsafe static void* FileContentIteratorAddress(FileContent** _It)
	{
		return _It;
	}

	internal unsafe static void* BankStatementEntryIteratorAddress(BankStatementEntry** _It)
	{
		return _It;
	}

	internal unsafe static void* InvoiceItemPointerIdentity(InvoiceAllocationOpenItem** _It)
	{
		return _It;
	}

	/// <summary>
	/// Readies the allocator part of a container. The allocator holds no state, so nothing is
	/// written.
	/// </summary>
	internal unsafe static FileContentAllocator* ReturnFileContentAllocator(FileContentAllocator* allocator)
	{
		return allocator;
	}

	internal unsafe static BankStatementEntryAllocator* ReturnBankStatementEntryAllocator(BankStatementEntryAllocator* allocator)
	{
		return allocator;
	}

	internal unsafe static InvoiceAllocationAllocator* ReturnInvoiceAllocationAllocator(InvoiceAllocationAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes first, last and end, giving an empty vector that owns no buffer. It is meant for
	/// fresh storage: a buffer held before would be leaked.
	/// </summary>
	internal unsafe static BankStatementEntryVectorData* InitBankStatementEntryPointers(BankStatementEntryVectorData* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	internal unsafe static InvoiceAllocationVectorData* InitInvoiceAllocationPointers(InvoiceAllocationVectorData* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// The number of stored file contents: (last - first) >> 2, one 4-byte pointer per slot.
	/// </summary>
	internal unsafe static uint FileContentCount(FileContentVector* vector)
	{
		FileContentStorage* storage = (FileContentStorage*)vector;
		return (uint)((*(int*)((byte*)storage + 4) - *(int*)storage) >> 2);
	}

	/// <summary>
	/// Bounds-checked slot access, like the other Get...At methods: a position equal to the count
	/// or larger raises the vector subscript error before any slot address is formed.
	/// </summary>
	internal unsafe static FileContent** FileContentAt(FileContentVector* vector, uint _Pos)
	{
		FileContentStorage* storage = (FileContentStorage*)vector;
		if ((uint)((*(int*)((byte*)storage + 4) - *(int*)storage) >> 2) <= _Pos)
		{
			_Xout_of_range("invalid vector<T> subscript");
		}
		return (FileContent**)(*(int*)storage + (int)(_Pos * 4u));
	}

	/// <summary>
	/// The vector's own teardown: the buffer's whole capacity, end minus first, is freed and the
	/// three pointers are nulled, so a second call finds first null and does nothing. The slots
	/// hold plain pointers, which need no destruction; the open items they point to are not freed
	/// here (DestroyInvoiceAllocationVector frees them before it releases the vector).
	/// </summary>
	internal unsafe static void TidyInvoiceAllocations(InvoiceAllocationVector* vector)
	{
		InvoiceAllocationVectorData* storage = (InvoiceAllocationVectorData*)vector;
		InvoiceAllocationOpenItem*** first = (InvoiceAllocationOpenItem***)storage;
		InvoiceAllocationOpenItem*** last = (InvoiceAllocationOpenItem***)((byte*)storage + 4);
		InvoiceAllocationOpenItem*** end = (InvoiceAllocationOpenItem***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)(*end - *first) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
	}

	internal unsafe static void TidyBankStatementEntries(BankStatementEntryVector* vector)
	{
		BankStatementEntryVectorData* storage = (BankStatementEntryVectorData*)vector;
		BankStatementEntry*** first = (BankStatementEntry***)storage;
		BankStatementEntry*** last = (BankStatementEntry***)((byte*)storage + 4);
		BankStatementEntry*** end = (BankStatementEntry***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)(*end - *first) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
	}

	internal unsafe static void TidyFileContents(FileContentVector* vector)
	{
		FileContentStorage* storage = (FileContentStorage*)vector;
		FileContent*** first = (FileContent***)storage;
		FileContent*** last = (FileContent***)((byte*)storage + 4);
		FileContent*** end = (FileContent***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)(*end - *first) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
	}

	/// <summary>
	/// Destroys [first, last), frees the whole capacity and nulls the three pointers. Unlike
	/// ReallocateTransferFieldData no new buffer is taken over, so the vector is left empty and a
	/// second call does nothing.
	/// </summary>
	internal unsafe static void ClearTransferFieldData(TransferFieldDataVector* vector)
	{
		TransferFieldDataStorage* storage = (TransferFieldDataStorage*)vector;
		TransferFieldData*** first = (TransferFieldData***)storage;
		TransferFieldData*** last = (TransferFieldData***)((byte*)storage + 4);
		TransferFieldData*** end = (TransferFieldData***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			DestroyTransferFieldDataRange(vector, *first, *last);
			DeallocateTransferFieldData(GetTransferFieldAllocator(vector), *first, (uint)(*end - *first));
			*first = null;
			*last = null;
			*end = null;
		}
	}

	internal unsafe static void ClearBankStatementImportPostings(BankStatementImportPostingVector* vector)
	{
		BankStatementImportPostingVectorData* storage = (BankStatementImportPostingVectorData*)vector;
		BankStatementImportPostingSession*** first = (BankStatementImportPostingSession***)storage;
		BankStatementImportPostingSession*** last = (BankStatementImportPostingSession***)((byte*)storage + 4);
		BankStatementImportPostingSession*** end = (BankStatementImportPostingSession***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			DestroyImportPostingSessionRange(vector, *first, *last);
			DeallocateImportPostingSessions(GetImportPostingSessionAllocator(vector), *first, (uint)(*end - *first));
			*first = null;
			*last = null;
			*end = null;
		}
	}

	internal unsafe static void ClearBankStatementOIIdentificationFields(BankStatementOIIdentificationFieldVector* vector)
	{
		BankStatementOIIdentificationFieldVectorData* storage = (BankStatementOIIdentificationFieldVectorData*)vector;
		BankStatementOIIdentificationField*** first = (BankStatementOIIdentificationField***)storage;
		BankStatementOIIdentificationField*** last = (BankStatementOIIdentificationField***)((byte*)storage + 4);
		BankStatementOIIdentificationField*** end = (BankStatementOIIdentificationField***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			DestroyOiIdentificationFieldRange(vector, *first, *last);
			DeallocateOiIdentificationFields(GetOiIdentificationFieldAllocator(vector), *first, (uint)(*end - *first));
			*first = null;
			*last = null;
			*end = null;
		}
	}

	internal unsafe static void ClearBankStatementIdentificationFields(BankStatementIdentificationFieldVector* vector)
	{
		BankStatementIdentificationFieldVectorData* storage = (BankStatementIdentificationFieldVectorData*)vector;
		BankStatementIdentificationField*** first = (BankStatementIdentificationField***)storage;
		BankStatementIdentificationField*** last = (BankStatementIdentificationField***)((byte*)storage + 4);
		BankStatementIdentificationField*** end = (BankStatementIdentificationField***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			DestroyIdentificationFieldRange(vector, *first, *last);
			DeallocateIdentificationFields(GetIdentificationFieldAllocator(vector), *first, (uint)(*end - *first));
			*first = null;
			*last = null;
			*end = null;
		}
	}

	/// <summary>
	/// The capacity, (end - first) >> 2, which the growth rule starts from. It is not the element
	/// count GetTransferFieldCount returns (last - first): the two differ whenever the buffer has
	/// free slots.
	/// </summary>
	internal unsafe static uint GetTransferFieldCapacity(TransferFieldDataVector* vector)
	{
		TransferFieldDataStorage* storage = (TransferFieldDataStorage*)vector;
		return (uint)((*(int*)((byte*)storage + 8) - *(int*)storage) >> 2);
	}

	/// <summary>
	/// The capacity, (end - first) >> 2, as for GetTransferFieldCapacity.
	/// </summary>
	internal unsafe static uint GetBankStatementImportPostingCapacity(BankStatementImportPostingVector* vector)
	{
		BankStatementImportPostingVectorData* storage = (BankStatementImportPostingVectorData*)vector;
		return (uint)((*(int*)((byte*)storage + 8) - *(int*)storage) >> 2);
	}

	internal unsafe static uint GetBankStatementOIIdentificationFieldCapacity(BankStatementOIIdentificationFieldVector* vector)
	{
		BankStatementOIIdentificationFieldVectorData* storage = (BankStatementOIIdentificationFieldVectorData*)vector;
		return (uint)((*(int*)((byte*)storage + 8) - *(int*)storage) >> 2);
	}

	internal unsafe static uint GetBankStatementIdentificationFieldCapacity(BankStatementIdentificationFieldVector* vector)
	{
		BankStatementIdentificationFieldVectorData* storage = (BankStatementIdentificationFieldVectorData*)vector;
		return (uint)((*(int*)((byte*)storage + 8) - *(int*)storage) >> 2);
	}

	internal unsafe static uint GetBankStatementIdentificationCapacity(BankStatementIdentificationVector* vector)
	{
		BankStatementIdentificationStorage* storage = (BankStatementIdentificationStorage*)vector;
		return (uint)((*(int*)((byte*)storage + 8) - *(int*)storage) >> 2);
	}

	/// <summary>
	/// 1073741823 is 2^30 - 1, the largest count whose 4-byte slots still fit in 32 bits.
	/// </summary>
	internal unsafe static uint GetTransferFieldDataMaxSize(TransferFieldDataVector* vector)
	{
		return 1073741823u;
	}

	internal unsafe static uint GetImportPostingSessionMaxSize(BankStatementImportPostingVector* vector)
	{
		return 1073741823u;
	}

	internal unsafe static uint GetOiIdentificationFieldMaxSize(BankStatementOIIdentificationFieldVector* vector)
	{
		return 1073741823u;
	}

	internal unsafe static uint GetIdentificationFieldMaxSize(BankStatementIdentificationFieldVector* vector)
	{
		return 1073741823u;
	}

	internal unsafe static uint GetBankStatementIdentificationMaxSize(BankStatementIdentificationVector* vector)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Destroys the slots in [_First, _Last). They hold plain pointers, which need no destruction,
	/// and the objects they point to are freed by their owners, so nothing is done.
	/// </summary>
	internal unsafe static void DestroyTransferFieldDataRange(TransferFieldData** _First, TransferFieldData** _Last, TransferFieldAllocator* _Al)
	{
	}

	internal unsafe static void DestroyImportPostingSessionRange(BankStatementImportPostingSession** _First, BankStatementImportPostingSession** _Last, BankStatementImportPostingAllocator* _Al)
	{
	}

	internal unsafe static void DestroyOiIdentificationFieldRange(BankStatementOIIdentificationField** _First, BankStatementOIIdentificationField** _Last, BankStatementOIIdentificationFieldAllocator* _Al)
	{
	}

	internal unsafe static void DestroyIdentificationFieldRange(BankStatementIdentificationField** _First, BankStatementIdentificationField** _Last, BankStatementIdentificationFieldAllocator* _Al)
	{
	}

	internal unsafe static void DestroyIdentificationRange(BankStatementIdentification** _First, BankStatementIdentification** _Last, BankStatementIdentificationAllocator* _Al)
	{
	}

	/// <summary>
	/// Moves the pointers in [_First, _Last) into the raw slots at _Dest and returns the slot after
	/// the last one written. Plain pointers move as bytes, so one memmove does it; for example, 3
	/// slots copy 12 bytes and the result is _Dest + 3.
	/// </summary>
	internal unsafe static TransferFieldData** UninitializedMoveTransferFieldData(TransferFieldData** _First, TransferFieldData** _Last, TransferFieldData** _Dest, TransferFieldAllocator* _Al)
	{
		uint count = (uint)(_Last - _First);
		memmove(_Dest, _First, count * 4u);
		return _Dest + count;
	}

	internal unsafe static BankStatementImportPostingSession** UninitializedMoveImportPostingSessions(BankStatementImportPostingSession** _First, BankStatementImportPostingSession** _Last, BankStatementImportPostingSession** _Dest, BankStatementImportPostingAllocator* _Al)
	{
		uint count = (uint)(_Last - _First);
		memmove(_Dest, _First, count * 4u);
		return _Dest + count;
	}

	internal unsafe static BankStatementOIIdentificationField** UninitializedMoveOiIdentificationFields(BankStatementOIIdentificationField** _First, BankStatementOIIdentificationField** _Last, BankStatementOIIdentificationField** _Dest, BankStatementOIIdentificationFieldAllocator* _Al)
	{
		uint count = (uint)(_Last - _First);
		memmove(_Dest, _First, count * 4u);
		return _Dest + count;
	}

	internal unsafe static BankStatementIdentificationField** UninitializedMoveIdentificationFields(BankStatementIdentificationField** _First, BankStatementIdentificationField** _Last, BankStatementIdentificationField** _Dest, BankStatementIdentificationFieldAllocator* _Al)
	{
		uint count = (uint)(_Last - _First);
		memmove(_Dest, _First, count * 4u);
		return _Dest + count;
	}

	internal unsafe static BankStatementIdentification** UninitializedMoveBankStatementIdentifications(BankStatementIdentification** _First, BankStatementIdentification** _Last, BankStatementIdentification** _Dest, BankStatementIdentificationAllocator* _Al)
	{
		uint count = (uint)(_Last - _First);
		memmove(_Dest, _First, count * 4u);
		return _Dest + count;
	}

	// The key analysis, posting session, import session and identification containers at offset
	// 8 of the synchronized collections are result queues over a deque of pointers, laid out as
	// the other queues of that 92-byte layout (LockedQueueA/B in Module1.Advice.cs, the deque in
	// Module1.Dunning.cs): proxy at 0, block map at 4, map size (a power of two) at 8, offset of the
	// first element at 12 and element count at 16. A block holds 4 pointers, so element number
	// off lives in block (off / 4) & (map size - 1), at slot off % 4. "Clear" takes the front
	// element off the queue, "Data" is the front slot.

	/// <summary>
	/// Takes the front element off the queue: the count drops by one and the start offset moves
	/// to the next element; when the queue becomes empty the offset goes back to 0. The slot holds
	/// a plain pointer, so nothing is destroyed and the object it points to now belongs to the
	/// caller that read it through GetKeyAnalysisTreeData. An empty queue is left as it is.
	/// </summary>
	internal unsafe static void ClearKeyAnalysisTree(KeyAnalysisTree* tree)
	{
		uint* offset = (uint*)((byte*)tree + 12);
		uint* size = (uint*)((byte*)tree + 16);
		if (*size != 0u)
		{
			*size -= 1u;
			if (*size == 0u)
			{
				*offset = 0u;
			}
			else
			{
				*offset += 1u;
			}
		}
	}

	/// <summary>
	/// The front slot. The queue must not be empty: the caller checks the count first.
	/// </summary>
	internal unsafe static BankStatementKeyAnalysis** GetKeyAnalysisTreeData(KeyAnalysisTree* tree)
	{
		uint offset = *(uint*)((byte*)tree + 12);
		uint block = offset / 4u & (*(uint*)((byte*)tree + 8) - 1u);
		BankStatementKeyAnalysis** blockStart = *(BankStatementKeyAnalysis***)(*(int*)((byte*)tree + 4) + (int)(block * 4u));
		return blockStart + offset % 4u;
	}

	internal unsafe static uint GetKeyAnalysisTreeSize(KeyAnalysisTree* tree)
	{
		return *(uint*)((byte*)tree + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsKeyAnalysisTreeEmpty(KeyAnalysisTree* tree)
	{
		return *(uint*)((byte*)tree + 16) == 0u;
	}

	internal unsafe static void ClearPostingSessionTree(PostingSessionTree* tree)
	{
		uint* offset = (uint*)((byte*)tree + 12);
		uint* size = (uint*)((byte*)tree + 16);
		if (*size != 0u)
		{
			*size -= 1u;
			if (*size == 0u)
			{
				*offset = 0u;
			}
			else
			{
				*offset += 1u;
			}
		}
	}

	internal unsafe static BankStatementPostingSession** GetPostingSessionTreeData(PostingSessionTree* tree)
	{
		uint offset = *(uint*)((byte*)tree + 12);
		uint block = offset / 4u & (*(uint*)((byte*)tree + 8) - 1u);
		BankStatementPostingSession** blockStart = *(BankStatementPostingSession***)(*(int*)((byte*)tree + 4) + (int)(block * 4u));
		return blockStart + offset % 4u;
	}

	internal unsafe static uint GetPostingSessionTreeSize(PostingSessionTree* tree)
	{
		return *(uint*)((byte*)tree + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPostingSessionTreeEmpty(PostingSessionTree* tree)
	{
		return *(uint*)((byte*)tree + 16) == 0u;
	}

	internal unsafe static void ClearImportSessionTree(ImportSessionTree* tree)
	{
		uint* offset = (uint*)((byte*)tree + 12);
		uint* size = (uint*)((byte*)tree + 16);
		if (*size != 0u)
		{
			*size -= 1u;
			if (*size == 0u)
			{
				*offset = 0u;
			}
			else
			{
				*offset += 1u;
			}
		}
	}

	internal unsafe static BankStatementImportSession** GetImportSessionTreeData(ImportSessionTree* tree)
	{
		uint offset = *(uint*)((byte*)tree + 12);
		uint block = offset / 4u & (*(uint*)((byte*)tree + 8) - 1u);
		BankStatementImportSession** blockStart = *(BankStatementImportSession***)(*(int*)((byte*)tree + 4) + (int)(block * 4u));
		return blockStart + offset % 4u;
	}

	internal unsafe static uint GetImportSessionTreeSize(ImportSessionTree* tree)
	{
		return *(uint*)((byte*)tree + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsImportSessionTreeEmpty(ImportSessionTree* tree)
	{
		return *(uint*)((byte*)tree + 16) == 0u;
	}

	internal unsafe static void ClearIdentificationTree(IdentificationTree* tree)
	{
		uint* offset = (uint*)((byte*)tree + 12);
		uint* size = (uint*)((byte*)tree + 16);
		if (*size != 0u)
		{
			*size -= 1u;
			if (*size == 0u)
			{
				*offset = 0u;
			}
			else
			{
				*offset += 1u;
			}
		}
	}

	internal unsafe static BankStatementIdentification** GetIdentificationTreeData(IdentificationTree* tree)
	{
		uint offset = *(uint*)((byte*)tree + 12);
		uint block = offset / 4u & (*(uint*)((byte*)tree + 8) - 1u);
		BankStatementIdentification** blockStart = *(BankStatementIdentification***)(*(int*)((byte*)tree + 4) + (int)(block * 4u));
		return blockStart + offset % 4u;
	}

	internal unsafe static uint GetIdentificationTreeSize(IdentificationTree* tree)
	{
		return *(uint*)((byte*)tree + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIdentificationTreeEmpty(IdentificationTree* tree)
	{
		return *(uint*)((byte*)tree + 16) == 0u;
	}
}
