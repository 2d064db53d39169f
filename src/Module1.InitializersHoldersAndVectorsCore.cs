/*
 * Raw-pointer helpers that work on native objects by fixed byte offsets: small-buffer wide
 * strings, narrow string appends, reference holders that call into object vtables, and three
 * growable arrays of bin columns, ARRIRAW pointers and AMAString values. Each array keeps its
 * first, last and end-of-storage pointers at offsets 0, 8 and 16. Size and capacity come from
 * pointer differences divided by the element size. Growing an array allocates a new block, copies
 * the elements over, frees the old block and then stores the new pointers. The wide string keeps
 * either inline characters or a heap pointer at offset 0, its length at 16 and its capacity at 24.
 */
using AMA;
using GTARRIRAW;
using RENBENIA;
using std;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each of these statics at one address for the life of the
	/// process, so a pointer taken to one stays valid.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static boost.system.error_category* GenericCategory1, GenericCategory2, SystemCategory1,
		GenericCategory3, GenericCategory4, SystemCategory2, GenericCategory5, GenericCategory6, SystemCategory3,
		GenericCategory7, GenericCategory8, SystemCategory4, GenericCategory9, GenericCategory10, SystemCategory5;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int bxo, cag, btg, bvp, bph, bue, bzn, caf, bun, bqp, cbc, bsm, cbw, bre, bpv, bxd, bro, bqc, bqq,
		bsk, bxe, bpi, bsv, bqn, cba, bpg, bve, buc, bqg, bxf, bpn, bqw, bps, bvw, brm, bqj, bqh, caj,
		bqu, cax, bpw, bvb, bwu, bqr, bto, brc, bti, car, bvl, byf;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int csi, cxx, cmj, cpo, chx, cni, cwu, cxw, cnz, cjh, czl, clm, dar, ckb, cil, crk, ckm, cir, cjk,
		cll, crl, chz, clz, cjc, czg, chw, cpa, cnh, civ, crm, cid, cjs, cii, cpy, ckk, cix, ciw, cya,
		cjp, cyv, cim, cow, cqy, cjm, cmw, cjz, cmm, cyh, cpk, ctd;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int dnb, dow, dkg, dlu, dhr, dkw, dof, dov, dkz, diq, dpn, djx, dqb, djc, dic, dmt, djk, dik, dir,
		djw, dmu, dhs, dkb, dip, dpl, dhq, dlk, dkv, dil, dmv, dhw, diw, dia, dmb, dji, dio, din, doy,
		dit, dpi, die, dlh, dmq, dis, dkp, dja, dkj, dpe, dlq, dnk;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int dwk, dyd, dtq, dvh, dre, duf, dxs, dyc, duj, dsc, dyr, dtg, dze, dsn, drr, dwe, dsv, drx, dsd,
		dtf, dwf, drf, dtk, dsb, dyq, drd, dux, due, dry, dwg, drk, dsi, drp, dvo, dss, dsa, drz, dyf,
		dsg, dyo, drs, duw, dwb, dse, dty, dsl, dts, dyk, dvd, dwv;

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualRange(bo* self, bo* _Right)
	{
		// Compares both values as one 64-bit word, so equality is bitwise over exactly the first 8
		// bytes.
		return *(long*)self == *(long*)_Right;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsEqualUid(_acfUID* lhs, _acfUID* rhs)
	{
		// Compares 16 bytes as two 64-bit halves; the second half is read only when the first
		// halves match.
		return *(long*)lhs == *(long*)rhs && *((long*)lhs + 1) == *((long*)rhs + 1);
	}

	/// <summary>
	/// Counts 16-bit units before the first zero unit; for "AB" followed by 0 the result is 2.
	/// </summary>
	internal unsafe static ulong GetWideCStringSize(ushort* _First)
	{
		ushort* end = _First;
		while (*end != 0)
		{
			end++;
		}
		return (ulong)(end - _First);
	}

	internal unsafe static ushort* GetWideStringData(WideStringValue* self)
	{
		// A capacity below 8 means the characters sit inline at offset 0 (7 characters plus
		// terminator); otherwise offset 0 holds a pointer to a heap buffer.
		return (*(ulong*)((byte*)self + 24) < 8uL) ? (ushort*)self : *(ushort**)self;
	}

	/// <summary>
	/// Leaves an empty inline string: a terminator in the first slot, length 0 and capacity 7,
	/// which selects inline mode.
	/// </summary>
	internal unsafe static WideString* ConstructWideString(WideString* self)
	{
		*(ushort*)self = 0;
		*(ulong*)((byte*)self + 16) = 0uL;
		*(ulong*)((byte*)self + 24) = 7uL;
		return self;
	}

	internal unsafe static WideString* ConstructWideString(WideString* self, WideString* _Right)
	{
		// AssignWideString reads the capacity at offset 24, so self must be initialised first.
		ConstructWideString(self);
		return AssignWideString(self, GetWideStringData((WideStringValue*)_Right), GetWideStringSize(_Right));
	}

	internal unsafe static void DestroyWideString(WideString* self)
	{
		// Only heap mode owns a buffer. The fields are not reset, so the object must be
		// constructed again before reuse.
		if (*(ulong*)((byte*)self + 24) >= 8uL)
		{
			delete(*(void**)self);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsWideStringEmpty(WideString* self)
	{
		return GetWideStringSize(self) == 0uL;
	}

	internal unsafe static WideString* AssignWideString(WideString* self, ushort* _Ptr, ulong _Count)
	{
		// Grows only when the count exceeds the capacity, and the new capacity equals the count
		// exactly. Example: count 10 with capacity 7 allocates 10*2+2 = 22 bytes and sets capacity
		// 10, which switches to heap mode.
		if (*(ulong*)((byte*)self + 24) < _Count)
		{
			ushort* buffer = (ushort*)@new(_Count * 2 + 2);
			// The old buffer is released only after the new one has been obtained.
			DestroyWideString(self);
			*(ushort**)self = buffer;
			*(ulong*)((byte*)self + 24) = _Count;
		}
		ushort* data = GetWideStringData((WideStringValue*)self);
		// memmove tolerates overlapping ranges, so the source may lie inside self's own data when
		// no regrowth happens.
		memmove(data, _Ptr, _Count * 2);
		// The terminator is written at index count, which the extra 2 bytes in the allocation
		// leave room for.
		data[_Count] = 0;
		*(ulong*)((byte*)self + 16) = _Count;
		return self;
	}

	internal unsafe static NarrowString* AssignNarrowCString(NarrowString* self, sbyte* _Ptr)
	{
		// Truncates to zero length and then appends the whole C string, so the result is a plain
		// replacement.
		ResizeString(self, 0uL);
		return AppendToNarrowString(self, _Ptr, GetCStringSize(_Ptr));
	}

	internal unsafe static NarrowString* AppendToNarrowString(NarrowString* self, NarrowString* _Right, ulong _Roff, ulong _Count)
	{
		// The count is clamped to the characters remaining after _Roff. Example: size 10, _Roff 4,
		// _Count 100 appends 6.
		ulong rest = GetStringSize(_Right) - _Roff;
		return AppendToNarrowString(self, GetStringData((NarrowStringValue*)_Right) + _Roff, (_Count < rest) ? _Count : rest);
	}

	internal unsafe static NarrowString* AppendToNarrowString(NarrowString* self, sbyte* _Ptr, ulong _Count)
	{
		ulong size = GetStringSize(self);
		// The resize grows storage and zero-fills the new tail. The data pointer is fetched
		// afterwards because the resize may move the buffer, and memmove then overwrites that
		// tail.
		ResizeString(self, size + _Count, (sbyte)0);
		memmove(GetStringData((NarrowStringValue*)self) + size, _Ptr, _Count);
		return self;
	}

	internal unsafe static void ReleaseErrorInfoContainer(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		// Calls vtable slot 4 with thiscall on the held object. The holder's pointer is left as it
		// is.
		void* px = *(void**)self;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, byte>)(*(void***)px)[4])(px);
		}
	}

	internal unsafe static void AddRefErrorInfoContainer(boost.exception_detail.ErrorInfoContainerHolder* self)
	{
		// Calls vtable slot 3 with thiscall; a null holder does nothing.
		void* px = *(void**)self;
		if (px != null)
		{
			((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)px)[3])(px);
		}
	}

	internal unsafe static void ReleaseInterface(void** holder)
	{
		// Uses the COM layout, where slot 2 is Release with stdcall. The holder is cleared, so a
		// second call is a no-op.
		if (*holder != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)*holder)[2])(*holder);
			*holder = null;
		}
	}

	/// <summary>
	/// Every holder passed this way must begin with its single interface pointer, because it is
	/// read as void**.
	/// </summary>
	internal unsafe static void ReleaseAcfComponentFactory(AcfComponentFactoryHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfString(AcfStringHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfDefinition(AcfDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfPluginDefinition(AcfPluginDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfComponentDefinition(AcfComponentDefinitionHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfSingletonManager(AcfSingletonManagerHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfClassFactory(AcfClassFactoryHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void AddRefAcfConsole(AcfConsoleHolder* self)
	{
		// Slot 1 in the COM layout is AddRef. The holder keeps its pointer.
		void* console = *(void**)self;
		if (console != null)
		{
			((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)console)[1])(console);
		}
	}

	internal unsafe static void ReleaseAcfConsole(AcfConsoleHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAcfParametersXml(AcfParametersXmlHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseMediaContainer(MediaContainerHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseSampleMapping(SampleMappingHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ReleaseAafFile(AafFileHolder* self)
	{
		ReleaseInterface((void**)self);
	}

	internal unsafe static void ThrowVectorTooLong()
	{
		// The explicit trailing NUL makes the pinned ASCII bytes a valid C string for
		// ThrowLengthError.
		fixed (byte* message = System.Text.Encoding.ASCII.GetBytes("vector<T> too long\0"))
		{
			ThrowLengthError((sbyte*)message);
		}
	}

	internal unsafe static void TidyBinColumns(BinColumnVector* self)
	{
		// Destroys the elements in [first, last), then frees the block sized by capacity. A null
		// first pointer skips both steps, but the pointers are still cleared.
		BinColumnData_t* first = *(BinColumnData_t**)self;
		if (first != null)
		{
			DestroyBinColumns(first, *(BinColumnData_t**)((byte*)self + 8), (BinColumnVectorHolder*)self);
			FreeBinColumnBlock((BinColumnVectorHolder*)self, first, BinColumnCapacity(self));
		}
		InitializeBinColumnVectorCore((BinColumnVectorCore*)self);
	}

	internal unsafe static ulong BinColumnSize(BinColumnVector* self)
	{
		// Elements are 32 bytes, hence the shift by 5; a byte difference of 96 gives 3.
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 5);
	}

	internal unsafe static ulong BinColumnCapacity(BinColumnVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 5);
	}

	internal unsafe static ulong BinColumnUnusedCapacity(BinColumnVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 5);
	}

	internal unsafe static ulong BinColumnMaxSize(BinColumnVector* self)
	{
		return GetBinColumnMaxSize((BinColumnVectorHolder*)self);
	}

	internal unsafe static void ThrowBinColumnsTooLong(BinColumnVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void ReallocateBinColumns(BinColumnVector* self, ulong _Count)
	{
		BinColumnData_t* ptr = AllocateBinColumns((BinColumnVectorHolder*)self, _Count);
		// The elements must be copied before TidyBinColumns runs, because tidying destroys the
		// originals and clears the pointers.
		CopyBinColumnRange(*(BinColumnData_t**)self, *(BinColumnData_t**)((byte*)self + 8), ptr, (BinColumnVectorHolder*)self);
		// The size is captured before tidying, which zeroes the pointers. Example: size 3 and
		// _Count 8 give last = ptr+3 and end = ptr+8. _Count must be at least the current size.
		ulong size = BinColumnSize(self);
		TidyBinColumns(self);
		*(BinColumnData_t**)((byte*)self + 16) = ptr + _Count;
		*(BinColumnData_t**)((byte*)self + 8) = ptr + size;
		*(BinColumnData_t**)self = ptr;
	}

	internal unsafe static void InitializeBinColumnVectorCore(BinColumnVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static void DestroyBinColumnRange(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnVectorHolder* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		// Destroys each element in turn through the holder.
		for (; _First != _Last; _First++)
		{
			DestroyBinColumnAt(_Al, _First);
		}
	}

	internal unsafe static BinColumnData_t* UninitializedMoveBinColumns(BinColumnData_t* _First, BinColumnData_t* _Last, BinColumnData_t* _Dest, BinColumnVectorHolder* _Al, BinColumnData_t* hint, _Nonscalar_ptr_iterator_tag tag)
	{
		// Constructs each destination slot from the matching source element and returns one past
		// the last slot written.
		for (; _First != _Last; _First++, _Dest++)
		{
			ConstructBinColumnsMove(_Al, _Dest, _First);
		}
		return _Dest;
	}

	internal unsafe static void ConstructBinColumnInPlace(BinColumnAllocator* _Al, BinColumnData_t* _Ptr, BinColumnData_t* _Val)
	{
		*_Ptr = *_Val;
	}

	internal unsafe static void TidyArriRawPointers(ArriRawVector* self)
	{
		// Pointer elements need no destruction, so only the block is freed.
		ARRIRAW** first = *(ARRIRAW***)self;
		if (first != null)
		{
			FreeArriRawBlock((ArriRawVectorHolder*)self, first, ArriRawCapacity(self));
		}
		InitializeArriRawVectorCore((ArriRawVectorCore*)self);
	}

	internal unsafe static ulong ArriRawSize(ArriRawVector* self)
	{
		// Elements are 8-byte pointers, hence the shift by 3.
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 3);
	}

	internal unsafe static ulong ArriRawCapacity(ArriRawVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 3);
	}

	internal unsafe static ulong ArriRawUnusedCapacity(ArriRawVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 3);
	}

	internal unsafe static ulong ArriRawMaxSize(ArriRawVector* self)
	{
		return GetArriRawMaxSize((ArriRawVectorHolder*)self);
	}

	internal unsafe static void ThrowArriRawTooLong(ArriRawVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void ReallocateArriRawPointers(ArriRawVector* self, ulong _Count)
	{
		// The size is read first, because TidyArriRawPointers clears the pointers that the size is
		// derived from. memmove copies the raw pointer values.
		ulong size = ArriRawSize(self);
		ARRIRAW** ptr = AllocateArriRawPointers((ArriRawVectorHolder*)self, _Count);
		memmove(ptr, *(void**)self, size * 8);
		TidyArriRawPointers(self);
		*(ARRIRAW***)((byte*)self + 16) = ptr + _Count;
		*(ARRIRAW***)((byte*)self + 8) = ptr + size;
		*(ARRIRAW***)self = ptr;
	}

	internal unsafe static void InitializeArriRawVectorCore(ArriRawVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static ulong GetArriRawAllocatorMaxSize(ArriRawAllocator* self)
	{
		// 2^61-1 is the largest count whose byte size (count*8) fits in 64 bits.
		return 2305843009213693951uL;
	}

	internal unsafe static ARRIRAW** AllocateArriRawPointers(ArriRawAllocator* self, ulong _Count)
	{
		void* destination = null;
		// A zero count returns null without allocating. A count above the limit leaves destination
		// null and reaches ThrowBadAlloc, so count*8 can never overflow.
		if (_Count != 0L)
		{
			if (2305843009213693951uL >= _Count)
			{
				destination = @new(_Count * 8);
			}
			if (destination == null)
			{
				ThrowBadAlloc();
			}
		}
		return (ARRIRAW**)destination;
	}

	internal unsafe static void TidyAmaStrings(AmaStringVector* self)
	{
		AMAString* first = *(AMAString**)self;
		if (first != null)
		{
			// Each string is destroyed on its own before the block is freed, since strings may own
			// heap buffers.
			for (AMAString* item = first; item != *(AMAString**)((byte*)self + 8); item++)
			{
				DestroyString(item);
			}
			FreeAmaStringBlock((AmaStringVectorHolder*)self, first, AmaStringCapacity(self));
		}
		InitializeAmaStringVectorCore((AmaStringVectorCore*)self);
	}

	internal unsafe static ulong AmaStringSize(AmaStringVector* self)
	{
		// Elements are 24 bytes, which is not a power of two, so this divides instead of shifting.
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) / 24);
	}

	internal unsafe static ulong AmaStringCapacity(AmaStringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 24);
	}

	internal unsafe static ulong AmaStringUnusedCapacity(AmaStringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) / 24);
	}

	internal unsafe static ulong AmaStringMaxSize(AmaStringVector* self)
	{
		// Equals floor((2^64-1)/24): 24 times this value is 2^64-16, the largest multiple of 24
		// that fits in 64 bits.
		return 768614336404564650uL;
	}

	internal unsafe static void ThrowAmaStringsTooLong(AmaStringVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void ReallocateAmaStrings(AmaStringVector* self, ulong _Count)
	{
		AMAString* ptr = AllocateAmaStrings((AmaStringVectorHolder*)self, _Count);
		// The strings are copied rather than moved, and TidyAmaStrings then destroys the
		// originals.
		for (AMAString* item = *(AMAString**)self, dest = ptr; item != *(AMAString**)((byte*)self + 8); item++, dest++)
		{
			CopyString(dest, item);
		}
		ulong size = AmaStringSize(self);
		TidyAmaStrings(self);
		*(AMAString**)((byte*)self + 16) = ptr + _Count;
		*(AMAString**)((byte*)self + 8) = ptr + size;
		*(AMAString**)self = ptr;
	}

	internal unsafe static void InitializeAmaStringVectorCore(AmaStringVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static AMAString* AllocateAmaStrings(AmaStringAllocator* self, ulong _Count)
	{
		void* destination = null;
		if (_Count != 0L)
		{
			// The same overflow guard as the pointer allocator, here for 24-byte elements.
			if (768614336404564650uL >= _Count)
			{
				destination = @new(_Count * 24);
			}
			if (destination == null)
			{
				ThrowBadAlloc();
			}
		}
		return (AMAString*)destination;
	}
}
