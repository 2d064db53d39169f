/*
 * Thin helpers for native frames, regex blocks, buffer and bit vectors, boost optionals, paths,
 * strings and format items. Most methods forward to one core routine or hand back an argument
 * unchanged. Default tag values are built only to steer a call to the right overload. Destroy
 * helpers take a flags word that decides whether memory is freed after the destructor runs, and
 * several release chains end in in-place destruction or in no action at all. Allocation helpers
 * cap element counts so byte sizes cannot wrap. Reserve helpers grow capacity only when the spare
 * room is too small.
 */
using boost.io.detail;
using boost.optional_detail;
using GTARRIRAW;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1 {

    /// <summary>
    /// Frees the block with delete; the allocator and the count play no part in what happens.
    /// </summary>
    internal static unsafe void ReleaseBlock(std.BlockAllocator* allocator, boost.re_detail.RegexBlock* _Ptr, ulong count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Passes the holder, viewed as a block allocator, through Identity and hands back the same
    /// pointer.
    /// </summary>
    internal static unsafe std.BlockAllocatorHolder* ForwardFilePointer(std.BlockAllocatorHolder* holder) {
        Identity((std.BlockAllocator*)holder);
        return holder;
    }

    /// <summary>
    /// Reads the target pointer held in the holder's first word.
    /// </summary>
    internal static unsafe boost.PointerTarget* ReadPointerValue(boost.PointerHolder* holder) {
        return *(boost.PointerTarget**)holder;
    }

    /// <summary>
    /// Returns the pointer unchanged; the owner argument only picks this overload.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* IdentityAnyPointer(boost.detail.sp_any_pointer* pointer, boost.AnyPointerOwner* owner) {
        return pointer;
    }

    /// <summary>
    /// Same as the previous helper, with a directory iterator argument choosing the overload.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* IdentityDirIterPointer(boost.detail.sp_any_pointer* pointer, boost.filesystem.detail.dir_itr_imp* iterator) {
        return pointer;
    }

    /// <summary>
    /// Runs through DeallocateFrame and DeallocateFrameBlock to DestroyFrameAndFree with flags 0,
    /// so the frame's destructor runs but its memory is not released here.
    /// </summary>
    internal static unsafe void DestroyFrame(std.FrameAllocator* allocator, GT_LSSFrame* _Ptr) {
        DeallocateFrame((std.FrameAllocatorCore*)allocator, _Ptr);
    }

    internal static unsafe GT_LSSFrame* CopyFramePointer(GT_LSSFrame* _Src) {
        return _Src;
    }

    /// <summary>
    /// Builds a non-scalar tag and a null frame hint, then lets CopyFramesUnchecked copy from
    /// _First up to _Last into _Dest and returns its result.
    /// </summary>
    internal static unsafe GT_LSSFrame* CopyFrameRange(GT_LSSFrame* _First, GT_LSSFrame* _Last, GT_LSSFrame* _Dest, std.FrameAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = NonscalarIteratorTag(_First, _Dest);
        return CopyFramesUnchecked(_First, _Last, _Dest, _Al, NullFramePointer(_First), tag);
    }

    /// <summary>
    /// Writes _Src into the slot and returns the slot so calls can be chained.
    /// </summary>
    internal static unsafe GT_LSSFrame** StoreFramePointer(GT_LSSFrame** _Dest, GT_LSSFrame* _Src) {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// The chain ends in NoOpRelease, so releasing a record neither destroys nor frees it.
    /// </summary>
    internal static unsafe void ReleaseRecord(std.RecordAllocator* allocator, boost.Record* _Ptr) {
        DeallocateRecord((std.RecordAllocatorCore*)allocator, _Ptr);
    }

    /// <summary>
    /// A null member is skipped; otherwise flags 1 makes DestroyAndFree run the destructor and then
    /// delete the memory.
    /// </summary>
    internal static unsafe void ReleaseSharedMember(boost.SharedMember* member) {
        if (member != null) {
            DestroyAndFree(member, 1u);
        }
    }

    /// <summary>
    /// The tag is a default value; it only selects the four-argument overload that does the work.
    /// </summary>
    internal static unsafe void ReleaseThreadRange(boost.re_detail.RegexBlock* _First, boost.re_detail.RegexBlock* _Last, std.BlockAllocatorHolder* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = EmptyIteratorTag(_First, _Last);
        ReleaseThreadRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Bit 0 of flags decides freeing: flags 1 destroys and deletes, flags 0 only destroys, as
    /// callers with in-place storage need. The pointer is returned in both cases, and after a
    /// flags-1 call it points at freed memory.
    /// </summary>
    internal static unsafe void* DestroyAndFree(boost.SharedMember* member, uint flags) {
        DestroySharedMember(member);
        if ((flags & 1u) != 0u) {
            delete(member);
        }
        return member;
    }

    /// <summary>
    /// Reads the frame pointer stored in the holder's first word.
    /// </summary>
    internal static unsafe GT_LSSFrame* ReadFramePointer(std.FrameHolder* holder) {
        return *(GT_LSSFrame**)holder;
    }

    internal static unsafe void ReleaseCountedBase(boost.detail.CountedObject* counted) {
        ReleaseCountedCore((boost.detail.sp_counted_base*)counted);
    }

    /// <summary>
    /// Null is skipped; otherwise the iterator is destroyed and deleted through flags 1.
    /// </summary>
    internal static unsafe void ReleaseDirIterator(boost.filesystem.detail.dir_itr_imp* iterator) {
        if (iterator != null) {
            DestroyDirIteratorAndFree(iterator, 1u);
        }
    }

    /// <summary>
    /// Both ends pass through CopyFramePointer unchanged before ReorderFramesCore reorders them
    /// with _Pred.
    /// </summary>
    internal static unsafe void ReorderFrames(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred) {
        ReorderFramesCore(CopyFramePointer(_First), CopyFramePointer(_Last), _Pred);
    }

    /// <summary>
    /// The null frame pointer serves only as a typed hint for the overload of
    /// ReorderFramesWithValue.
    /// </summary>
    internal static unsafe void ReorderFramesByPredicate(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred) {
        ReorderFramesWithValue(_First, _Last, _Pred, NullFramePointer(_First));
    }

    internal static unsafe void DeallocateFrame(std.FrameAllocatorCore* _Al, GT_LSSFrame* _Ptr) {
        DeallocateFrameBlock(_Al, _Ptr);
    }

    /// <summary>
    /// Returns null whatever frame is given; callers use it to build a typed null argument.
    /// </summary>
    internal static unsafe GT_LSSFrame* NullFramePointer(GT_LSSFrame* frame) {
        return null;
    }

    internal static unsafe void DeallocateRecord(std.RecordAllocatorCore* _Al, boost.Record* _Ptr) {
        NoOpRelease(_Al, _Ptr);
    }

    /// <summary>
    /// Returns a default tag; the block pointers are not read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag EmptyIteratorTag(boost.re_detail.RegexBlock* first, boost.re_detail.RegexBlock* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same flags rule as DestroyAndFree: the destructor runs in every case, delete only when bit 0
    /// is set.
    /// </summary>
    internal static unsafe void* DestroyDirIteratorAndFree(boost.filesystem.detail.dir_itr_imp* iterator, uint flags) {
        DestroyDirIteratorCore(iterator);
        if ((flags & 1u) != 0u) {
            delete(iterator);
        }
        return iterator;
    }

    /// <summary>
    /// The result is FrameLess(_Left, _Right), an ordering test rather than an equality test, and
    /// the comparer argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FramesEqual(std.FrameComparer* comparer, GT_LSSFrame* _Left, GT_LSSFrame* _Right) {
        return FrameLess(_Left, _Right);
    }

    internal static unsafe void SwapFrames(GT_LSSFrame* _Left, GT_LSSFrame* _Right) {
        SwapFramesCore(_Left, _Right);
    }

    internal static unsafe long* NullLongPointer(GT_LSSFrame* frame) {
        return null;
    }

    /// <summary>
    /// Flags 0 destroys the frame in place and leaves its memory to whoever owns it.
    /// </summary>
    internal static unsafe void DeallocateFrameBlock(std.FrameAllocatorCore* allocator, GT_LSSFrame* _Ptr) {
        DestroyFrameAndFree(_Ptr, 0u);
    }

    /// <summary>
    /// Passes the source through IdentityFrameArg to ConstructFrame, which hands off to
    /// ConstructFrameCore.
    /// </summary>
    internal static unsafe void ConstructFrameAt(std.FrameAllocator* allocator, GT_LSSFrame* _Ptr, GT_LSSFrame* source) {
        ConstructFrame((std.FrameAllocatorCore*)allocator, _Ptr, IdentityFrameArg(source));
    }

    /// <summary>
    /// Does nothing; the record release chain ends here.
    /// </summary>
    internal static unsafe void NoOpRelease(std.RecordAllocatorCore* allocator, boost.Record* _Ptr) {
    }

    /// <summary>
    /// Goes through ReleaseBlockAlloc and ReleaseBlockWrapper to DestroyBlockAndFree with flags 0,
    /// so the block is destroyed but not deleted.
    /// </summary>
    internal static unsafe void ReleaseBlockRange(std.BlockAllocatorHolder* allocator, boost.re_detail.RegexBlock* _Ptr) {
        ReleaseBlockAlloc((std.BlockAllocator*)allocator, _Ptr);
    }

    /// <summary>
    /// Same flags rule as DestroyAndFree, applied to a frame.
    /// </summary>
    internal static unsafe void* DestroyFrameAndFree(GT_LSSFrame* frame, uint flags) {
        DestroyFrameCore(frame);
        if ((flags & 1u) != 0u) {
            delete(frame);
        }
        return frame;
    }

    internal static unsafe GT_LSSFrame** IdentityFramePointerPointer(GT_LSSFrame** _Arg) {
        return _Arg;
    }

    internal static unsafe GT_LSSFrame* IdentityFramePointer(GT_LSSFrame* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Both ends pass through unchanged; a null frame pointer goes to MoveFramesCore as the typed
    /// hint.
    /// </summary>
    internal static unsafe void MoveFramesWithPredicate(GT_LSSFrame* _First, GT_LSSFrame* _Last, std.FrameComparer _Pred) {
        MoveFramesCore(CopyFramePointer(_First), CopyFramePointer(_Last), _Pred, NullFramePointer(_First));
    }

    /// <summary>
    /// Builds the tag from _First and _Dest and returns what the four-argument CopyFrames returns.
    /// </summary>
    internal static unsafe GT_LSSFrame* CopyFrames(GT_LSSFrame* _First, GT_LSSFrame* _Last, GT_LSSFrame* _Dest) {
        std._Nonscalar_ptr_iterator_tag tag = NonscalarIteratorTag(_First, _Dest);
        return CopyFrames(_First, _Last, _Dest, tag);
    }

    internal static unsafe GT_LSSFrame* IdentityFrameArg(GT_LSSFrame* _Arg) {
        return _Arg;
    }

    internal static unsafe void ConstructFrame(std.FrameAllocatorCore* _Al, GT_LSSFrame* _Ptr, GT_LSSFrame* source) {
        ConstructFrameCore(_Al, _Ptr, IdentityFrameArg(source));
    }

    internal static unsafe void ReleaseBlockAlloc(std.BlockAllocator* _Al, boost.re_detail.RegexBlock* _Ptr) {
        ReleaseBlockWrapper(_Al, _Ptr);
    }

    internal static unsafe void ReleaseBlockWrapper(std.BlockAllocator* allocator, boost.re_detail.RegexBlock* _Ptr) {
        DestroyBlockAndFree(_Ptr, 0u);
    }

    /// <summary>
    /// Same flags rule as DestroyAndFree, applied to a regex block.
    /// </summary>
    internal static unsafe void* DestroyBlockAndFree(boost.re_detail.RegexBlock* block, uint flags) {
        DestroyBlockCore(block);
        if ((flags & 1u) != 0u) {
            delete(block);
        }
        return block;
    }

    internal static unsafe GT_LSSFrame* IdentityFrameValue(GT_LSSFrame* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Frees the buffer whose pointer sits in the struct's first word when that word is nonzero; a
    /// zero word means there is nothing to free.
    /// </summary>
    internal static unsafe void FreeCryptoStruct(GT_OpenCLCryptoStruct* crypto) {
        if (*(long*)crypto != 0L) {
            free(*(void**)crypto);
        }
    }

    /// <summary>
    /// Forwards to the CRT _stat64i32 with the buffer viewed as that struct, returning 0 on success
    /// and -1 when the file cannot be read.
    /// </summary>
    internal static unsafe int GetFileStatus2(sbyte* _Filename, stat* _Stat) {
        return _stat64i32(_Filename, (_stat64i32*)_Stat);
    }

    /// <summary>
    /// Widens to double, calls the double frexp and narrows the mantissa back: 8.0f gives 0.5f with
    /// exponent 4, and 0 gives 0 with exponent 0.
    /// </summary>
    internal static unsafe float frexpf(float _X, int* _Y) {
        return (float)frexp((double)_X, _Y);
    }

    internal static float CeilingSingle(float _X) {
        return ceilf(_X);
    }

    internal static float floor(float _X) {
        return floorf(_X);
    }

    /// <summary>
    /// Calls frexpf, whose double call picks the double overload, so the two float methods do not
    /// call each other in a loop.
    /// </summary>
    internal static unsafe float frexp(float _X, int* _Y) {
        return frexpf(_X, _Y);
    }

    /// <summary>
    /// The renderer's first word holds its ARRIColor pointer; this overwrites it and does nothing
    /// with the old value.
    /// </summary>
    internal static unsafe void SetRendererColor(GTOpenCLRenderer* renderer, ARRIColor* obj) {
        *(ARRIColor**)renderer = obj;
    }

    internal static unsafe ARRIColor* GetRendererColor(GTOpenCLRenderer* renderer) {
        return *(ARRIColor**)renderer;
    }

    /// <summary>
    /// Rounds dim up to the next multiple of workgroupcubesize. For dim 1000 and size 16, 1000 % 16
    /// = 8, then (1016 / 16) * 16 = 63 * 16 = 1008; dim 1024 stays 1024. A size of 0 makes the
    /// modulo throw DivideByZeroException, and the renderer argument is not read.
    /// </summary>
    internal static unsafe int RoundToWorkgroupMultiple(GTOpenCLRenderer* renderer, uint dim, int workgroupcubesize) {
        int rounded;
        if (dim % (uint)workgroupcubesize != 0u) {
            rounded = (int)((uint)((int)dim + workgroupcubesize) / (uint)workgroupcubesize) * workgroupcubesize;
        } else {
            rounded = (int)dim;
        }
        return rounded;
    }

    internal static long MaxLongValue() {
        return long.MaxValue;
    }

    internal static ulong MaxULongValue() {
        return ulong.MaxValue;
    }

    internal static unsafe std._Container_base0* NullContainerBase(std._Iterator_base0* iterator) {
        return null;
    }

    /// <summary>
    /// Stores the result of InitLocale(true) as the locale's first word and returns the locale.
    /// </summary>
    internal static unsafe std.locale* CreateClassicLocale(std.locale* locale) {
        *(void**)locale = InitLocale(true);
        return locale;
    }

    /// <summary>
    /// FirstCache and SecondCache both take the generic category, while ThirdCache takes the system
    /// category.
    /// </summary>
    internal static unsafe void InitializeFirstCache() {
        FirstCache = GetGenericCategory();
    }

    internal static unsafe void InitializeSecondCache() {
        SecondCache = GetGenericCategory();
    }

    internal static unsafe void InitializeThirdCache() {
        ThirdCache = GetSystemCategory();
    }

    /// <summary>
    /// Both paths are treated as wide strings; the whole of p is appended to path through
    /// AppendPathRange, which passes offset 0 and the npos count.
    /// </summary>
    internal static unsafe boost.filesystem.path* AppendPath(boost.filesystem.path* path, boost.filesystem.path* p) {
        AppendPathRange((std.WideString*)path, (std.WideString*)p);
        return path;
    }

    /// <summary>
    /// True only when PathHasContent and PathIsValid both hold; PathIsValid is not called when the
    /// path has no content.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyOrValidPath(boost.filesystem.path* path) {
        bool result;
        if (PathHasContent(path) && PathIsValid(path)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    internal static unsafe boost.filesystem.path* CopyPath(boost.filesystem.path* path) {
        return CopyPathCore(path);
    }

    /// <summary>
    /// Gives the same result as IsEmptyOrValidPath.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPathNonEmpty(boost.filesystem.path* path) {
        return IsEmptyOrValidPath(path);
    }

    /// <summary>
    /// Runs the format_error destructor on the error object; nothing is thrown here, and the same
    /// holds for ThrowTooManyArgs.
    /// </summary>
    internal static unsafe void ThrowTooFewArgs(boost.io.too_few_args* error) {
        DestroyFormatError((boost.io.format_error*)error);
    }

    internal static unsafe void ThrowTooManyArgs(boost.io.too_many_args* error) {
        DestroyFormatError((boost.io.format_error*)error);
    }

    /// <summary>
    /// Same flags rule as DestroyAndFree, applied to an LSS processor.
    /// </summary>
    internal static unsafe void* DestroyLssProcessor(GT_LSSProcessor* processor, uint flags) {
        DestroyLssProcessorCore(processor);
        if ((flags & 1u) != 0u) {
            delete(processor);
        }
        return processor;
    }

    /// <summary>
    /// Replaces _N0 characters at _Off with the whole of _Right by passing offset 0 and the npos
    /// count to the six-argument overload.
    /// </summary>
    internal static unsafe std.NarrowString* ReplaceRange(std.NarrowString* str, ulong _Off, ulong _N0, std.NarrowString* _Right) {
        return ReplaceRange(str, _Off, _N0, _Right, 0ul, NarrowStringNpos);
    }

    /// <summary>
    /// Searches from _Off for the data and length of _Right; the four-argument overload does the
    /// search.
    /// </summary>
    internal static unsafe ulong FindSubstring(std.NarrowString* str, std.NarrowString* _Right, ulong _Off) {
        return FindSubstring(str, GetStringData((std.NarrowStringValue*)_Right), _Off, GetStringSize(_Right));
    }

    /// <summary>
    /// Measures the length of the NUL-terminated _Ptr first, so _Ptr must end in a zero byte.
    /// </summary>
    internal static unsafe ulong FindSubstring(std.NarrowString* str, sbyte* _Ptr, ulong _Off) {
        return FindSubstring(str, _Ptr, _Off, GetCStringSize(_Ptr));
    }

    internal static unsafe ulong ReverseFindStringRange(std.NarrowString* str, std.NarrowString* _Right, ulong _Off) {
        return ReverseFindStringRange(str, GetStringData((std.NarrowStringValue*)_Right), _Off, GetStringSize(_Right));
    }

    internal static unsafe ulong FindLastStringRange(std.NarrowString* str, std.NarrowString* _Right, ulong _Off) {
        return FindLastStringRange(str, GetStringData((std.NarrowStringValue*)_Right), _Off, GetStringSize(_Right));
    }

    /// <summary>
    /// Goes through ResetOptionalValue and ResetOptionalIfEngaged; an empty optional is left as it
    /// is.
    /// </summary>
    internal static unsafe void ResetOptional(boost.OptionalHolder* optional) {
        ResetOptionalValue((OptionalLocale*)optional);
    }

    internal static unsafe void ClearVector(std.BufferVector* vector) {
        ClearVectorCore(vector);
    }

    internal static unsafe void* DestroyLocale(std.locale* locale, uint flags) {
        DestroyLocaleCore(locale);
        if ((flags & 1u) != 0u) {
            delete(locale);
        }
        return locale;
    }

    /// <summary>
    /// Any characters added by growing the string are zero bytes.
    /// </summary>
    internal static unsafe void ResizeString(std.NarrowString* str, ulong _Newsize) {
        ResizeString(str, _Newsize, (sbyte)0);
    }

    internal static unsafe std.WideString* AppendPathRange(std.WideString* str, std.WideString* _Right) {
        return AppendPathRange(str, _Right, 0ul, WideStringNpos);
    }

    internal static unsafe void ResetOptionalValue(OptionalLocale* optional) {
        ResetOptionalIfEngaged(optional);
    }

    /// <summary>
    /// The first byte is the engaged flag, and only an engaged optional has a locale to release.
    /// </summary>
    internal static unsafe void ResetOptionalIfEngaged(OptionalLocale* optional) {
        if (*(byte*)optional != 0) {
            boost.mpl.BoolTag tag = default(boost.mpl.BoolTag);
            ReleaseOptionalLocale(optional, tag);
        }
    }

    internal static unsafe void NoOpVectorClear(std.EmptyStorage* storage) {
    }

    internal static unsafe void ShrinkVector(CapacityHolder* holder) {
        ShrinkVectorCore(holder);
    }

    /// <summary>
    /// Only runs an identity call on target and returns it; nothing is read from source.
    /// </summary>
    internal static unsafe std.BufferAllocator* ConstructVector(std.BufferVectorValue* source, std.BufferAllocator* target) {
        DestroyVectorAlloc(target);
        return target;
    }

    /// <summary>
    /// Ends in DeallocateBuffer, which deletes the array; the count is not used.
    /// </summary>
    internal static unsafe void ReleaseBufferRange(std.BufferAllocator* allocator, ElementPointer* _Ptr, ulong _Count) {
        DeallocateBuffer((Allocator*)allocator, _Ptr, _Count);
    }

    /// <summary>
    /// Destroys the held locale with flags 0, so its memory is not deleted, then clears the engaged
    /// byte so a later reset does nothing.
    /// </summary>
    internal static unsafe void ReleaseOptionalLocale(OptionalLocale* optional, boost.mpl.BoolTag tag) {
        DestroyLocale(GetOptionalLocale(optional), 0u);
        *(sbyte*)optional = 0;
    }

    internal static unsafe void DeallocateBuffer(Allocator* allocator, ElementPointer* _Ptr, ulong count) {
        delete(_Ptr);
    }

    internal static unsafe std.BufferAllocator* DestroyVectorAlloc(std.BufferAllocator* allocator) {
        IdentityVectorAlloc((Allocator*)allocator);
        return allocator;
    }

    /// <summary>
    /// Returns the storage address, because SelectLocale returns its second argument unchanged.
    /// </summary>
    internal static unsafe std.locale* GetOptionalLocale(OptionalLocale* optional) {
        boost.mpl.BoolTag tag = default(boost.mpl.BoolTag);
        return SelectLocale(optional, GetOptionalStorageAddress(optional), tag);
    }

    internal static unsafe std.UintAllocator* ConstructVectorAlloc(std.UintVectorValue* source, std.UintAllocator* target) {
        DestroyUintAlloc(target);
        return target;
    }

    /// <summary>
    /// Ends in DeallocateUintBuffer, which deletes the words; the count is not used.
    /// </summary>
    internal static unsafe void ReleaseUintBuffer(std.UintAllocator* allocator, uint* _Ptr, ulong _Count) {
        DeallocateUintBuffer((std.UintAllocatorCore*)allocator, _Ptr, _Count);
    }

    internal static unsafe Allocator* IdentityVectorAlloc(Allocator* allocator) {
        return allocator;
    }

    internal static unsafe std.locale* SelectLocale(OptionalLocale* optional, std.locale* p, boost.mpl.BoolTag tag) {
        return p;
    }

    internal static unsafe std.UintAllocator* DestroyUintAlloc(std.UintAllocator* allocator) {
        IdentityUintAlloc((std.UintAllocatorCore*)allocator);
        return allocator;
    }

    internal static unsafe void DeallocateUintBuffer(std.UintAllocatorCore* allocator, uint* _Ptr, ulong count) {
        delete(_Ptr);
    }

    internal static unsafe void* OptionalValuePointer(boost.optional_detail.OptionalStorage* storage) {
        return storage;
    }

    internal static unsafe std.UintAllocatorCore* IdentityUintAlloc(std.UintAllocatorCore* allocator) {
        return allocator;
    }

    internal static unsafe boost.FormatItem* AssignCString(boost.FormatItem* item, sbyte** x) {
        return AssignCStringCore(item, x);
    }

    internal static unsafe boost.FormatItem* AssignULongPointer(boost.FormatItem* item, ulong* x) {
        return AssignULongCore(item, x);
    }

    internal static unsafe boost.FormatItem* AssignUintPointer(boost.FormatItem* item, uint* x) {
        return AssignUintCore(item, x);
    }

    /// <summary>
    /// The non-scalar tag picks the four-argument overload for the 136-byte elements.
    /// </summary>
    internal static unsafe void DestroyBufferRange(ElementPointer* _First, ElementPointer* _Last, std.BufferAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = GetBufferIteratorTag(_First, _Last);
        DestroyBufferRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// The scalar tag picks the overload that does nothing, since uint words need no destructor.
    /// </summary>
    internal static unsafe void DestroyUintRange(uint* _First, uint* _Last, std.UintAllocator* _Al) {
        std._Scalar_ptr_iterator_tag tag = GetUintIteratorTag(_First, _Last);
        DestroyUintRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// The hint is dropped and the two-argument overload allocates.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(std.CharAllocator* allocator, ulong _Count, void* hint) {
        return AllocateChars(allocator, _Count);
    }

    /// <summary>
    /// New optionals start empty: ConstructOptionalBase clears the engaged byte.
    /// </summary>
    internal static unsafe boost.OptionalHolder* ConstructOptional(boost.OptionalHolder* optional) {
        ConstructOptionalBase((OptionalLocale*)optional);
        return optional;
    }

    /// <summary>
    /// Elements are 136 bytes apart from the array pointer in the vector's first word, so position
    /// 2 is 272 bytes in. No bounds check is made.
    /// </summary>
    internal static unsafe ElementPointer* GetBufferAt(std.BufferVector* vector, ulong _Pos) {
        return (ElementPointer*)(*(byte**)vector + _Pos * 136ul);
    }

    internal static unsafe OptionalLocale* ConstructOptionalBase(OptionalLocale* optional) {
        *(sbyte*)optional = 0;
        return optional;
    }

    internal static unsafe std.BitAllocator* IdentityVectorAllocRef(std.BitAllocator* allocator) {
        return allocator;
    }

    /// <summary>
    /// Ignores the allocator; InitializeBufferVectorCore sets up the vector core.
    /// </summary>
    internal static unsafe std.BufferVectorValue* ResetVectorIterator(std.BufferVectorValue* vector, Allocator* allocator) {
        InitializeBufferVectorCore((std.BufferVectorCore*)vector);
        return vector;
    }

    internal static unsafe void NoOpReleaseX(std.EmptyStorage* storage) {
    }

    /// <summary>
    /// Rounds a bit count up to 32-bit words: 0 gives 0, 32 gives 1, and 33 gives (33 + 31) / 32 =
    /// 2.
    /// </summary>
    internal static ulong BitWordCount(ulong _Count) {
        return (_Count + 32ul - 1ul) / 32ul;
    }

    /// <summary>
    /// Sets up an empty word vector, then ConstructBitWords builds it for _Count from the value
    /// that _Val points to.
    /// </summary>
    internal static unsafe CapacityHolder* InitializeBitVector(CapacityHolder* vector, ulong _Count, uint* _Val, std.BitAllocator* _Al) {
        ConstructBitAlloc((std.UintVectorValue*)vector, _Al);
        ConstructBitWords(vector, _Count, IdentityUint(_Val));
        return vector;
    }

    internal static unsafe std.UintVectorValue* ConstructBitAlloc(std.UintVectorValue* vector, std.BitAllocator* allocator) {
        InitializeUintVectorCore((std.UintVectorCore*)vector);
        return vector;
    }

    /// <summary>
    /// Goes through AllocateUintNodes to AllocateUintRaw with a null hint.
    /// </summary>
    internal static unsafe uint* AllocateUintArray(std.UintAllocator* allocator, ulong _Count) {
        return AllocateUintNodes((std.UintAllocatorCore*)allocator, _Count);
    }

    /// <summary>
    /// Ends at MaxUintAllocCount, 2^62 - 1 words.
    /// </summary>
    internal static unsafe ulong MaxUintArraySize(std.UintAllocator* allocator) {
        return MaxUintAllocSize((std.UintAllocatorCore*)allocator);
    }

    internal static unsafe uint* AllocateUintNodes(std.UintAllocatorCore* allocator, ulong _Count) {
        return AllocateUintRaw(_Count, null);
    }

    internal static unsafe ulong MaxUintAllocSize(std.UintAllocatorCore* _Al) {
        return MaxUintAllocCount(_Al);
    }

    /// <summary>
    /// 4611686018427387903 is 2^62 - 1, the largest count whose byte size, count times 4, fits in a
    /// ulong.
    /// </summary>
    internal static unsafe ulong MaxUintAllocCount(std.UintAllocatorCore* allocator) {
        return 4611686018427387903ul;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetBufferIteratorTag(ElementPointer* first, ElementPointer* last) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std._Scalar_ptr_iterator_tag GetUintIteratorTag(uint* first, uint* last) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Does nothing; uint words have no destructor to run.
    /// </summary>
    internal static unsafe void DestroyUintRange(uint* _First, uint* _Last, std.UintAllocator* _Al, std._Scalar_ptr_iterator_tag tag) {
    }

    internal static unsafe uint* IdentityUint(uint* _Val) {
        return _Val;
    }

    /// <summary>
    /// Both tag arguments are _First; FillUintWithCount drops the allocator and hint and calls
    /// FillUintValues.
    /// </summary>
    internal static unsafe void FillUintRange(uint* _First, ulong _Count, uint* _Pval, std.UintAllocator* _Al) {
        std._Scalar_ptr_iterator_tag tag = GetUintIteratorTag(_First, _First);
        FillUintWithCount(_First, _Count, _Pval, _Al, NullUintPointer(_First), tag);
    }

    internal static unsafe uint* AllocateUintRaw(ulong _Count, uint* hint) {
        void* memory = null;
        if (_Count != 0ul) {
            if (4611686018427387903ul >= _Count) {
                memory = @new(_Count * 4ul);
            }
            if (memory == null) {
                ThrowBadAlloc();
            }
        }
        return (uint*)memory;
    }

    /// <summary>
    /// Same arithmetic as GetBufferAt: the base pointer plus _Pos times 136 bytes.
    /// </summary>
    internal static unsafe ElementPointer* BufferAtPosition(std.BufferVector* vector, ulong _Pos) {
        return (ElementPointer*)(*(byte**)vector + _Pos * 136ul);
    }

    /// <summary>
    /// Capacity changes only when the spare room is smaller than _Count. Comparing max minus size
    /// with _Count keeps size plus count from overflowing before ThrowBufferTooLong. With capacity
    /// 10, size 8 and _Count 5, only 2 are spare, so ReallocateBuffers gets GrowCapacity(13) = 15.
    /// </summary>
    internal static unsafe void ReserveCapacity(std.BufferVector* vector, ulong _Count) {
        if (BufferUnusedCapacity(vector) < _Count) {
            if (BufferMaxSize(vector) - BufferSize(vector) < _Count) {
                ThrowBufferTooLong(vector);
            }
            ReallocateBuffers(vector, GrowCapacity(vector, BufferSize(vector) + _Count));
        }
    }

    internal static long LongMaxValue() {
        return MaxLongValue();
    }

    /// <summary>
    /// Grows by half again, rounding down, unless that would pass the maximum size; in that case 0
    /// is used and then lifted to _Count. Capacity 10 with _Count 13 gives 15, capacity 10 with
    /// _Count 20 gives 20, and capacity 0 gives _Count.
    /// </summary>
    internal static unsafe ulong GrowCapacity(std.BufferVector* vector, ulong _Count) {
        ulong capacity = BufferCapacity(vector);
        ulong grown;
        if (BufferMaxSize(vector) - capacity / 2ul < capacity) {
            grown = 0ul;
        } else {
            grown = capacity + capacity / 2ul;
        }
        if (grown < _Count) {
            grown = _Count;
        }
        return grown;
    }

    /// <summary>
    /// Goes through AllocateBufferNodes to AllocateBufferArray with a null hint.
    /// </summary>
    internal static unsafe ElementPointer* AllocateBuffers(std.BufferAllocator* allocator, ulong _Count) {
        return AllocateBufferNodes((Allocator*)allocator, _Count);
    }

    internal static unsafe ulong MaxBufferCount(std.BufferAllocator* allocator) {
        return MaxBufferAllocSize((Allocator*)allocator);
    }

    internal static unsafe ElementPointer* AllocateBufferNodes(Allocator* allocator, ulong _Count) {
        return AllocateBufferArray(_Count, null);
    }

    internal static unsafe ulong MaxBufferAllocSize(Allocator* _Al) {
        return MaxBufferAllocCount(_Al);
    }

    /// <summary>
    /// 135637824071393761 is ulong.MaxValue / 136 rounded down, so count times the 136-byte element
    /// size fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxBufferAllocCount(Allocator* allocator) {
        return 135637824071393761ul;
    }

    internal static unsafe CtypeFacet* IdentityBuffer(CtypeFacet* x) {
        return x;
    }

    /// <summary>
    /// Returns the pointer to the larger value; on a tie _Left is returned.
    /// </summary>
    internal static unsafe ulong* MaxULongPointer(ulong* _Left, ulong* _Right) {
        ulong* larger;
        if (*_Left < *_Right) {
            larger = _Right;
        } else {
            larger = _Left;
        }
        return larger;
    }

    internal static unsafe void DeallocateBuffers(std.BufferAllocator* allocator, ElementPointer* _Ptr) {
        DeallocateBuffer((Allocator*)allocator, _Ptr);
    }

    internal static unsafe uint* NullUintPointer(uint* value) {
        return null;
    }

    internal static unsafe void FillUintWithCount(uint* _First, ulong _Count, uint* _Pval, std.UintAllocator* allocator, uint* hint, std._Scalar_ptr_iterator_tag tag) {
        FillUintValues(_First, _Count, _Pval);
    }

    internal static unsafe ElementPointer* IdentityBufferPointer(ElementPointer* _Val) {
        return _Val;
    }

    internal static unsafe ElementPointer* IdentityBufferValue(ElementPointer* _Val) {
        return _Val;
    }

    /// <summary>
    /// Builds the tag and a null typed hint and passes _Count and _Pval on to FillBufferValues.
    /// </summary>
    internal static unsafe void FillBufferRange(ElementPointer* _First, ulong _Count, ElementPointer* _Pval, std.BufferAllocator* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = GetBufferIteratorTag(_First, _First);
        FillBufferValues(_First, _Count, _Pval, _Al, NullBufferPointer(_First), tag);
    }

    /// <summary>
    /// Same rules as AllocateUintRaw with 136-byte elements: 0 gives null, while a count that is
    /// too large or a failed allocation goes to ThrowBadAlloc.
    /// </summary>
    internal static unsafe ElementPointer* AllocateBufferArray(ulong _Count, ElementPointer* hint) {
        void* memory = null;
        if (_Count != 0ul) {
            if (135637824071393761ul >= _Count) {
                memory = @new(_Count * 136ul);
            }
            if (memory == null) {
                ThrowBadAlloc();
            }
        }
        return (ElementPointer*)memory;
    }

    /// <summary>
    /// Negates IsLessOrderedIterator, so equal iterators give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotLessOrderedIterator(std.OrderedIterator* left, std.OrderedIterator* _Right) {
        bool result;
        if (!IsLessOrderedIterator(left, _Right)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    internal static unsafe std.locale* GetOptionalLocaleFromHolder(boost.OptionalHolder* optional) {
        return GetOptionalLocaleValue((OptionalLocale*)optional);
    }

    /// <summary>
    /// True when the optional holds a value, because it negates IsEmptyOptional.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoValue(boost.OptionalHolder* optional) {
        bool result;
        if (!IsEmptyOptional(optional)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reads the word that the holder's first field points to and tests it against GetFlagMask. A
    /// word of 0b1010 with mask 0b0010 gives true; with mask 0b0100 it gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlagSet(FlagsHolder* flags) {
        bool result;
        if ((*(int*)GetUintPointer(flags) & (int)GetFlagMask(flags)) != 0) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// After CheckCompatibleIterators, compares the first words of the two iterators as unsigned
    /// 64-bit values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessOrderedIterator(std.OrderedIterator* left, std.OrderedIterator* _Right) {
        CheckCompatibleIterators(left, _Right);
        bool result;
        if (*(ulong*)left < *(ulong*)_Right) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Empty means the engaged byte is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyOptional(boost.OptionalHolder* optional) {
        bool result;
        if (!IsOptionalEngaged((OptionalLocale*)optional)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    internal static unsafe std.locale* GetOptionalLocaleValue(OptionalLocale* optional) {
        boost.mpl.BoolTag tag = default(boost.mpl.BoolTag);
        return SelectLocaleFrom(optional, GetOptionalStorageAddress(optional), tag);
    }

    /// <summary>
    /// Sets the bit iterator to the vector's first word at bit offset 0 and links it to the vector.
    /// </summary>
    internal static unsafe StreamBuffer* CopyVectorFromBuffer(std.BitVector* vector, StreamBuffer* iterator) {
        AssignUintRange(iterator, *(uint**)vector, (std._Container_base0*)vector);
        return iterator;
    }

    /// <summary>
    /// Points the iterator at the start of the element array and links it to the vector.
    /// </summary>
    internal static unsafe std.BufferIterator* CopyVectorFromRange(std.BufferVector* vector, std.BufferIterator* iterator) {
        AssignVectorRange(iterator, *(ElementPointer**)vector, (std._Container_base0*)vector);
        return iterator;
    }

    internal static unsafe std.BufferIterator* InsertBufferRange(std.BufferVector* vector, std.BufferIterator* iterator, ListNode _Where, ulong _Count, ElementPointer* _Val) {
        InsertBufferValues(vector, iterator, _Where, _Count, _Val);
        return iterator;
    }

    internal static unsafe uint* GetUintPointer(FlagsHolder* flags) {
        return *(uint**)flags;
    }

    internal static unsafe FlagsHolder* ConvertVecAlloc(StreamBuffer* source, FlagsHolder* target) {
        ConstructFlagsIterator(target, (std.UintIteratorCore*)source);
        return target;
    }

    /// <summary>
    /// Any nonzero first byte counts as engaged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOptionalEngaged(OptionalLocale* optional) {
        return *(byte*)optional != 0;
    }

    internal static unsafe std.locale* SelectLocaleFrom(OptionalLocale* optional, std.locale* p, boost.mpl.BoolTag tag) {
        return p;
    }

    internal static unsafe StreamBuffer* AssignUintRange(StreamBuffer* iterator, uint* _Ptr, std._Container_base0* _Mypvbool) {
        AssignBitIteratorRange((BufferBase*)iterator, _Ptr, _Mypvbool);
        return iterator;
    }

    internal static unsafe StreamBuffer* OffsetIterator(StreamBuffer* iterator, long _Off) {
        AdvanceBitIteratorCore((BufferBase*)iterator, _Off);
        return iterator;
    }

    internal static unsafe long DistanceIterators(StreamBuffer* iterator, BufferBase* _Right) {
        return DistanceBitIteratorCore((BufferBase*)iterator, _Right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotLessBitIterator(BufferBase* left, BufferBase* _Right) {
        bool result;
        if (!IsBitIteratorBefore(left, _Right)) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    internal static unsafe std.BufferIterator* AssignVectorRange(std.BufferIterator* iterator, ElementPointer* _Parg, std._Container_base0* _Pvector) {
        AssignBufferIteratorRange((ListNode*)iterator, _Parg, _Pvector);
        return iterator;
    }

    /// <summary>
    /// Copy construction goes through the two-argument ConstructOptionalBase, so the copy is
    /// engaged only when rhs is.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.OptionalHolder* ConstructOptional(boost.OptionalHolder* optional, boost.OptionalHolder* rhs) {
        ConstructOptionalBase((OptionalLocale*)optional, (OptionalLocale*)rhs);
        return optional;
    }

    internal static unsafe void* VoidOptionalPointer(boost.optional_detail.OptionalStorage* storage) {
        return storage;
    }

    /// <summary>
    /// The bit count is words times 32, unless the word count is at least 576460752303423487
    /// (ulong.MaxValue / 32 rounded down); then the result saturates at ulong.MaxValue instead of
    /// wrapping.
    /// </summary>
    internal static unsafe ulong MaxVectorSize(std.BitVector* vector) {
        ulong words = WordMaxSize((CapacityHolder*)vector);
        ulong bits;
        if (words < 576460752303423487ul) {
            bits = words * 32ul;
        } else {
            bits = ulong.MaxValue;
        }
        return bits;
    }

    /// <summary>
    /// The vector is empty when BitCount returns 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyStd(std.BitVector* vector) {
        bool result;
        if (BitCount(vector) == 0ul) {
            result = true;
        } else {
            result = false;
        }
        return result;
    }

    internal static unsafe std.UintIterator* AssignVectorFromUint(CapacityHolder* holder, std.UintIterator* iterator) {
        AssignUintIterator(iterator, *(uint**)holder, (std._Container_base0*)holder);
        return iterator;
    }

    /// <summary>
    /// Adds _Pos words, that is _Pos * 4 bytes, to the array pointer; no bounds check is made.
    /// </summary>
    internal static unsafe uint* GetUintAt(CapacityHolder* holder, ulong _Pos) {
        return *(uint**)holder + _Pos;
    }

    internal static unsafe void NoOpRange(std.BufferVector* vector, ElementPointer* first, ElementPointer* last) {
    }

    /// <summary>
    /// The bit offset starts at 0, the first bit of the word at _Ptr.
    /// </summary>
    internal static unsafe BufferBase* AssignBitIteratorRange(BufferBase* iterator, uint* _Ptr, std._Container_base0* _Mypvbool) {
        AssignUintIteratorCore((std.UintIteratorCore*)iterator, _Ptr, 0ul, _Mypvbool);
        return iterator;
    }

    /// <summary>
    /// The element pointer goes into the node's first word before the container link is set.
    /// </summary>
    internal static unsafe ListNode* AssignBufferIteratorRange(ListNode* node, ElementPointer* _Parg, std._Container_base0* _Pvector) {
        *(ElementPointer**)node = _Parg;
        AdoptContainer((std._Iterator_base0*)node, (void*)_Pvector);
        return node;
    }

    /// <summary>
    /// The copy starts empty and takes a locale only when rhs is engaged, so copying an empty
    /// optional builds nothing.
    /// </summary>
    [SpecialName]
    internal static unsafe OptionalLocale* ConstructOptionalBase(OptionalLocale* optional, OptionalLocale* rhs) {
        *(sbyte*)optional = 0;
        if (IsOptionalEngaged(rhs)) {
            ConstructOptionalValue(optional, GetOptionalLocaleValue(rhs));
        }
        return optional;
    }

    /// <summary>
    /// Same rule as ReserveCapacity, but for word storage, with CalculateGrowth choosing the new
    /// capacity.
    /// </summary>
    internal static unsafe void ReserveUint(CapacityHolder* holder, ulong _Count) {
        if (WordUnusedCapacity(holder) < _Count) {
            if (WordMaxSize(holder) - WordSize(holder) < _Count) {
                ThrowWordsTooLong(holder);
            }
            ReallocateWords(holder, CalculateGrowth(holder, WordSize(holder) + _Count));
        }
    }

    internal static unsafe void NoOpBitIteratorPair(BufferBase* left, BufferBase* right) {
    }

    internal static unsafe std.BufferIterator* OffsetBufferIterator(std.BufferIterator* iterator, long _Off) {
        AdvanceNodeByOffset((ListNode*)iterator, _Off);
        return iterator;
    }

    internal static unsafe std.UintIterator* AssignUintIterator(std.UintIterator* iterator, uint* _Parg, std._Container_base0* _Pvector) {
        CreateIterator((ForwardIterator*)iterator, _Parg, _Pvector);
        return iterator;
    }

    /// <summary>
    /// Moves the iterator by _Off through AdvanceUintIterator and returns the same iterator.
    /// </summary>
    internal static unsafe std.UintIterator* OffsetUintIterator(std.UintIterator* iterator, long _Off) {
        AdvanceUintIterator((ForwardIterator*)iterator, _Off);
        return iterator;
    }
}
