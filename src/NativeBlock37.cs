/*
 * Fixes 37 bytes; one long at the start, 29 unnamed bytes follow.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 37)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock37
{
    private long data;
}
