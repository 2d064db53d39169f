/*
 * Sets 44 bytes; one int at the front, 40 unnamed bytes after.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeSlot44
{
    private int data;
}
