/*
 * Sets 68 bytes; the long field names just the opening 8.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 68)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock68
{
    private long data;
}
