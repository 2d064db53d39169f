/*
 * Fixes 12 bytes; the int covers the first 4, rest unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeSlot12
{
    private int data;
}
