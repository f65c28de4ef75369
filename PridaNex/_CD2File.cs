/*
 * Declares the dual COM interface through which managed code calls a native file conversion
 * routine. The runtime forwards each call to the COM object, and the attributes fix the interface
 * identity and its dispatch ids.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using System.Runtime.InteropServices.ComTypes;

    [GuidAttribute("BB204475-7E5B-4A22-AD6A-93F6E603F50E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CD2File {
        
        /// <summary>
        /// ClipExtent is passed both ways, so the callee may change the caller's rectangle. The
        /// last four arguments can be omitted and then take the listed defaults.
        /// </summary>
        [DispIdAttribute(0x60030000)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int ConvertFiles([MarshalAs(UnmanagedType.BStr), In] string SourceFile, [MarshalAs(UnmanagedType.BStr), In] string DestinationFileOrPath, [In] int NrOfBitsOut, [In, Out] ref FenroNo.TRectLong ClipExtent, [Optional, In, DefaultParameterValue(1)] int BlockWidthToCompress, [Optional, In, DefaultParameterValue(1)] int MinValidCells, [Optional, In, DefaultParameterValue(true)] bool GenerateStatistics, [Optional, In, DefaultParameterValue(0)] int ConvertOption);
    }
}
