/*
 * Fixes 32 bytes for this native type; one long starts it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct LL_LicenseManager
{
    private long data;
}
