/*
 * Declares a COM interface over a set of BOM entries: Counts reports how many there are, and
 * GetItem returns one by index as an interface pointer.
 */
namespace FensaRio
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeIdentifier, Guid("BB9293AA-BD69-4D67-AB3C-2166F57ABBCF")]
    public interface IPEBomCollection
    {
        [DispId(1)]
        int Counts { [DispId(1)] get; }

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PEBom GetItem([In] int lItem);
    }
}
