/*
 * Fixes 47 bytes, so 39 bytes follow the long field unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock47
{
    private long data;
}
