/*
 * Size fixes 130 bytes; the long names the first 8 only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 130)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock130
{
    private long data;
}
