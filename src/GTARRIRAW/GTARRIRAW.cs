/*
 * Three opaque structs for native GTARRIRAW objects, each holding only a private long, so managed
 * code can pass pointers to them without reading their contents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of namespace GTARRIRAW.
namespace GTARRIRAW
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ARRIColor { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct GTUtils { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TimeCode { private long data; }
}
