/*
 * Two opaque sequential structs for native AMA objects expose no members; AMAString's size is
 * fixed at 24 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of namespace AMA.
namespace AMA
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AMALogger { private long data; }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct AMAString { private long data; }
}
