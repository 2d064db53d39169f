/*
 * Reserves 42 bytes; one long opens it, the rest has no name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock42
{
    private long data;
}
