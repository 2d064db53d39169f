/*
 * Also 44 bytes, declared apart from NativeSlot44 with the same layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct NativeSlot44Alt
{
    private int data;
}
