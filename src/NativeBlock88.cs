/*
 * Reserves 88 bytes; one long covers bytes 0 to 7, no more.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock88
{
    private long data;
}
