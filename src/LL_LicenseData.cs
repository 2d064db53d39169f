/*
 * Sets a 256-byte native block, with just its leading long named.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
[UnsafeValueType]
internal struct LL_LicenseData
{
    private long data;
}
