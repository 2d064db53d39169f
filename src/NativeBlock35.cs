/*
 * Sets 35 bytes, so the 8-byte long leaves 27 bytes unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock35
{
    private long data;
}
