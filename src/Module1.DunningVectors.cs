// Native helpers called from Module1.Dunning.cs and Module1.PaymentRun.cs: the per-file static
// fields, the pointer vectors of the dunning letters (range errors, reallocating insert, deleting
// destructor), the cheque deposit entry copy, the deque cursor, the cheque number and payment
// session vectors and the red-black tree of string keys.
using com.priravio.serverbase.query;

internal partial class Module1
{
	/// <summary>
	/// Result of the per-file ORB initializer for Module1.Dunning's part of the module, set by
	/// InitializeDunningStatics.
	/// </summary>
	internal static int DunningOrbInitResult;

	/// <summary>
	/// The same per-file ORB initializer as InitializeOrbSupport, for Module1.Dunning's part of the
	/// module.
	/// </summary>
	internal static int InitializeDunningOrbSupport()
	{
		return InitializeOrbSupport();
	}

	internal static unsafe std.VectorAllocator* GetVectorAllocator(std.VectorBase* vector)
	{
		return (std.VectorAllocator*)vector;
	}

	/// <summary>
	/// Copies the pointers in [_First, _Last) into the raw slots from _Dest on, through an appender
	/// (InitAppender, AppendEntry), and returns one past the last slot written. An empty range
	/// returns _Dest.
	/// </summary>
	internal static unsafe priravio.ChequeDepositEntry** UninitializedCopyEntries(priravio.ChequeDepositEntry** _First, priravio.ChequeDepositEntry** _Last, priravio.ChequeDepositEntry** _Dest, std.VectorAllocator* _Al)
	{
		std.VectorAppender appender;
		InitAppender(&appender, _Dest, _Al);
		for (; _First != _Last; _First = (priravio.ChequeDepositEntry**)((nint)_First + 4))
		{
			AppendEntry(&appender, _First);
		}
		priravio.ChequeDepositEntry** result = ResetAppenderHead(&appender);
		DestroyAppender(&appender);
		return result;
	}

	internal static unsafe priravio.ChequeDepositEntry** ToChequeDepositEntryPtrCopy(priravio.ChequeDepositEntry** _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Reads the element a deque cursor points at. The cursor holds the deque at +0 and the
	/// running element offset at +4; ComputeDequeOffset gives the block in the map (+4 of the
	/// deque), and offset % 4 the slot in that 4-element block. For example, offset 37 with a map
	/// size of 8 is slot 1 of block 1.
	/// </summary>
	internal static unsafe priravio.ChequeDepositTransaction** GetCursorElement(std.DequeCursor* cursor)
	{
		std.DequeCore* core = *(std.DequeCore**)cursor;
		uint offset = (uint)(*(int*)((nint)cursor + 4));
		uint block = ComputeDequeOffset(core, offset);
		int map = *(int*)((nint)core + 4);
		return (priravio.ChequeDepositTransaction**)(*(int*)(map + (int)(block * 4u)) + (int)((offset & 3u) * 4u));
	}

	/// <summary>
	/// Assigns the four 4-byte words of the 16-byte struct, _Right into self.
	/// </summary>
	internal static unsafe void CopyObjectStruct(ObjectStruct* self, ObjectStruct* _Right)
	{
		if (self != _Right)
		{
			*(int*)self = *(int*)_Right;
			*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
			*(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
			*(int*)((nint)self + 12) = *(int*)((nint)_Right + 12);
		}
	}

	internal static void ThrowOpenItemListOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowAttributeOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowDunningLetterOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowErrorListOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static unsafe std.OpenItemListAllocator* PassThroughOpenItemAlloc(std.OpenItemListAllocator* allocator)
	{
		return allocator;
	}

	internal static unsafe std.OpenItemListStorage* ResetOpenItemHeader(std.OpenItemListStorage* storage)
	{
		*(int*)storage = 0;
		*(int*)((nint)storage + 4) = 0;
		*(int*)((nint)storage + 8) = 0;
		return storage;
	}

	/// <summary>
	/// The pending sessions are a deque embedded at +8 of the feedback session; this is its element
	/// count, the word at +16 of the deque. The caller holds the lock at +52 of the session.
	/// </summary>
	internal static unsafe uint GetSessionIterOffset(std.CriticalSectionHolder* queue)
	{
		return (uint)(*(int*)((nint)queue + 16));
	}

	/// <summary>
	/// Inserts _Val at _Whereptr when the storage is full (end == end of storage). A list that
	/// already holds GetMaxElementCount pointers raises the length error. The new capacity comes
	/// from GetGrowthCapacity (one and a half times the old one, at least count + 1). The new
	/// element is built first, then the old pointers are copied in order before and after it, the
	/// old block is freed with its full capacity and first, last and end move to the new block.
	/// Returns the new element's slot. The four Reallocate functions below follow the same rule.
	/// </summary>
	internal static unsafe priravio.DunningLetterOpenItemList** ReallocateOpenItemList(std.OpenItemListVector* vector, priravio.DunningLetterOpenItemList** _Whereptr, priravio.DunningLetterOpenItemList** _Val)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vector;
		priravio.DunningLetterOpenItemList*** first = (priravio.DunningLetterOpenItemList***)storage;
		priravio.DunningLetterOpenItemList*** last = (priravio.DunningLetterOpenItemList***)((nint)storage + 4);
		priravio.DunningLetterOpenItemList*** end = (priravio.DunningLetterOpenItemList***)((nint)storage + 8);
		uint whereoff = (uint)((int)_Whereptr - (int)*first >> 2);
		uint oldsize = (uint)((int)*last - (int)*first >> 2);
		if (oldsize == GetMaxElementCount((std.VectorAllocator*)vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GetGrowthCapacity((std.VectorBase*)vector, newsize);
		priravio.DunningLetterOpenItemList** newvec = (priravio.DunningLetterOpenItemList**)AllocateRaw(ComputeWideByteCount(newcapacity));
		priravio.DunningLetterOpenItemList** newptr = (priravio.DunningLetterOpenItemList**)((nint)newvec + (int)whereoff * 4);
		PlaceOpenItemList(GetOpenItemListProxy(vector), PassOpenItemListCursor(newptr), PassOpenItemListPointer(_Val));
		priravio.DunningLetterOpenItemList** dest = newvec;
		for (priravio.DunningLetterOpenItemList** src = *first; src != _Whereptr; src = (priravio.DunningLetterOpenItemList**)((nint)src + 4), dest = (priravio.DunningLetterOpenItemList**)((nint)dest + 4))
		{
			*dest = *src;
		}
		dest = (priravio.DunningLetterOpenItemList**)((nint)newptr + 4);
		for (priravio.DunningLetterOpenItemList** src = _Whereptr; src != *last; src = (priravio.DunningLetterOpenItemList**)((nint)src + 4), dest = (priravio.DunningLetterOpenItemList**)((nint)dest + 4))
		{
			*dest = *src;
		}
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
		}
		*first = newvec;
		*last = (priravio.DunningLetterOpenItemList**)((nint)newvec + (int)newsize * 4);
		*end = (priravio.DunningLetterOpenItemList**)((nint)newvec + (int)newcapacity * 4);
		return newptr;
	}

	internal static unsafe priravio.DunningLetterSession** ReallocateLetterSession(std.SessionVector* vector, priravio.DunningLetterSession** _Whereptr, priravio.DunningLetterSession** _Val)
	{
		std.SessionStorage* storage = (std.SessionStorage*)vector;
		priravio.DunningLetterSession*** first = (priravio.DunningLetterSession***)storage;
		priravio.DunningLetterSession*** last = (priravio.DunningLetterSession***)((nint)storage + 4);
		priravio.DunningLetterSession*** end = (priravio.DunningLetterSession***)((nint)storage + 8);
		uint whereoff = (uint)((int)_Whereptr - (int)*first >> 2);
		uint oldsize = (uint)((int)*last - (int)*first >> 2);
		if (oldsize == GetMaxElementCount((std.VectorAllocator*)vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GetGrowthCapacity((std.VectorBase*)vector, newsize);
		priravio.DunningLetterSession** newvec = (priravio.DunningLetterSession**)AllocateRaw(ComputeWideByteCount(newcapacity));
		priravio.DunningLetterSession** newptr = (priravio.DunningLetterSession**)((nint)newvec + (int)whereoff * 4);
		PlaceSession(GetSessionProxy(vector), PassSessionCursor(newptr), PassSessionPointer(_Val));
		priravio.DunningLetterSession** dest = newvec;
		for (priravio.DunningLetterSession** src = *first; src != _Whereptr; src = (priravio.DunningLetterSession**)((nint)src + 4), dest = (priravio.DunningLetterSession**)((nint)dest + 4))
		{
			*dest = *src;
		}
		dest = (priravio.DunningLetterSession**)((nint)newptr + 4);
		for (priravio.DunningLetterSession** src = _Whereptr; src != *last; src = (priravio.DunningLetterSession**)((nint)src + 4), dest = (priravio.DunningLetterSession**)((nint)dest + 4))
		{
			*dest = *src;
		}
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
		}
		*first = newvec;
		*last = (priravio.DunningLetterSession**)((nint)newvec + (int)newsize * 4);
		*end = (priravio.DunningLetterSession**)((nint)newvec + (int)newcapacity * 4);
		return newptr;
	}

	internal static unsafe priravio.Attribute** ReallocateAttribute(std.AttributeVector* vector, priravio.Attribute** _Whereptr, priravio.Attribute** _Val)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vector;
		priravio.Attribute*** first = (priravio.Attribute***)storage;
		priravio.Attribute*** last = (priravio.Attribute***)((nint)storage + 4);
		priravio.Attribute*** end = (priravio.Attribute***)((nint)storage + 8);
		uint whereoff = (uint)((int)_Whereptr - (int)*first >> 2);
		uint oldsize = (uint)((int)*last - (int)*first >> 2);
		if (oldsize == GetMaxElementCount((std.VectorAllocator*)vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GetGrowthCapacity((std.VectorBase*)vector, newsize);
		priravio.Attribute** newvec = (priravio.Attribute**)AllocateRaw(ComputeWideByteCount(newcapacity));
		priravio.Attribute** newptr = (priravio.Attribute**)((nint)newvec + (int)whereoff * 4);
		ConstructAttributeElement(GetAttributeProxy(vector), IdentityAttributePointer(newptr), IdentityAttributeElementPointer(_Val));
		priravio.Attribute** dest = newvec;
		for (priravio.Attribute** src = *first; src != _Whereptr; src = (priravio.Attribute**)((nint)src + 4), dest = (priravio.Attribute**)((nint)dest + 4))
		{
			*dest = *src;
		}
		dest = (priravio.Attribute**)((nint)newptr + 4);
		for (priravio.Attribute** src = _Whereptr; src != *last; src = (priravio.Attribute**)((nint)src + 4), dest = (priravio.Attribute**)((nint)dest + 4))
		{
			*dest = *src;
		}
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
		}
		*first = newvec;
		*last = (priravio.Attribute**)((nint)newvec + (int)newsize * 4);
		*end = (priravio.Attribute**)((nint)newvec + (int)newcapacity * 4);
		return newptr;
	}

	internal static unsafe priravio.PersonalAccountShort** ReallocateShortAccount(std.ShortAccountVector* vector, priravio.PersonalAccountShort** _Whereptr, priravio.PersonalAccountShort** _Val)
	{
		std.ShortAccountStorage* storage = (std.ShortAccountStorage*)vector;
		priravio.PersonalAccountShort*** first = (priravio.PersonalAccountShort***)storage;
		priravio.PersonalAccountShort*** last = (priravio.PersonalAccountShort***)((nint)storage + 4);
		priravio.PersonalAccountShort*** end = (priravio.PersonalAccountShort***)((nint)storage + 8);
		uint whereoff = (uint)((int)_Whereptr - (int)*first >> 2);
		uint oldsize = (uint)((int)*last - (int)*first >> 2);
		if (oldsize == GetMaxElementCount((std.VectorAllocator*)vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GetGrowthCapacity((std.VectorBase*)vector, newsize);
		priravio.PersonalAccountShort** newvec = (priravio.PersonalAccountShort**)AllocateRaw(ComputeWideByteCount(newcapacity));
		priravio.PersonalAccountShort** newptr = (priravio.PersonalAccountShort**)((nint)newvec + (int)whereoff * 4);
		ConstructPersonalAccountElement(GetShortAccountProxy(vector), IdentityPersonalAccountPointer(newptr), IdentityPersonalAccountElementPointer(_Val));
		priravio.PersonalAccountShort** dest = newvec;
		for (priravio.PersonalAccountShort** src = *first; src != _Whereptr; src = (priravio.PersonalAccountShort**)((nint)src + 4), dest = (priravio.PersonalAccountShort**)((nint)dest + 4))
		{
			*dest = *src;
		}
		dest = (priravio.PersonalAccountShort**)((nint)newptr + 4);
		for (priravio.PersonalAccountShort** src = _Whereptr; src != *last; src = (priravio.PersonalAccountShort**)((nint)src + 4), dest = (priravio.PersonalAccountShort**)((nint)dest + 4))
		{
			*dest = *src;
		}
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
		}
		*first = newvec;
		*last = (priravio.PersonalAccountShort**)((nint)newvec + (int)newsize * 4);
		*end = (priravio.PersonalAccountShort**)((nint)newvec + (int)newcapacity * 4);
		return newptr;
	}

	internal static unsafe priravio.DunningLetter** ReallocateDunningLetter(std.DunningLetterVector* vector, priravio.DunningLetter** _Whereptr, priravio.DunningLetter** _Val)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vector;
		priravio.DunningLetter*** first = (priravio.DunningLetter***)storage;
		priravio.DunningLetter*** last = (priravio.DunningLetter***)((nint)storage + 4);
		priravio.DunningLetter*** end = (priravio.DunningLetter***)((nint)storage + 8);
		uint whereoff = (uint)((int)_Whereptr - (int)*first >> 2);
		uint oldsize = (uint)((int)*last - (int)*first >> 2);
		if (oldsize == GetMaxElementCount((std.VectorAllocator*)vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GetGrowthCapacity((std.VectorBase*)vector, newsize);
		priravio.DunningLetter** newvec = (priravio.DunningLetter**)AllocateRaw(ComputeWideByteCount(newcapacity));
		priravio.DunningLetter** newptr = (priravio.DunningLetter**)((nint)newvec + (int)whereoff * 4);
		ConstructDunningLetterElement(GetDunningLetterProxy(vector), IdentityDunningLetterPointer(newptr), IdentityDunningLetterElementPointer(_Val));
		priravio.DunningLetter** dest = newvec;
		for (priravio.DunningLetter** src = *first; src != _Whereptr; src = (priravio.DunningLetter**)((nint)src + 4), dest = (priravio.DunningLetter**)((nint)dest + 4))
		{
			*dest = *src;
		}
		dest = (priravio.DunningLetter**)((nint)newptr + 4);
		for (priravio.DunningLetter** src = _Whereptr; src != *last; src = (priravio.DunningLetter**)((nint)src + 4), dest = (priravio.DunningLetter**)((nint)dest + 4))
		{
			*dest = *src;
		}
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
		}
		*first = newvec;
		*last = (priravio.DunningLetter**)((nint)newvec + (int)newsize * 4);
		*end = (priravio.DunningLetter**)((nint)newvec + (int)newcapacity * 4);
		return newptr;
	}

	/// <summary>
	/// Deleting destructor of a pointer list: the block of slots is freed with its full capacity
	/// and first, last and end are nulled; the objects the slots point to are left alone (the
	/// Release...Vector callers dispose of them first). Bit 0 of flags also frees the 12-byte list
	/// itself. The three functions below follow the same rule.
	/// </summary>
	internal static unsafe void* DestroyOpenItemVector(std.OpenItemListVector* vec, uint flags)
	{
		std.OpenItemListStorage* storage = (std.OpenItemListStorage*)vec;
		priravio.DunningLetterOpenItemList*** first = (priravio.DunningLetterOpenItemList***)storage;
		priravio.DunningLetterOpenItemList*** last = (priravio.DunningLetterOpenItemList***)((nint)storage + 4);
		priravio.DunningLetterOpenItemList*** end = (priravio.DunningLetterOpenItemList***)((nint)storage + 8);
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
		if ((flags & 1) != 0)
		{
			delete(vec, 12u);
		}
		return vec;
	}

	internal static unsafe void* DestroyLetterVector(std.DunningLetterVector* vec, uint flags)
	{
		std.DunningLetterStorage* storage = (std.DunningLetterStorage*)vec;
		priravio.DunningLetter*** first = (priravio.DunningLetter***)storage;
		priravio.DunningLetter*** last = (priravio.DunningLetter***)((nint)storage + 4);
		priravio.DunningLetter*** end = (priravio.DunningLetter***)((nint)storage + 8);
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
		if ((flags & 1) != 0)
		{
			delete(vec, 12u);
		}
		return vec;
	}

	internal static unsafe void* DestroyAttributeVector(std.AttributeVector* vec, uint flags)
	{
		std.AttributeStorage* storage = (std.AttributeStorage*)vec;
		priravio.Attribute*** first = (priravio.Attribute***)storage;
		priravio.Attribute*** last = (priravio.Attribute***)((nint)storage + 4);
		priravio.Attribute*** end = (priravio.Attribute***)((nint)storage + 8);
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
		if ((flags & 1) != 0)
		{
			delete(vec, 12u);
		}
		return vec;
	}

	internal static unsafe void* DestroyErrorListVector(std.ErrorListVector* vec, uint flags)
	{
		std.ErrorListStorage* storage = (std.ErrorListStorage*)vec;
		priravio.DunningLetterErrorList*** first = (priravio.DunningLetterErrorList***)storage;
		priravio.DunningLetterErrorList*** last = (priravio.DunningLetterErrorList***)((nint)storage + 4);
		priravio.DunningLetterErrorList*** end = (priravio.DunningLetterErrorList***)((nint)storage + 8);
		ResetContainerBase((std._Container_base0*)storage);
		if (*first != null)
		{
			FreeRaw(*first, (uint)((int)*end - (int)*first >> 2) * 4u);
			*first = null;
			*last = null;
			*end = null;
		}
		if ((flags & 1) != 0)
		{
			delete(vec, 12u);
		}
		return vec;
	}

	/// <summary>
	/// Result of the per-file ORB initializer (InitializeOrbSupport) for Module1.PaymentRun's part
	/// of the module, set by ResetCachedState.
	/// </summary>
	internal static int PaymentRunOrbInitResult;

	/// <summary>
	/// Three-way compare of two byte strings: memcmp over the shorter length, and on a tie the
	/// shorter string orders first. For example, "ab" against "abc" gives -1.
	/// </summary>
	internal static unsafe int CompareByteStrings(sbyte* _Left, uint _Left_size, sbyte* _Right, uint _Right_size)
	{
		int result = CompareBytes(_Left, _Right, *MinOfUint(&_Left_size, &_Right_size));
		if (result != 0)
		{
			return result;
		}
		if (_Left_size < _Right_size)
		{
			return -1;
		}
		if (_Left_size > _Right_size)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Destroys a one-byte string: a separate block (capacity at +20 of 16 or more) is freed with
	/// capacity + 1 bytes, and the string is left empty in its inline buffer (size 0, capacity 15).
	/// </summary>
	internal static unsafe void DestroyStringKey(std.StringKey* self)
	{
		if (IsLocalStorageWide((std.StringData*)self))
		{
			DeallocateBytes(GetSecondaryProxy(self), IdentitySbyte((sbyte*)(*(int*)self)), (uint)(*(int*)((nint)self + 20)) + 1u);
		}
		*(int*)((nint)self + 16) = 0;
		*(int*)((nint)self + 20) = 15;
		*(sbyte*)self = 0;
	}

	internal static void ThrowFileExportOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowChequeNumberOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowPaymentOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	internal static void ThrowSessionOutOfRange()
	{
		_Xout_of_range("invalid vector<T> subscript");
	}

	/// <summary>
	/// The largest cheque number count: the allocator's limit, capped at 2147483647.
	/// </summary>
	internal static unsafe uint ChequeNumberMaxSize(std.ChequeNumberVector* vector)
	{
		uint limit = 2147483647u;
		uint count = MaxChequeCount(GetChequeAllocatorView(vector));
		return *MinOfUint(&limit, &count);
	}

	internal static unsafe uint SessionMaxSize(std.NativePaymentSessionList* vector)
	{
		uint limit = 2147483647u;
		uint count = MaxSessionCount(GetSessionAllocatorView(vector));
		return *MinOfUint(&limit, &count);
	}

	/// <summary>
	/// Inserts _Val at _Whereptr when the list is full. A list already at ChequeNumberMaxSize
	/// entries raises the length error. The new element is built in the new block first; an insert
	/// at the end moves the old pointers in one run, otherwise the part before and the part after
	/// the new slot are moved separately. ReallocateChequeNumbers then frees the old block and sets
	/// first, last and end. Returns the new element's slot.
	/// </summary>
	internal static unsafe priravio.FirstChequeNumber** InsertChequeNumberWithGrowth(std.ChequeNumberVector* vector, priravio.FirstChequeNumber** _Whereptr, priravio.FirstChequeNumber** _Val)
	{
		std.ChequeVectorBase* data = (std.ChequeVectorBase*)vector;
		priravio.FirstChequeNumber** first = *(priravio.FirstChequeNumber***)data;
		priravio.FirstChequeNumber** last = *(priravio.FirstChequeNumber***)((nint)data + 4);
		uint whereoff = (uint)((int)_Whereptr - (int)first >> 2);
		uint oldsize = (uint)((int)last - (int)first >> 2);
		if (oldsize == ChequeNumberMaxSize(vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GrowChequeCapacity(vector, newsize);
		priravio.FirstChequeNumber** newvec = AllocateChequeNumbers(GetChequeAllocator(vector), newcapacity);
		priravio.FirstChequeNumber** newptr = (priravio.FirstChequeNumber**)((nint)newvec + (int)whereoff * 4);
		ConstructChequeNumber(GetChequeAllocator(vector), AsChequePointer(newptr), AsChequeIterator(_Val));
		if (_Whereptr == last)
		{
			MoveChequeRangeAlloc(vector, first, last, newvec, default(std.AllocTag));
		}
		else
		{
			RelocateChequeNumbers(vector, first, _Whereptr, newvec);
			RelocateChequeNumbers(vector, _Whereptr, last, (priravio.FirstChequeNumber**)((nint)newptr + 4));
		}
		ReallocateChequeNumbers(vector, newvec, newsize, newcapacity);
		return newptr;
	}

	/// <summary>
	/// Same as InsertChequeNumberWithGrowth, for the payment session list.
	/// </summary>
	internal static unsafe priravio.PaymentSession** InsertSessionWithGrowth(std.NativePaymentSessionList* vector, priravio.PaymentSession** _Whereptr, priravio.PaymentSession** _Val)
	{
		std.SessionVectorBase* data = (std.SessionVectorBase*)vector;
		priravio.PaymentSession** first = *(priravio.PaymentSession***)data;
		priravio.PaymentSession** last = *(priravio.PaymentSession***)((nint)data + 4);
		uint whereoff = (uint)((int)_Whereptr - (int)first >> 2);
		uint oldsize = (uint)((int)last - (int)first >> 2);
		if (oldsize == SessionMaxSize(vector))
		{
			_Xlength_error("vector<T> too long");
		}
		uint newsize = oldsize + 1u;
		uint newcapacity = GrowSessionCapacity(vector, newsize);
		priravio.PaymentSession** newvec = AllocateSessions(GetSessionAllocator(vector), newcapacity);
		priravio.PaymentSession** newptr = (priravio.PaymentSession**)((nint)newvec + (int)whereoff * 4);
		ConstructSession(GetSessionAllocator(vector), AsSessionPointer(newptr), AsSessionIterator(_Val));
		if (_Whereptr == last)
		{
			MoveSessionRangeAlloc(vector, first, last, newvec, default(std.AllocTag));
		}
		else
		{
			RelocateSessions(vector, first, _Whereptr, newvec);
			RelocateSessions(vector, _Whereptr, last, (priravio.PaymentSession**)((nint)newptr + 4));
		}
		ReallocateSessions(vector, newvec, newsize, newcapacity);
		return newptr;
	}

	/// <summary>
	/// Moves the pointers in [_First, _Last) into the raw slots from _Dest on, through a cheque
	/// iterator (start at +0, write head at +4, allocator at +8). Returns one past the last slot
	/// written.
	/// </summary>
	internal static unsafe priravio.FirstChequeNumber** UninitializedMoveChequeNumbers(priravio.FirstChequeNumber** _First, priravio.FirstChequeNumber** _Last, priravio.FirstChequeNumber** _Dest, std.ChequeAllocator* _Al)
	{
		std.ChequeIterator backout;
		InitChequeIterator(&backout, _Dest, _Al);
		priravio.FirstChequeNumber*** head = (priravio.FirstChequeNumber***)((nint)(&backout) + 4);
		for (; _First != _Last; _First = (priravio.FirstChequeNumber**)((nint)_First + 4))
		{
			ConstructChequeNumber(_Al, AsChequePointer(*head), AsChequeIterator(_First));
			*(int*)head += 4;
		}
		priravio.FirstChequeNumber** result = BeginChequeIterator(&backout);
		DestroyChequeIterator(&backout);
		return result;
	}

	/// <summary>
	/// Same as UninitializedMoveChequeNumbers, for payment session pointers.
	/// </summary>
	internal static unsafe priravio.PaymentSession** UninitializedMoveSessions(priravio.PaymentSession** _First, priravio.PaymentSession** _Last, priravio.PaymentSession** _Dest, std.SessionAllocator2* _Al)
	{
		std.SessionIterator backout;
		InitSessionIterator(&backout, _Dest, _Al);
		priravio.PaymentSession*** head = (priravio.PaymentSession***)((nint)(&backout) + 4);
		for (; _First != _Last; _First = (priravio.PaymentSession**)((nint)_First + 4))
		{
			ConstructSession(_Al, AsSessionPointer(*head), AsSessionIterator(_First));
			*(int*)head += 4;
		}
		priravio.PaymentSession** result = BeginSessionIterator(&backout);
		DestroySessionIterator(&backout);
		return result;
	}

	// The tree below is a red-black tree of 44-byte nodes: left +0, parent +4, right +8, color +12
	// (0 red, 1 black), nil flag +13, and from +16 the 28-byte value, a one-byte string key (24
	// bytes) followed by a 4-byte word. The tree itself holds the head node at +0 and the element
	// count at +4. The head is the nil node of every leaf: its parent is the root, its left the
	// smallest and its right the largest node, and it is black with the nil flag set.

	/// <summary>
	/// Frees every node of the tree (value first, then the node) and then the head node itself.
	/// The nodes are taken down without recursion: a node with a left child is rotated right until
	/// it has none, then it is freed and its right child is next.
	/// </summary>
	internal static unsafe void FreeTreeNodes(std.TreeHead* head, std.TreeSentinel* _Al)
	{
		std.TreeNode* myhead = *(std.TreeNode**)head;
		std.TreeNode* node = *(std.TreeNode**)((nint)myhead + 4);
		while (*(byte*)((nint)node + 13) == 0)
		{
			std.TreeNode* left = *(std.TreeNode**)node;
			if (*(byte*)((nint)left + 13) == 0)
			{
				*(std.TreeNode**)node = *(std.TreeNode**)((nint)left + 8);
				*(std.TreeNode**)((nint)left + 8) = node;
				node = left;
			}
			else
			{
				std.TreeNode* right = *(std.TreeNode**)((nint)node + 8);
				ReleaseValueHandle((std.ValueHandle*)((nint)node + 16));
				DestroyTreeNodes(_Al, node);
				node = right;
			}
		}
		DestroyTreeNodes(_Al, myhead);
	}

	/// <summary>
	/// Move assignment: unless both are the same tree, every node of tree is freed (the head
	/// stays, linked to itself, with a count of 0) and then the contents are swapped, so tree takes
	/// over _Right's nodes and _Right is left empty.
	/// </summary>
	internal static unsafe void MoveAssignTree(std.TreeBase* tree, std.TreeBase* _Right)
	{
		if (tree == _Right)
		{
			return;
		}
		std.TreeHead* head = GetTreeHead(tree);
		std.TreeSentinel* al = GetTreeSentinel(tree);
		std.TreeNode* myhead = *(std.TreeNode**)head;
		std.TreeNode* node = *(std.TreeNode**)((nint)myhead + 4);
		while (*(byte*)((nint)node + 13) == 0)
		{
			std.TreeNode* left = *(std.TreeNode**)node;
			if (*(byte*)((nint)left + 13) == 0)
			{
				*(std.TreeNode**)node = *(std.TreeNode**)((nint)left + 8);
				*(std.TreeNode**)((nint)left + 8) = node;
				node = left;
			}
			else
			{
				std.TreeNode* right = *(std.TreeNode**)((nint)node + 8);
				ReleaseValueHandle((std.ValueHandle*)((nint)node + 16));
				DestroyTreeNodes(al, node);
				node = right;
			}
		}
		*(std.TreeNode**)myhead = myhead;
		*(std.TreeNode**)((nint)myhead + 4) = myhead;
		*(std.TreeNode**)((nint)myhead + 8) = myhead;
		*(int*)((nint)head + 4) = 0;
		SwapTreeContents(tree, _Right);
	}

	/// <summary>
	/// Inserts the value _Val unless its key is already there. The new node takes the key string
	/// over from _Val (which is left empty) and copies the word after it. It goes below the leaf
	/// where the search for its key ends; if the key of its in-order predecessor is not less, the
	/// key is a duplicate and the new node is freed again. After an insert the tree is rebalanced
	/// by recoloring and rotations. result gets the iterator (the inserted or the existing node)
	/// at +0 and at +4 whether an insert took place.
	/// </summary>
	internal static unsafe void InsertUniqueTreeValue(std.TreeBase* tree, std.NodeResult* result, std.ValueHandle* _Val)
	{
		std.TreeHead* head = GetTreeHead(tree);
		std.TreeSentinel* al = GetTreeSentinel(tree);
		std.TreeNode* myhead = *(std.TreeNode**)head;
		std.TreeNode* newnode = AllocateTreeNodes(al, 1u);
		AssignTreeNodeLink((std.TreeNode**)newnode, &myhead);
		AssignTreeNodeLink((std.TreeNode**)((nint)newnode + 4), &myhead);
		AssignTreeNodeLink((std.TreeNode**)((nint)newnode + 8), &myhead);
		*(byte*)((nint)newnode + 12) = 0;
		*(byte*)((nint)newnode + 13) = 0;
		MoveAssignSecondary((std.StringKey*)((nint)newnode + 16), (std.StringKey*)_Val);
		*(int*)((nint)newnode + 40) = *(int*)((nint)_Val + 24);
		std.StringKey* key = AsKeyPointer((std.StringKey*)((nint)newnode + 16));

		std.TreeNode* trynode = *(std.TreeNode**)((nint)myhead + 4);
		std.TreeNode* wherenode = myhead;
		bool addleft = true;
		while (*(byte*)((nint)trynode + 13) == 0)
		{
			wherenode = trynode;
			addleft = IsKeyLess(key, AsKeyIdentity((std.StringKey*)((nint)trynode + 16)));
			trynode = addleft ? *(std.TreeNode**)trynode : *(std.TreeNode**)((nint)trynode + 8);
		}

		std.TreeNode* where = wherenode;
		bool unique = true;
		if (!addleft || wherenode != *(std.TreeNode**)myhead)
		{
			if (addleft)
			{
				// Step back to the in-order predecessor of wherenode.
				if (*(byte*)((nint)where + 13) != 0)
				{
					where = *(std.TreeNode**)((nint)where + 8);
				}
				else if (*(byte*)(*(nint*)where + 13) == 0)
				{
					where = *(std.TreeNode**)where;
					while (*(byte*)(*(nint*)((nint)where + 8) + 13) == 0)
					{
						where = *(std.TreeNode**)((nint)where + 8);
					}
				}
				else
				{
					std.TreeNode* parent;
					while (*(byte*)((nint)(parent = *(std.TreeNode**)((nint)where + 4)) + 13) == 0 && where == *(std.TreeNode**)parent)
					{
						where = parent;
					}
					if (*(byte*)((nint)where + 13) == 0)
					{
						where = parent;
					}
				}
			}
			unique = IsKeyLess(AsKeyIdentity((std.StringKey*)((nint)where + 16)), key);
		}

		if (!unique)
		{
			ReleaseValueHandle((std.ValueHandle*)((nint)newnode + 16));
			DestroyTreeNodes(al, newnode);
			ConstructTreeNodeWithPair((std.TreeNodeWrapper*)result, where, head);
			*(bool*)((nint)result + 4) = false;
			return;
		}

		// 97612893 nodes of 44 bytes is the most that ComputeNodeBytes allows.
		if ((uint)(*(int*)((nint)head + 4)) == 97612893u)
		{
			ReleaseValueHandle((std.ValueHandle*)((nint)newnode + 16));
			DestroyTreeNodes(al, newnode);
			_Xlength_error("map/set<T> too long");
		}
		*(int*)((nint)head + 4) += 1;
		*(std.TreeNode**)((nint)newnode + 4) = wherenode;
		if (wherenode == myhead)
		{
			*(std.TreeNode**)((nint)myhead + 4) = newnode;
			*(std.TreeNode**)myhead = newnode;
			*(std.TreeNode**)((nint)myhead + 8) = newnode;
		}
		else if (addleft)
		{
			*(std.TreeNode**)wherenode = newnode;
			if (wherenode == *(std.TreeNode**)myhead)
			{
				*(std.TreeNode**)myhead = newnode;
			}
		}
		else
		{
			*(std.TreeNode**)((nint)wherenode + 8) = newnode;
			if (wherenode == *(std.TreeNode**)((nint)myhead + 8))
			{
				*(std.TreeNode**)((nint)myhead + 8) = newnode;
			}
		}

		// Rebalance: while the parent is red, either recolor (red uncle) and go up two levels, or
		// rotate the node into line and rotate the grandparent the other way.
		std.TreeNode* pnode = newnode;
		while (*(byte*)(*(nint*)((nint)pnode + 4) + 12) == 0)
		{
			std.TreeNode* parent = *(std.TreeNode**)((nint)pnode + 4);
			std.TreeNode* grand = *(std.TreeNode**)((nint)parent + 4);
			bool parentleft = parent == *(std.TreeNode**)grand;
			std.TreeNode* uncle = parentleft ? *(std.TreeNode**)((nint)grand + 8) : *(std.TreeNode**)grand;
			if (*(byte*)((nint)uncle + 12) == 0)
			{
				*(byte*)((nint)parent + 12) = 1;
				*(byte*)((nint)uncle + 12) = 1;
				*(byte*)((nint)grand + 12) = 0;
				pnode = grand;
			}
			else
			{
				if (pnode == (parentleft ? *(std.TreeNode**)((nint)parent + 8) : *(std.TreeNode**)parent))
				{
					pnode = parent;
					Rotate(myhead, pnode, parentleft);
				}
				parent = *(std.TreeNode**)((nint)pnode + 4);
				grand = *(std.TreeNode**)((nint)parent + 4);
				*(byte*)((nint)parent + 12) = 1;
				*(byte*)((nint)grand + 12) = 0;
				Rotate(myhead, grand, !parentleft);
			}
		}
		*(byte*)(*(nint*)((nint)myhead + 4) + 12) = 1;
		ConstructTreeNodeWithPair((std.TreeNodeWrapper*)result, newnode, head);
		*(bool*)((nint)result + 4) = true;

		// A left rotation lifts the right child of node into its place, a right rotation the left
		// child; the child's inner subtree moves over to node.
		static void Rotate(std.TreeNode* treehead, std.TreeNode* node, bool left)
		{
			int outer = left ? 8 : 0;
			int inner = left ? 0 : 8;
			std.TreeNode* child = *(std.TreeNode**)((nint)node + outer);
			std.TreeNode* moved = *(std.TreeNode**)((nint)child + inner);
			*(std.TreeNode**)((nint)node + outer) = moved;
			if (*(byte*)((nint)moved + 13) == 0)
			{
				*(std.TreeNode**)((nint)moved + 4) = node;
			}
			std.TreeNode* parent = *(std.TreeNode**)((nint)node + 4);
			*(std.TreeNode**)((nint)child + 4) = parent;
			if (node == *(std.TreeNode**)((nint)treehead + 4))
			{
				*(std.TreeNode**)((nint)treehead + 4) = child;
			}
			else if (node == *(std.TreeNode**)parent)
			{
				*(std.TreeNode**)parent = child;
			}
			else
			{
				*(std.TreeNode**)((nint)parent + 8) = child;
			}
			*(std.TreeNode**)((nint)child + inner) = node;
			*(std.TreeNode**)((nint)node + 4) = child;
		}
	}

	internal static unsafe void SwapTreeNodePointers(std.TreeNode** _Left, std.TreeNode** _Right)
	{
		std.TreeNode* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Builds a tree iterator: the node pointer is its only field.
	/// </summary>
	internal static unsafe void InitTreeIterator(std.TreeNodeCore* iterator, std.TreeNode* _Pnode, std.TreeHead* _Plist)
	{
		*(std.TreeNode**)iterator = _Pnode;
	}

	/// <summary>
	/// An empty tree value: no head node yet and a count of 0.
	/// </summary>
	internal static unsafe void InitEmptyTreeHead(std.TreeHead* head)
	{
		*(int*)head = 0;
		*(int*)((nint)head + 4) = 0;
	}

	internal static unsafe void DeallocateTreeNodes(std.TreeSentinel* _Al, std.TreeNode* _Ptr, uint _Count)
	{
		// Each node is 44 bytes, as in ComputeNodeBytes.
		FreeRaw(_Ptr, _Count * 44u);
	}

	internal static unsafe void InitTreeAllocator(std.TreeSentinel* _Al)
	{
	}

	internal static unsafe void DestroyTreeNodeLink(std.TreeNode** _Ptr)
	{
	}

	internal static unsafe std.TreeNode** AddressOfTreeNodeSlot(std.TreeNode** _Val)
	{
		return _Val;
	}

	internal static unsafe void* ToVoidTreeNodeSlot(std.TreeNode** _It)
	{
		return _It;
	}

	internal static unsafe std.TreeNode** ForwardTreeNodeSlot(std.TreeNode** _Arg)
	{
		return _Arg;
	}
}
