/*
 * Reserves 49 bytes; a single long occupies bytes 0 to 7.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 49)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock49
{
    private long data;
}
