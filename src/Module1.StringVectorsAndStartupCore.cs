/*
 * Low-level helpers behind the module's native containers, plus its load-time startup and exit
 * handling. The container helpers work on raw byte offsets: a narrow string keeps its inline
 * characters or heap pointer at 0, its size at 16 and its capacity at 24. A pointer vector keeps
 * first, last and end-of-storage at 0, 8 and 16, and format items are 136-byte records that are
 * copied, assigned and destroyed field by field. Startup runs through InitializeModuleCore, which
 * takes a fiber-keyed spin lock, advances the native startup state and registers unload handling;
 * the exit callback later runs registered functions in reverse order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ModuleLoading;

internal partial class Module1
{
	[FixedAddressValueType]
	internal static bool PerProcessInitialized;

	[FixedAddressValueType]
	internal static bool InitializedInDefaultDomain;

	[FixedAddressValueType]
	internal static bool NativeInitialized;

	/// <summary>
	/// Set only when InitializeModuleCore itself moved the native startup state from uninitialized
	/// to initialized.
	/// </summary>
	[FixedAddressValueType]
	internal static bool OwnsNativeStartup;

	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	/// <summary>
	/// Read and advanced by InitializeModuleCore; finding it already initializing ends the process
	/// there.
	/// </summary>
	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// Counts 4-byte slots between the first pointer and the end-of-storage pointer at offset 16;
	/// 40 bytes apart gives 10.
	/// </summary>
	internal unsafe static ulong WordCapacity(std.CapacityHolder* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsCharInMask(std.CtypeFacet* self, uint _Maskval, sbyte _Ch)
	{
		// The cast to short passes only the low 16 bits of the mask to the class test.
		return IsCharClass(self, (short)_Maskval, _Ch);
	}

	/// <summary>
	/// memmove allows the source and destination to overlap; copying 3 values moves 12 bytes and
	/// returns _Dest + 3, one past the last written slot.
	/// </summary>
	internal unsafe static uint* CopyUintRangeCore(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		long count = _Last - _First;
		memmove(_Dest, _First, (ulong)(count * 4));
		return _Dest + count;
	}

	internal unsafe static uint* CopyUintWithAllocatorCore(uint* _First, uint* _Last, uint* _Dest, std.UintAllocator* _Al, uint* hint, std._Scalar_ptr_iterator_tag tag)
	{
		return CopyUintRangeCore(_First, _Last, _Dest, tag);
	}

	/// <summary>
	/// Stores the raw pointer and a zero count slot at offset 8, so ReleaseSharedPointer later
	/// hands ReleaseSharedCount an empty count.
	/// </summary>
	internal unsafe static void ConstructNonOwningSharedPointer(boost.OptionalBase* self, boost.io.uv* p, boost.io.uq.No_Op d)
	{
		*(boost.io.uv**)self = p;
		*(long*)((byte*)self + 8) = 0L;
	}

	internal unsafe static void FillElementRangeCore(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Val)
	{
		// Elements are 136 bytes apart; each one must already be constructed, because
		// AssignElement frees and reuses its strings. An empty range does nothing.
		for (; _First != _Last; _First = (boost.io.detail.ElementPointer*)((byte*)_First + 136))
		{
			AssignElement(_First, _Val);
		}
	}

	internal unsafe static boost.io.detail.ElementPointer* CopyElementRangeCore(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Dest, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Assigns into live destination elements and returns one past the last element written.
		for (; _First != _Last; _First = (boost.io.detail.ElementPointer*)((byte*)_First + 136), _Dest = (boost.io.detail.ElementPointer*)((byte*)_Dest + 136))
		{
			AssignElement(_Dest, _First);
		}
		return _Dest;
	}

	internal unsafe static boost.io.detail.ElementPointer* UninitializedCopyElementRangeCore(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Dest, std.BufferAllocator* _Al, boost.io.detail.ElementPointer* hint, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Unlike CopyElementRangeCore, this builds each element in raw memory through
		// ConstructElement instead of assigning over an existing one.
		for (; _First != _Last; _First = (boost.io.detail.ElementPointer*)((byte*)_First + 136), _Dest = (boost.io.detail.ElementPointer*)((byte*)_Dest + 136))
		{
			ConstructElement(_Al, _Dest, _First);
		}
		return _Dest;
	}

	/// <summary>
	/// A format item is 136 bytes: its argument number (int) at 0, two strings at 8 and 40, the
	/// stream state (width, precision, fill, flags, state, exception mask) at 72, an optional locale
	/// at 104, then the truncation (long) at 120 and the padding scheme (uint) at 128.
	/// </summary>
	internal unsafe static void CopyConstructElement(std.Allocator* self, boost.io.detail.ElementPointer* _Ptr, boost.io.detail.ElementPointer* value)
	{
		byte* item = (byte*)_Ptr;
		byte* source = (byte*)value;
		// The raw copy brings over the plain fields first; the two strings and the optional locale
		// are then rebuilt over the copied bytes so that each gets its own storage.
		memmove(item, source, 136uL);
		ConstructNarrowStringCopy((std.NarrowString*)(item + 8), (std.NarrowString*)(source + 8));
		ConstructNarrowStringCopy((std.NarrowString*)(item + 40), (std.NarrowString*)(source + 40));
		ConstructOptionalBase((boost.optional_detail.OptionalLocale*)(item + 104), (boost.optional_detail.OptionalLocale*)(source + 104));
	}

	internal unsafe static void DestroyElement(boost.io.detail.ElementPointer* self)
	{
		// Tears down the parts in reverse order of construction: locale, then the string at 40,
		// then the string at 8.
		ResetOptionalIfEngaged((boost.optional_detail.OptionalLocale*)((byte*)self + 104));
		DestroyNarrowString((std.NarrowString*)((byte*)self + 40));
		DestroyNarrowString((std.NarrowString*)((byte*)self + 8));
	}

	internal unsafe static void AssignElement(boost.io.detail.ElementPointer* self, boost.io.detail.ElementPointer* _Right)
	{
		byte* item = (byte*)self;
		byte* source = (byte*)_Right;
		// Self-assignment must stop here: otherwise the resize to zero below would empty the
		// source string before it is appended.
		if (item == source)
		{
			return;
		}
		*(int*)item = *(int*)source;
		ResizeString((std.NarrowString*)(item + 8), 0uL);
		AppendNarrowString((std.NarrowString*)(item + 8), (std.NarrowString*)(source + 8));
		ResizeString((std.NarrowString*)(item + 40), 0uL);
		AppendNarrowString((std.NarrowString*)(item + 40), (std.NarrowString*)(source + 40));
		// 32 bytes cover the stream state from 72 up to the locale at 104.
		memmove(item + 72, source + 72, 32uL);
		AssignOptionalLocale((boost.optional_detail.OptionalLocale*)(item + 104), (boost.optional_detail.OptionalLocale*)(source + 104));
		// 16 bytes cover the truncation at 120 and the padding scheme at 128, ending the record at
		// 136.
		memmove(item + 120, source + 120, 16uL);
	}

	/// <summary>
	/// Size 0, capacity 15 and a leading null put the string in its inline state before the append
	/// copies the source.
	/// </summary>
	internal unsafe static void ConstructNarrowStringCopy(std.NarrowString* self, std.NarrowString* _Right)
	{
		*(long*)((byte*)self + 16) = 0L;
		*(long*)((byte*)self + 24) = 15L;
		*(sbyte*)self = 0;
		AppendNarrowString(self, _Right);
	}

	internal unsafe static void DestroyNarrowString(std.NarrowString* self)
	{
		// Capacity 15 or less means the characters sit inline in the first 16 bytes and no heap
		// block exists.
		if (*(ulong*)((byte*)self + 24) >= 16uL)
		{
			delete(*(void**)self);
		}
	}

	internal unsafe static std.OutputStream* WriteCString(std.OutputStream* os, long _Val)
	{
		// The long is reinterpreted as a pointer to a null-terminated string; only the measured
		// characters are written, without the terminator.
		sbyte* text = (sbyte*)_Val;
		return WriteChars(os, text, (long)GetCStringSize(text));
	}

	internal unsafe static void ReleaseSharedPointer(boost.OptionalBase* self)
	{
		ReleaseSharedCount((boost.detail.shared_count*)((byte*)self + 8));
	}

	internal unsafe static void ResetBitIteratorCore(std.BufferBase* self)
	{
		*(long*)self = 0L;
		*(long*)((byte*)self + 8) = 0L;
	}

	internal unsafe static void ReserveString(std.NarrowString* self, ulong _Newcap)
	{
		// Never shrinks. Growing a 10-character string of capacity 15 to 20 allocates 21 bytes,
		// copies 11 bytes including the terminator, frees nothing because the old capacity was
		// below 16, and records capacity 20.
		if (_Newcap <= *(ulong*)((byte*)self + 24))
		{
			return;
		}
		sbyte* data = AllocateChars((std.CharAllocator*)self, _Newcap + 1);
		// The copy has to come before DestroyNarrowString, which may free the old buffer.
		memmove(data, GetStringData((std.NarrowStringValue*)self), GetStringSize(self) + 1);
		DestroyNarrowString(self);
		*(sbyte**)self = data;
		*(ulong*)((byte*)self + 24) = _Newcap;
	}

	internal unsafe static std.NarrowString* AppendToNarrowString(std.NarrowString* self, ulong _Count, sbyte _Ch)
	{
		// Appending 2 characters to a 3-character string writes them at 3 and 4, the terminator at
		// 5, and sets the size to 5.
		ulong size = GetStringSize(self);
		ReserveString(self, size + _Count);
		sbyte* data = GetStringData((std.NarrowStringValue*)self);
		for (ulong i = 0; i < _Count; i++)
		{
			data[size + i] = _Ch;
		}
		data[size + _Count] = 0;
		*(ulong*)((byte*)self + 16) = size + _Count;
		return self;
	}

	internal unsafe static ulong GetWideStringSize(std.WideString* self)
	{
		return *(ulong*)((byte*)self + 16);
	}

	internal unsafe static ulong FindWideSubstring(std.WideString* self, ushort* _Ptr, ulong _Off, ulong _Count)
	{
		ulong size = GetWideStringSize(self);
		ushort* data = GetWideStringData((std.WideStringValue*)self);
		// The loop stops once fewer than _Count characters remain, so the comparison never reads
		// past the end and size - pos cannot underflow. An _Off beyond the size returns
		// WideStringNpos, and an empty needle matches at _Off. Searching "abcab" for "ab" from 1
		// returns 3.
		for (ulong pos = _Off; pos <= size && _Count <= size - pos; pos++)
		{
			ulong i = 0;
			while (i < _Count && data[pos + i] == _Ptr[i])
			{
				i++;
			}
			if (i == _Count)
			{
				return pos;
			}
		}
		return WideStringNpos;
	}

	internal unsafe static std.locale* AssignLocale(std.locale* self, std.locale* _Right)
	{
		void* imp = *(void**)_Right;
		// Assigning a locale that already holds the same implementation leaves it untouched.
		if (*(void**)self != imp)
		{
			DestroyLocaleCore(self);
			*(void**)self = imp;
			((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)imp)[1])(imp);
		}
		return self;
	}

	/// <summary>
	/// Moves last back to first; the capacity stays as it was.
	/// </summary>
	internal unsafe static void ClearStringVectorCore(std.StringVector* self)
	{
		*(long*)((byte*)self + 8) = *(long*)self;
	}

	internal unsafe static ulong StringVectorSize(std.StringVector* self)
	{
		// Elements are 8-byte pointers, so a 24-byte span is 3 strings.
		return (ulong)((*(long*)((byte*)self + 8) - *(long*)self) >> 3);
	}

	internal unsafe static ulong StringVectorCapacity(std.StringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) >> 3);
	}

	internal unsafe static ulong StringVectorUnusedCapacity(std.StringVector* self)
	{
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)((byte*)self + 8)) >> 3);
	}

	internal unsafe static ulong StringVectorMaxSize(std.StringVector* self)
	{
		return GetMaxStringSize((std.StringVectorHolder*)self);
	}

	internal unsafe static void ThrowStringVectorTooLong(std.StringVector* self)
	{
		ThrowVectorTooLong();
	}

	internal unsafe static void ReallocateStrings(std.StringVector* self, ulong _Count)
	{
		std.StringVectorHolder* al = (std.StringVectorHolder*)self;
		GT_String** first = *(GT_String***)self;
		GT_String** last = *(GT_String***)((byte*)self + 8);
		GT_String** ptr = AllocateStrings(al, _Count);
		CopyStringsWithAllocator(first, last, ptr, al);
		// Size and, below, the old capacity are read while the fields still describe the old
		// block, before any are overwritten.
		ulong size = StringVectorSize(self);
		if (first != null)
		{
			DestroyStringRange(first, last, al);
			DeallocateStrings(al, first, StringVectorCapacity(self));
		}
		*(GT_String***)((byte*)self + 16) = ptr + _Count;
		*(GT_String***)((byte*)self + 8) = ptr + size;
		*(GT_String***)self = ptr;
	}

	internal unsafe static void InitializeStringVectorCore(std.StringVectorCore* self)
	{
		ClearVectorPointers(self);
	}

	internal unsafe static void* @new(ulong size, void* place)
	{
		// Placement form: no memory is allocated and the given address is returned.
		return place;
	}

	internal unsafe static GT_String** CopyStringsCore(GT_String** _First, GT_String** _Last, GT_String** _Dest, std._Scalar_ptr_iterator_tag tag)
	{
		long count = _Last - _First;
		memmove(_Dest, _First, (ulong)(count * 8));
		return _Dest + count;
	}

	internal unsafe static GT_String** CopyStringsWithAllocatorCore(GT_String** _First, GT_String** _Last, GT_String** _Dest, std.StringVectorHolder* _Al, GT_String** hint, std._Scalar_ptr_iterator_tag tag)
	{
		return CopyStringsCore(_First, _Last, _Dest, tag);
	}

	internal unsafe static void SortStringHeap(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred)
	{
		// Each pass shrinks the range by one and calls SortStringRange on the remaining prefix;
		// ranges of 0 or 1 elements are left as they are.
		for (; _Last - _First > 1; _Last--)
		{
			SortStringRange(_First, _Last, _Pred);
		}
	}

	internal unsafe static void InsertionSortStrings(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred, GT_String** hint)
	{
		for (GT_String** next = _First + 1; next < _Last; next++)
		{
			// An element moves left only while strictly less than its neighbour, so equal strings
			// keep their order. Sorting b, c, a swaps a past c and then b to give a, b, c.
			for (GT_String** hole = next; hole > _First && StringPointerLess(&_Pred, hole, hole - 1); hole--)
			{
				SwapStrings(hole, hole - 1);
			}
		}
	}

	internal unsafe static void SwapStringsCore(GT_String** _Left, GT_String** _Right)
	{
		GT_String* value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static void PopStringHeap(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred, GT_String** hint)
	{
		// count is the heap size after the pop. Popping 0 or 1 elements returns here without
		// changes.
		long count = _Last - _First - 1;
		if (count < 1)
		{
			return;
		}
		// Moves the root to the last slot; the loop then sifts the new root down within the first
		// count slots, following the larger child. With 5 elements, slot 1 has only child 3,
		// because slot 4 now lies outside the heap.
		SwapStrings(_First, _Last - 1);
		for (long hole = 0, child = 1; child < count; hole = child, child = 2 * child + 1)
		{
			if (child + 1 < count && StringPointerLess(&_Pred, _First + child, _First + child + 1))
			{
				child++;
			}
			if (!StringPointerLess(&_Pred, _First + hole, _First + child))
			{
				break;
			}
			SwapStrings(_First + hole, _First + child);
		}
	}

	internal static int AddDropFrameFlag(uint bcdRate, float framesPerSecond, [MarshalAs(UnmanagedType.U1)] bool enableDropFrame)
	{
		// A rate of 0x25 with drop-frame enabled becomes 0x125.
		return (int)bcdRate | (enableDropFrame ? 0x100 : 0);
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasPerProcessData()
	{
		return false;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativeData()
	{
		return true;
	}

	[SecurityCritical]
	internal unsafe static void EnsureDefaultDomainInitialized()
	{
		DoNothingCallback(null);
	}

	[SecurityCritical]
	internal unsafe static void UninitializeDefaultDomain()
	{
		// Exit callbacks run only when initialization was recorded.
		if (IsInitialized())
		{
			RunExitCallbacks(null);
		}
	}

	[SecurityCritical]
	internal unsafe static NativeModuleHandle* AllocateErrorMessageHandle(NativeModuleHandle* self)
	{
		*(IntPtr*)self = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		return self;
	}

	[SecurityCritical]
	internal unsafe static void FreeErrorMessageHandle(NativeModuleHandle* self)
	{
		GCHandle.FromIntPtr(*(IntPtr*)self).Free();
	}

	[SecurityCritical]
	internal unsafe static NativeModuleHandle* SetLoadErrorMessage(NativeModuleHandle* self, string message)
	{
		GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)self);
		handle.Target = message;
		return self;
	}

	[SecurityCritical]
	internal unsafe static string GetLoadErrorMessage(NativeModuleHandle* self)
	{
		return (string)GCHandle.FromIntPtr(*(IntPtr*)self).Target;
	}

	[SecurityCritical]
	internal unsafe static void InitializeModuleCore(LanguageSupport* self)
	{
		IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (IsDefaultDomain)
		{
			InitializedInDefaultDomain = true;
		}
		long fiberId = (long)_getFiberPtrId();
		bool nested = false;
		bool initializeDefaultDomain = false;
		fixed (void** startupLock = &SavedFiberPointer)
		{
			// Prepares the finally block ahead of time so that the lock release can still run when
			// resources are short.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				long owner;
				// CompareExchange returns the previous owner: 0 means the lock was free and now
				// belongs to this fiber. The same fiber finding itself as owner is a nested call;
				// any other owner means waiting 1000 ms and trying again.
				while ((owner = Interlocked.CompareExchange(ref *(long*)startupLock, fiberId, 0L)) != 0L)
				{
					if (owner == fiberId)
					{
						nested = true;
						break;
					}
					Sleep(1000u);
				}
				FirstProgressState = Progress.State.Completed;
				if (IsDefaultDomain)
				{
					// Recorded first, so this message is available if native initialization fails.
					SetLoadErrorMessage((NativeModuleHandle*)self, "The C++ module failed to load during native initialization.\n");
					__security_init_cookie();
					NativeInitialized = true;
					if (!IsRuntimeStartupPending() || __native_startup_state == __enative_startup_state.__initializing)
					{
						// Code 33 ends the process when runtime startup is not pending or another
						// initialization is already in progress.
						_amsg_exit(33);
					}
					else if (__native_startup_state == __enative_startup_state.__uninitialized)
					{
						__native_startup_state = __enative_startup_state.__initialized;
						OwnsNativeStartup = true;
						SecondProgressState = Progress.State.Completed;
					}
					ThirdProgressState = Progress.State.Completed;
					PerProcessInitialized = true;
				}
				else
				{
					initializeDefaultDomain = NeedsInitialization();
				}
			}
			finally
			{
				// A nested call did not take the lock, so it must not clear it for the outer call.
				if (!nested)
				{
					Interlocked.Exchange(ref *(long*)startupLock, 0L);
				}
			}
		}
		// Done after the lock is released, so this initialization runs without holding it.
		if (initializeDefaultDomain)
		{
			InitializeDefaultAppDomain(self);
		}
		FourthProgressState = Progress.State.Completed;
		UnloadFlag = 1;
		RegisterUnloadEvents(self);
	}

	[SecurityCritical]
	internal unsafe static void _app_exit_callback()
	{
		// An empty list returns before any decoding or freeing.
		if (__exit_list_size_app_domain == 0)
		{
			return;
		}
		delegate*<void>* begin = (delegate*<void>*)DecodePointer(__onexitbegin_app_domain);
		delegate*<void>* end = (delegate*<void>*)DecodePointer(__onexitend_app_domain);
		// Walks from the end back to begin, so the last registered function runs first. Each slot
		// is cleared before its function is called, so that entry is not run a second time.
		while (--end >= begin)
		{
			delegate*<void> function = *end;
			*end = null;
			if (function != null)
			{
				function();
			}
		}
		// The count is reset after the block is freed, so a later call takes the early return.
		free(begin);
		__exit_list_size_app_domain = 0;
	}

	[SecurityCritical]
	internal static void _exit_callback()
	{
		_app_exit_callback();
	}
}
