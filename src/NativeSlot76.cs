/*
 * Fixes 76 bytes; only the opening int is a named field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
internal struct NativeSlot76
{
    private int data;
}
