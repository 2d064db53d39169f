/*
 * Fixes this native type at 4 bytes, exactly the int field's width.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HKEY__
{
    private int data;
}
