/*
 * An 8-byte native value; its lone long field covers every byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IShellLibrary
{
    private long data;
}
