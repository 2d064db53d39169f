/*
 * Declares value types named after native C++ standard-library classes, which C# code can then use
 * as types. Each struct has one private field and no constructor, method or property, so C# code
 * can hold, copy or point at an instance but cannot read or set what it holds. Sequential layout
 * with NativeCppClass tags each struct as a native C++ class. The size managed code sees comes
 * from that one field alone: eight bytes for a long, one for a byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of the C++ standard library (namespace std).
namespace std
{
    /// <summary>
    /// Sequential layout puts the single long at offset 0, so Marshal.SizeOf and the unsafe sizeof
    /// both give 8, and an Allocator* advances 8 bytes per element; changing the field's type
    /// changes that size everywhere the struct is passed by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Allocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BitAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BitVector { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BlockAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BlockAllocatorHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferAllocator { private long data; }

    /// <summary>
    /// Names ending in Base here, such as BufferBase, StreamBase and StringVectorBase, have no
    /// inheritance link to the structs that share their prefix, because C# structs cannot derive
    /// from one another; each is a separate 8-byte value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferBase { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferVector { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferVectorCore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BufferVectorValue { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CapacityHolder { private long data; }

    /// <summary>
    /// CharAllocator holds the same single long as Allocator, StringAllocator and UintAllocator,
    /// yet each is its own type: C# offers no conversion between distinct structs, so a value of
    /// one goes where another is expected only through an unsafe pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CharAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CtypeFacet { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EmptyStorage { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FacetKey { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FacetTable { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FileStreamBuffer { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FlagsHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ForwardIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FrameAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FrameAllocatorCore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FrameComparer { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FrameHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct IntegralBox { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ListNode { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NarrowString { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NarrowStringValue { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OrderedIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OutputStream { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct RecordAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct RecordAllocatorCore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamBase { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamBuffer { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamChannel { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamContext { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamHandle { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamSink { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StreamSlot { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVector { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVectorBase { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVectorHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVectorIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintAllocator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintAllocatorCore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintIteratorCore { private long data; }

    /// <summary>
    /// Holding only a long makes this struct meet C#'s unmanaged constraint, so unsafe code may
    /// declare UintVectorCore*, apply sizeof and stackalloc arrays of it; adding any reference-type
    /// field would lose all three.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintVectorCore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UintVectorValue { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct WideString { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Container_base0 { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Ignore { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Iterator_base0 { private long data; }

    /// <summary>
    /// This tag and _Scalar_ptr_iterator_tag hold a byte rather than a long, so each measures one
    /// byte; two consecutive tag fields in a sequential struct take two bytes, not sixteen.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Nonscalar_ptr_iterator_tag { private byte data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Scalar_ptr_iterator_tag { private byte data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct WideStringConstIterator { private long data; }

    /// <summary>
    /// bad_cast is a struct, so C# cannot throw or catch it: throw and catch accept only classes
    /// derived from System.Exception.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bad_cast { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bm { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bo { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct WideStringValue { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct WideStringIterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct codecvt_base { private long data; }

    /// <summary>
    /// std.exception is a separate type from System.Exception; C# names are case-sensitive, so the
    /// two never clash, and being a struct it cannot be thrown.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct exception { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ios_base { private long data; }

    /// <summary>
    /// Nesting _Locimp, facet and id inside locale only scopes their names as locale._Locimp,
    /// locale.facet and locale.id; nested types add no instance fields, so locale itself still
    /// measures eight bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct locale
    {
        private long data;

        /// <summary>
        /// _Locimp is internal inside an internal struct, so only this assembly can reach it,
        /// written as std.locale._Locimp from outside namespace std.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        internal struct _Locimp { private long data; }

        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        internal struct facet { private long data; }

        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        internal struct id { private long data; }
    }

    /// <summary>
    /// Holds a single byte like the two iterator tags, giving one byte rather than eight, so
    /// passing it by value copies a single byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringPointerComparer { private byte data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVectorValue { private long data; }

    /// <summary>
    /// As with every struct here, default(StringVectorCore) has its field set to zero, and with no
    /// constructor or setter that zeroed value is all the struct itself lets C# code create; other
    /// contents can only come from memory written elsewhere, such as by native code through a
    /// pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StringVectorCore { private long data; }
}
