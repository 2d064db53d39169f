/*
 * Reserves 84 bytes; the int covers bytes 0 to 3 only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 84)]
[NativeCppClass]
internal struct NativeSlot84
{
    private int data;
}
