/*
 * Declares two opaque eight-byte native structs; each has one private long field and no other
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native types of namespace RENBENIA.
namespace RENBENIA
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ARRIRAW { private long data; }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ARRIRAWFile { private long data; }
}
