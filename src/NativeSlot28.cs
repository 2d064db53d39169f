/*
 * Fixes 28 bytes; the int names 4, leaving 24 bytes unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeSlot28
{
    private int data;
}
