/*
 * Declares the dual COM interface for opening, reading, writing, saving and clearing cell data on
 * a native object. Single cells are read by column and row, optionally with a tile index, while
 * batches move through three SAFEARRAYs passed by reference. The open, read and clear calls return
 * nothing, so a failure reaches the caller only as an exception raised from a failing HRESULT.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using System.Runtime.InteropServices.ComTypes;

    [GuidAttribute("EE2D3F83-FB3D-4070-A46B-28EFD54B7D6D")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CZData {

        [DispIdAttribute(0x60030061)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Reclassify();
        
        [DispIdAttribute(0x60030063)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetDataCells([In, Out] ref Array CellCols, [In, Out] ref Array CellRows, [In, Out] ref Array CellValues);

        [DispIdAttribute(0x60030064)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetDataCells([In, Out] ref Array CellCols, [In, Out] ref Array CellRows, [In, Out] ref Array CellValues);

        [DispIdAttribute(0x60030065)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetData([In] int Col, [In] int Row);

        [DispIdAttribute(0x60030066)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetDataExt([In] int Col, [In] int Row, [In] int TileIndex);

        [DispIdAttribute(0x60030067)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetD2Data();

        [DispIdAttribute(0x6003006B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReadD2Data();

        [DispIdAttribute(0x6003006C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OpenData();

        [DispIdAttribute(0x6003006E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OpenDataExt([In, Optional, MarshalAs(UnmanagedType.Interface)] FenroNo.CDataProperties actDataProperties, [Optional, In, Out, DefaultParameterValue(false)] ref bool DoNotReadData);

        [DispIdAttribute(0x60030070)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OpenNonGisData([In] int iVar, [In, Out] ref int iTimeStep);
        
        [DispIdAttribute(0x60030071)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveDefaults();

        [DispIdAttribute(0x6003007E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();

        [DispIdAttribute(0x60030080)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveData([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [DispIdAttribute(0x60030081)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SetBinaryForAscii([In] bool UseBinaryForAscii, [In] binFileType BinaryFileType, [In] int AsciiFileSizeForConversion, [MarshalAs(UnmanagedType.BStr), Optional, In, DefaultParameterValue("")] string PathToUse);
    }
}
