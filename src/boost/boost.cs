/*
 * Declares opaque native C++ class types grouped in nested namespaces under boost. Each is a
 * sequential struct marked NativeCppClass, with one private field and no members. Most are eight
 * bytes from a long field. ElementPointer sets an explicit size of 136 bytes, _match_flags uses an
 * int for four bytes, and BoolTag and the nested uq.No_Op each use a byte for one byte. The
 * namespaces only separate type names, so the same layout rules hold in each of them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of the boost libraries, by boost namespace.
namespace boost
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AnyPointerOwner { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FormatItem { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MatchSet { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OptionalBase { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OptionalHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct PointerHolder { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct PointerTarget { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SharedMember { private long data; }
}

namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CountedObject { private long data; }

    /// <summary>
    /// The types in boost.detail are eight bytes each. Their namespace is distinct from boost, so
    /// they cannot clash with same-named types in the parent namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct shared_count { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct sp_any_pointer { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct sp_counted_base { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct vu { private long data; }
}

namespace boost.exception_detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct error_info_container { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ErrorInfoContainerHolder { private long data; }
}

namespace boost.filesystem
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct directory_entry { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct directory_iterator { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct file_status { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct path { private long data; }
}

namespace boost.filesystem.detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dir_itr_imp { private long data; }
}

namespace boost.io
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bad_format_string { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct format_error { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct too_few_args { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct too_many_args { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct uq
    {
        private long data;

        /// <summary>
        /// No_Op is nested inside uq, so its full name includes uq. The nesting is a type
        /// declaration, not a field, so it adds nothing to uq's eight bytes; No_Op itself is one
        /// byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        internal struct No_Op { private byte data; }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct uv { private long data; }
}

namespace boost.io.detail
{
    /// <summary>
    /// Size = 136 reserves 136 bytes while the long field covers only the first eight. The
    /// remaining 128 bytes have no managed name and are zero in a default instance.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    [NativeCppClass]
    internal struct ElementPointer { private long data; }
}

namespace boost.mpl
{
    /// <summary>
    /// A byte field gives this struct a size of one byte, the smallest size any struct can have.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BoolTag { private byte data; }
}

namespace boost.optional_detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OptionalLocale { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OptionalStorage { private long data; }
}

namespace boost.re_detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct RegexBlock { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct RegexTraits { private long data; }
}

namespace boost.regex_constants
{
    /// <summary>
    /// The int field makes this struct four bytes wide with four-byte alignment. Because it is a
    /// struct rather than an enum, it has no named constants on the managed side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _match_flags { private int data; }
}

namespace boost.system
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct error_category { private long data; }

    /// <summary>
    /// error_category and error_code share one layout, yet they are distinct types, so neither
    /// converts to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct error_code { private long data; }
}
