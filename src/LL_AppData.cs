/*
 * Holds 216 native bytes; only the first 8 are a named field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 216)]
[NativeCppClass]
[UnsafeValueType]
internal struct LL_AppData
{
    private long data;
}
