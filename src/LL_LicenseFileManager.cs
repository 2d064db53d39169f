/*
 * A 72-byte native block whose named long covers bytes 0 to 7.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
[UnsafeValueType]
internal struct LL_LicenseFileManager
{
    private long data;
}
