/*
 * Sets 20 bytes too, sized apart from NativeSlot20 though laid out alike.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeSlot20Alt
{
    private int data;
}
