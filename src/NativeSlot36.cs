/*
 * Reserves 36 bytes; a single int starts the block, nothing else named.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeSlot36
{
    private int data;
}
