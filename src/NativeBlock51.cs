/*
 * Sets 51 bytes; past the leading long, 43 bytes carry no field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock51
{
    private long data;
}
