/*
 * Fixes 16 bytes with explicit layout; the long sits at offset zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _Dconst
{
    [FieldOffset(0)]
    private long data;
}
