/*
 * Reserves 66 bytes; only the first 8 belong to the long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 66)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock66
{
    private long data;
}
