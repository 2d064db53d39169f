/*
 * Helpers that work directly on raw native memory layouts through fixed byte offsets rather than
 * managed types. Frame arrays are copied and swapped, ordered by their first 64-bit field, and
 * rearranged in place by heap-style and insertion-style passes. Narrow and wide strings are read
 * and edited through a size at offset 16 and a capacity at offset 24; the capacity decides whether
 * the characters sit inline or behind a pointer. Vectors of 136-byte elements and of 32-bit words
 * keep first, last and end-of-storage pointers at offsets 0, 8 and 16, and both reallocation
 * routines read the old header before rewriting it. Bit iterators pair a word pointer with a bit
 * offset, and the search functions report failure through NarrowStringNpos.
 */
using boost.io.detail;
using boost.optional_detail;
using GTARRIRAW;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1 {

    /// <summary>
    /// Equals ulong.MaxValue. The narrow search functions return it when nothing matches, and
    /// AppendNarrowStringCore passes it as a count. FixedAddressValueType keeps this static at one
    /// address for its whole lifetime.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong NarrowStringNpos = ulong.MaxValue;

    /// <summary>
    /// Wide-string counterpart of NarrowStringNpos, also ulong.MaxValue and pinned to a fixed
    /// address.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong WideStringNpos = ulong.MaxValue;

    /// <summary>
    /// Pointer to an error_category, null until assigned; FixedAddressValueType pins the static's
    /// address.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* FirstCache;

    /// <summary>
    /// Second cached error_category pointer, kept the same way as FirstCache.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* SecondCache;

    /// <summary>
    /// Third cached error_category pointer, kept the same way as FirstCache.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe boost.system.error_category* ThirdCache;

    /// <summary>
    /// Does nothing, so the iterator setters that call it store only their raw pointer and keep no
    /// link back to the container.
    /// </summary>
    internal static unsafe void AdoptContainer(std._Iterator_base0* iterator, void* container) {
    }

    /// <summary>
    /// Drops one strong reference on a counted block through its vtable. The use count at offset 8
    /// is decremented atomically, and vtable slot 1 runs only when that count reaches zero. Only
    /// after slot 1 returns is the weak count at offset 12 decremented, and slot 2 runs when it
    /// also reaches zero, so slot 2 never runs before slot 1 within one release. With use 1 and
    /// weak 1 both slots run in that order; with use 2 the count just becomes 1.
    /// </summary>
    internal static unsafe void ReleaseCountedCore(boost.detail.sp_counted_base* counted) {
        // The vtable pointer is read before any count changes, and both slot calls go through this
        // copy.
        void** vtable = *(void***)counted;
        if (Interlocked.Decrement(ref *(int*)((byte*)counted + 8)) == 0) {
            ((delegate* unmanaged[Thiscall]<boost.detail.sp_counted_base*, void>)vtable[1])(counted);
            if (Interlocked.Decrement(ref *(int*)((byte*)counted + 12)) == 0) {
                ((delegate* unmanaged[Thiscall]<boost.detail.sp_counted_base*, void>)vtable[2])(counted);
            }
        }
    }

    internal static unsafe std.BlockAllocator* Identity(std.BlockAllocator* allocator) {
        return allocator;
    }

    /// <summary>
    /// Returns an empty tag whose only role is to be passed to the overloads that take a
    /// _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarIteratorTag(GT_LSSFrame* first, GT_LSSFrame* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Builds each destination frame from the matching source frame through ConstructFrameAt. It
    /// returns the position just past the last frame built, so an empty range returns _Dest
    /// unchanged. _Dest must have room for _Last - _First frames.
    /// </summary>
    internal static unsafe GT_LSSFrame* CopyFramesUnchecked(GT_LSSFrame* _First, GT_LSSFrame* _Last, GT_LSSFrame* _Dest, std.FrameAllocator* _Al, GT_LSSFrame* hint, std._Nonscalar_ptr_iterator_tag tag) {
        for (; _First != _Last; _First++, _Dest++) {
            ConstructFrameAt(_Al, _Dest, _First);
        }
        return _Dest;
    }

    /// <summary>
    /// Assigns frames front to back by plain struct copy and returns the end of the written range.
    /// Because the copy runs forward, a destination that starts after _First but inside the source
    /// would overwrite frames before they are read.
    /// </summary>
    internal static unsafe GT_LSSFrame* CopyFrames(GT_LSSFrame* _First, GT_LSSFrame* _Last, GT_LSSFrame* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
        for (; _First != _Last; _First++, _Dest++) {
            *_Dest = *_First;
        }
        return _Dest;
    }

    /// <summary>
    /// Constructs the frame as a bitwise struct copy of source.
    /// </summary>
    internal static unsafe void ConstructFrameCore(std.FrameAllocatorCore* _Al, GT_LSSFrame* _Ptr, GT_LSSFrame* source) {
        *_Ptr = *source;
    }

    internal static unsafe void DestroyFrameCore(GT_LSSFrame* frame) {
    }

    /// <summary>
    /// Orders frames by their first 8 bytes, read as a signed 64-bit value, and ignores every later
    /// field. A frame whose value is -3 is less than one whose value is 2. Two frames with equal
    /// leading values are not less either way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FrameLess(GT_LSSFrame* _Left, GT_LSSFrame* _Right) {
        return *(long*)_Left < *(long*)_Right;
    }

    /// <summary>
    /// Swaps through a temporary, copying each frame whole; equal pointers leave the frame
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapFramesCore(GT_LSSFrame* _Left, GT_LSSFrame* _Right) {
        GT_LSSFrame frame = *_Left;
        *_Left = *_Right;
        *_Right = frame;
    }

    /// <summary>
    /// Calls MoveFramesWithPredicate on ranges that shrink by one frame from the end until at most
    /// one frame remains. For 4 frames it is called on lengths 4, 3 and 2; an empty or single-frame
    /// range makes no call.
    /// </summary>
    internal static unsafe void ReorderFramesCore(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred) {
        for (; _Last - _First > 1; _Last--) {
            MoveFramesWithPredicate(_First, _Last, _Pred);
        }
    }

    /// <summary>
    /// Insertion pass: each frame from the second onward is walked left by adjacent swaps while
    /// FramesEqual(&amp;_Pred, hole, hole - 1) holds, stopping at the front. With frames A B C, C
    /// is tested against B and, if the test holds, swapped and then tested against A. In the worst
    /// case the work grows with the square of the count.
    /// </summary>
    internal static unsafe void ReorderFramesWithValue(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred, GT_LSSFrame* hint) {
        for (GT_LSSFrame* next = _First + 1; next < _Last; next++) {
            for (GT_LSSFrame* hole = next; hole > _First && FramesEqual(&_Pred, hole, hole - 1); hole--) {
                SwapFrames(hole, hole - 1);
            }
        }
    }

    /// <summary>
    /// Moves the first frame to the last slot, then restores the order of the remaining prefix with
    /// a sift-down. count is the prefix length _Last - _First - 1, so a range of zero or one frame
    /// returns at once. At each step the child at 2 * hole + 1 is replaced by its right sibling
    /// when FramesEqual(left, right) holds. The loop stops once FramesEqual(parent, child) is
    /// false.
    /// </summary>
    internal static unsafe void MoveFramesCore(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred, GT_LSSFrame* hint) {
        long count = _Last - _First - 1;
        if (count < 1) {
            return;
        }
        SwapFrames(_First, _Last - 1);
        // child < count keeps the frame just swapped into _Last - 1 out of the sift. With 5 frames
        // count is 4, so index 0 may move to 1 or 2, from 1 only on to 3, and index 4 is never
        // reached.
        for (long hole = 0, child = 1; child < count; hole = child, child = 2 * child + 1) {
            if (child + 1 < count && FramesEqual(&_Pred, _First + child, _First + child + 1)) {
                child++;
            }
            if (!FramesEqual(&_Pred, _First + hole, _First + child)) {
                break;
            }
            SwapFrames(_First + hole, _First + child);
        }
    }

    internal static unsafe void DestroyLssProcessorCore(GT_LSSProcessor* processor) {
    }

    /// <summary>
    /// Calls ReleaseBlockRange once per block in [_First, _Last), stepping by the size of
    /// RegexBlock; an empty range does nothing.
    /// </summary>
    internal static unsafe void ReleaseThreadRange(boost.re_detail.RegexBlock* _First, boost.re_detail.RegexBlock* _Last, std.BlockAllocatorHolder* _Al, std._Nonscalar_ptr_iterator_tag tag) {
        for (; _First != _Last; _First++) {
            ReleaseBlockRange(_Al, _First);
        }
    }

    internal static unsafe void DestroyBlockCore(boost.re_detail.RegexBlock* block) {
    }

    internal static unsafe void DestroySharedMember(boost.SharedMember* member) {
    }

    /// <summary>
    /// Destroys only the path stored at the start of the iterator object, reading the iterator's
    /// own address as that path; nothing past it is touched.
    /// </summary>
    internal static unsafe void DestroyDirIteratorCore(boost.filesystem.detail.dir_itr_imp* iterator) {
        DestroyPath((boost.filesystem.path*)iterator);
    }

    /// <summary>
    /// Reads the implementation pointer from the locale's first 8 bytes and, if it is non-null,
    /// calls its vtable slot 2, which returns another pointer. If that result is non-null, its
    /// vtable slot 0 is called with the argument 1. A null implementation or a null result ends the
    /// teardown without further calls.
    /// </summary>
    internal static unsafe void DestroyLocaleCore(std.locale* locale) {
        void* imp = *(void**)locale;
        if (imp != null) {
            void* facet = ((delegate* unmanaged[Thiscall]<void*, void*>)(*(void***)imp)[2])(imp);
            if (facet != null) {
                ((delegate* unmanaged[Thiscall]<void*, uint, void*>)(*(void***)facet)[0])(facet, 1u);
            }
        }
    }

    /// <summary>
    /// The optional keeps its engaged flag in the first byte and the locale value 8 bytes in; this
    /// returns the address of that value slot.
    /// </summary>
    internal static unsafe std.locale* GetOptionalStorageAddress(OptionalLocale* optional) {
        return (std.locale*)((byte*)optional + 8);
    }

    /// <summary>
    /// Copies val's implementation pointer into the value slot, calls slot 1 of that
    /// implementation's vtable, and only then sets the flag byte to 1. val's implementation pointer
    /// is dereferenced without a check, so it must not be null.
    /// </summary>
    internal static unsafe void ConstructOptionalValue(OptionalLocale* optional, std.locale* val) {
        void* imp = *(void**)val;
        *(void**)GetOptionalStorageAddress(optional) = imp;
        ((delegate* unmanaged[Thiscall]<void*, void>)(*(void***)imp)[1])(imp);
        *(sbyte*)optional = 1;
    }

    /// <summary>
    /// Two leading separators of either slash kind followed by a non-separator, as in //srv, give
    /// true at once. Otherwise the scan stops at the first /, \ or :, and the result is true only
    /// if it stopped on a colon. C:x and abc:d give true, while a/b:c and an empty path give false.
    /// // alone gives false because n &gt; 2 fails and the scan then stops on the slash at index 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathHasContent(boost.filesystem.path* path) {
        ushort* s = GetWideStringData((std.WideStringValue*)path);
        ulong n = GetWideStringSize((std.WideString*)path);
        // n > 2 is checked first so that s[2] is within the string.
        if (n > 2ul && (s[0] == '/' || s[0] == '\\') && (s[1] == '/' || s[1] == '\\') && s[2] != '/' && s[2] != '\\') {
            return true;
        }
        ulong i = 0ul;
        while (i < n && s[i] != '/' && s[i] != '\\' && s[i] != ':') {
            i++;
        }
        return i < n && s[i] == ':';
    }

    /// <summary>
    /// Any first character followed by a colon and a separator, as in C:\x, is accepted. Otherwise
    /// the path must start with a separator, so an empty path or any other first character is
    /// rejected. A lone separator, a separator followed by a non-separator such as /a, and three
    /// leading separators such as ///x are accepted. Exactly two leading separators followed by a
    /// name pass only if another separator appears from index 2 on: //srv/share gives true, while
    /// //srv and // give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathIsValid(boost.filesystem.path* path) {
        ushort* s = GetWideStringData((std.WideStringValue*)path);
        ulong n = GetWideStringSize((std.WideString*)path);
        // s[1] and s[2] are read only after n > 2 confirms they exist.
        if (n > 2ul && s[1] == ':' && (s[2] == '/' || s[2] == '\\')) {
            return true;
        }
        if (n == 0ul || (s[0] != '/' && s[0] != '\\')) {
            return false;
        }
        if (n == 1ul || (s[1] != '/' && s[1] != '\\') || (n > 2ul && (s[2] == '/' || s[2] == '\\'))) {
            return true;
        }
        for (ulong i = 2ul; i < n; i++) {
            if (s[i] == '/' || s[i] == '\\') {
                return true;
            }
        }
        return false;
    }

    internal static unsafe boost.filesystem.path* CopyPathCore(boost.filesystem.path* path) {
        return path;
    }

    /// <summary>
    /// Returns null without allocating when _Count is zero. Otherwise _Count bytes come from new,
    /// and a null result goes to ThrowBadAlloc.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(std.CharAllocator* allocator, ulong _Count) {
        void* memory = null;
        if (_Count != 0ul) {
            memory = @new(_Count);
            if (memory == null) {
                ThrowBadAlloc();
            }
        }
        return (sbyte*)memory;
    }

    /// <summary>
    /// Counts bytes up to the first zero byte, so the terminator is excluded and _Ptr must be
    /// zero-terminated; an empty string gives 0.
    /// </summary>
    internal static unsafe ulong GetCStringSize(sbyte* _Ptr) {
        ulong length = 0ul;
        while (_Ptr[length] != 0) {
            length++;
        }
        return length;
    }

    /// <summary>
    /// The capacity at offset 24 decides where the characters live. Below 16 they are stored inside
    /// the string object itself; otherwise the first 8 bytes hold a pointer to them. Capacity 15
    /// yields the object's own address, and capacity 31 yields the stored pointer.
    /// </summary>
    internal static unsafe sbyte* GetStringData(std.NarrowStringValue* str) {
        return *(ulong*)((byte*)str + 24) < 16ul ? (sbyte*)str : *(sbyte**)str;
    }

    /// <summary>
    /// The length, excluding the terminator, is stored at offset 16.
    /// </summary>
    internal static unsafe ulong GetStringSize(std.NarrowString* str) {
        return *(ulong*)((byte*)str + 16);
    }

    /// <summary>
    /// Shrinking or keeping the size rewrites only the stored length and puts a zero at the new
    /// end, so the capacity stays. Size 10 resized to 4 sets the length to 4 and data[4] to 0.
    /// Growing hands the difference _Newsize - size and _Ch to AppendToNarrowString; 4 resized to 7
    /// passes 3.
    /// </summary>
    internal static unsafe void ResizeString(std.NarrowString* str, ulong _Newsize, sbyte _Ch) {
        ulong size = GetStringSize(str);
        if (_Newsize <= size) {
            *(ulong*)((byte*)str + 16) = _Newsize;
            GetStringData((std.NarrowStringValue*)str)[_Newsize] = 0;
        } else {
            AppendToNarrowString(str, _Newsize - size, _Ch);
        }
    }

    /// <summary>
    /// Replaces _N0 characters at _Off with _Count characters of _Right taken from _Roff. Both
    /// counts are first clamped to what is available. The result is then built in a fresh buffer of
    /// newSize + 1 bytes: prefix, inserted characters, then the tail after the replaced part. Every
    /// read from str and _Right finishes before str is written, so _Right may be str itself. _Off
    /// and _Roff must not exceed their strings' sizes, or the unsigned subtractions wrap. Example:
    /// "hello world", _Off 6, _N0 5, "there", _Roff 0, _Count 99: _Count clamps to 5, giving "hello
    /// there" of size 11.
    /// </summary>
    internal static unsafe std.NarrowString* ReplaceRange(std.NarrowString* str, ulong _Off, ulong _N0, std.NarrowString* _Right, ulong _Roff, ulong _Count) {
        ulong size = GetStringSize(str);
        if (GetStringSize(_Right) - _Roff < _Count) {
            _Count = GetStringSize(_Right) - _Roff;
        }
        if (size - _Off < _N0) {
            _N0 = size - _Off;
        }
        ulong newSize = size - _N0 + _Count;
        sbyte* data = GetStringData((std.NarrowStringValue*)str);
        sbyte* buffer = AllocateChars((std.CharAllocator*)str, newSize + 1ul);
        memmove(buffer, data, _Off);
        memmove(buffer + _Off, GetStringData((std.NarrowStringValue*)_Right) + _Roff, _Count);
        memmove(buffer + _Off + _Count, data + _Off + _N0, size - _Off - _N0);
        buffer[newSize] = 0;
        // If the result fits the current capacity, it is copied back over the existing characters
        // and the temporary buffer is freed. Otherwise the temporary buffer becomes the string's
        // storage, with capacity set to newSize.
        if (newSize <= *(ulong*)((byte*)str + 24)) {
            memmove(data, buffer, newSize + 1ul);
            delete(buffer);
        } else {
            // Only a capacity of 16 or more means the old characters sit in a separate allocation.
            // Smaller capacities store them inside the object, which must not be freed.
            if (*(ulong*)((byte*)str + 24) >= 16ul) {
                delete(data);
            }
            *(sbyte**)str = buffer;
            *(ulong*)((byte*)str + 24) = newSize;
        }
        *(ulong*)((byte*)str + 16) = newSize;
        return str;
    }

    /// <summary>
    /// Appends up to _Count wide characters of _Right starting at _Roff, clamping _Count to what
    /// _Right holds after _Roff; _Roff must not exceed _Right's size. When capacity is short, a
    /// buffer of (newSize + 1) * 2 bytes is allocated. Both the old and the appended characters are
    /// copied before the old storage is freed, so appending a string to itself still reads valid
    /// memory. With size 5, capacity 7 and 4 appended characters, newSize 9 exceeds 7, so 20 bytes
    /// are allocated and the capacity becomes 9.
    /// </summary>
    internal static unsafe std.WideString* AppendPathRange(std.WideString* str, std.WideString* _Right, ulong _Roff, ulong _Count) {
        ulong size = GetWideStringSize(str);
        if (GetWideStringSize(_Right) - _Roff < _Count) {
            _Count = GetWideStringSize(_Right) - _Roff;
        }
        ulong newSize = size + _Count;
        ushort* source = GetWideStringData((std.WideStringValue*)_Right) + _Roff;
        ushort* data = GetWideStringData((std.WideStringValue*)str);
        if (*(ulong*)((byte*)str + 24) < newSize) {
            ushort* buffer = (ushort*)@new((newSize + 1ul) * 2ul);
            memmove(buffer, data, size * 2ul);
            memmove(buffer + size, source, _Count * 2ul);
            // Only a capacity of 8 or more is treated as a separate allocation and freed; below
            // that the old characters are not released.
            if (*(ulong*)((byte*)str + 24) >= 8ul) {
                delete(data);
            }
            *(ushort**)str = buffer;
            *(ulong*)((byte*)str + 24) = newSize;
            data = buffer;
        } else {
            memmove(data + size, source, _Count * 2ul);
        }
        // The terminator and the new length are written on both paths; after a reallocation, data
        // already points at the new buffer.
        data[newSize] = 0;
        *(ulong*)((byte*)str + 16) = newSize;
        return str;
    }

    /// <summary>
    /// Brute-force forward search for the _Count characters at _Ptr, starting at _Off and returning
    /// the first matching position. A pattern longer than the string, or an _Off beyond size -
    /// _Count, returns NarrowStringNpos. An empty pattern matches at _Off when _Off is at most the
    /// size. Searching abcabc for ca from 0 returns 2.
    /// </summary>
    internal static unsafe ulong FindSubstring(std.NarrowString* str, sbyte* _Ptr, ulong _Off, ulong _Count) {
        ulong size = GetStringSize(str);
        sbyte* data = GetStringData((std.NarrowStringValue*)str);
        for (ulong pos = _Off; _Count <= size && pos <= size - _Count; pos++) {
            ulong i = 0ul;
            while (i < _Count && data[pos + i] == _Ptr[i]) {
                i++;
            }
            if (i == _Count) {
                return pos;
            }
        }
        return NarrowStringNpos;
    }

    /// <summary>
    /// Backward search returning the last match that starts at or before _Off. Scanning begins at
    /// the smaller of _Off and size - _Count, so NarrowStringNpos as _Off searches from the last
    /// possible start. Searching abcabc for bc that way starts at 4 and returns 4. A pattern longer
    /// than the string returns NarrowStringNpos.
    /// </summary>
    internal static unsafe ulong ReverseFindStringRange(std.NarrowString* str, sbyte* _Ptr, ulong _Off, ulong _Count) {
        ulong size = GetStringSize(str);
        sbyte* data = GetStringData((std.NarrowStringValue*)str);
        if (_Count <= size) {
            for (ulong pos = _Off < size - _Count ? _Off : size - _Count; ; pos--) {
                ulong i = 0ul;
                while (i < _Count && data[pos + i] == _Ptr[i]) {
                    i++;
                }
                if (i == _Count) {
                    return pos;
                }
                // pos is unsigned, so the loop breaks at 0 instead of decrementing, which would
                // wrap to ulong.MaxValue.
                if (pos == 0ul) {
                    break;
                }
            }
        }
        return NarrowStringNpos;
    }

    /// <summary>
    /// Matches single characters: returns the last position at or before _Off whose character
    /// equals any of the _Count characters at _Ptr. In a/b\c with the set / and \, the answer is 3.
    /// An empty set or empty string returns NarrowStringNpos, and an _Off past the end starts from
    /// the last character.
    /// </summary>
    internal static unsafe ulong FindLastStringRange(std.NarrowString* str, sbyte* _Ptr, ulong _Off, ulong _Count) {
        ulong size = GetStringSize(str);
        sbyte* data = GetStringData((std.NarrowStringValue*)str);
        if (_Count != 0ul && size != 0ul) {
            for (ulong pos = _Off < size ? _Off : size - 1ul; ; pos--) {
                for (ulong i = 0ul; i < _Count; i++) {
                    if (_Ptr[i] == data[pos]) {
                        return pos;
                    }
                }
                if (pos == 0ul) {
                    break;
                }
            }
        }
        return NarrowStringNpos;
    }

    /// <summary>
    /// Records the address x, not the string it points to, at offset 0, then two function pointers
    /// at offsets 8 and 16, so x must outlive every use of item. The ulong and uint variants fill
    /// the same three slots with their own writer pairs.
    /// </summary>
    internal static unsafe boost.FormatItem* AssignCStringCore(boost.FormatItem* item, sbyte** x) {
        *(sbyte***)item = x;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 8) = &WriteCharPointer;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 16) = &WriteCharPointerValue;
        return item;
    }

    /// <summary>
    /// Pairs WriteUlongPointer with WriteLongPointer for the same stored address.
    /// </summary>
    internal static unsafe boost.FormatItem* AssignULongCore(boost.FormatItem* item, ulong* x) {
        *(ulong**)item = x;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 8) = &WriteUlongPointer;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 16) = &WriteLongPointer;
        return item;
    }

    internal static unsafe boost.FormatItem* AssignUintCore(boost.FormatItem* item, uint* x) {
        *(uint**)item = x;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 8) = &WriteUintPointer;
        *(delegate*<std.OutputStream*, void*, void>*)((byte*)item + 16) = &WriteIntPointer;
        return item;
    }

    /// <summary>
    /// Element count: the byte distance from first (offset 0) to last (offset 8), divided by the
    /// 136-byte element size. An all-null vector gives 0.
    /// </summary>
    internal static unsafe ulong BufferSize(std.BufferVector* vector) {
        return (ulong)(*(byte**)((byte*)vector + 8) - *(byte**)vector) / 136ul;
    }

    /// <summary>
    /// Capacity measures to the end of storage at offset 16 instead of to last; 1360 bytes from
    /// first means 10 elements.
    /// </summary>
    internal static unsafe ulong BufferCapacity(std.BufferVector* vector) {
        return (ulong)(*(byte**)((byte*)vector + 16) - *(byte**)vector) / 136ul;
    }

    /// <summary>
    /// Unused slots between last and end of storage, counted in elements.
    /// </summary>
    internal static unsafe ulong BufferUnusedCapacity(std.BufferVector* vector) {
        return (ulong)(*(byte**)((byte*)vector + 16) - *(byte**)((byte*)vector + 8)) / 136ul;
    }

    internal static unsafe ulong BufferMaxSize(std.BufferVector* vector) {
        return MaxBufferCount((std.BufferAllocator*)vector);
    }

    internal static unsafe void ThrowBufferTooLong(std.BufferVector* vector) {
        ThrowVectorTooLong();
    }

    /// <summary>
    /// Moves the vector into a new block of _Count elements, so _Count must be at least the current
    /// size. Elements are copied into the new block first. The size is read, the old elements are
    /// destroyed and the old block is released while the header still holds the old pointers,
    /// because BufferSize and BufferCapacity read it. Only then are end, last and first rewritten:
    /// with size 3 and _Count 6, end is the new block plus 816 bytes and last is plus 408.
    /// </summary>
    internal static unsafe void ReallocateBuffers(std.BufferVector* vector, ulong _Count) {
        std.BufferAllocator* allocator = (std.BufferAllocator*)vector;
        ElementPointer* first = *(ElementPointer**)vector;
        ElementPointer* last = *(ElementPointer**)((byte*)vector + 8);
        ElementPointer* buffers = AllocateBuffers(allocator, _Count);
        UninitializedCopyRange(first, last, buffers, allocator);
        ulong size = BufferSize(vector);
        // A vector that never allocated has a null first and nothing to destroy or release.
        if (first != null) {
            DestroyBufferRange(first, last, allocator);
            ReleaseBufferRange(allocator, first, BufferCapacity(vector));
        }
        *(byte**)((byte*)vector + 16) = (byte*)buffers + _Count * 136ul;
        *(byte**)((byte*)vector + 8) = (byte*)buffers + size * 136ul;
        *(ElementPointer**)vector = buffers;
    }

    /// <summary>
    /// Destroys every element, then sets last equal to first, so the size becomes 0 while the block
    /// and capacity stay.
    /// </summary>
    internal static unsafe void ClearVectorCore(std.BufferVector* vector) {
        DestroyBufferRange(*(ElementPointer**)vector, *(ElementPointer**)((byte*)vector + 8), (std.BufferAllocator*)vector);
        *(long*)((byte*)vector + 8) = *(long*)vector;
    }

    /// <summary>
    /// Calls DeallocateBuffers on each 136-byte element in turn; an empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyBufferRange(ElementPointer* _First, ElementPointer* _Last, std.BufferAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag) {
        for (; _First != _Last; _First = (ElementPointer*)((byte*)_First + 136)) {
            DeallocateBuffers(_Al, _First);
        }
    }

    /// <summary>
    /// Constructs _Count copies of *_Pval in consecutive 136-byte slots through ConstructElement; a
    /// zero _Count constructs none.
    /// </summary>
    internal static unsafe void FillBufferValues(ElementPointer* _First, ulong _Count, ElementPointer* _Pval, std.BufferAllocator* _Al, ElementPointer* hint, std._Nonscalar_ptr_iterator_tag tag) {
        for (; _Count != 0ul; _Count--, _First = (ElementPointer*)((byte*)_First + 136)) {
            ConstructElement(_Al, _First, _Pval);
        }
    }

    /// <summary>
    /// The insert position is turned into an element index before ReserveCapacity, so the position
    /// survives if the storage is replaced; the address is then rebuilt from the current first. The
    /// tail is shifted _Count elements right with memmove, the gap is filled with copies of *_Val,
    /// and last moves forward. Inserting 2 at index 1 of 4 elements moves elements 1 to 3 into
    /// slots 3 to 5 and fills slots 1 and 2. The iterator ends at the element at that index, even
    /// when _Count is zero.
    /// </summary>
    internal static unsafe void InsertBufferValues(std.BufferVector* vector, std.BufferIterator* iterator, ListNode _Where, ulong _Count, ElementPointer* _Val) {
        ulong offset = (ulong)(*(byte**)&_Where - *(byte**)vector) / 136ul;
        if (_Count != 0ul) {
            ReserveCapacity(vector, _Count);
            byte* where = *(byte**)vector + offset * 136ul;
            byte* last = *(byte**)((byte*)vector + 8);
            memmove(where + _Count * 136ul, where, (ulong)(last - where));
            FillBufferRange((ElementPointer*)where, _Count, _Val, (std.BufferAllocator*)vector);
            *(byte**)((byte*)vector + 8) = last + _Count * 136ul;
        }
        AssignVectorRange(iterator, GetBufferAt(vector, offset), (std._Container_base0*)vector);
    }

    /// <summary>
    /// Leaves the vector empty with all three pointers null and allocates nothing; the uint version
    /// does the same.
    /// </summary>
    internal static unsafe void InitializeBufferVectorCore(std.BufferVectorCore* vector) {
        ClearVectorPointers(vector);
    }

    internal static unsafe void InitializeUintVectorCore(std.UintVectorCore* vector) {
        ClearVectorPointers(vector);
    }

    /// <summary>
    /// Empties a vector's three pointers (first, last, end of storage) without freeing anything.
    /// </summary>
    internal static unsafe void ClearVectorPointers(void* vector) {
        *(long*)vector = 0L;
        *(long*)((byte*)vector + 8) = 0L;
        *(long*)((byte*)vector + 16) = 0L;
    }

    /// <summary>
    /// Subtracting uint pointers already counts 32-bit words, so no division is needed.
    /// </summary>
    internal static unsafe ulong WordSize(CapacityHolder* holder) {
        return (ulong)(*(uint**)((byte*)holder + 8) - *(uint**)holder);
    }

    internal static unsafe ulong WordUnusedCapacity(CapacityHolder* holder) {
        return (ulong)(*(uint**)((byte*)holder + 16) - *(uint**)((byte*)holder + 8));
    }

    internal static unsafe ulong WordMaxSize(CapacityHolder* holder) {
        return MaxUintArraySize((std.UintAllocator*)holder);
    }

    internal static unsafe void ThrowWordsTooLong(CapacityHolder* holder) {
        ThrowVectorTooLong();
    }

    /// <summary>
    /// Same ordering as ReallocateBuffers, with 4-byte words. The copy into the new block, the size
    /// read and the release of the old block all happen before the three pointers are rewritten.
    /// _Count must be at least the current size.
    /// </summary>
    internal static unsafe void ReallocateWords(CapacityHolder* holder, ulong _Count) {
        std.UintAllocator* allocator = (std.UintAllocator*)holder;
        uint* first = *(uint**)holder;
        uint* last = *(uint**)((byte*)holder + 8);
        uint* words = AllocateUintArray(allocator, _Count);
        CopyUintWithAllocator(first, last, words, allocator);
        ulong size = WordSize(holder);
        if (first != null) {
            DestroyUintRange(first, last, allocator);
            ReleaseUintBuffer(allocator, first, WordCapacity(holder));
        }
        *(uint**)((byte*)holder + 16) = words + _Count;
        *(uint**)((byte*)holder + 8) = words + size;
        *(uint**)holder = words;
    }

    /// <summary>
    /// Reallocates to exactly the current size only when spare capacity exists, after which
    /// capacity equals size; with no spare room it does nothing.
    /// </summary>
    internal static unsafe void ShrinkVectorCore(CapacityHolder* holder) {
        if (WordUnusedCapacity(holder) != 0ul) {
            ReallocateWords(holder, WordSize(holder));
        }
    }

    /// <summary>
    /// For a nonzero count, checks the limit, allocates, fills every word with *_Val, and sets
    /// first, last and end so that size and capacity both equal _Count. Existing pointers are
    /// overwritten without being released, so the vector must be empty. A zero count leaves them
    /// untouched.
    /// </summary>
    internal static unsafe void ConstructBitWords(CapacityHolder* vector, ulong _Count, uint* _Val) {
        if (_Count != 0ul) {
            if (WordMaxSize(vector) < _Count) {
                ThrowWordsTooLong(vector);
            }
            uint* words = AllocateUintArray((std.UintAllocator*)vector, _Count);
            FillUintRange(words, _Count, _Val, (std.UintAllocator*)vector);
            *(uint**)vector = words;
            *(uint**)((byte*)vector + 8) = words + _Count;
            *(uint**)((byte*)vector + 16) = words + _Count;
        }
    }

    /// <summary>
    /// Writes *_Pval into each of _Count consecutive words; a zero count writes nothing.
    /// </summary>
    internal static unsafe void FillUintValues(uint* _First, ulong _Count, uint* _Pval) {
        for (ulong i = 0ul; i < _Count; i++) {
            _First[i] = *_Pval;
        }
    }

    /// <summary>
    /// The count is a separate 64-bit field at offset 24 and is not derived from any pointers.
    /// </summary>
    internal static unsafe ulong BitCount(std.BitVector* vector) {
        return *(ulong*)((byte*)vector + 24);
    }

    /// <summary>
    /// Builds a one-bit mask from the bit offset stored at offset 8; offset 5 gives 0x20. C# masks
    /// a uint shift count to its low 5 bits, so offset 33 would give 0x2. Offsets kept in 0..31
    /// avoid that.
    /// </summary>
    internal static unsafe uint GetFlagMask(FlagsHolder* flags) {
        return 1u << (int)*(ulong*)((byte*)flags + 8);
    }

    /// <summary>
    /// Copies the word pointer and the bit offset, the two fields a bit iterator carries.
    /// </summary>
    internal static unsafe void ConstructFlagsIterator(FlagsHolder* target, std.UintIteratorCore* source) {
        *(uint**)target = *(uint**)source;
        *(ulong*)((byte*)target + 8) = *(ulong*)((byte*)source + 8);
    }

    /// <summary>
    /// AdoptContainer does nothing, so only the word pointer and bit offset end up stored.
    /// </summary>
    internal static unsafe void AssignUintIteratorCore(std.UintIteratorCore* iterator, uint* _Ptr, ulong _Off, std._Container_base0* _Mypvbool) {
        AdoptContainer((std._Iterator_base0*)iterator, _Mypvbool);
        *(uint**)iterator = _Ptr;
        *(ulong*)((byte*)iterator + 8) = _Off;
    }

    /// <summary>
    /// Adds _Off to the bit offset, moves the word pointer by the whole words in the sum, and keeps
    /// the remainder in 0..31. From offset 30, +5 gives bit 35: one word forward, offset 3. The
    /// arithmetic shift rounds down for negatives, so from offset 2, -5 gives bit -3: one word
    /// back, offset 29.
    /// </summary>
    internal static unsafe void AdvanceBitIteratorCore(BufferBase* iterator, long _Off) {
        long bit = *(long*)((byte*)iterator + 8) + _Off;
        *(uint**)iterator += bit >> 5;
        *(long*)((byte*)iterator + 8) = bit & 31L;
    }

    /// <summary>
    /// Bit distance: 32 bits per word of pointer difference, plus the offset difference. Left one
    /// word past right, with offsets 3 and 30, gives 32 + 3 - 30 = 5. The result is negative when
    /// left is behind.
    /// </summary>
    internal static unsafe long DistanceBitIteratorCore(BufferBase* left, BufferBase* _Right) {
        return 32L * (*(uint**)left - *(uint**)_Right) + *(long*)((byte*)left + 8) - *(long*)((byte*)_Right + 8);
    }

    /// <summary>
    /// Orders by word pointer first, and by bit offset only within the same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBitIteratorBefore(BufferBase* left, BufferBase* _Right) {
        return *(uint**)left < *(uint**)_Right || (*(uint**)left == *(uint**)_Right && *(ulong*)((byte*)left + 8) < *(ulong*)((byte*)_Right + 8));
    }

    internal static unsafe void CheckCompatibleIterators(std.OrderedIterator* left, std.OrderedIterator* _Right) {
    }
}
