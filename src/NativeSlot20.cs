/*
 * Reserves 20 bytes, with an int over the first 4 only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeSlot20
{
    private int data;
}
