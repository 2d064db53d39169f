/*
 * Gives 16 bytes; the int covers 4, leaving 12 bytes unnamed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID
{
    private int data;
}
