/*
 * Low-level helpers that work on raw native memory through pointers: iterator compare and step,
 * growth and allocation for arrays of GT_String pointers, optional-locale assignment, padded
 * string output, and frame-rate to BCD conversion. Most helpers are thin forwards that cast a
 * pointer to another layout and call a sibling routine, so each caller must pass memory with the
 * layout the cast assumes. The two capacity routines share one growth rule: grow by half, or jump
 * to the requested count if that is larger. The string-vector allocator caps element counts at
 * ulong.MaxValue / 8. The last group drives module startup and shutdown: InitializeModule counts
 * an appdomain user and runs the core initializer, and on failure it undoes the count.
 * OnAppDomainUnload and RunExitCallbacks run the exit callbacks and reset the shared static flags.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ModuleLoading;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(std.ForwardIterator* self, std.ForwardIterator* _Right)
	{
		// The range check has an empty body, so equality depends only on the raw address in the
		// first eight bytes of each iterator.
		CheckIteratorRange(self, _Right);
		return ((byte)((*(long*)self == *(long*)_Right) ? 1 : 0)) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEquals(std.ForwardIterator* self, std.ForwardIterator* _Right)
	{
		// Defined as the negation of IteratorEquals, so the two can never disagree.
		return ((byte)((!IteratorEquals(self, _Right)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Returns the new capacity for a growing buffer. It adds half the current capacity unless that
	/// would pass the maximum size. If the grown value is still below _Count, it returns _Count.
	/// For example, capacity 10 grows to 15, and a request for 20 then returns 20.
	/// </summary>
	internal unsafe static ulong CalculateGrowth(std.CapacityHolder* self, ulong _Count)
	{
		ulong capacity = WordCapacity(self);
		long grown;
		// The comparison is written as max - cap/2 < cap so the overflow test never computes cap +
		// cap/2 itself. When the test is true, the growth value is 0 and the _Count fallback below
		// takes over.
		if (WordMaxSize(self) - capacity / 2uL < capacity)
		{
			grown = 0L;
		}
		else
		{
			grown = (long)(capacity + capacity / 2uL);
		}
		capacity = (ulong)grown;
		if (capacity < _Count)
		{
			capacity = _Count;
		}
		return capacity;
	}

	internal unsafe static std.ListNode* AdvanceNodeByOffset(std.ListNode* self, long _Off)
	{
		*(long*)self += _Off * 136L;
		return self;
	}

	internal unsafe static std.ForwardIterator* CreateIterator(std.ForwardIterator* self, uint* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)((ulong)_Parg);
		AdoptContainer((std._Iterator_base0*)self, _Pvector);
		return self;
	}

	internal unsafe static std.ForwardIterator* AdvanceUintIterator(std.ForwardIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 4L;
		return self;
	}

	internal unsafe static void CheckIteratorRange(std.ForwardIterator* self, std.ForwardIterator* other)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsMaskedChar(std.CtypeFacet* fac, sbyte c)
	{
		return IsCharInMask(fac, 4u, c);
	}

	internal unsafe static sbyte NarrowOrDefault(std.CtypeFacet* fac, sbyte c, sbyte deflt)
	{
		// Narrows through the facet's buffer. The deflt value is returned for characters that have
		// no narrow form.
		return NarrowChar(IdentityBuffer(fac), c, deflt);
	}

	/// <summary>
	/// Forwards to IgnoreCharPointer, which has an empty body, so nothing is written.
	/// WriteCharPointerValue is the variant that writes the string.
	/// </summary>
	internal unsafe static void WriteCharPointer(std.OutputStream* os, void* x)
	{
		IgnoreCharPointer(os, (sbyte**)x);
	}

	internal unsafe static void WriteCharPointerValue(std.OutputStream* os, void* x)
	{
		WriteCharString(os, (sbyte**)x);
	}

	/// <summary>
	/// Writes nothing, because IgnoreUlong is empty. WriteLongPointer is the variant that writes
	/// the number.
	/// </summary>
	internal unsafe static void WriteUlongPointer(std.OutputStream* os, void* x)
	{
		IgnoreUlong(os, (ulong*)x);
	}

	internal unsafe static void WriteLongPointer(std.OutputStream* os, void* x)
	{
		WriteUlong(os, (ulong*)x);
	}

	/// <summary>
	/// Writes nothing, because IgnoreUint is empty. WriteIntPointer is the variant that writes the
	/// number.
	/// </summary>
	internal unsafe static void WriteUintPointer(std.OutputStream* os, void* x)
	{
		IgnoreUint(os, (uint*)x);
	}

	internal unsafe static void WriteIntPointer(std.OutputStream* os, void* x)
	{
		WriteUint(os, (uint*)x);
	}

	internal unsafe static void DeallocateBuffer(std.Allocator* _Al, boost.io.detail.ElementPointer* _Ptr)
	{
		DeallocateElements(_Al, _Ptr);
	}

	internal unsafe static boost.io.detail.ElementPointer* NullBufferPointer(boost.io.detail.ElementPointer* pointer)
	{
		// Returns null whatever the argument. The copy routines use it only to pass a typed null
		// that selects an overload.
		return null;
	}

	internal unsafe static void FillRange(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Val)
	{
		FillElementRangeCore(ForwardSourcePointer(_First), ForwardSourcePointer(_Last), _Val);
	}

	internal unsafe static boost.io.detail.ElementPointer* CopyRange(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Dest)
	{
		// The iterator tag from GetBufferIteratorTag picks the copy strategy. The return value is
		// the end of the written destination range.
		return CopyElementRangeCore(_First, _Last, _Dest, GetBufferIteratorTag(_First, _Dest));
	}

	internal unsafe static uint* ForwardUintPointer(uint* _Val)
	{
		return _Val;
	}

	internal unsafe static uint* CopyUintRange(uint* _First, uint* _Last, uint* _Dest)
	{
		return CopyUintRangeCore(_First, _Last, _Dest, GetUintIteratorTag(_First, _Dest));
	}

	internal unsafe static void IgnoreCharPointer(std.OutputStream* os, sbyte** x)
	{
	}

	internal unsafe static void WriteCharString(std.OutputStream* os, sbyte** x)
	{
		// Reads the stored char pointer out of x and writes it as a C string.
		WriteCString(os, *(long*)x);
	}

	internal unsafe static std.locale* GetOptionLocale(boost.OptionalHolder* opt)
	{
		return GetOptionalLocaleValue((boost.optional_detail.OptionalLocale*)opt);
	}

	internal unsafe static void IgnoreUlong(std.OutputStream* os, ulong* x)
	{
	}

	internal unsafe static void WriteUlong(std.OutputStream* os, ulong* x)
	{
		WriteNumber(os, *(ulong*)x);
	}

	internal unsafe static void IgnoreUint(std.OutputStream* os, uint* x)
	{
	}

	/// <summary>
	/// The value is read as a signed int and reinterpreted as uint, so -1 is written as 4294967295.
	/// </summary>
	internal unsafe static void WriteUint(std.OutputStream* os, uint* x)
	{
		WriteNumber(os, (uint)(*(int*)x));
	}

	internal unsafe static void DeallocateElements(std.Allocator* self, boost.io.detail.ElementPointer* _Ptr)
	{
		// Passes flags 0, so the element is destroyed but its memory is not freed.
		DestroyBuffer(_Ptr, 0u);
	}

	internal unsafe static void ConstructElement(std.BufferAllocator* self, boost.io.detail.ElementPointer* _Ptr, boost.io.detail.ElementPointer* value)
	{
		ConstructAt((std.Allocator*)self, _Ptr, ForwardElementPointer(value));
	}

	internal unsafe static boost.io.detail.ElementPointer* ForwardSourcePointer(boost.io.detail.ElementPointer* _Src)
	{
		return _Src;
	}

	internal unsafe static boost.io.detail.ElementPointer* UninitializedCopyRange(boost.io.detail.ElementPointer* _First, boost.io.detail.ElementPointer* _Last, boost.io.detail.ElementPointer* _Dest, std.BufferAllocator* _Al)
	{
		return UninitializedCopyElementRangeCore(_First, _Last, _Dest, _Al, NullBufferPointer(_First), GetBufferIteratorTag(_First, _Dest));
	}

	internal unsafe static boost.io.detail.ElementPointer** AssignPointer(boost.io.detail.ElementPointer** _Dest, boost.io.detail.ElementPointer* _Src)
	{
		*(long*)_Dest = (long)((ulong)_Src);
		return _Dest;
	}

	/// <summary>
	/// Runs the element's destructor. Bit 1 of flags then also frees the memory. The pointer is
	/// returned either way, so after a freeing call it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DestroyBuffer(boost.io.detail.ElementPointer* self, uint flags)
	{
		DestroyElement(self);
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void ReleaseSharedPointerHolder(boost.OptionalHolder* self)
	{
		ReleaseSharedPointer((boost.OptionalBase*)self);
	}

	internal unsafe static boost.OptionalHolder* AssignOptional(boost.OptionalHolder* self, boost.OptionalHolder* rhs)
	{
		AssignOptionalLocale((boost.optional_detail.OptionalLocale*)self, (boost.optional_detail.OptionalLocale*)rhs);
		return self;
	}

	/// <summary>
	/// Sets or clears the mask bits in the flag word. Other bits in the same word are kept
	/// unchanged.
	/// </summary>
	internal unsafe static std.FlagsHolder* SetFlag(std.FlagsHolder* self, [MarshalAs(UnmanagedType.U1)] bool _Val)
	{
		if (_Val)
		{
			*(int*)GetUintPointer(self) |= (int)GetFlagMask(self);
		}
		else
		{
			*(int*)GetUintPointer(self) &= ~(int)GetFlagMask(self);
		}
		return self;
	}

	internal unsafe static std.StreamBuffer* ResetStreamBuffer(std.StreamBuffer* self)
	{
		ClearBufferBase((std.BufferBase*)self);
		return self;
	}

	/// <summary>
	/// Handles four cases. If both sides are engaged, the locale value is assigned. If only the
	/// left side is engaged, it is reset. If only the right side is engaged, a copy is constructed
	/// in the empty storage. If neither is engaged, nothing changes.
	/// </summary>
	internal unsafe static void AssignOptionalLocale(boost.optional_detail.OptionalLocale* self, boost.optional_detail.OptionalLocale* rhs)
	{
		if (IsOptionalEngaged(self))
		{
			if (IsOptionalEngaged(rhs))
			{
				// The tag is a default marker value that only selects the assignment path. Its
				// contents are not read.
				boost.mpl.BoolTag tag = default(boost.mpl.BoolTag);
				SetOptionalLocale(self, GetOptionalLocaleValue(rhs), tag);
			}
			else
			{
				ResetOptionalIfEngaged(self);
			}
		}
		else if (IsOptionalEngaged(rhs))
		{
			ConstructOptionalValue(self, GetOptionalLocaleValue(rhs));
		}
	}

	internal unsafe static std.BufferBase* ClearBufferBase(std.BufferBase* self)
	{
		ResetBitIteratorCore(self);
		return self;
	}

	internal unsafe static boost.io.uv* GetValuePointer(boost.io.uq* self)
	{
		return ReadValuePointer((boost.OptionalBase*)self);
	}

	internal unsafe static void SetOptionalLocale(boost.optional_detail.OptionalLocale* self, std.locale* val, [In] boost.mpl.BoolTag tag)
	{
		AssignLocale(GetOptionalLocale2(self), val);
	}

	internal unsafe static boost.io.uv* ReadValuePointer(boost.OptionalBase* self)
	{
		// The stored value pointer sits in the first eight bytes of the holder.
		return *(boost.io.uv**)self;
	}

	internal unsafe static std.locale* GetOptionalLocale2(boost.optional_detail.OptionalLocale* self)
	{
		return ReturnLocale(self, GetOptionalStorageAddress(self), default(boost.mpl.BoolTag));
	}

	internal unsafe static std.locale* ReturnLocale(boost.optional_detail.OptionalLocale* self, std.locale* p, [In] boost.mpl.BoolTag tag)
	{
		return p;
	}

	/// <summary>
	/// Returns the pointer to the smaller of the two values, not the larger. On a tie it returns
	/// _Left.
	/// </summary>
	internal unsafe static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
	{
		return (*_Right >= *_Left) ? _Left : _Right;
	}

	/// <summary>
	/// Rebuilds res as the text, optionally preceded by one prefix_space character, padded with
	/// fill_char to width w.
	/// </summary>
	internal unsafe static void WritePaddedString(std.NarrowString* res, sbyte* beg, ulong size, long w, sbyte fill_char, int f, sbyte prefix_space, [MarshalAs(UnmanagedType.U1)] bool center)
	{
		ResizeString(res, 0uL);
		// A width of zero or less, or one no larger than the text, means no padding. Only the
		// prefix and the text are written.
		if (w <= 0 || (ulong)w <= size)
		{
			ulong prefixLength = ((prefix_space != 0) ? 1u : 0u);
			ReserveString(res, size + prefixLength);
			if (prefix_space != 0)
			{
				AppendToNarrowString(res, 1uL, prefix_space);
			}
			if (size != 0)
			{
				AppendToNarrowString(res, beg, size);
			}
			return;
		}
		ulong spaceLength = (ulong)((prefix_space != 0) ? 1 : 0);
		// The padding excludes the prefix character. For example, w=10, size=3 and a prefix give 6
		// fill characters.
		long padding = w - (long)size - (long)spaceLength;
		long trailingPadding = 0L;
		long leadingPadding = 0L;
		ReserveString(res, (ulong)w);
		if (center)
		{
			// When centred, an odd padding puts the extra character in front. A padding of 5 gives
			// 3 leading and 2 trailing.
			trailingPadding = padding / 2;
			leadingPadding = padding - trailingPadding;
		}
		else if ((f & 0x40) != 0)
		{
			trailingPadding = padding;
		}
		else
		{
			leadingPadding = padding;
		}
		if (leadingPadding != 0)
		{
			AppendToNarrowString(res, (ulong)leadingPadding, fill_char);
		}
		if (prefix_space != 0)
		{
			AppendToNarrowString(res, 1uL, prefix_space);
		}
		if (size != 0)
		{
			AppendToNarrowString(res, beg, size);
		}
		if (trailingPadding != 0)
		{
			AppendToNarrowString(res, (ulong)trailingPadding, fill_char);
		}
	}

	internal unsafe static boost.io.detail.ElementPointer* ForwardElementPointer(boost.io.detail.ElementPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructAt(std.Allocator* _Al, boost.io.detail.ElementPointer* _Ptr, boost.io.detail.ElementPointer* value)
	{
		CopyConstructElement(_Al, _Ptr, ForwardElementPointer(value));
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeIteratorTag(std.StreamBuffer* first, std.StreamBuffer* second)
	{
		// Returns an empty marker value that only chooses an overload. The two arguments are
		// ignored.
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal unsafe static uint* ForwardUintSource(uint* _Src)
	{
		return _Src;
	}

	internal unsafe static uint* CopyUintWithAllocator(uint* _First, uint* _Last, uint* _Dest, std.UintAllocator* _Al)
	{
		return CopyUintWithAllocatorCore(_First, _Last, _Dest, _Al, NullUintPointer(_First), GetUintIteratorTag(_First, _Dest));
	}

	internal unsafe static uint** AssignUintPointer(uint** _Dest, uint* _Src)
	{
		*(long*)_Dest = (long)((ulong)_Src);
		return _Dest;
	}

	internal unsafe static boost.OptionalHolder* ConstructNonOwningHolder(boost.OptionalHolder* self, boost.io.uv** value, boost.io.uq.No_Op* AcfParametersXmlHolder)
	{
		// Builds the shared pointer from the raw value and the no-op deleter. The holder therefore
		// never deletes the value it points to.
		ConstructNonOwningSharedPointer((boost.OptionalBase*)self, *value, *AcfParametersXmlHolder);
		return self;
	}

	internal unsafe static std.FlagsHolder* CopyFlags(std.FlagsHolder* self, std.FlagsHolder* _Right)
	{
		// Copies only the single masked flag of _Right. The other bits of self's word are not
		// touched.
		SetFlag(self, HasFlagSet(_Right));
		return self;
	}

	internal unsafe static std.StreamBuffer* ReleaseStreamBuffer(std.StreamBuffer* self)
	{
		ReleaseBufferBase((std.BufferBase*)self);
		return self;
	}

	internal unsafe static std.BufferBase* ReleaseBufferBase(std.BufferBase* self)
	{
		ResetBitIteratorCore(self);
		return self;
	}

	internal unsafe static void ConstructWithAllocator(std.BufferAllocator* self, boost.io.detail.ElementPointer* _Ptr, boost.io.detail.ElementPointer* value)
	{
		ConstructViaAllocator((std.Allocator*)self, _Ptr, ForwardArgPointer(value));
	}

	internal unsafe static boost.io.detail.ElementPointer* ForwardArgPointer(boost.io.detail.ElementPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructViaAllocator(std.Allocator* _Al, boost.io.detail.ElementPointer* _Ptr, boost.io.detail.ElementPointer* value)
	{
		CopyConstructElement(_Al, _Ptr, ForwardArgPointer(value));
	}

	internal unsafe static void ReleaseSharedCount(boost.detail.vu* self)
	{
		ReleaseCountedCore((boost.detail.sp_counted_base*)self);
	}

	internal unsafe static boost.io.uv** ForwardArgPointerArray(boost.io.uq.No_Op* self, [In] boost.io.uv** arg)
	{
		return arg;
	}

	internal unsafe static boost.detail.sp_any_pointer* ForwardAnyPointer(boost.detail.sp_any_pointer* self, boost.OptionalBase* value)
	{
		return self;
	}

	internal unsafe static boost.detail.sp_any_pointer* ForwardAnyValuePointer(boost.detail.sp_any_pointer* self, boost.io.uv* value)
	{
		return self;
	}

	/// <summary>
	/// Computes the absolute value in double and narrows it back to float.
	/// </summary>
	internal static float fabsf(float _X)
	{
		return (float)Math.Abs((double)_X);
	}

	internal static float fabs(float _X)
	{
		return fabsf(_X);
	}

	internal unsafe static GTARRIRAW.GTUtils* GetUtilsPointer(GTARRIRAW.GTUtils* self)
	{
		return self;
	}

	internal unsafe static void ReleaseUtils(GTARRIRAW.GTUtils* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FloatsApproximatelyEqual(float thing1, float thing2)
	{
		bool result;
		// Uses an absolute tolerance of 0.001. So 1.0 and 1.0005 compare equal, but 1000.0 and
		// 1000.002 do not.
		if (fabs((float)((double)thing1 - (double)thing2)) < 0.001)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal unsafe static GT_String* DisposeString(GT_String* self)
	{
		// Clears the object by running the wide-string constructor over it, not a destructor.
		ConstructWideString((std.WideString*)self);
		return self;
	}

	internal unsafe static void* DestroyString(GT_String* self, uint flags)
	{
		FinalizeString(self);
		// Bit 1 of flags also frees the memory after finalising. The pointer is returned either
		// way.
		if ((flags & 1) != 0)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void FinalizeString(GT_String* self)
	{
		DestroyWideString((std.WideString*)self);
	}

	internal unsafe static ulong FindStringOffset(std.WideString* self, std.WideString* _Right, ulong _Off)
	{
		// Searches for _Right's characters starting at _Off. The result is whatever
		// FindWideSubstring returns for a miss.
		return FindWideSubstring(self, GetWideStringData((std.WideStringValue*)_Right), _Off, GetWideStringSize(_Right));
	}

	internal unsafe static void ClearStringVector(std.StringVector* self)
	{
		ClearStringVectorCore(self);
	}

	internal unsafe static std.StringVectorBase* CopyStringVector(std.StringVector* self, std.StringVectorBase* result)
	{
		// Builds an iterator at the vector's first stored element, attached to the vector.
		ConstructVectorRange(result, (GT_String**)(*(long*)self), (std._Container_base0*)self);
		return result;
	}

	internal unsafe static GT_String** ElementAt(std.StringVector* self, ulong _Pos)
	{
		// Moves by _Pos whole pointer elements from the start, with no bounds check.
		return (GT_String**)(*(long*)self) + _Pos;
	}

	internal unsafe static GT_String** FirstElement(std.StringVectorBase* self)
	{
		return GetVectorBegin((std.StringVectorIterator*)self);
	}

	internal unsafe static std.StringVectorBase* AdvanceVectorBegin(std.StringVectorBase* self)
	{
		IncrementVectorPointer((std.StringVectorIterator*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VectorIteratorNotEquals(std.StringVectorIterator* self, std.StringVectorIterator* _Right)
	{
		return ((byte)((!VectorIteratorEquals(self, _Right)) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Does nothing when the unused capacity already covers _Count. Otherwise it throws if size +
	/// _Count would pass the maximum. If not, it reallocates to the growth size from
	/// GetNewCapacity.
	/// </summary>
	internal unsafe static void ReserveCapacity(std.StringVector* self, ulong _Count)
	{
		if (StringVectorUnusedCapacity(self) < _Count)
		{
			if (StringVectorMaxSize(self) - StringVectorSize(self) < _Count)
			{
				ThrowStringVectorTooLong(self);
			}
			ReallocateStrings(self, GetNewCapacity(self, StringVectorSize(self) + _Count));
		}
	}

	internal unsafe static void CheckStringRange(std.StringVector* self, GT_String** first, GT_String** last)
	{
	}

	internal unsafe static std.StringAllocator* ForwardStringAllocator(std.StringAllocator* self)
	{
		return self;
	}

	internal unsafe static std.StringVectorValue* ConstructStringVectorValue(std.StringVectorValue* self, std.StringAllocator* allocator)
	{
		InitializeStringVectorCore((std.StringVectorCore*)self);
		return self;
	}

	internal unsafe static std.StringVectorHolder* ForwardVectorHolder(std.StringVectorValue* self, std.StringVectorHolder* holder)
	{
		InitializeVectorHolder(holder);
		return holder;
	}

	internal unsafe static std.StringVectorBase* ConstructVectorRange(std.StringVectorBase* self, GT_String** _Parg, std._Container_base0* _Pvector)
	{
		InitializeVectorIterator((std.StringVectorIterator*)self, _Parg, _Pvector);
		return self;
	}

	internal unsafe static GT_String** GetVectorBegin(std.StringVectorIterator* self)
	{
		return *(GT_String***)self;
	}

	internal unsafe static std.StringVectorIterator* IncrementVectorPointer(std.StringVectorIterator* self)
	{
		*(long*)self += 8L;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool VectorIteratorEquals(std.StringVectorIterator* self, std.StringVectorIterator* _Right)
	{
		CheckVectorIteratorRange(self, _Right);
		return ((byte)((*(long*)self == *(long*)_Right) ? 1 : 0)) != 0;
	}

	/// <summary>
	/// Uses the same growth rule as CalculateGrowth. For example, capacity 8 grows to 12, and a
	/// request for 13 returns 13.
	/// </summary>
	internal unsafe static ulong GetNewCapacity(std.StringVector* self, ulong _Count)
	{
		ulong capacity = StringVectorCapacity(self);
		long grown;
		if (StringVectorMaxSize(self) - capacity / 2uL < capacity)
		{
			grown = 0L;
		}
		else
		{
			grown = (long)(capacity + capacity / 2uL);
		}
		capacity = (ulong)grown;
		if (capacity < _Count)
		{
			capacity = _Count;
		}
		return capacity;
	}

	internal unsafe static std.StringVectorHolder* InitializeVectorHolder(std.StringVectorHolder* self)
	{
		ForwardStringAllocator((std.StringAllocator*)self);
		return self;
	}

	internal unsafe static void DeallocateStrings(std.StringVectorHolder* self, GT_String** _Ptr, ulong _Count)
	{
		DeallocateStringBlock((std.StringAllocator*)self, _Ptr, _Count);
	}

	internal unsafe static std.StringVectorIterator* InitializeVectorIterator(std.StringVectorIterator* self, GT_String** _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)((ulong)_Parg);
		AdoptContainer((std._Iterator_base0*)self, _Pvector);
		return self;
	}

	internal unsafe static void CheckVectorIteratorRange(std.StringVectorIterator* self, std.StringVectorIterator* other)
	{
	}

	internal unsafe static void DeallocateStringBlock(std.StringAllocator* self, GT_String** _Ptr, ulong count)
	{
		// The count is ignored. The block is freed with a single delete.
		delete(_Ptr);
	}

	internal unsafe static GT_String** AllocateStrings(std.StringVectorHolder* self, ulong _Count)
	{
		return AllocateStringBlock((std.StringAllocator*)self, _Count);
	}

	internal unsafe static ulong GetMaxStringSize(std.StringVectorHolder* self)
	{
		return GetMaxAllocationCount((std.StringAllocator*)self);
	}

	internal unsafe static GT_String** AllocateStringBlock(std.StringAllocator* self, ulong _Count)
	{
		return AllocateStringBuffer(_Count, null);
	}

	internal unsafe static ulong GetMaxAllocationCount(std.StringAllocator* _Al)
	{
		return MaxStringCount(_Al);
	}

	internal unsafe static ulong MaxStringCount(std.StringAllocator* self)
	{
		// This equals ulong.MaxValue / 8, the largest count whose 8-byte size fits in a ulong.
		return 2305843009213693951uL;
	}

	internal unsafe static GT_String** ForwardStringPointer(GT_String** _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructStringsAt(std.StringVectorHolder* self, GT_String** _Ptr, GT_String** value)
	{
		ConstructStringAllocated((std.StringAllocator*)self, _Ptr, ForwardStringArg(value));
	}

	internal unsafe static void DestroyStringsAt(std.StringVectorHolder* self, GT_String** _Ptr, GT_String** value)
	{
		DestroyStringAllocated((std.StringAllocator*)self, _Ptr, ForwardStringValue(value));
	}

	internal unsafe static void DestroyStringRange(GT_String** _First, GT_String** _Last, std.StringVectorHolder* _Al)
	{
		std._Scalar_ptr_iterator_tag tag = MakeStringIteratorTag(_First, _Last);
		DestroyStringRange(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// A count of 0 returns null without allocating. A count above the cap skips the allocation,
	/// and that null then raises ThrowBadAlloc, just as a failed new does.
	/// </summary>
	internal unsafe static GT_String** AllocateStringBuffer(ulong _Count, GT_String** hint)
	{
		void* ptr = null;
		if (_Count != 0L)
		{
			if (2305843009213693951uL >= _Count)
			{
				// Each element is an 8-byte pointer, so 4 elements request 32 bytes.
				ptr = @new(_Count * 8);
			}
			if (ptr == null)
			{
				ThrowBadAlloc();
			}
		}
		return (GT_String**)ptr;
	}

	internal unsafe static GT_String** ForwardStringArg(GT_String** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructStringAllocated(std.StringAllocator* _Al, GT_String** _Ptr, GT_String** value)
	{
		ConstructStringInPlace(_Al, _Ptr, ForwardStringArg(value));
	}

	internal unsafe static GT_String** ForwardStringValue(GT_String** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Despite its name, this copies the value into the slot through ConstructStringInPlace. It
	/// does not destroy anything.
	/// </summary>
	internal unsafe static void DestroyStringAllocated(std.StringAllocator* _Al, GT_String** _Ptr, GT_String** value)
	{
		ConstructStringInPlace(_Al, _Ptr, ForwardStringValue(value));
	}

	internal unsafe static std._Scalar_ptr_iterator_tag MakeStringIteratorTag(GT_String** first, GT_String** last)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Has an empty body, so destroying a range of string pointers does no per-element work.
	/// </summary>
	internal unsafe static void DestroyStringRange(GT_String** _First, GT_String** _Last, std.StringVectorHolder* _Al, [In] std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static void ConstructStringInPlace(std.StringAllocator* self, GT_String** _Ptr, GT_String** _Val)
	{
		// Placement new at _Ptr returns the slot address. The stored pointer value is then copied
		// into it.
		GT_String** ptr = (GT_String**)@new(8uL, _Ptr);
		if (ptr != null)
		{
			*ptr = *_Val;
		}
	}

	internal unsafe static long StringVectorDistance(std.StringVectorBase* self, std.StringVectorIterator* _Right)
	{
		return StringIteratorDistance((std.StringVectorIterator*)self, _Right);
	}

	internal unsafe static long StringIteratorDistance(std.StringVectorIterator* self, std.StringVectorIterator* _Right)
	{
		CheckVectorIteratorRange(self, _Right);
		// The byte difference is shifted right by 3 to turn it into an element count. For example,
		// 24 bytes gives 3, and -16 gives -2 because the shift is arithmetic.
		return *(long*)self - *(long*)_Right >> 3;
	}

	internal unsafe static GT_String** ForwardStringSource(GT_String** _Src)
	{
		return _Src;
	}

	internal unsafe static GT_String** CopyStringsWithAllocator(GT_String** _First, GT_String** _Last, GT_String** _Dest, std.StringVectorHolder* _Al)
	{
		return CopyStringsWithAllocatorCore(_First, _Last, _Dest, _Al, NullStringPointer(_First), MakeStringIteratorTag(_First, _Dest));
	}

	internal unsafe static GT_String*** AssignStringPointer(GT_String*** _Dest, GT_String** _Src)
	{
		*(long*)_Dest = (long)((ulong)_Src);
		return _Dest;
	}

	internal unsafe static GT_String** GetVectorData(std.StringVectorBase* self)
	{
		return *(GT_String***)self;
	}

	internal unsafe static void SortStrings(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred)
	{
		SortStringHeap(ForwardStringSource(_First), ForwardStringSource(_Last), _Pred);
	}

	internal unsafe static void SortStringsWithPredicate(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred)
	{
		InsertionSortStrings(_First, _Last, _Pred, NullStringPointer(_First));
	}

	internal unsafe static GT_String** NullStringPointer(GT_String** pointer)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringPointerLess(std.StringPointerComparer* self, GT_String** _Left, GT_String** _Right)
	{
		// Orders by the stored pointer addresses as unsigned numbers, not by string contents.
		return *(ulong*)_Left < *(ulong*)_Right;
	}

	internal unsafe static void SwapStrings(GT_String** _Left, GT_String** _Right)
	{
		SwapStringsCore(_Left, _Right);
	}

	internal unsafe static long* NullLongPointer(GT_String** pointer)
	{
		return null;
	}

	internal unsafe static GT_String*** ForwardStringPointerRef(GT_String*** _Arg)
	{
		return _Arg;
	}

	internal unsafe static GT_String** ForwardStringPointerValue(GT_String** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SortStringRange(GT_String** _First, GT_String** _Last, std.StringPointerComparer _Pred)
	{
		PopStringHeap(ForwardStringSource(_First), ForwardStringSource(_Last), _Pred, NullStringPointer(_First));
	}

	internal unsafe static GT_String** CopyStrings(GT_String** _First, GT_String** _Last, GT_String** _Dest)
	{
		return CopyStringsCore(_First, _Last, _Dest, MakeStringIteratorTag(_First, _Dest));
	}

	internal unsafe static GTARRIRAW.TimeCode* GetTimeCodePointer(GTARRIRAW.TimeCode* self)
	{
		return self;
	}

	internal unsafe static void ReleaseTimeCode(GTARRIRAW.TimeCode* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsValidFrameRate(float framesPerSecond)
	{
		bool result = false;
		float wholeRate = 0f;
		// Truncates toward zero. 23.976 becomes 23, and -2.5 becomes -2.
		wholeRate = ((framesPerSecond > 0.0) ? ((float)Math.Floor((double)framesPerSecond)) : ((float)Math.Ceiling((double)framesPerSecond)));
		// Any rate whose whole part is 23 is accepted, so 23.976 passes. Other rates must lie
		// within 0.001 of a whole number: 25.0 passes, but 29.97 fails against 29.
		if (FramesApproximatelyEqual(23f, wholeRate))
		{
			result = true;
		}
		else if (FramesApproximatelyEqual(framesPerSecond, wholeRate))
		{
			result = true;
		}
		return result;
	}

	internal unsafe static int ComputeBcdTimeCode(float framesPerSecond, [MarshalAs(UnmanagedType.U1)] bool enableDropFrame)
	{
		uint bcdRate = 0u;
		int roundedRate = 0;
		int timeCode = 0;
		bcdRate = 0u;
		// Adding 0.5 and flooring rounds to the nearest whole rate, so 29.97 becomes 30.
		roundedRate = (int)(double)((float)Math.Floor((double)(framesPerSecond + 0.5f)));
		bcdRate = 0u;
		// Packs the tens digit into the high nibble and the ones digit into the low nibble, so 30
		// gives 0x30 and 24 gives 0x24.
		bcdRate = (uint)((int)bcdRate | (roundedRate / 10 << 4 & 0xF0));
		bcdRate = (uint)((int)bcdRate | (roundedRate % 10 & 0xF));
		// The drop-frame decision is left to AddDropFrameFlag, which receives the packed rate and
		// the original float.
		timeCode = AddDropFrameFlag(bcdRate, framesPerSecond, enableDropFrame);
		return timeCode;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool FramesApproximatelyEqual(float thing1, float thing2)
	{
		bool result;
		if (fabs((float)((double)thing1 - (double)thing2)) < 0.001)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsRuntimeStartupPending()
	{
		// A reason of uint.MaxValue counts as pending. Any other reason is pending unless it is 0
		// or 1.
		if ((byte)((__native_dllmain_reason != uint.MaxValue) ? 1 : 0) == 0)
		{
			return true;
		}
		return ((byte)((__native_dllmain_reason != 1u && __native_dllmain_reason != 0u) ? 1 : 0)) != 0;
	}

	internal static void ThrowNestedModuleException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal unsafe static int DoNothingCallback(void* cookie)
	{
		// Keeps a constant alive and returns 0. The callback has no other effect.
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// True if per-process data exists but is not yet initialized. It is also true if native
		// data exists, is not initialized, and native startup is still in the uninitialized state.
		return (HasPerProcessData() && !PerProcessInitialized) || (HasNativeData() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsInitialized()
	{
		return InitializedInDefaultDomain;
	}

	internal static void ResetUnloadFlag()
	{
		UnloadFlag = 0;
	}

	internal static void ResetUnloadEntered()
	{
		UnloadEntered = 0;
	}

	internal static void ResetDefaultDomainFlag()
	{
		IsDefaultDomain = false;
	}

	internal static void ResetPrimaryProgressState()
	{
		FirstProgressState = Progress.State.Uninitialized;
	}

	internal static void ResetSecondaryProgressState()
	{
		ThirdProgressState = Progress.State.Uninitialized;
	}

	internal static void ResetLoadProgressState()
	{
		FourthProgressState = Progress.State.Uninitialized;
	}

	internal static void ResetUnloadProgressState()
	{
		SecondProgressState = Progress.State.Uninitialized;
	}

	[SecurityCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* self)
	{
		// The message is stored before the work starts, so a failure inside reports this step.
		SetLoadErrorMessage((NativeModuleHandle*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		EnsureDefaultDomainInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* self)
	{
		SetLoadErrorMessage((NativeModuleHandle*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(OnAppDomainUnload);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		// Calls the callback unconditionally. Callers must ensure it has been set.
		_app_exit_callback();
	}

	[SecurityCritical]
	internal unsafe static int RunExitCallbacks(void* cookie)
	{
		_exit_callback();
		PerProcessInitialized = false;
		// _cexit runs and the native startup state is reset only when this module owns native
		// startup. Otherwise that state belongs to another owner and is left alone.
		if (OwnsNativeStartup)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			OwnsNativeStartup = false;
		}
		NativeInitialized = false;
		return 0;
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnAppDomainUnload(object source, EventArgs arguments)
	{
		// The Interlocked.Exchange on UnloadEntered lets only the first call pass, even when calls
		// race. Nothing runs while UnloadFlag is 0.
		if (UnloadFlag != 0 && Interlocked.Exchange(ref UnloadEntered, 1) == 0)
		{
			// The user count is decremented before the callback runs. Only the caller that brings
			// it to zero tears down the default domain.
			bool isLastUser = Interlocked.Decrement(ref AppDomainUserCount) == 0;
			RunAppExitCallback();
			if (isLastUser)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void HandleUnloadFailure(LanguageSupport* self, Exception innerException)
	{
		// Undoes the user count taken by InitializeModule and runs the exit callback. The last
		// user also uninitializes the default domain.
		try
		{
			bool isLastUser = Interlocked.Decrement(ref AppDomainUserCount) == 0;
			RunAppExitCallback();
			if (isLastUser)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			// A failure during cleanup is raised together with the original exception, so neither
			// cause is lost.
			ThrowNestedModuleException(innerException, nestedException);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* ActivateLanguageSupport(LanguageSupport* self)
	{
		// Allocates the handle that later holds the load-error message. DeactivateLanguageSupport
		// frees it.
		AllocateErrorMessageHandle((NativeModuleHandle*)self);
		return self;
	}

	[SecurityCritical]
	internal unsafe static void DeactivateLanguageSupport(LanguageSupport* self)
	{
		FreeErrorMessageHandle((NativeModuleHandle*)self);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void InitializeModule(LanguageSupport* self)
	{
		bool userCounted = false;
		// The empty try with the increment in finally puts the count inside a constrained region.
		// A thread abort therefore cannot land between the increment and setting userCounted.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetLoadErrorMessage((NativeModuleHandle*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref AppDomainUserCount);
				userCounted = true;
			}
			// If this fails, the catch below sees userCounted as true and rolls the count back.
			InitializeModuleCore(self);
		}
		catch (Exception innerException)
		{
			// The rollback runs only if the increment happened. This keeps AppDomainUserCount from
			// dropping below the number of real users.
			if (userCounted)
			{
				HandleUnloadFailure(self, innerException);
			}
			// Reports the most recent message stored by SetLoadErrorMessage, wrapped with the
			// original exception.
			ThrowModuleLoadExceptionWithInner(GetLoadErrorMessage((NativeModuleHandle*)self), innerException);
		}
	}
}
