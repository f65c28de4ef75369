/*
 * Declares the dual COM interface for grid cell lookup, selection, drawing and header loading, and
 * the runtime forwards each call to the native object. Cells are addressed either by column and
 * row or by X/Y coordinates that are mapped to a cell. Selection arrays travel as SAFEARRAYs
 * passed by reference. Drawing takes device contexts as int handles, with a second buffer context.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [GuidAttribute("7678F015-E221-4AFA-833E-1131CA52281C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CD2Grid {
        
        /// <summary>
        /// CellCols and CellRows are SAFEARRAYs passed by reference, so the callee may hand back
        /// different arrays holding the result.
        /// </summary>
        [DispIdAttribute(0x60030055)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool FindCells([In] int ColStart, [In] int RowStart, [In] int ColEnd, [In] int RowEnd, [In, Out] ref Array CellCols, [In, Out] ref Array CellRows, [In] slOption SelectOption);

        [DispIdAttribute(0x60030059)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool FindCell([In] double X, [In] double Y, [In, Out] ref int Col, [In, Out] ref int Row);

        /// <summary>
        /// Has the same inputs as FindCell, plus a third by-reference output, TileIndex.
        /// </summary>
        [DispIdAttribute(0x6003005A)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool FindCellExt([In] double X, [In] double Y, [In, Out] ref int Col, [In, Out] ref int Row, [In, Out] ref int TileIndex);

        [DispIdAttribute(0x6003005B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SelectCellsByArray([In, Out] ref Array CellCols, [In, Out] ref Array CellRows, [Optional, In, DefaultParameterValue(false)] bool ShowSelection, [Optional, In, DefaultParameterValue(0)] int hDC, [Optional, In, DefaultParameterValue(0)] int hDCBuffer);

        /// <summary>
        /// When omitted, ShowSelection defaults to false and both device context handles default to
        /// 0.
        /// </summary>
        [DispIdAttribute(0x6003005C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SelectCells([In] int ColStart, [In] int RowStart, [In] int ColEnd, [In] int RowEnd, [In] slOption SelectOption, [Optional, In, DefaultParameterValue(false)] bool ShowSelection, [Optional, In, DefaultParameterValue(0)] int hDC, [Optional, In, DefaultParameterValue(0)] int hDCBuffer);

        [DispIdAttribute(0x6003005D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Draw([In] int hDC, [In] int hDCBuffer);

        [DispIdAttribute(0x60030060)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LoadHeader();

        [DispIdAttribute(0x60030061)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveDefaults();

        [DispIdAttribute(0x6003006C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFilenameStored([MarshalAs(UnmanagedType.BStr), In] string newFilenameStored, [MarshalAs(UnmanagedType.BStr), In] string newFilenameOriginal);
    }
}
