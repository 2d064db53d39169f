/*
 * Gives 134 bytes; after the leading long, 126 bytes stay unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 134)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock134
{
    private long data;
}
