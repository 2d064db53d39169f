/*
 * Reserves 112 bytes; the long covers the first 8, rest unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 112)]
[UnsafeValueType]
[NativeCppClass]
internal struct KNOWNFOLDER_DEFINITION
{
    private long data;
}
