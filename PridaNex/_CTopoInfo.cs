/*
 * Declares the dual COM interface for reading and writing cell and point data held by a native
 * object, plus header reads and extent and binary conversion settings. Values come back as
 * VARIANTs or SAFEARRAYs in by-reference arguments, and the bool result reports success.
 * AreaWindow and Compare are each exposed as a getter and a setter that share one DispId. The two
 * block series queries take an IgnoreCompare flag that defaults to true.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [GuidAttribute("5CFAA475-5684-40BA-A8C1-540DED83789F")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CTopoInfo {

        [DispIdAttribute(0x60030009)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveAreaData([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int FileType);

        /// <summary>
        /// get_AreaWindow and set_AreaWindow share DispId 0x68030006, which makes them the read and
        /// write halves of one COM property. Compare pairs up the same way under 0x68030005.
        /// </summary>
        [DispIdAttribute(0x68030006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute]
        [return: MarshalAs(UnmanagedType.Interface)]
        CAreaWindow get_AreaWindow();

        [DispIdAttribute(0x68030005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCompare get_Compare();

        /// <summary>
        /// The setter takes the interface by reference, so the callee receives a pointer to the
        /// caller's variable and may replace what it holds.
        /// </summary>
        [DispIdAttribute(0x68030006)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute]
        void set_AreaWindow([In, Out, MarshalAs(UnmanagedType.Interface)] ref PridaNex.CAreaWindow p0);

        [DispIdAttribute(0x68030005)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute]
        void set_Compare([In, Out, MarshalAs(UnmanagedType.Interface)] ref PridaNex.CCompare p0);

        [DispIdAttribute(0x6003000F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetCellBlockSeries([In] int Col, [In] int Row, [In] int Band, [In, Out] ref int NrOfValues, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Values, [Optional, In, DefaultParameterValue(true)] bool IgnoreCompare, [Optional, In, DefaultParameterValue(1)] int TileIndex);

        [DispIdAttribute(0x60030010)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetPointBlockSeries([In] double X, [In] double Y, [In] int Band, [In, Out] ref int NrOfValues, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Values, [Optional, In, DefaultParameterValue(true)] bool IgnoreCompare);

        [DispIdAttribute(0x60030011)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPointData([In] double X, [In] double Y);

        [DispIdAttribute(0x60030012)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCellData([In] int Col, [In] int Row, [In] int TileIndex);

        [DispIdAttribute(0x60030013)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetCellsData([In, Out] ref Array Cols, [In, Out] ref Array Rows, [In, Out] ref Array Values, [Optional, In, DefaultParameterValue(1)] int TileIndex, [Optional, In, DefaultParameterValue(0)] int IndexStart, [Optional, In, DefaultParameterValue(0)] int IndexEnd);

        [DispIdAttribute(0x60030014)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetCellsData([In, Out] ref Array Cols, [In, Out] ref Array Rows, [In, Out] ref Array Values, [Optional, In, DefaultParameterValue(1)] int TileIndex, [Optional, In, DefaultParameterValue(0)] int IndexStart, [Optional, In, DefaultParameterValue(0)] int IndexEnd);

        [DispIdAttribute(0x60030015)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetPointsData([In, Out] ref Array X, [In, Out] ref Array Y, [In, Out] ref Array Values);

        [DispIdAttribute(0x60030016)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetAreaData([MarshalAs(UnmanagedType.Struct), In, Out] ref object mAreaData, [MarshalAs(UnmanagedType.Struct), In, Out] ref object mMaxValue, [MarshalAs(UnmanagedType.Struct), In, Out] ref object mMinValue);

        [DispIdAttribute(0x60030017)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetData([MarshalAs(UnmanagedType.BStr), In, Out] ref string mFileName, [MarshalAs(UnmanagedType.Struct), In, Out] ref object mData, [MarshalAs(UnmanagedType.Struct), In, Out] ref object mMaxValue, [MarshalAs(UnmanagedType.Struct), In, Out] ref object mMinValue);


        [DispIdAttribute(0x6003001C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetBinaryForAscii([In] bool UseBinaryForAscii, [In] binFileType BinaryFileType, [In] int AsciiFileSizeForConversion, [MarshalAs(UnmanagedType.BStr), Optional, In, DefaultParameterValue("")] string PathToUse);

        [DispIdAttribute(0x6003001D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetHeaderInfoExt([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, Out] ref FenroNo.TTopoHeaderExt hInfo, [Optional, In, Out, DefaultParameterValue(0)] ref int hFlags);

        [DispIdAttribute(0x6003001E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetHeaderInfo([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, Out] ref FenroNo.TTopoHeader hInfo, [Optional, In, Out, DefaultParameterValue(0)] ref int hFlags);


        [DispIdAttribute(0x60030021)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetClientExtent([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] double xMin, [In] double xMax, [In] double yMin, [In] double yMax);
    }
}
