/*
 * Frees, builds, resizes and queries the pointer vectors and tree-backed maps and sets that hold
 * bank statement records, identification fields, import and posting sessions, file contents and
 * transfer field data. Every vector here is three 4-byte pointers (first, last, end) at byte
 * offsets 0, 4 and 8. The Reset methods zero those three words and the Reallocate methods replace
 * them. The Destroy methods walk a vector, release each non-null element with flag 1, then release
 * the vector with flag 1. Each Release method tidies the object and frees its memory only when bit
 * 0 of the flags is set. Map and set helpers cast their argument to the tree type at the same
 * address and forward the call.
 */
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
	/// Reports whether the identification set stored at byte offset 8 of the collection has any
	/// entries. It reads the count while holding the critical section at byte offset 52, so the
	/// answer matches the set as it was under that lock. A count of 0 gives false and any positive
	/// count gives true. The set can change as soon as the lock is released, so callers get a
	/// snapshot rather than a guarantee.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNonEmptyLocked(SynchronizedCollection* collection)
	{
		SynchronizedCollection* lockedCollection = collection;
		// The same pointer is used for entering and leaving, so both calls act on the one critical
		// section at offset 52.
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)lockedCollection + 52));
		int hasEntries;
		bool result;
		// The count is unsigned, so "> 0u" is the only non-empty case. A count of 3 sets
		// hasEntries to 1 and the method returns true.
		if (GetIdentificationSetCount((IdentificationSet*)((byte*)collection + 8)) > 0u)
		{
			hasEntries = 1;
		}
		else
		{
			hasEntries = 0;
		}
		bool state = hasEntries != 0;
		// The lock is released only after the result is computed and before the return. A caller
		// that already holds this critical section on the same thread can re-enter it, because
		// Windows critical sections allow recursive entry.
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)lockedCollection + 52));
		result = state;
		return result;
	}

	/// <summary>
	/// Stores the flag directly in the byte at offset 84 of the collection. It does not enter the
	/// critical section that IsNonEmptyLocked uses.
	/// </summary>
	internal unsafe static void SetActive(SynchronizedCollection* collection, [MarshalAs(UnmanagedType.U1)] bool active)
	{
		*(bool*)((byte*)collection + 84) = active;
	}

	/// <summary>
	/// Tears down an invoice allocation vector that owns its open items: each non-null item is
	/// deleted, then the vector itself is released with flag 1 so its memory is freed too. A null
	/// vector does nothing, and null slots inside the vector are skipped. After this call the
	/// pointer is dangling and must not be used.
	/// </summary>
	internal unsafe static void DestroyInvoiceAllocationVector(InvoiceAllocationVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			// The count is re-read on every pass. For a vector of 4 items the loop runs with index
			// 0, 1, 2 and 3 and stops when index equals 4.
			while (index < GetOpenItemCount(vec))
			{
				InvoiceAllocationOpenItem* item = *GetOpenItemAt(vec, index);
				if (item != null)
				{
					// Flag 1 asks the element's delete routine to free the item's memory as well
					// as destroy it.
					DeleteInvoiceAllocationOpenItem(item, 1u);
				}
				index += 1u;
			}
			InvoiceAllocationVector* toDelete = vec;
			if (toDelete != null)
			{
				// This runs after all items are gone, so the vector's buffer is released only once
				// nothing in it is still referenced.
				ReleaseInvoiceAllocationVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Follows the same teardown order as DestroyInvoiceAllocationVector, for bank statement
	/// entries. Every non-null entry is disposed with flag 1, then the vector is released and
	/// freed. A null argument is ignored.
	/// </summary>
	internal unsafe static void DestroyBankStatementEntryVector(BankStatementEntryVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < GetStatementEntryCount(vec))
			{
				BankStatementEntry* entry = *GetStatementEntryAt(vec, index);
				if (entry != null)
				{
					DisposeStatementEntry(entry, 1u);
				}
				index += 1u;
			}
			BankStatementEntryVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseBankStatementEntryVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Releases every non-null file content with flag 1, which frees each one, and then releases
	/// and frees the vector. Null vectors and null slots are skipped.
	/// </summary>
	internal unsafe static void DestroyFileContentVector(FileContentVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < FileContentCount(vec))
			{
				FileContent* content = *FileContentAt(vec, index);
				if (content != null)
				{
					ReleaseFileContent(content, 1u);
				}
				index += 1u;
			}
			FileContentVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseFileContentVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Disposes each non-null import posting session with flag 1, then releases the session vector
	/// with flag 1. The elements must be gone before the vector's buffer, because the loop reads
	/// them through that buffer.
	/// </summary>
	internal unsafe static void DestroyImportPostingSessionVector(BankStatementImportPostingVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < GetImportPostingSessionCount(vec))
			{
				BankStatementImportPostingSession* session = *GetImportPostingSessionAt(vec, index);
				if (session != null)
				{
					DisposeImportPostingSession(session, 1u);
				}
				index += 1u;
			}
			BankStatementImportPostingVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseImportPostingSessionVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Same element-then-vector teardown as the other Destroy methods, here for OI identification
	/// fields. Passing null is a no-op.
	/// </summary>
	internal unsafe static void DestroyOiIdentificationFieldVector(BankStatementOIIdentificationFieldVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < GetOiIdentificationFieldCount(vec))
			{
				BankStatementOIIdentificationField* field = *GetOiIdentificationFieldAt(vec, index);
				if (field != null)
				{
					DisposeOiIdentificationField(field, 1u);
				}
				index += 1u;
			}
			BankStatementOIIdentificationFieldVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseOiIdentificationFieldVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Disposes each non-null identification field and then the vector that held them, both with
	/// flag 1 so both are freed.
	/// </summary>
	internal unsafe static void DestroyIdentificationFieldVector(BankStatementIdentificationFieldVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < GetIdentificationFieldCount(vec))
			{
				BankStatementIdentificationField* field = *GetIdentificationFieldAt(vec, index);
				if (field != null)
				{
					DisposeIdentificationField(field, 1u);
				}
				index += 1u;
			}
			BankStatementIdentificationFieldVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseIdentificationFieldVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Frees each non-null transfer field data entry through ReleaseTransferFieldData, which
	/// deletes it because bit 0 of flag 1 is set. It then frees the vector through
	/// ReleaseTransferFieldDataVector.
	/// </summary>
	internal unsafe static void DestroyTransferFieldDataVector(TransferFieldDataVector* vec)
	{
		if (vec != null)
		{
			uint index = 0u;
			while (index < GetTransferFieldCount(vec))
			{
				TransferFieldData* field = *GetTransferFieldAt(vec, index);
				if (field != null)
				{
					ReleaseTransferFieldData(field, 1u);
				}
				index += 1u;
			}
			TransferFieldDataVector* toDelete = vec;
			if (toDelete != null)
			{
				ReleaseTransferFieldDataVector(toDelete, 1u);
			}
		}
	}

	/// <summary>
	/// Identity helper: returns the argument unchanged. It and the matching Ptr helper let element
	/// construction take the value and slot addresses as they are.
	/// </summary>
	internal unsafe static TransferFieldData** GetTransferFieldDataArg(TransferFieldData** _Arg)
	{
		return _Arg;
	}

	internal unsafe static TransferFieldData** GetTransferFieldDataPtr(TransferFieldData** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes the pointer held in *value into the slot at _Ptr. AllocateAt with size 4 yields the
	/// slot address, which fits one 32-bit pointer. Only the pointer is copied; the pointed-to
	/// object is not duplicated, so the vector slot and the caller refer to the same object. The
	/// allocator argument is not read.
	/// </summary>
	internal unsafe static void ConstructTransferFieldDataElement(TransferFieldAllocator* allocator, TransferFieldData** _Ptr, TransferFieldData** value)
	{
		*(TransferFieldData**)AllocateAt(4u, TransferFieldIteratorAddress(_Ptr)) = *GetTransferFieldDataArg(value);
	}

	/// <summary>
	/// Prepares an empty transfer field data vector in place: the allocator lookup returns its
	/// argument, and the reset zeroes first, last and end. The wrapper must be at least 12 bytes.
	/// The same pointer is returned so the call can be chained.
	/// </summary>
	internal unsafe static TransferFieldAllocatorWrapper* ConstructTransferFieldDataContainer(TransferFieldAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		GetTransferFieldDataAllocator((TransferFieldAllocator*)wrapper);
		ResetTransferFieldDataStorage((TransferFieldDataStorage*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for import posting session pointers; returns _Arg as given.
	/// </summary>
	internal unsafe static BankStatementImportPostingSession** GetImportPostingSessionArg(BankStatementImportPostingSession** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BankStatementImportPostingSession** GetImportPostingSessionPtr(BankStatementImportPostingSession** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Stores the session pointer from *value into the 4-byte slot at _Ptr. The session object
	/// itself is shared, not copied.
	/// </summary>
	internal unsafe static void ConstructImportPostingSessionElement(BankStatementImportPostingAllocator* allocator, BankStatementImportPostingSession** _Ptr, BankStatementImportPostingSession** value)
	{
		*(BankStatementImportPostingSession**)AllocateAt(4u, BankStatementImportPostingIteratorAddress(_Ptr)) = *GetImportPostingSessionArg(value);
	}

	/// <summary>
	/// Leaves the import posting session vector empty, with all three pointers zero, and returns
	/// the same wrapper.
	/// </summary>
	internal unsafe static BankStatementImportPostingAllocatorWrapper* ConstructImportPostingSessionContainer(BankStatementImportPostingAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		GetImportPostingSessionAllocator((BankStatementImportPostingAllocator*)wrapper);
		ResetImportPostingSessionStorage((BankStatementImportPostingVectorData*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for OI identification field pointers.
	/// </summary>
	internal unsafe static BankStatementOIIdentificationField** GetOiIdentificationFieldArg(BankStatementOIIdentificationField** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BankStatementOIIdentificationField** GetOiIdentificationFieldPtr(BankStatementOIIdentificationField** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Places the pointer *value into the OI identification field slot at _Ptr. Ownership of the
	/// pointed-to field is not transferred by this call.
	/// </summary>
	internal unsafe static void ConstructOiIdentificationFieldElement(BankStatementOIIdentificationFieldAllocator* allocator, BankStatementOIIdentificationField** _Ptr, BankStatementOIIdentificationField** value)
	{
		*(BankStatementOIIdentificationField**)AllocateAt(4u, BankStatementOIIdentificationFieldIteratorAddress(_Ptr)) = *GetOiIdentificationFieldArg(value);
	}

	/// <summary>
	/// Initialises an OI identification field vector as empty by zeroing its three pointer words.
	/// </summary>
	internal unsafe static BankStatementOIIdentificationFieldAllocatorWrapper* ConstructOiIdentificationFieldContainer(BankStatementOIIdentificationFieldAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		GetOiIdentificationFieldAllocator((BankStatementOIIdentificationFieldAllocator*)wrapper);
		ResetOiIdentificationFieldStorage((BankStatementOIIdentificationFieldVectorData*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for identification field pointers.
	/// </summary>
	internal unsafe static BankStatementIdentificationField** GetIdentificationFieldArg(BankStatementIdentificationField** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BankStatementIdentificationField** GetIdentificationFieldPtr(BankStatementIdentificationField** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes *value into the identification field slot at _Ptr; only the 4-byte pointer is stored.
	/// </summary>
	internal unsafe static void ConstructIdentificationFieldElement(BankStatementIdentificationFieldAllocator* allocator, BankStatementIdentificationField** _Ptr, BankStatementIdentificationField** value)
	{
		*(BankStatementIdentificationField**)AllocateAt(4u, BankStatementIdentificationFieldIteratorAddress(_Ptr)) = *GetIdentificationFieldArg(value);
	}

	/// <summary>
	/// Initialises an identification field vector to the empty state (first, last and end all zero)
	/// and returns it.
	/// </summary>
	internal unsafe static BankStatementIdentificationFieldAllocatorWrapper* ConstructIdentificationFieldContainer(BankStatementIdentificationFieldAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		GetIdentificationFieldAllocator((BankStatementIdentificationFieldAllocator*)wrapper);
		ResetIdentificationFieldStorage((BankStatementIdentificationFieldVectorData*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for bank statement identification pointers.
	/// </summary>
	internal unsafe static BankStatementIdentification** GetBankStatementIdentificationArg(BankStatementIdentification** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BankStatementIdentification** GetBankStatementIdentificationPtr(BankStatementIdentification** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies the identification pointer *value into the slot at _Ptr, using a 4-byte placement.
	/// </summary>
	internal unsafe static void ConstructBankStatementIdentificationElement(BankStatementIdentificationAllocator* allocator, BankStatementIdentification** _Ptr, BankStatementIdentification** value)
	{
		*(BankStatementIdentification**)AllocateAt(4u, BankStatementIdentificationIteratorAddress(_Ptr)) = *GetBankStatementIdentificationArg(value);
	}

	/// <summary>
	/// Zeroes the bank statement identification vector's storage so it starts empty, and returns
	/// the wrapper.
	/// </summary>
	internal unsafe static BankStatementIdentificationAllocatorWrapper* ConstructBankStatementIdentificationContainer(BankStatementIdentificationAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		GetBankStatementIdentificationAllocator((BankStatementIdentificationAllocator*)wrapper);
		ResetBankStatementIdentificationStorage((BankStatementIdentificationStorage*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for file content pointers.
	/// </summary>
	internal unsafe static FileContent** GetFileContentArg(FileContent** _Arg)
	{
		return _Arg;
	}

	internal unsafe static FileContent** GetFileContentPtr(FileContent** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Stores the file content pointer from *value into the slot at _Ptr without copying the
	/// content.
	/// </summary>
	internal unsafe static void ConstructFileContentElement(FileContentAllocator* allocator, FileContent** _Ptr, FileContent** value)
	{
		*(FileContent**)AllocateAt(4u, FileContentIteratorAddress(_Ptr)) = *GetFileContentArg(value);
	}

	/// <summary>
	/// Sets up an empty file content vector. It goes through ReturnFileContentAllocator rather than
	/// a Get method, but the storage is zeroed the same way as in the other containers.
	/// </summary>
	internal unsafe static FileContentAllocatorWrapper* ConstructFileContentContainer(FileContentAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		ReturnFileContentAllocator((FileContentAllocator*)wrapper);
		ResetFileContentStorage((FileContentStorage*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for bank statement entry pointers.
	/// </summary>
	internal unsafe static BankStatementEntry** GetBankStatementEntryArg(BankStatementEntry** _Arg)
	{
		return _Arg;
	}

	internal unsafe static BankStatementEntry** GetBankStatementEntryPtr(BankStatementEntry** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Places the entry pointer *value into the 4-byte slot at _Ptr.
	/// </summary>
	internal unsafe static void ConstructBankStatementEntryElement(BankStatementEntryAllocator* allocator, BankStatementEntry** _Ptr, BankStatementEntry** value)
	{
		*(BankStatementEntry**)AllocateAt(4u, BankStatementEntryIteratorAddress(_Ptr)) = *GetBankStatementEntryArg(value);
	}

	/// <summary>
	/// Initialises a bank statement entry vector through InitBankStatementEntryPointers after the
	/// allocator call, then returns the same wrapper.
	/// </summary>
	internal unsafe static BankStatementEntryAllocatorWrapper* ConstructBankStatementEntryContainer(BankStatementEntryAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		ReturnBankStatementEntryAllocator((BankStatementEntryAllocator*)wrapper);
		InitBankStatementEntryPointers((BankStatementEntryVectorData*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Identity helper for invoice allocation open item pointers.
	/// </summary>
	internal unsafe static InvoiceAllocationOpenItem** GetInvoiceAllocationArg(InvoiceAllocationOpenItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static InvoiceAllocationOpenItem** GetInvoiceAllocationPtr(InvoiceAllocationOpenItem** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes *value into the open item slot at _Ptr. The slot address comes from
	/// InvoiceItemPointerIdentity rather than an iterator-address helper.
	/// </summary>
	internal unsafe static void ConstructInvoiceAllocationElement(InvoiceAllocationAllocator* allocator, InvoiceAllocationOpenItem** _Ptr, InvoiceAllocationOpenItem** value)
	{
		*(InvoiceAllocationOpenItem**)AllocateAt(4u, InvoiceItemPointerIdentity(_Ptr)) = *GetInvoiceAllocationArg(value);
	}

	/// <summary>
	/// Prepares an invoice allocation vector by calling the allocator helper and
	/// InitInvoiceAllocationPointers, and returns the wrapper unchanged.
	/// </summary>
	internal unsafe static InvoiceAllocationAllocatorWrapper* ConstructInvoiceAllocationContainer(InvoiceAllocationAllocatorWrapper* wrapper, _Zero_then_variadic_args_t tag)
	{
		ReturnInvoiceAllocationAllocator((InvoiceAllocationAllocator*)wrapper);
		InitInvoiceAllocationPointers((InvoiceAllocationVectorData*)wrapper);
		return wrapper;
	}

	/// <summary>
	/// Builds a span over len OI identification field structs starting at buf, positioned at index
	/// 0. Because the index is 0, the range check in InitOiIdentificationFieldSpan cannot fail,
	/// even for len 0.
	/// </summary>
	internal unsafe static OiIdentificationFieldSpan* CreateOiIdentificationFieldSpan(OiIdentificationFieldSpan* span, BankStatementOiIdentificationFieldStruct* buf, uint len)
	{
		InitOiIdentificationFieldSpan(span, buf, len, 0u);
		return span;
	}

	/// <summary>
	/// Builds a span over len identification field structs at buf, starting at index 0. For buf
	/// with 5 elements, the span stores buf, 5 and 0.
	/// </summary>
	internal unsafe static IdentificationFieldSpan* CreateIdentificationFieldSpan(IdentificationFieldSpan* span, BankStatementIdentificationFieldStruct* buf, uint len)
	{
		InitIdentificationFieldSpan(span, buf, len, 0u);
		return span;
	}

	/// <summary>
	/// Returns the element pointer held by the iterator. The iterator must not be null.
	/// </summary>
	internal unsafe static BankStatementIdentificationFieldStruct* DerefIdentificationFieldIterator(BankStatementIdentificationFieldStruct** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Same dereference for OI identification field iterators.
	/// </summary>
	internal unsafe static BankStatementOiIdentificationFieldStruct* DerefOiIdentificationFieldIterator(BankStatementOiIdentificationFieldStruct** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Destroys the invoice allocation vector's contents through TidyInvoiceAllocations, then
	/// deletes the 12-byte vector object only when bit 0 of flags is set. It returns the original
	/// pointer either way. With flags 0 the object memory stays allocated and the caller still owns
	/// it.
	/// </summary>
	internal unsafe static void* ReleaseInvoiceAllocationVector(InvoiceAllocationVector* vector, uint flags)
	{
		TidyInvoiceAllocations(vector);
		// Only the lowest bit matters, so flags 3 deletes the vector just as flags 1 does.
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Tidies the entry vector's buffer and, when bit 0 of flags is set, frees the 12-byte vector
	/// object. The returned pointer is dangling in that case.
	/// </summary>
	internal unsafe static void* ReleaseBankStatementEntryVector(BankStatementEntryVector* vector, uint flags)
	{
		TidyBankStatementEntries(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Runs the file content destructor, then frees its 76 bytes only if bit 0 of flags is set.
	/// Destroy methods always pass 1, so contents released there are fully freed.
	/// </summary>
	internal unsafe static void* ReleaseFileContent(FileContent* content, uint flags)
	{
		DestructFileContent(content);
		if ((flags & 1u) != 0u)
		{
			delete(content, 76u);
		}
		return content;
	}

	/// <summary>
	/// Tidies the file content vector, then frees its 12-byte object when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* ReleaseFileContentVector(FileContentVector* vector, uint flags)
	{
		TidyFileContents(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Frees the session vector's buffer through FreeImportPostingSessionBuffer before deleting the
	/// vector object. The elements themselves must already be handled by the caller, as
	/// DestroyImportPostingSessionVector does.
	/// </summary>
	internal unsafe static void* ReleaseImportPostingSessionVector(BankStatementImportPostingVector* vector, uint flags)
	{
		FreeImportPostingSessionBuffer(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Frees the OI identification field buffer, then deletes the 12-byte vector object when bit 0
	/// of flags is set.
	/// </summary>
	internal unsafe static void* ReleaseOiIdentificationFieldVector(BankStatementOIIdentificationFieldVector* vector, uint flags)
	{
		FreeOiIdentificationFieldBuffer(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Frees the identification field buffer and conditionally deletes the vector object.
	/// </summary>
	internal unsafe static void* ReleaseIdentificationFieldVector(BankStatementIdentificationFieldVector* vector, uint flags)
	{
		FreeIdentificationFieldBuffer(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Destroys the transfer field data object and frees its 44 bytes when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* ReleaseTransferFieldData(TransferFieldData* data, uint flags)
	{
		DestructTransferFieldData(data);
		if ((flags & 1u) != 0u)
		{
			delete(data, 44u);
		}
		return data;
	}

	/// <summary>
	/// Frees the transfer field data buffer, then deletes the vector object if bit 0 is set.
	/// </summary>
	internal unsafe static void* ReleaseTransferFieldDataVector(TransferFieldDataVector* vector, uint flags)
	{
		FreeTransferFieldDataBuffer(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector, 12u);
		}
		return vector;
	}

	/// <summary>
	/// Fills a span in place: array pointer at offset 0, size at offset 4 and current index at
	/// offset 8, each as a 4-byte value. An index equal to the size is allowed and marks the end
	/// position. For example, size 4 with index 4 is accepted, but size 4 with index 5 aborts.
	/// </summary>
	internal unsafe static IdentificationFieldSpan* InitIdentificationFieldSpan(IdentificationFieldSpan* span, BankStatementIdentificationFieldStruct* _Array, uint _Size, uint _Index)
	{
		*(BankStatementIdentificationFieldStruct**)span = _Array;
		*(int*)((byte*)span + 4) = (int)_Size;
		*(int*)((byte*)span + 8) = (int)_Index;
		// The fields are already written when this check runs, so a rejected span still holds the
		// bad index. _invalid_parameter_noinfo_noreturn does not return, so execution never
		// reaches the return below with an invalid span.
		if (_Index > _Size)
		{
			_invalid_parameter_noinfo_noreturn();
		}
		return span;
	}

	/// <summary>
	/// Same layout and range rule as InitIdentificationFieldSpan, for OI identification field
	/// structs.
	/// </summary>
	internal unsafe static OiIdentificationFieldSpan* InitOiIdentificationFieldSpan(OiIdentificationFieldSpan* span, BankStatementOiIdentificationFieldStruct* _Array, uint _Size, uint _Index)
	{
		*(BankStatementOiIdentificationFieldStruct**)span = _Array;
		*(int*)((byte*)span + 4) = (int)_Size;
		*(int*)((byte*)span + 8) = (int)_Index;
		// Index greater than size ends the process through the non-returning invalid-parameter
		// handler.
		if (_Index > _Size)
		{
			_invalid_parameter_noinfo_noreturn();
		}
		return span;
	}

	/// <summary>
	/// The key analysis map is treated as the tree itself, so the map must begin with the tree at
	/// offset 0. Clear, data, count and empty all forward to the tree.
	/// </summary>
	internal unsafe static void ClearBankStatementKeyAnalysis(KeyAnalysisMap* map)
	{
		ClearKeyAnalysisTree((KeyAnalysisTree*)map);
	}

	/// <summary>
	/// Returns whatever the tree reports as its data pointer; no copy of the elements is made.
	/// </summary>
	internal unsafe static BankStatementKeyAnalysis** GetBankStatementKeyAnalysisData(KeyAnalysisMap* map)
	{
		return GetKeyAnalysisTreeData((KeyAnalysisTree*)map);
	}

	/// <summary>
	/// Element count as an unsigned value, taken directly from the tree size.
	/// </summary>
	internal unsafe static uint GetBankStatementKeyAnalysisCount(KeyAnalysisMap* map)
	{
		return GetKeyAnalysisTreeSize((KeyAnalysisTree*)map);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBankStatementKeyAnalysisEmpty(KeyAnalysisMap* map)
	{
		return IsKeyAnalysisTreeEmpty((KeyAnalysisTree*)map);
	}

	/// <summary>
	/// Clears the posting session tree that the map wraps. The map pointer must point at the tree.
	/// </summary>
	internal unsafe static void ClearPostingSessions(PostingSessionMap* map)
	{
		ClearPostingSessionTree((PostingSessionTree*)map);
	}

	/// <summary>
	/// Forwards to the posting session tree's data accessor.
	/// </summary>
	internal unsafe static BankStatementPostingSession** GetPostingSessionData(PostingSessionMap* map)
	{
		return GetPostingSessionTreeData((PostingSessionTree*)map);
	}

	/// <summary>
	/// Number of posting sessions, read from the tree size.
	/// </summary>
	internal unsafe static uint GetPostingSessionCount(PostingSessionMap* map)
	{
		return GetPostingSessionTreeSize((PostingSessionTree*)map);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPostingSessionsEmpty(PostingSessionMap* map)
	{
		return IsPostingSessionTreeEmpty((PostingSessionTree*)map);
	}

	/// <summary>
	/// Empties the import session tree behind the map.
	/// </summary>
	internal unsafe static void ClearImportSessions(ImportSessionMap* map)
	{
		ClearImportSessionTree((ImportSessionTree*)map);
	}

	internal unsafe static BankStatementImportSession** GetImportSessionData(ImportSessionMap* map)
	{
		return GetImportSessionTreeData((ImportSessionTree*)map);
	}

	/// <summary>
	/// Number of import sessions, as reported by the tree.
	/// </summary>
	internal unsafe static uint GetImportSessionCount(ImportSessionMap* map)
	{
		return GetImportSessionTreeSize((ImportSessionTree*)map);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsImportSessionsEmpty(ImportSessionMap* map)
	{
		return IsImportSessionTreeEmpty((ImportSessionTree*)map);
	}

	/// <summary>
	/// Clears the identification tree behind the set. IsNonEmptyLocked reads this kind of set
	/// through GetIdentificationSetCount.
	/// </summary>
	internal unsafe static void ClearIdentificationSet(IdentificationSet* set)
	{
		ClearIdentificationTree((IdentificationTree*)set);
	}

	internal unsafe static BankStatementIdentification** GetIdentificationSetData(IdentificationSet* set)
	{
		return GetIdentificationTreeData((IdentificationTree*)set);
	}

	/// <summary>
	/// Returns the tree size. IsNonEmptyLocked relies on this being 0 for an empty set.
	/// </summary>
	internal unsafe static uint GetIdentificationSetCount(IdentificationSet* set)
	{
		return GetIdentificationTreeSize((IdentificationTree*)set);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIdentificationSetEmpty(IdentificationSet* set)
	{
		return IsIdentificationTreeEmpty((IdentificationTree*)set);
	}

	/// <summary>
	/// Sets first, last and end to zero. This is the empty state that Reallocate treats as "no old
	/// buffer" (first is null), so nothing is freed on the first reallocation.
	/// </summary>
	internal unsafe static TransferFieldDataStorage* ResetTransferFieldDataStorage(TransferFieldDataStorage* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Swaps the vector's buffer for _Newvec. The old elements in [first, last) are destroyed and
	/// the old block, sized by its capacity (end - first), is freed. The vector then points at the
	/// new block, using 4-byte elements. Anything to keep must already be moved into _Newvec first,
	/// for example with MoveTransferFieldDataRange. With _Newsize 3 and _Newcapacity 6, last is
	/// _Newvec + 3 and end is _Newvec + 6, which is 12 and 24 bytes past the start.
	/// </summary>
	internal unsafe static void ReallocateTransferFieldData(TransferFieldDataVector* vector, TransferFieldData** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		TransferFieldDataStorage* storage = (TransferFieldDataStorage*)vector;
		TransferFieldData*** first = (TransferFieldData***)storage;
		TransferFieldData*** last = (TransferFieldData***)((byte*)storage + 4);
		TransferFieldData*** end = (TransferFieldData***)((byte*)storage + 8);
		// The container base is reset before the old buffer is released and the three pointers are
		// overwritten.
		ResetContainerBase((_Container_base0*)storage);
		// A vector that was never given a buffer has first equal to null and skips destruction and
		// deallocation.
		if (*first != null)
		{
			DestroyTransferFieldDataRange(vector, *first, *last);
			// The deallocation size is the full capacity, not the size. With 6 slots of which 3
			// are used, 6 elements (24 bytes) are returned.
			DeallocateTransferFieldData(GetTransferFieldAllocator(vector), *first, (uint)(*end - *first));
		}
		*first = _Newvec;
		*last = _Newvec + _Newsize;
		*end = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Picks the new capacity: the current value plus half of it, or _Newsize if that is larger.
	/// For example, 10 becomes 15. With 10 and a _Newsize of 20 the result is 20. The comparison
	/// with max minus capacity/2 stops capacity + capacity/2 from overflowing a uint; near the
	/// maximum, the maximum itself is returned.
	/// </summary>
	internal unsafe static uint GetTransferFieldDataGrowth(TransferFieldDataVector* vector, uint _Newsize)
	{
		uint result;
		uint capacity = GetTransferFieldCapacity(vector);
		uint maxSize = GetTransferFieldDataMaxSize(vector);
		// Example near the limit: with a maxSize of 1,000,000 and a capacity of 700,000, the right
		// side is 650,000, so the maximum is chosen instead of 1,050,000.
		if (capacity > maxSize - capacity / 2)
		{
			result = maxSize;
		}
		else
		{
			uint grownCapacity = capacity + capacity / 2;
			result = ((grownCapacity >= _Newsize) ? grownCapacity : _Newsize);
		}
		return result;
	}

	/// <summary>
	/// Destroys the elements in [_First, _Last) through the overload that takes the vector's
	/// allocator.
	/// </summary>
	internal unsafe static void DestroyTransferFieldDataRange(TransferFieldDataVector* vector, TransferFieldData** _First, TransferFieldData** _Last)
	{
		DestroyTransferFieldDataRange(_First, _Last, GetTransferFieldAllocator(vector));
	}

	/// <summary>
	/// Moves [_First, _Last) into uninitialised memory at _Dest using the vector's allocator, and
	/// returns the position after the last moved element.
	/// </summary>
	internal unsafe static TransferFieldData** MoveTransferFieldDataRange(TransferFieldDataVector* vector, TransferFieldData** _First, TransferFieldData** _Last, TransferFieldData** _Dest)
	{
		return UninitializedMoveTransferFieldData(_First, _Last, _Dest, GetTransferFieldAllocator(vector));
	}

	/// <summary>
	/// Releases the transfer field data buffer by delegating to ClearTransferFieldData.
	/// </summary>
	internal unsafe static void FreeTransferFieldDataBuffer(TransferFieldDataVector* vector)
	{
		ClearTransferFieldData(vector);
	}

	/// <summary>
	/// Allocates raw storage for _Count pointers, with the byte size computed by
	/// ComputeWideByteCount. The memory is uninitialised; slots must be filled with
	/// ConstructTransferFieldDataElement or a move before use.
	/// </summary>
	internal unsafe static TransferFieldData** AllocateTransferFieldData(TransferFieldAllocator* allocator, uint _Count)
	{
		return (TransferFieldData**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Frees _Count * 4 bytes, so _Count must be the capacity that was allocated. For example, a
	/// block for 6 pointers is freed as 24 bytes.
	/// </summary>
	internal unsafe static void DeallocateTransferFieldData(TransferFieldAllocator* allocator, TransferFieldData** _Ptr, uint _Count)
	{
		FreeRaw(_Ptr, _Count * 4u);
	}

	/// <summary>
	/// Returns its argument; the allocator holds no state of its own here.
	/// </summary>
	internal unsafe static TransferFieldAllocator* GetTransferFieldDataAllocator(TransferFieldAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes the three pointer words of an import posting session vector, leaving it empty with no
	/// buffer.
	/// </summary>
	internal unsafe static BankStatementImportPostingVectorData* ResetImportPostingSessionStorage(BankStatementImportPostingVectorData* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Same buffer swap as ReallocateTransferFieldData, for import posting sessions. Old sessions
	/// in [first, last) are destroyed, the old capacity is freed only if first was not null, and
	/// first, last and end then cover _Newvec.
	/// </summary>
	internal unsafe static void ReallocateImportPostingSessions(BankStatementImportPostingVector* vector, BankStatementImportPostingSession** _Newvec, uint _Newsize, uint _Newcapacity)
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
		}
		*first = _Newvec;
		*last = _Newvec + _Newsize;
		*end = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Uses the same 1.5x growth rule with overflow guard as GetTransferFieldDataGrowth. For an
	/// empty vector, capacity 0 gives 0, so the result is _Newsize; capacity 1 also gives 1 + 0 =
	/// 1, so any larger _Newsize wins.
	/// </summary>
	internal unsafe static uint GetImportPostingSessionGrowth(BankStatementImportPostingVector* vector, uint _Newsize)
	{
		uint result;
		uint capacity = GetBankStatementImportPostingCapacity(vector);
		uint maxSize = GetImportPostingSessionMaxSize(vector);
		if (capacity > maxSize - capacity / 2)
		{
			result = maxSize;
		}
		else
		{
			uint grownCapacity = capacity + capacity / 2;
			result = ((grownCapacity >= _Newsize) ? grownCapacity : _Newsize);
		}
		return result;
	}

	/// <summary>
	/// Destroys the session range through the allocator-taking overload.
	/// </summary>
	internal unsafe static void DestroyImportPostingSessionRange(BankStatementImportPostingVector* vector, BankStatementImportPostingSession** _First, BankStatementImportPostingSession** _Last)
	{
		DestroyImportPostingSessionRange(_First, _Last, GetImportPostingSessionAllocator(vector));
	}

	/// <summary>
	/// Moves sessions [_First, _Last) to _Dest through the vector's allocator, returning the new
	/// end.
	/// </summary>
	internal unsafe static BankStatementImportPostingSession** MoveImportPostingSessionRange(BankStatementImportPostingVector* vector, BankStatementImportPostingSession** _First, BankStatementImportPostingSession** _Last, BankStatementImportPostingSession** _Dest)
	{
		return UninitializedMoveImportPostingSessions(_First, _Last, _Dest, GetImportPostingSessionAllocator(vector));
	}

	internal unsafe static void FreeImportPostingSessionBuffer(BankStatementImportPostingVector* vector)
	{
		ClearBankStatementImportPostings(vector);
	}

	/// <summary>
	/// Raw, uninitialised storage for _Count session pointers.
	/// </summary>
	internal unsafe static BankStatementImportPostingSession** AllocateImportPostingSessions(BankStatementImportPostingAllocator* allocator, uint _Count)
	{
		return (BankStatementImportPostingSession**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Returns _Count * 4 bytes; _Count must be the allocated capacity.
	/// </summary>
	internal unsafe static void DeallocateImportPostingSessions(BankStatementImportPostingAllocator* allocator, BankStatementImportPostingSession** _Ptr, uint _Count)
	{
		FreeRaw(_Ptr, _Count * 4u);
	}

	internal unsafe static BankStatementImportPostingAllocator* GetImportPostingSessionAllocator(BankStatementImportPostingAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Empties the OI identification field vector's storage by zeroing first, last and end.
	/// </summary>
	internal unsafe static BankStatementOIIdentificationFieldVectorData* ResetOiIdentificationFieldStorage(BankStatementOIIdentificationFieldVectorData* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Replaces the OI identification field buffer with _Newvec. Existing fields are destroyed and
	/// the old capacity freed before the pointers are reassigned.
	/// </summary>
	internal unsafe static void ReallocateOiIdentificationFields(BankStatementOIIdentificationFieldVector* vector, BankStatementOIIdentificationField** _Newvec, uint _Newsize, uint _Newcapacity)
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
		}
		*first = _Newvec;
		*last = _Newvec + _Newsize;
		*end = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Growth rule: capacity plus half, at least _Newsize, capped at the maximum. For capacity 4
	/// and _Newsize 5, 4 + 2 = 6 is returned.
	/// </summary>
	internal unsafe static uint GetOiIdentificationFieldGrowth(BankStatementOIIdentificationFieldVector* vector, uint _Newsize)
	{
		uint result;
		uint capacity = GetBankStatementOIIdentificationFieldCapacity(vector);
		uint maxSize = GetOiIdentificationFieldMaxSize(vector);
		if (capacity > maxSize - capacity / 2)
		{
			result = maxSize;
		}
		else
		{
			uint grownCapacity = capacity + capacity / 2;
			result = ((grownCapacity >= _Newsize) ? grownCapacity : _Newsize);
		}
		return result;
	}

	/// <summary>
	/// Destroys OI identification fields in [_First, _Last) through the vector's allocator.
	/// </summary>
	internal unsafe static void DestroyOiIdentificationFieldRange(BankStatementOIIdentificationFieldVector* vector, BankStatementOIIdentificationField** _First, BankStatementOIIdentificationField** _Last)
	{
		DestroyOiIdentificationFieldRange(_First, _Last, GetOiIdentificationFieldAllocator(vector));
	}

	internal unsafe static BankStatementOIIdentificationField** MoveOiIdentificationFieldRange(BankStatementOIIdentificationFieldVector* vector, BankStatementOIIdentificationField** _First, BankStatementOIIdentificationField** _Last, BankStatementOIIdentificationField** _Dest)
	{
		return UninitializedMoveOiIdentificationFields(_First, _Last, _Dest, GetOiIdentificationFieldAllocator(vector));
	}

	internal unsafe static void FreeOiIdentificationFieldBuffer(BankStatementOIIdentificationFieldVector* vector)
	{
		ClearBankStatementOIIdentificationFields(vector);
	}

	/// <summary>
	/// Allocates uninitialised room for _Count OI identification field pointers.
	/// </summary>
	internal unsafe static BankStatementOIIdentificationField** AllocateOiIdentificationFields(BankStatementOIIdentificationFieldAllocator* allocator, uint _Count)
	{
		return (BankStatementOIIdentificationField**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Frees _Count * 4 bytes; passing a count other than the allocated capacity would free the
	/// wrong size.
	/// </summary>
	internal unsafe static void DeallocateOiIdentificationFields(BankStatementOIIdentificationFieldAllocator* allocator, BankStatementOIIdentificationField** _Ptr, uint _Count)
	{
		FreeRaw(_Ptr, _Count * 4u);
	}

	internal unsafe static BankStatementOIIdentificationFieldAllocator* GetOiIdentificationFieldAllocator(BankStatementOIIdentificationFieldAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Sets the identification field vector to empty by zeroing its three pointer words.
	/// </summary>
	internal unsafe static BankStatementIdentificationFieldVectorData* ResetIdentificationFieldStorage(BankStatementIdentificationFieldVectorData* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Buffer swap for identification fields. The new last and end are _Newvec offset by _Newsize
	/// and _Newcapacity elements.
	/// </summary>
	internal unsafe static void ReallocateIdentificationFields(BankStatementIdentificationFieldVector* vector, BankStatementIdentificationField** _Newvec, uint _Newsize, uint _Newcapacity)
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
		}
		*first = _Newvec;
		*last = _Newvec + _Newsize;
		*end = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Same growth calculation. For capacity 2 and _Newsize 3, 2 + 1 = 3 meets the request, so 3 is
	/// returned.
	/// </summary>
	internal unsafe static uint GetIdentificationFieldGrowth(BankStatementIdentificationFieldVector* vector, uint _Newsize)
	{
		uint result;
		uint capacity = GetBankStatementIdentificationFieldCapacity(vector);
		uint maxSize = GetIdentificationFieldMaxSize(vector);
		if (capacity > maxSize - capacity / 2)
		{
			result = maxSize;
		}
		else
		{
			uint grownCapacity = capacity + capacity / 2;
			result = ((grownCapacity >= _Newsize) ? grownCapacity : _Newsize);
		}
		return result;
	}

	/// <summary>
	/// Destroys identification fields in [_First, _Last) through the vector's allocator.
	/// </summary>
	internal unsafe static void DestroyIdentificationFieldRange(BankStatementIdentificationFieldVector* vector, BankStatementIdentificationField** _First, BankStatementIdentificationField** _Last)
	{
		DestroyIdentificationFieldRange(_First, _Last, GetIdentificationFieldAllocator(vector));
	}

	internal unsafe static BankStatementIdentificationField** MoveIdentificationFieldRange(BankStatementIdentificationFieldVector* vector, BankStatementIdentificationField** _First, BankStatementIdentificationField** _Last, BankStatementIdentificationField** _Dest)
	{
		return UninitializedMoveIdentificationFields(_First, _Last, _Dest, GetIdentificationFieldAllocator(vector));
	}

	internal unsafe static void FreeIdentificationFieldBuffer(BankStatementIdentificationFieldVector* vector)
	{
		ClearBankStatementIdentificationFields(vector);
	}

	/// <summary>
	/// Raw storage for _Count identification field pointers; the slots are uninitialised until
	/// constructed or moved into.
	/// </summary>
	internal unsafe static BankStatementIdentificationField** AllocateIdentificationFields(BankStatementIdentificationFieldAllocator* allocator, uint _Count)
	{
		return (BankStatementIdentificationField**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Frees an identification field pointer block of _Count * 4 bytes.
	/// </summary>
	internal unsafe static void DeallocateIdentificationFields(BankStatementIdentificationFieldAllocator* allocator, BankStatementIdentificationField** _Ptr, uint _Count)
	{
		FreeRaw(_Ptr, _Count * 4u);
	}

	internal unsafe static BankStatementIdentificationFieldAllocator* GetIdentificationFieldAllocator(BankStatementIdentificationFieldAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes the bank statement identification vector's first, last and end.
	/// </summary>
	internal unsafe static BankStatementIdentificationStorage* ResetBankStatementIdentificationStorage(BankStatementIdentificationStorage* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// Buffer swap for bank statement identifications. It gets the allocator through
	/// GetStatementIdentificationAllocator, and the old block is freed with its full capacity.
	/// </summary>
	internal unsafe static void ReallocateBankStatementIdentifications(BankStatementIdentificationVector* vector, BankStatementIdentification** _Newvec, uint _Newsize, uint _Newcapacity)
	{
		BankStatementIdentificationStorage* storage = (BankStatementIdentificationStorage*)vector;
		BankStatementIdentification*** first = (BankStatementIdentification***)storage;
		BankStatementIdentification*** last = (BankStatementIdentification***)((byte*)storage + 4);
		BankStatementIdentification*** end = (BankStatementIdentification***)((byte*)storage + 8);
		ResetContainerBase((_Container_base0*)storage);
		if (*first != null)
		{
			DestroyBankStatementIdentificationRange(vector, *first, *last);
			DeallocateBankStatementIdentifications(GetStatementIdentificationAllocator(vector), *first, (uint)(*end - *first));
		}
		*first = _Newvec;
		*last = _Newvec + _Newsize;
		*end = _Newvec + _Newcapacity;
	}

	/// <summary>
	/// Same 1.5x growth rule. For capacity 10 and _Newsize 11, 15 is returned, leaving spare room
	/// for later inserts.
	/// </summary>
	internal unsafe static uint GetBankStatementIdentificationGrowth(BankStatementIdentificationVector* vector, uint _Newsize)
	{
		uint result;
		uint capacity = GetBankStatementIdentificationCapacity(vector);
		uint maxSize = GetBankStatementIdentificationMaxSize(vector);
		if (capacity > maxSize - capacity / 2)
		{
			result = maxSize;
		}
		else
		{
			uint grownCapacity = capacity + capacity / 2;
			result = ((grownCapacity >= _Newsize) ? grownCapacity : _Newsize);
		}
		return result;
	}

	/// <summary>
	/// Forwards to DestroyIdentificationRange with the vector's allocator to destroy [_First,
	/// _Last).
	/// </summary>
	internal unsafe static void DestroyBankStatementIdentificationRange(BankStatementIdentificationVector* vector, BankStatementIdentification** _First, BankStatementIdentification** _Last)
	{
		DestroyIdentificationRange(_First, _Last, GetStatementIdentificationAllocator(vector));
	}

	/// <summary>
	/// Moves identifications into uninitialised memory at _Dest and returns the end of the moved
	/// range.
	/// </summary>
	internal unsafe static BankStatementIdentification** MoveBankStatementIdentificationRange(BankStatementIdentificationVector* vector, BankStatementIdentification** _First, BankStatementIdentification** _Last, BankStatementIdentification** _Dest)
	{
		return UninitializedMoveBankStatementIdentifications(_First, _Last, _Dest, GetStatementIdentificationAllocator(vector));
	}

	/// <summary>
	/// Allocates uninitialised room for _Count identification pointers.
	/// </summary>
	internal unsafe static BankStatementIdentification** AllocateBankStatementIdentifications(BankStatementIdentificationAllocator* allocator, uint _Count)
	{
		return (BankStatementIdentification**)AllocateRaw(ComputeWideByteCount(_Count));
	}

	/// <summary>
	/// Frees _Count * 4 bytes of identification pointer storage.
	/// </summary>
	internal unsafe static void DeallocateBankStatementIdentifications(BankStatementIdentificationAllocator* allocator, BankStatementIdentification** _Ptr, uint _Count)
	{
		FreeRaw(_Ptr, _Count * 4u);
	}

	internal unsafe static BankStatementIdentificationAllocator* GetBankStatementIdentificationAllocator(BankStatementIdentificationAllocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes the file content vector's three pointer words so it holds no buffer.
	/// ConstructFileContentContainer relies on this for its empty state.
	/// </summary>
	internal unsafe static FileContentStorage* ResetFileContentStorage(FileContentStorage* storage)
	{
		*(int*)storage = 0;
		*(int*)((byte*)storage + 4) = 0;
		*(int*)((byte*)storage + 8) = 0;
		return storage;
	}
}
