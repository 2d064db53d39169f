/*
 * Reserves 448 bytes for this native type, named only by its leading long, and nests two small
 * unions of fixed size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 448)]
[NativeCppClass]
[UnsafeValueType]
internal struct _IP_ADAPTER_ADDRESSES_LH
{
    private long data;

    /// <summary>
    /// Explicit 8-byte union whose long sits at offset zero, filling it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    [NativeCppClass]
    internal struct AdapterAddressUnion
    {
        [FieldOffset(0)]
        private long data;

        /// <summary>
        /// Eight bytes, though its int names only the first four.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct AdapterAddressPart
        {
            private int data;
        }
    }

    /// <summary>
    /// Explicit 4-byte union; its int at offset zero spans it exactly.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct AdapterLengthUnion
    {
        [FieldOffset(0)]
        private int data;

        /// <summary>
        /// A 4-byte part the int fills completely.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [NativeCppClass]
        internal struct AdapterLengthPart
        {
            private int data;
        }
    }
}
