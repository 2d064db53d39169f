/*
 * Gives 67 bytes; one long starts it, 59 bytes stay unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 67)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock67
{
    private long data;
}
