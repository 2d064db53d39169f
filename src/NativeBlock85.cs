/*
 * Fixes 85 bytes; after the long, 77 bytes have no field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 85)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock85
{
    private long data;
}
