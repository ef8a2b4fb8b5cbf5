/*
 * Declares a COM interop interface for one BOM entry: a name and value pair passed as BSTR
 * strings, with dispatch IDs for late-bound callers.
 */
namespace FensaRio
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("81AC10F0-B9FD-4E2B-B0EB-51C900FEC409"), TypeIdentifier]
    public interface IPEBom
    {
        [DispId(1)]
        string BomName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string BomValue { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
