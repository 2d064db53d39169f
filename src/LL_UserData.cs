/*
 * Reserves 128 bytes; beyond the opening long, the bytes have no name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
[UnsafeValueType]
internal struct LL_UserData
{
    private long data;
}
