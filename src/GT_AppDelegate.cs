using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// 8 bytes; Form1 allocates sizeof(GT_AppDelegate) through Module1.@new.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GT_AppDelegate
{
    private long data;
}
