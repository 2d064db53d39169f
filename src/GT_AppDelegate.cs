using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// 8 bytes; Form1 allocates exactly this many through Module1.@new(8).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GT_AppDelegate
{
    private long data;
}
