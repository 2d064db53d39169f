internal partial class Module1
{
    /// <summary>
    /// This static keeps one fixed address for as long as it exists, because of the
    /// FixedAddressValueType attribute. Native code can therefore hold a raw pointer to it, and the
    /// garbage collector never moves it. Every static in this class marked the same way behaves
    /// alike.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ModuleLoading.Progress.State FirstProgressState;

    /// <summary>
    /// A one-byte bool flag at a stable address. Native code that reads it through a pointer sees 0
    /// for false and a nonzero byte for true.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsDefaultDomain;

    /// <summary>
    /// The second of four statics of the same progress-state type. Each is separate storage, so
    /// writing one leaves the other three unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ModuleLoading.Progress.State SecondProgressState;

    /// <summary>
    /// The third progress-state slot. Like the others it starts at the type's default value until
    /// something assigns it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ModuleLoading.Progress.State ThirdProgressState;

    /// <summary>
    /// Kept as an int rather than a bool, so it can act as a 0/1 marker or a counter. Its location
    /// can also be passed to System.Threading.Interlocked, which works on int fields.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UnloadEntered;

    /// <summary>
    /// This int flag is independent of UnloadEntered. Setting one does not change the other, so
    /// code that needs both must write both.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int UnloadFlag;

    /// <summary>
    /// The fourth progress-state slot, with the same fixed-address guarantee as the other three.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ModuleLoading.Progress.State FourthProgressState;

    /// <summary>
    /// This count is unsigned 64-bit. In unchecked code, decrementing it from 0 wraps to
    /// 18446744073709551615 instead of going negative, so any decrement must test for zero first.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Points at a native array of unmanaged parameterless function pointers. Each element can be
    /// called directly with no marshalling, but only if it holds a real callable address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*< void >* __onexitbegin_app_domain;

    /// <summary>
    /// Has the same element type as the begin pointer, so the slot count between them is plain
    /// pointer subtraction. For example, if end is 24 bytes past begin, with 8-byte slots, then end
    /// - begin is 3.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*< void >* __onexitend_app_domain;

    /// <summary>
    /// A signed int counter. A value of 0 and negative values are both representable, so code that
    /// treats it as a count must guard against going below zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int AppDomainUserCount;

    /// <summary>
    /// Has the same void* type that _getFiberPtrId returns. A value from that call can be stored
    /// here and compared later by simple pointer equality.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* SavedFiberPointer;

    /// <summary>
    /// Reverses EncodePointer within the same process: DecodePointer(EncodePointer(p)) gives back
    /// p. A stored encoded pointer must be decoded before it is called or dereferenced. The
    /// ReliabilityContract states that the call does not corrupt state when used in constrained
    /// regions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer(void* Ptr);

    /// <summary>
    /// Scrambles a pointer with a per-process value. The result is meaningful only to DecodePointer
    /// in the same process, so encoded values must never be written to disk or sent to another
    /// process.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* Ptr);

    /// <summary>
    /// Returns null when the request cannot be met. For a size of 0 it may return either null or a
    /// unique pointer. Every non-null result must go to a free-bound entry exactly once.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(ulong p0);

    /// <summary>
    /// Passing null does nothing. Passing a pointer that did not come from the same C runtime's
    /// malloc, or freeing the same pointer twice, corrupts the heap.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    /// <summary>
    /// Runs the std::locale::id constructor in place on caller storage p0 and returns p0. p1 is the
    /// starting id value; 0 means no index is assigned yet, so the library assigns one the first
    /// time the id is read as a number.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0id@locale@std@@QEAA@_K@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale.id* ConstructLocaleId(std.locale.id* p0, ulong p1);

    /// <summary>
    /// Binds to the same malloc export as malloc and AllocateArray. Memory it returns is released
    /// through any of the free-bound entries, which all reach the same free export.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Gives the number of bytes a caller must reserve for the buffer passed to
    /// __CxxRegisterExceptionObject. A buffer smaller than this lets the registration write past
    /// its end.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Inspects exception information p0 and reports whether the exception in flight is a rethrow
    /// of one already being handled. The handler epilogue uses this answer when it unregisters the
    /// exception object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Raises a native C++ exception. p0 is the thrown object and p1 the type descriptor that catch
    /// clauses match against. The call never returns normally, so any statement after it runs only
    /// through unwinding.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Closes the bracket opened by __CxxRegisterExceptionObject. It takes the same buffer p0, and
    /// p1 says whether the handler ended by rethrowing. If the flag is wrong, the exception object
    /// is destroyed at the wrong time.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Decides whether a native C++ exception matches a catch clause. It takes the exception
    /// information, the catch type descriptor, a flags int and a copy target, and the returned
    /// filter code selects handle or continue searching.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Resolves to the same free export as free and delete. So an array from AllocateArray, or from
    /// any malloc-bound entry, can be released here, and element destructors are not run by this
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArray(void* p0);

    /// <summary>
    /// Records the current exception in buffer p1, sized by __CxxQueryExceptionSize, before a catch
    /// body runs. It must be paired with exactly one __CxxUnregisterExceptionObject on the same
    /// buffer once the body ends.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Unlike memcpy, this copies correctly when source and destination overlap. Moving 5 bytes
    /// from buf to buf+2 leaves the original 5 bytes at buf+2..buf+6. It returns p0, and p2 counts
    /// bytes, not elements.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "memmove", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Throws std::length_error with the message at p0 and never returns. Callers use it when a
    /// requested container size exceeds the largest size allowed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Xlength_error@std@@YAXPEBD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowLengthError(sbyte* p0);

    /// <summary>
    /// Throws std::out_of_range with the message at p0 and never returns. An index past the last
    /// element is the usual trigger.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Xout_of_range@std@@YAXPEBD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowOutOfRange(sbyte* p0);

    /// <summary>
    /// Copy-constructs std::exception p1 into storage p0 and returns p0. The copy must later get
    /// its own DestroyException call, separate from the source.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??0exception@std@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

    /// <summary>
    /// Runs the std::exception destructor on p0 without freeing p0's memory. Whoever allocated the
    /// storage still releases it separately.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??1exception@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyException(std.exception* p0);

    /// <summary>
    /// Throws std::bad_alloc and never returns, matching what operator new does when memory runs
    /// out.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Xbad_alloc@std@@YAXXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowBadAlloc();

    /// <summary>
    /// Returns true only when none of eofbit, failbit or badbit is set. A stream that has just read
    /// its last byte and hit end of file reports false even though the data was read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?good@ios_base@std@@QEBA_NXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsStreamGood(std.ios_base* p0);

    /// <summary>
    /// Reads the format flag word without changing it. Each flag is one bit, so individual settings
    /// are tested with a bitwise AND.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?flags@ios_base@std@@QEBAHXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamFlags(std.ios_base* p0);

    /// <summary>
    /// Returns the minimum field width for the next formatted output. The width is 0 by default,
    /// which means no padding.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?width@ios_base@std@@QEBA_JXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long StreamWidth(std.ios_base* p0);

    /// <summary>
    /// Sets the field width to p1 and returns the previous width. Most formatted inserts reset the
    /// width to 0 after one use, so it must be set again before each padded field.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?width@ios_base@std@@QEAA_J_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long StreamWidth(std.ios_base* p0, long p1);

    /// <summary>
    /// Runs the base stream-buffer destructor on p0 only. Storage and any derived-class cleanup are
    /// the caller's responsibility.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??1?$basic_streambuf@DU?$char_traits@D@std@@@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStreamBuffer(std.FileStreamBuffer* p0);

    /// <summary>
    /// Destroys the basic_ios part of p0, which includes its locale and state. It must run after
    /// the derived stream parts are destroyed, not before.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??1?$basic_ios@DU?$char_traits@D@std@@@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStreamChannel(std.StreamChannel* p0);

    /// <summary>
    /// ORs p1 into the current state bits instead of replacing them. If the resulting state matches
    /// the stream's exception mask, the call throws. p2 asks for the current exception to be
    /// rethrown.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setstate@?$basic_ios@DU?$char_traits@D@std@@@std@@QEAAXH_N@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetChannelState(std.StreamChannel* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Returns the stream buffer the stream reads or writes through. The result may be null, in
    /// which case every I/O operation sets badbit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?rdbuf@?$basic_ios@DU?$char_traits@D@std@@@std@@QEBAPEAV?$basic_streambuf@DU?$char_traits@D@std@@@2@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.FileStreamBuffer* GetChannelBuffer(std.StreamChannel* p0);

    /// <summary>
    /// Formats a signed 32-bit value as decimal text, honoring the current width, fill and base
    /// flags. It returns p0 so inserts can be chained.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@H@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteNumber(std.OutputStream* p0, int p1);

    /// <summary>
    /// The unsigned int overload. A value of 4294967295 prints as that number, not as -1, because
    /// the mangled signature takes unsigned int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@I@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteNumber(std.OutputStream* p0, uint p1);

    /// <summary>
    /// Destroys a combined input/output stream object p0. The buffer it was built on is not
    /// destroyed and must be released on its own.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??1?$basic_iostream@DU?$char_traits@D@std@@@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStreamHandle(std.StreamHandle* p0);

    /// <summary>
    /// Returns the start of the read area. For example, with eback=b, gptr=b+3 and egptr=b+10,
    /// three characters have been consumed and seven remain.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?eback@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferReadBegin(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the next character to read. When it equals the end of the read area, the buffer must
    /// refill before more input can be taken.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?gptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferReadPosition(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns one past the last readable character. The count still available is egptr minus gptr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?egptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferReadEnd(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the start of the write area. pptr minus pbase gives the number of characters written
    /// but not yet flushed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?pbase@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferWriteBegin(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the next free write slot. When it reaches epptr, the next character forces an
    /// overflow call that empties the buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?pptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferWritePosition(std.FileStreamBuffer* p0);

    /// <summary>
    /// Moves the read position by p1 characters, and p1 may be negative. The new position must stay
    /// inside [eback, egptr], because the call does not check bounds.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?gbump@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdvanceReadPosition(std.FileStreamBuffer* p0, int p1);

    /// <summary>
    /// Sets the read area to begin p1, current p2 and end p3. The pointers must satisfy p1 &lt;= p2
    /// &lt;= p3, and passing three nulls leaves no read area.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setg@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXPEAD00@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetReadArea(std.FileStreamBuffer* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Returns the end of the write area. If it equals pbase, the buffer has no write storage and
    /// every put goes straight to overflow.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?epptr@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEBAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* BufferWriteEnd(std.FileStreamBuffer* p0);

    /// <summary>
    /// Advances the write position by p1 characters after the caller has copied them in directly.
    /// Going past epptr is not checked.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?pbump@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdvanceWritePosition(std.FileStreamBuffer* p0, int p1);

    /// <summary>
    /// Sets the write area to [p1, p2) and places the current position at p1. Any characters
    /// pending in the old area are dropped unless they were flushed first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setp@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXPEAD0@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWriteArea(std.FileStreamBuffer* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The three-pointer overload also sets the current write position. The write area becomes
    /// begin p1, current p2 and end p3, so part of the area counts as already written.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setp@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXPEAD00@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWriteArea(std.FileStreamBuffer* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Steps the read position back by one character and returns the new position. This is the
    /// primitive behind putting a character back into the input.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Gndec@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* DecrementReadPosition(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the padding character used when output is shorter than the field width. It is a
    /// space unless it has been changed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?fill@?$basic_ios@DU?$char_traits@D@std@@@std@@QEBADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte ChannelFill(std.StreamChannel* p0);

    /// <summary>
    /// Runs the protected default constructor of basic_ios on p0. The object has no buffer or
    /// locale setup yet and must be initialized before any I/O.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$basic_ios@DU?$char_traits@D@std@@@std@@IEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamChannel* ConstructStreamChannel(std.StreamChannel* p0);

    /// <summary>
    /// Builds an input/output stream in p0 over buffer p1. The trailing int tells the constructor
    /// whether it must also build the shared virtual base; pass nonzero when p0 is the most derived
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$basic_iostream@DU?$char_traits@D@std@@@std@@QEAA@PEAV?$basic_streambuf@DU?$char_traits@D@std@@@1@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamHandle* ConstructStreamHandle(std.StreamHandle* p0, std.FileStreamBuffer* p1, int p2);

    /// <summary>
    /// Default-constructs a stream buffer in p0. All read and write pointers start null and the
    /// buffer takes a copy of the global locale.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.FileStreamBuffer* ConstructStreamBuffer(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the output stream flushed before each input operation on this stream, or null when
    /// none is tied.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?tie@?$basic_ios@DU?$char_traits@D@std@@@std@@QEBAPEAV?$basic_ostream@DU?$char_traits@D@std@@@2@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* GetTiedStream(std.StreamChannel* p0);

    /// <summary>
    /// Converts a narrow character through the stream's locale. For char streams this normally
    /// returns p1 unchanged, but it respects the imbued ctype facet.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?widen@?$basic_ios@DU?$char_traits@D@std@@@std@@QEBADD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte WidenChar(std.StreamChannel* p0, sbyte p1);

    /// <summary>
    /// The output-sentry finish step. It flushes the stream when the unitbuf flag is set, and
    /// otherwise does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Osfx@?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAXXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FinishOutput(std.OutputStream* p0);

    /// <summary>
    /// Pushes pending output to the buffer's destination. If the buffer reports failure, badbit is
    /// set on the stream, and the stream is returned for chaining.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?flush@?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV12@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* FlushOutput(std.OutputStream* p0);

    /// <summary>
    /// Writes one character and returns its value as an unsigned int, or -1 on failure. A byte 0xFF
    /// therefore comes back as 255, not -1, so the two cases stay distinct.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?sputc@?$basic_streambuf@DU?$char_traits@D@std@@@std@@QEAAHD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PutChar(std.FileStreamBuffer* p0, sbyte p1);

    /// <summary>
    /// Writes p2 characters from p1 and returns how many actually went out. A result smaller than
    /// p2 means the destination stopped accepting data partway through.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?sputn@?$basic_streambuf@DU?$char_traits@D@std@@@std@@QEAA_JPEBD_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long PutChars(std.FileStreamBuffer* p0, sbyte* p1, long p2);

    /// <summary>
    /// An unformatted single-character write that ignores width and fill. On failure it sets
    /// badbit, and it returns the stream.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?put@?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV12@D@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteChar(std.OutputStream* p0, sbyte p1);

    /// <summary>
    /// Returns true while an exception is being thrown and not yet caught. Destructors check it to
    /// avoid throwing a second exception, which would terminate the program.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?uncaught_exception@std@@YA_NXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool HasUncaughtException();

    /// <summary>
    /// Converts a locale id into its numeric index, assigning the next free index on first use if
    /// the id still holds 0. Two distinct facet types therefore never share an index.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??Bid@locale@std@@QEAA_KXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetLocaleIdValue(std.locale.id* p0);

    /// <summary>
    /// Returns true when the conversion facet maps each char to itself. File buffers use this to
    /// skip the in and out conversion calls entirely.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?always_noconv@codecvt_base@std@@QEBA_NXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsNoConversion(std.codecvt_base* p0);

    /// <summary>
    /// Returns true if failbit or badbit is set; eofbit alone does not count. A read that stops
    /// cleanly at end of file therefore still reports false here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?fail@ios_base@std@@QEBA_NXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsStreamFailed(std.ios_base* p0);

    /// <summary>
    /// Builds an output stream in p0 over buffer p1. p2 marks a standard stream, and p3 is the
    /// virtual-base construction flag, which is nonzero when p0 is the most derived object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAA@PEAV?$basic_streambuf@DU?$char_traits@D@std@@@1@_N@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* ConstructOutputStream(std.OutputStream* p0, std.FileStreamBuffer* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// Destroys the output-stream part of p0. The buffer it wrote through stays alive and is
    /// released separately.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??1?$basic_ostream@DU?$char_traits@D@std@@@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyOutputStream(std.OutputStream* p0);

    /// <summary>
    /// Writes exactly p2 bytes from p1 without formatting, so width and fill are ignored and
    /// embedded zero bytes are written as-is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?write@?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV12@PEBD_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteChars(std.OutputStream* p0, sbyte* p1, long p2);

    /// <summary>
    /// Destroys the input-stream part of p0 and leaves its buffer alone.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??1?$basic_istream@DU?$char_traits@D@std@@@std@@UEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStreamBase(std.StreamBase* p0);

    /// <summary>
    /// Reads exactly p2 bytes into p1 unless input runs out. A short read sets both eofbit and
    /// failbit, so the caller must check the state to learn how much arrived.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?read@?$basic_istream@DU?$char_traits@D@std@@@std@@QEAAAEAV12@PEAD_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamBase* ReadChars(std.StreamBase* p0, sbyte* p1, long p2);

    /// <summary>
    /// Moves the read position by offset p1 relative to p2, where 0 is the beginning, 1 is the
    /// current position and 2 is the end. On a failed stream the call has no effect.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?seekg@?$basic_istream@DU?$char_traits@D@std@@@std@@QEAAAEAV12@_JH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamBase* SeekStream(std.StreamBase* p0, long p1, int p2);

    /// <summary>
    /// Writes the current read position into p1 and returns p1. If the stream has failed, the
    /// position holds -1 instead of a real offset.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?tellg@?$basic_istream@DU?$char_traits@D@std@@@std@@QEAA?AV?$fpos@H@2@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamSlot* TellStream(std.StreamBase* p0, std.StreamSlot* p1);

    /// <summary>
    /// Converts external bytes [p2, p3) into internal characters [p5, p6) and records how far each
    /// side got in *p4 and *p7. The result is 0 for ok, 1 for partial, 2 for error and 3 for no
    /// conversion needed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?in@?$codecvt@DDH@std@@QEBAHAEAHPEBD1AEAPEBDPEAD3AEAPEAD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertIn(std.StreamContext* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

    /// <summary>
    /// Converts internal characters [p2, p3) into external bytes [p5, p6). It uses the same result
    /// codes and progress pointers as ConvertIn, and the state at p1 carries shift state between
    /// calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?out@?$codecvt@DDH@std@@QEBAHAEAHPEBD1AEAPEBDPEAD3AEAPEAD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertOut(std.StreamContext* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4, sbyte* p5, sbyte* p6, sbyte** p7);

    /// <summary>
    /// Returns the current read position and then advances it by one, so the returned pointer is
    /// the character just consumed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Gninc@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* IncrementReadPosition(std.FileStreamBuffer* p0);

    /// <summary>
    /// Returns the current write position and then advances it by one. The caller stores a
    /// character at the returned pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Pninc@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAPEADXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* IncrementWritePosition(std.FileStreamBuffer* p0);

    /// <summary>
    /// Replaces the whole state with p1 instead of ORing it in. If the stream has no buffer, badbit
    /// is forced on anyway, and clear(0) returns a stream with a buffer to good.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?clear@?$basic_ios@DU?$char_traits@D@std@@@std@@QEAAXH_N@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearChannelState(std.StreamChannel* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Builds an input stream in p0 over buffer p1. p2 and p3 have the same meaning as in
    /// ConstructOutputStream: a standard-stream marker and the virtual-base flag.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$basic_istream@DU?$char_traits@D@std@@@std@@QEAA@PEAV?$basic_streambuf@DU?$char_traits@D@std@@@1@_N@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StreamBase* ConstructStreamBase(std.StreamBase* p0, std.FileStreamBuffer* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// Writes, into [p2, p3), the bytes needed to return the shift state at p1 to its initial
    /// state. Stateless encodings produce nothing and report result 3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?unshift@?$codecvt@DDH@std@@QEBAHAEAHPEAD1AEAPEAD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertUnshift(std.StreamContext* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4);

    /// <summary>
    /// Copies the buffer's locale into the caller storage p1 and returns p1. The copy must later be
    /// destroyed like any locale object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?getloc@?$basic_streambuf@DU?$char_traits@D@std@@@std@@QEBA?AVlocale@2@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* GetBufferLocale(std.FileStreamBuffer* p0, std.locale* p1);

    /// <summary>
    /// Points the buffer's pointer slots at its own internal storage and sets them all to null. It
    /// must run before any read or write pointer is used.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Init@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitStreamBuffer(std.FileStreamBuffer* p0);

    /// <summary>
    /// Points the buffer's read pointers (p1, p2 and count p3) and write pointers (p4, p5 and count
    /// p6) at caller storage. Later moves through the buffer then update that external storage
    /// directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Init@?$basic_streambuf@DU?$char_traits@D@std@@@std@@IEAAXPEAPEAD0PEAH001@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitStreamBuffer(std.FileStreamBuffer* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

    /// <summary>
    /// Returns the locale category the conversion facet belongs to. If p0 is non-null and *p0 is
    /// null, it also creates a facet for locale p1 and stores it in *p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Getcat@?$codecvt@DDH@std@@SA_KPEAPEBVfacet@locale@2@PEBV42@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetFacetCategory(std.locale.facet** p0, std.locale* p1);

    /// <summary>
    /// Fills p4 with the folder selected by id p1, as ANSI text. p4 must hold at least 260 bytes.
    /// It returns an HRESULT, 0 on success, rather than setting the last-error value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetFolderPathA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

    /// <summary>
    /// Flushes and closes the stream, then releases it; the _iobuf pointer must not be used
    /// afterwards. It returns 0 on success and -1 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fclose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Returns the number of whole items written, not bytes. For example, writing 10 items of 4
    /// bytes that stops after 30 bytes returns 7.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fwrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    /// <summary>
    /// Copies p3 bytes into p0, which has room for p1 bytes. If p3 exceeds p1, the destination is
    /// zeroed and an error code is returned instead of overflowing. It returns 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "memcpy_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* p0, ulong p1, void* p2, ulong p3);

    /// <summary>
    /// Joins p1 onto the path in p0, adding a backslash only when needed. For example, C:\dir and
    /// file.txt become C:\dir\file.txt. p0 must hold 260 bytes, and the call returns nonzero on
    /// success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shlwapi.dll", EntryPoint = "PathAppendA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PathAppendA(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes the stream's lock so that a sequence of calls from one thread is not interleaved with
    /// others. Every call must be matched by _unlock_file on the same stream.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_lock_file", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _lock_file(_iobuf* p0);

    /// <summary>
    /// Sets the stream's buffering mode p2 and size p3, using caller buffer p1 or a
    /// runtime-allocated one when p1 is null. It must be called before any other operation on the
    /// stream.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "setvbuf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int setvbuf(_iobuf* p0, sbyte* p1, int p2, ulong p3);

    /// <summary>
    /// Restores a position previously saved by fgetpos on the same stream. Positions from another
    /// stream, or made-up values, are not valid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fsetpos", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fsetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Deletes the named file and returns 0 on success or -1 with errno set otherwise. On Windows
    /// it fails while the file is still open.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "remove", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int @remove(sbyte* p0);

    /// <summary>
    /// Returns the next byte as a value from 0 to 255, or -1 at end of file or on error. It returns
    /// an int so that byte 0xFF (255) stays distinct from -1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fgetc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fgetc(_iobuf* p0);

    /// <summary>
    /// Writes buffered output to the file and returns 0 or -1. Passing null flushes every open
    /// output stream.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fflush", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fflush(_iobuf* p0);

    /// <summary>
    /// Seeks with a 64-bit offset p1 relative to origin p2, where 0 is the start, 1 is the current
    /// position and 2 is the end. For example, offset -4 with origin 2 lands 4 bytes before the
    /// end.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_fseeki64", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _fseeki64(_iobuf* p0, long p1, int p2);

    /// <summary>
    /// Saves the current position as a 64-bit value in p1, to be replayed later with fsetpos. It
    /// returns 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fgetpos", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fgetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Pushes character p0 back so that the next read returns it. Only one pushback is guaranteed,
    /// and pushing -1 fails and leaves the stream unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "ungetc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ungetc(int p0, _iobuf* p1);

    /// <summary>
    /// Releases the lock taken by _lock_file. Calling it without a matching lock corrupts the lock
    /// count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_unlock_file", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _unlock_file(_iobuf* p0);

    /// <summary>
    /// Resolves to malloc, so an array from it has no constructed elements and must be released
    /// through a free-bound entry.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateArray(ulong p0);

    /// <summary>
    /// Opens file p0 using stream open-mode bits p1 and sharing or protection value p2. It returns
    /// null on failure instead of throwing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Fiopen@std@@YAPEAU_iobuf@@PEBDHH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* OpenFile(sbyte* p0, int p1, int p2);

    /// <summary>
    /// Returns the implementation object of the current global locale, which new streams and
    /// buffers copy from.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Getgloballocale@locale@std@@CAPEAV_Locimp@12@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* GetGlobalLocale();

    /// <summary>
    /// Enters the library's internal lock selected by kind p0. It must be matched by ReleaseLock
    /// with the same p0, or later locale and facet operations deadlock.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Lockit_ctor@_Lockit@std@@SAXH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void AcquireLock(int p0);

    /// <summary>
    /// Leaves the internal lock entered by AcquireLock. The kind p0 must match the one that was
    /// acquired.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Lockit_dtor@_Lockit@std@@SAXH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseLock(int p0);

    /// <summary>
    /// Constructs std::bad_cast in p0 with message p1 and returns p0. This is the exception thrown
    /// when a required facet is missing from a locale.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??0bad_cast@std@@QEAA@PEBD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bad_cast* ConstructBadCast(std.bad_cast* p0, sbyte* p1);

    /// <summary>
    /// Writes byte p0 and returns it as a value from 0 to 255, or -1 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fputc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fputc(int p0, _iobuf* p1);

    /// <summary>
    /// Adds p2 bytes from p1 to hash p0. Repeated calls hash the concatenation, so hashing AB in
    /// one call equals hashing A then B. It fails once the hash value has been read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptHashData", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CryptHashData(ulong p0, byte* p1, uint p2, uint p3);

    /// <summary>
    /// Uses a two-call size pattern. With too small a buffer it returns 111 and writes the needed
    /// byte count to *p4, and the caller then allocates that much and calls again. It returns 0 on
    /// success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersAddresses", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetAdaptersAddresses(uint p0, uint p1, void* p2, _IP_ADAPTER_ADDRESSES_LH* p3, uint* p4);

    /// <summary>
    /// Returns seconds since 1970-01-01 UTC and also stores them in *p0 when p0 is non-null.
    /// Passing null is allowed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_time64", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _time64(long* p0);

    /// <summary>
    /// Destroys a hash handle. It must run before CryptReleaseContext on the provider that created
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptDestroyHash", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CryptDestroyHash(ulong p0);

    /// <summary>
    /// Creates an unkeyed hash of algorithm p1 on provider p0 when key p2 is 0, and stores the
    /// handle in *p4. This comes after CryptAcquireContextA and before any CryptHashData.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptCreateHash", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CryptCreateHash(ulong p0, uint p1, ulong p2, uint p3, ulong* p4);

    /// <summary>
    /// Seeds rand. The same seed always gives the same sequence, so seeding from the clock changes
    /// the sequence only once per second.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "srand", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void srand(uint p0);

    /// <summary>
    /// Returns a value from 0 to 32767. rand() % 10000 is uneven: 0 to 2767 each occur 4 times per
    /// 32768 outcomes, and 2768 to 9999 occur 3 times.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "rand", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int rand();

    /// <summary>
    /// Opens subkey p1 under p0 and stores the handle in *p4. The error code is the return value
    /// itself (0 for success, 2 for not found), so the last-error value says nothing here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "RegOpenKeyExA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// Obtains a provider handle in *p0, which must come before any hash creation. p1 and p2 may be
    /// null to select the default container and provider. It returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptAcquireContextA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CryptAcquireContextA(ulong* p0, sbyte* p1, sbyte* p2, uint p3, uint p4);

    /// <summary>
    /// Copies at most p2 bytes. If the source is at least p2 long, no terminator is written; for
    /// example, copying abcdef with p2 = 4 leaves abcd unterminated. Shorter sources are padded
    /// with zeros.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strncpy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Releases the provider handle, and p1 must be 0. All hashes created from the provider should
    /// be destroyed first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptReleaseContext", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CryptReleaseContext(ulong p0, uint p1);

    /// <summary>
    /// Reads value p1 of key p0. *p5 carries the buffer size in and the data size out. It returns
    /// 234 when p4 is too small, and string data may lack a terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "RegQueryValueExA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// Treats the tm fields as UTC and returns seconds since 1970. It normalizes out-of-range
    /// fields, so day 32 of January becomes February 1. It returns -1 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_mkgmtime64", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _mkgmtime64(tm* p0);

    /// <summary>
    /// The inverse of _mkgmtime64: it splits time *p1 into UTC fields in p0. It returns 0 or an
    /// errno value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_gmtime64_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _gmtime64_s(tm* p0, long* p1);

    /// <summary>
    /// Reads hash parameter p1 into p2, with *p3 as the size in and out. A null p2 just reports the
    /// needed size. After the hash value is read, the hash accepts no more data.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "CryptGetHashParam", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CryptGetHashParam(ulong p0, uint p1, byte* p2, uint* p3, uint p4);

    /// <summary>
    /// Clears iterator tracking for container p0. The _Container_base0 form is the one used without
    /// iterator debugging, and its body does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Orphan_all@_Container_base0@std@@QEAAXXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanIterators(std._Container_base0* p0);

    /// <summary>
    /// Blocks until the mutex is acquired and returns 0 on success or an error code. The mutex must
    /// already be initialized, and locking it again from the same thread can deadlock for the
    /// default type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pthread_mutex_lock(pthread_mutex_t_** p0);

    /// <summary>
    /// Unlocks a mutex held by the calling thread and returns 0 on success.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pthread_mutex_unlock(pthread_mutex_t_** p0);

    /// <summary>
    /// Destroys an unlocked mutex and returns 0 on success. Afterwards, the mutex must be
    /// initialized again before use.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pthread_mutex_destroy(pthread_mutex_t_** p0);

    /// <summary>
    /// Initializes the mutex behind p0 with attributes p1, where null means the defaults. It must
    /// run before the first lock.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pthread_mutex_init(pthread_mutex_t_** p0, pthread_mutexattr_t_** p1);

    /// <summary>
    /// ORs flags p1 into the format word and returns the old word. Bits already set stay set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setf@ios_base@std@@QEAAHH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetStreamFormat(std.ios_base* p0, int p1);

    /// <summary>
    /// Clears every bit in mask p2, then sets p1 &amp; p2. For example, setting hex under the
    /// basefield mask also removes dec and oct. It returns the old word.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?setf@ios_base@std@@QEAAHHH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetStreamFormat(std.ios_base* p0, int p1, int p2);

    /// <summary>
    /// Sets the padding character to p1 and returns the previous one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?fill@?$basic_ios@DU?$char_traits@D@std@@@std@@QEAADD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte ChannelFill(std.StreamChannel* p0, sbyte p1);

    /// <summary>
    /// Formats an unsigned 16-bit value as a number. The value 65 prints as 65, not as a character.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@G@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteNumber(std.OutputStream* p0, ushort p1);

    /// <summary>
    /// Takes an int because long is 32 bits on Windows. Values above 2147483647 therefore cannot be
    /// passed through this overload.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteLong(std.OutputStream* p0, int p1);

    /// <summary>
    /// The unsigned long overload. Its argument is 32 bits wide for the same reason as WriteLong.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@K@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteUnsignedLong(std.OutputStream* p0, uint p1);

    /// <summary>
    /// Runs exit handlers, flushes and closes streams, and ends the process with code p0. It never
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void exit(int p0);

    /// <summary>
    /// Converts wide string p1 to multibyte text in p0 and returns the bytes written, excluding the
    /// terminator. With p0 null it only counts. It returns 18446744073709551615 when a character
    /// cannot be converted.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "wcstombs", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcstombs(sbyte* p0, ushort* p1, ulong p2);

    /// <summary>
    /// Writes one wide character as up to ___mb_cur_max_func() bytes at p0 and returns the byte
    /// count, or -1 if it cannot be converted.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "wctomb", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wctomb(sbyte* p0, ushort p1);

    /// <summary>
    /// Returns the longest multibyte sequence for the current locale, for example 1 in the default
    /// C locale. Buffers passed to wctomb need at least this many bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "___mb_cur_max_func", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int ___mb_cur_max_func();

    /// <summary>
    /// Returns the first occurrence of p1 in p0, or null if there is none. An empty p1 returns p0
    /// itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strstr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindSubstring(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Constructs a stream position in p0 from byte offset p1 and returns p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??0?$fpos@H@std@@QEAA@_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.IntegralBox* ConstructIntegralBox(std.IntegralBox* p0, long p1);

    /// <summary>
    /// For example, 1000 gives 3. An input of 0 gives negative infinity and negative inputs give
    /// NaN, so callers must screen values of 0 or below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "log10f", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern float log10f(float p0);

    /// <summary>
    /// Natural logarithm, so e gives 1. It has the same 0 and negative-input behavior as log10f.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "logf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern float logf(float p0);

    /// <summary>
    /// Converts p3 into wide buffer p1 of p2 characters, converting at most p4, and stores the
    /// count including the terminator in *p0. For example, converting abc stores 4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "mbstowcs_s", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int mbstowcs_s(ulong* p0, ushort* p1, ulong p2, sbyte* p3, ulong p4);

    /// <summary>
    /// Returns whole items read, not bytes. For example, reading 10 items of 4 bytes with 30 bytes
    /// left returns 7, and any partial item's bytes are lost from the count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fread", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    /// <summary>
    /// Writes the module path into p1, which holds p2 characters; null p0 means the running
    /// executable. If the path does not fit, the result is truncated and the return equals p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetModuleFileNameW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, ushort* p1, uint p2);

    /// <summary>
    /// Fills p1 with information about wide path p0 and returns 0 or -1. The size field is 32-bit,
    /// so it cannot represent files larger than 2147483647 bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_wstat64i32", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wstat64i32(ushort* p0, _stat64i32* p1);

    /// <summary>
    /// Opens wide path p0 with wide mode string p1, such as rb. It returns null on failure, with
    /// the reason in errno.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_wfopen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* _wfopen(ushort* p0, ushort* p1);

    /// <summary>
    /// Allocates p0 * p1 zeroed bytes. It returns null when the product would overflow instead of
    /// allocating a wrapped smaller size.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "calloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* calloc(ulong p0, ulong p1);

    /// <summary>
    /// Gets a module handle into *p2 using flags p0, and p1 is a name or, with the from-address
    /// flag, an address inside the module. Unless a flag keeps the reference count unchanged, the
    /// count is raised.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetModuleHandleExA", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetModuleHandleExA(uint p0, sbyte* p1, HINSTANCE__** p2);

    /// <summary>
    /// Runs the class-factory destructor on p0. It does not free p0's storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyClassFactory(CACFClassFactory* p0);

    /// <summary>
    /// Runs the destructor of the base unknown object at p0. Storage ownership stays with the
    /// caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyUnknown(CACFUnknown* p0);

    /// <summary>
    /// Destroys the UTF-16 literal wrapper at p0. This must happen once for each construction.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyUtf16Literal(acfUTF16LiteralToUTF16* p0);

    /// <summary>
    /// Copy-constructs the literal wrapper p1 into p0 and returns p0. Each copy is destroyed on its
    /// own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe acfUTF16LiteralToUTF16* ConstructUtf16Literal(acfUTF16LiteralToUTF16* p0, acfUTF16LiteralToUTF16* p1);

    /// <summary>
    /// Builds the UTF-16 literal wrapper p0 from the string-literal reference p1 and returns p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe acfUTF16LiteralToUTF16* ConstructUtf16Literal(acfUTF16LiteralToUTF16* p0, __acfStringLiteralRef* p1);

    /// <summary>
    /// Returns the category object for operating-system error codes. Categories are compared by
    /// identity, so the same code number under this category differs from one under the generic
    /// category.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.system.error_category* GetSystemCategory();

    /// <summary>
    /// Returns the category for portable errno-style codes, the counterpart of GetSystemCategory.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.system.error_category* GetGenericCategory();

    /// <summary>
    /// Converts the wide range [p0, p1) with conversion facet p3 and appends the result to target
    /// p2. For example, a 5-character string at s passes s and s + 5.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConvertFromWideString(ushort* p0, ushort* p1, std.FacetKey* p2, std.FacetTable* p3);

    /// <summary>
    /// Returns the conversion facet used by ConvertFromWideString and ConvertFromCString.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.FacetTable* GetFacetTable();

    /// <summary>
    /// Constructs the logger in storage p0 with string object p1 and returns p0. DestroyLogger must
    /// run on it exactly once.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??0AMALogger@AMA@@QEAA@PEAVIACFString@@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AMA.AMALogger* ConstructLogger(AMA.AMALogger* p0, IACFString* p1);

    /// <summary>
    /// Runs the logger destructor. The storage itself is not freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??1AMALogger@AMA@@QEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyLogger(AMA.AMALogger* p0);

    /// <summary>
    /// Returns the exception's message text. The pointer belongs to the exception and stays valid
    /// only while the exception object lives.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "?what@exception@std@@UEBAPEBDXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetExceptionMessage(std.exception* p0);

    /// <summary>
    /// Copy-constructs string p1 into p0 and returns p0. The copy needs its own DestroyString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??0AMAString@AMA@@QEAA@AEBV01@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AMA.AMAString* CopyString(AMA.AMAString* p0, AMA.AMAString* p1);

    /// <summary>
    /// Releases the string's contents. It must be called once for each constructed string and never
    /// on one already assigned over by AssignString alone.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??1AMAString@AMA@@QEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyString(AMA.AMAString* p0);

    /// <summary>
    /// The narrow-path form of _wstat64i32, with the same return values and the same 32-bit size
    /// limit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_stat64i32", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _stat64i32(sbyte* p0, _stat64i32* p1);

    /// <summary>
    /// Opens narrow path p0 with mode p1 and returns null on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "fopen", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Assigns p1 to the existing string p0 and returns p0. The old contents of p0 are released by
    /// the assignment, so DestroyString is not called first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??4AMAString@AMA@@QEAAAEAV01@AEBV01@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AMA.AMAString* AssignString(AMA.AMAString* p0, AMA.AMAString* p1);

    /// <summary>
    /// Constructs an empty string in p0 that uses encoding kind p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("AMASDK", EntryPoint = "??0AMAString@AMA@@QEAA@W4_acfUnicodeType@@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructStringFromChar(AMA.AMAString* p0, _acfUnicodeType p1);

    /// <summary>
    /// Returns the first occurrence of byte p1 in p0, or null. Searching for 0 returns the
    /// terminator's address.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strchr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindChar(sbyte* p0, int p1);

    /// <summary>
    /// Reports whether the regex traits object p0 recorded an error. It returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool HasRegexError(boost.re_detail.RegexTraits* p0);

    /// <summary>
    /// Prepares traits p0 to match using result set p1 and flags p2, before the match runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareMatch(boost.re_detail.RegexTraits* p0, boost.MatchSet* p1, boost.regex_constants._match_flags p2);

    /// <summary>
    /// Sets up result set p0 over the text range [p1, p2) with p3 marked sub-expressions and
    /// returns p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.MatchSet* InitMatchSet(boost.MatchSet* p0, sbyte* p1, sbyte* p2, uint p3);

    /// <summary>
    /// Stores entry p0's status in p1. Failures go into error code p2 instead of throwing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.file_status* GetEntryStatus(boost.filesystem.directory_entry* p0, boost.filesystem.file_status* p1, boost.system.error_code* p2);

    /// <summary>
    /// Converts the narrow range [p0, p1) with facet p3 into sink p2. The range end is exclusive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConvertFromCString(sbyte* p0, sbyte* p1, std.StreamSink* p2, std.FacetTable* p3);

    /// <summary>
    /// Returns a value below 0, 0, or above 0 as path p0 sorts before, equal to, or after p1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ComparePaths(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Writes the last path element of p0 into result p1. For example, C:\dir\file.tar.gz gives
    /// file.tar.gz.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* GetPathFilename(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Writes the text from the last dot of the filename into p1. For example, file.tar.gz gives
    /// .gz.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* GetPathExtension(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Writes p0 without its last element into p1. For example, C:\dir\file.tar.gz gives C:\dir.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* GetParentPath(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Writes the filename without its last extension into p1. For example, file.tar.gz gives
    /// file.tar.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* GetPathStem(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Opens iteration over directory p1 in p0. An empty directory yields the end iterator at once,
    /// and errors go to p2.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenDirectoryIterator(boost.filesystem.directory_iterator* p0, boost.filesystem.path* p1, boost.system.error_code* p2);

    /// <summary>
    /// Steps p0 to the next entry, reaching the end iterator after the last one. Errors are
    /// reported in p1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdvanceDirectoryIterator(boost.filesystem.directory_iterator* p0, boost.system.error_code* p1);

    /// <summary>
    /// Constructs an error code in p0 from p1 and returns p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.system.error_code* ConstructErrorCode(boost.system.error_code* p0, void** p1);

    /// <summary>
    /// Writes the status of path p1 into p0 and reports errors through p2 instead of throwing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.file_status* GetPathStatus(boost.filesystem.file_status* p0, boost.filesystem.path* p1, boost.system.error_code* p2);

    /// <summary>
    /// Returns the file's size in bytes. On error it returns 18446744073709551615 and sets p1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetFileSize(boost.filesystem.path* p0, boost.system.error_code* p1);

    /// <summary>
    /// Parses p0 in base p2 and stores the stop position in *p1. For example, 1F in base 16 gives
    /// 31. Base 0 detects 0x and 0 prefixes, and overflow gives 2147483647 with errno set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strtol", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// For example, 12abc gives 12. Text with no digits gives 0, which cannot be told apart from
    /// the text 0 itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "atoi", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atoi(sbyte* p0);

    /// <summary>
    /// Compares at most p2 bytes. For example, abcX and abcY with p2 = 3 compare equal.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "strncmp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strncmp(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Constructs the exception in p0 with a message. p1 is the address of a variable holding the
    /// message pointer, not the text itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??0exception@std@@QEAA@AEBQEBD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);

    /// <summary>
    /// Zeroes and prepares cipher context p0. It must come before EVP_DecryptInit_ex, and the
    /// context must later be passed to EVP_CIPHER_CTX_cleanup.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_CIPHER_CTX_init", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EVP_CIPHER_CTX_init(evp_cipher_ctx_st* p0);

    /// <summary>
    /// Decrypts p4 bytes from p3 into p1 and stores the count in *p2. p1 needs p4 plus 8 bytes,
    /// because the last block is held back until EVP_DecryptFinal_ex.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_DecryptUpdate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EVP_DecryptUpdate(evp_cipher_ctx_st* p0, byte* p1, int* p2, byte* p3, int p4);

    /// <summary>
    /// Sets cipher p1 with key p3 and IV p4; p2 may be null for the default engine. Blowfish CBC
    /// uses an 8-byte IV and a 16-byte key by default.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_DecryptInit_ex", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EVP_DecryptInit_ex(evp_cipher_ctx_st* p0, evp_cipher_st* p1, engine_st* p2, byte* p3, byte* p4);

    /// <summary>
    /// Wipes and releases the context's state. It is called once after decryption, whether or not
    /// the decryption succeeded.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_CIPHER_CTX_cleanup", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EVP_CIPHER_CTX_cleanup(evp_cipher_ctx_st* p0);

    /// <summary>
    /// Decrypts the held-back block, strips the padding and writes the rest to p1. For example, 24
    /// input bytes with 4 pad bytes give 20 bytes in total. It returns 0 when the padding is
    /// invalid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_DecryptFinal_ex", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EVP_DecryptFinal_ex(evp_cipher_ctx_st* p0, byte* p1, int* p2);

    /// <summary>
    /// Returns the static Blowfish CBC cipher descriptor. The caller does not free it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libeay32", EntryPoint = "EVP_bf_cbc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe evp_cipher_st* EVP_bf_cbc();

    /// <summary>
    /// Rounds toward negative infinity, so -1.5 gives -2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "floorf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern float floorf(float p0);

    /// <summary>
    /// Drops one reference to the memory object. It is freed only when the count reaches 0 and any
    /// commands using it have finished.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clReleaseMemObject(_cl_mem* p0);

    /// <summary>
    /// Submits queued commands to the device but does not wait for them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clFlush(_cl_command_queue* p0);

    /// <summary>
    /// Creates a 2-D image of format p2 with width p3 and height p4. A row pitch p5 of 0 lets it be
    /// computed, and a nonzero pitch must be at least the width times the pixel size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _cl_mem* clCreateImage2D(_cl_context* p0, ulong p1, _cl_image_format* p2, ulong p3, ulong p4, ulong p5, void* p6, int* p7);

    /// <summary>
    /// Copies p4 bytes from offset p3 of buffer p1 into p5. When p2 is 0 the call returns at once,
    /// so p5 must stay valid until the event in p8 completes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clEnqueueReadBuffer(_cl_command_queue* p0, _cl_mem* p1, uint p2, ulong p3, ulong p4, void* p5, uint p6, _cl_event** p7, _cl_event** p8);

    /// <summary>
    /// Launches kernel p1 over p2 dimensions (1 to 3). Global sizes must be multiples of local
    /// sizes; for example, 1000 with a local size of 64 fails and must be rounded up to 1024.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clEnqueueNDRangeKernel(_cl_command_queue* p0, _cl_kernel* p1, uint p2, ulong* p3, ulong* p4, ulong* p5, uint p6, _cl_event** p7, _cl_event** p8);

    /// <summary>
    /// Creates a buffer of p2 bytes with flags p1 and optional host data p3, and stores the error
    /// in *p4. A size of 0 is rejected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _cl_mem* clCreateBuffer(_cl_context* p0, ulong p1, ulong p2, void* p3, int* p4);

    /// <summary>
    /// Returns the square root. Negative inputs give NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "sqrtf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern float sqrtf(float p0);

    /// <summary>
    /// Splits p0 into a fraction in [0.5, 1) and a power of two stored in *p1. For example, 8.0
    /// gives 0.5 and 4.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "frexp", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double frexp(double p0, int* p1);

    /// <summary>
    /// Copies p4 bytes from p5 into buffer p1 at offset p3. With blocking flag p2 set to 0, p5 must
    /// not change until the write completes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clEnqueueWriteBuffer(_cl_command_queue* p0, _cl_mem* p1, uint p2, ulong p3, ulong p4, void* p5, uint p6, _cl_event** p7, _cl_event** p8);

    /// <summary>
    /// Drops one reference to the program object. Kernels created from it keep it alive until they
    /// are released.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clReleaseProgram(_cl_program* p0);

    /// <summary>
    /// Lists devices of type p1 on platform p0. Call once with p2 = 0 and p3 null to get the count
    /// in *p4, then again to fill the array.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetDeviceIDs(_cl_platform_id* p0, ulong p1, uint p2, _cl_device_id** p3, uint* p4);

    /// <summary>
    /// Queries kernel p0 on device p1, such as its maximum work-group size, which limits valid
    /// local sizes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetKernelWorkGroupInfo(_cl_kernel* p0, _cl_device_id* p1, uint p2, ulong p3, void* p4, ulong* p5);

    /// <summary>
    /// Uses a two-call size pattern. Null p3 with p2 = 0 writes the needed size to *p4, and a
    /// second call fills the buffer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetPlatformInfo(_cl_platform_id* p0, uint p1, ulong p2, void* p3, ulong* p4);

    /// <summary>
    /// Drops one reference to the kernel object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clReleaseKernel(_cl_kernel* p0);

    /// <summary>
    /// Blocks until every queued command has completed, unlike clFlush.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clFinish(_cl_command_queue* p0);

    /// <summary>
    /// Call with p0 = 0 and p1 null to get the platform count in *p2, then allocate and call again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetPlatformIDs(uint p0, _cl_platform_id** p1, uint* p2);

    /// <summary>
    /// Drops one reference to the queue. clFinish should run first so that pending commands are not
    /// abandoned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clReleaseCommandQueue(_cl_command_queue* p0);

    /// <summary>
    /// Sets kernel argument p1, counted from 0. For a buffer, pass 8 as p2 and the address of the
    /// handle as p3. For local memory, pass the size and a null p3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clSetKernelArg(_cl_kernel* p0, uint p1, ulong p2, void* p3);

    /// <summary>
    /// Rounds toward positive infinity, so -1.5 gives -1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "ceilf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern float ceilf(float p0);

    /// <summary>
    /// Creates a command queue on device p1 with properties p2, where 0 means in-order, and stores
    /// the error in *p4.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _cl_command_queue* clCreateCommandQueue(_cl_context* p0, _cl_device_id* p1, ulong p2, int* p3);

    /// <summary>
    /// p1 must match a kernel function name in program p0, and the program must have been built
    /// successfully first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _cl_kernel* clCreateKernel(_cl_program* p0, sbyte* p1, int* p2);

    /// <summary>
    /// Creates a program from p1 source strings. Null lengths p3 mean each string ends with a null
    /// terminator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _cl_program* clCreateProgramWithSource(_cl_context* p0, uint p1, sbyte** p2, ulong* p3, int* p4);

    /// <summary>
    /// Follows the same two-call size pattern as clGetPlatformInfo, for device p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetDeviceInfo(_cl_device_id* p0, uint p1, ulong p2, void* p3, ulong* p4);

    /// <summary>
    /// Follows the same two-call size pattern, for context p0, for example to list its devices.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int clGetContextInfo(_cl_context* p0, uint p1, ulong p2, void* p3, ulong* p4);

    /// <summary>
    /// Returns true if character p2 has any of the class bits in mask p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?is@?$ctype@D@std@@QEBA_NFD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsCharClass(std.CtypeFacet* p0, short p1, sbyte p2);

    /// <summary>
    /// Lower-cases p1 through the facet's locale. Characters without a lower-case form are returned
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?tolower@?$ctype@D@std@@QEBADD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte ToLowerChar(std.CtypeFacet* p0, sbyte p1);

    /// <summary>
    /// Converts p1 to a narrow character, returning p2 when there is no equivalent.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?narrow@?$ctype@D@std@@QEBADDD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte NarrowChar(std.CtypeFacet* p0, sbyte p1, sbyte p2);

    /// <summary>
    /// The ctype counterpart of GetFacetCategory. It creates the facet in *p0 when *p0 is null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Getcat@?$ctype@D@std@@SA_KPEAPEBVfacet@locale@2@PEBV42@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetCtypeCategory(std.locale.facet** p0, std.locale* p1);

    /// <summary>
    /// Clears the bits of p1 in the format word and leaves the others as they were.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?unsetf@ios_base@std@@QEAAXH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearStreamFormat(std.ios_base* p0, int p1);

    /// <summary>
    /// Replaces the entire format word with p1 and returns the old word.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?flags@ios_base@std@@QEAAHH@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamFlags(std.ios_base* p0, int p1);

    /// <summary>
    /// Sets the floating-point precision to p1 and returns the old value, which is 6 by default.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?precision@ios_base@std@@QEAA_J_J@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long StreamPrecision(std.ios_base* p0, long p1);

    /// <summary>
    /// The unsigned 64-bit overload, which is needed for values above 4294967295.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "??6?$basic_ostream@DU?$char_traits@D@std@@@std@@QEAAAEAV01@_K@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.OutputStream* WriteNumber(std.OutputStream* p0, ulong p1);

    /// <summary>
    /// Imbues locale p2 into both the stream and its buffer, and writes the old locale into p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?imbue@?$basic_ios@DU?$char_traits@D@std@@@std@@QEAA?AVlocale@2@AEBV32@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* ImbueLocale(std.StreamChannel* p0, std.locale* p1, std.locale* p2);

    /// <summary>
    /// Copy-constructs path p1 into p0 and returns p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* CopyPath(boost.filesystem.path* p0, boost.filesystem.path* p1);

    /// <summary>
    /// Constructs an empty path in p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* ConstructEmptyPath(boost.filesystem.path* p0);

    /// <summary>
    /// Returns the address of the calling thread's errno. C runtime failures report here, not
    /// through the captured last error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_errno", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* _errno();

    /// <summary>
    /// Searches the first p2 bytes of p0 for byte p1. It stops at the limit, not at a zero byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "memchr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memchr(void* p0, int p1, ulong p2);

    /// <summary>
    /// Returns true when both descriptors name the same type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??8type_info@@QEBA_NAEBV0@@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool TypesEqual(type_info* p0, type_info* p1);

    /// <summary>
    /// Initializes the locale system and returns the global locale implementation.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Init@locale@std@@CAPEAV_Locimp@12@_N@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* InitLocale([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Default-constructs std::exception in p0 with no message.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "??0exception@std@@QEAA@XZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ConstructException(std.exception* p0);

    /// <summary>
    /// Throws std::invalid_argument with message p0 and never returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp110", EntryPoint = "?_Xinvalid_argument@std@@YAXPEBD@Z", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowInvalidArgument(sbyte* p0);

    /// <summary>
    /// Starts volume enumeration and writes the first volume name into p0, which holds p1
    /// characters (50 are enough). On failure it returns -1 as a handle, not null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FindFirstVolumeW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FindFirstVolumeW(ushort* p0, uint p1);

    /// <summary>
    /// Writes the mount paths of volume p0 as a double-null-terminated list. A single C:\ uses 5
    /// characters. If p2 is too small, *p3 receives the needed count.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetVolumePathNamesForVolumeNameW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetVolumePathNamesForVolumeNameW(ushort* p0, ushort* p1, uint p2, uint* p3);

    /// <summary>
    /// Writes the next volume name. It returns 0 with last error 18 when no volumes remain.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FindNextVolumeW", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindNextVolumeW(void* p0, ushort* p1, uint p2);

    /// <summary>
    /// Closes the handle from FindFirstVolumeW, which is required once enumeration ends.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FindVolumeClose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindVolumeClose(void* p0);

    /// <summary>
    /// Returns an identifier for the current fiber. Two calls on the same fiber give equal
    /// pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Reports runtime error number p0 and ends the process. It does not return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    /// <summary>
    /// Sets the stack-protection cookie. It must run before any function that checks the cookie.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Pauses the thread for p0 milliseconds. A value of 0 only yields the rest of the time slice.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Runs termination handlers and flushes streams but returns without ending the process, unlike
    /// exit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcrt", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Exception filter used during frame unwinding to decide whether an unwind-time exception is
    /// handled.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Ends the program through the current terminate handler and never returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr110", EntryPoint = "?terminate@@YAXXZ", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
}
