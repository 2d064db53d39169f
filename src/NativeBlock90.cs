/*
 * Gives 90 bytes in all; only the leading long is named.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 90)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock90
{
    private long data;
}
