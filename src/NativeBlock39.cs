/*
 * Reserves 39 bytes, beginning with one long and 31 unnamed bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 39)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock39
{
    private long data;
}
