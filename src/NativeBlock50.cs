/*
 * Gives 50 bytes; the long covers 8, leaving 42 unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 50)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock50
{
    private long data;
}
