/*
 * Binds a COM class that reads and writes grid data by cell, by map point or by file, and also
 * looks up headers and sets file-format options. Each method is a runtime-implemented stub
 * dispatched by DispId. Array and VARIANT arguments travel by reference so the COM side can fill
 * them, and most calls return a bool. The AreaWindow and Compare properties appear as get_/set_
 * method pairs that share one DispId each.
 */
namespace PridaNex {
    using FenroNo;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A889805B-043B-4B44-8021-A39C9A5B2118")]
    public class CTopoInfoClass : _CTopoInfo, CTopoInfo {
        /// <summary>
        /// FileType is a plain int, so no enum limits the values a caller passes.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SaveAreaData([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In()] int FileType);

        /// <summary>
        /// Shares DispId 1745027078 with set_AreaWindow, so together the two form one COM property.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAreaWindow get_AreaWindow();

        /// <summary>
        /// Getter of the Compare property; it shares DispId 1745027077 with set_Compare.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCompare get_Compare();

        /// <summary>
        /// The setter takes the interface by reference, so callers must hold it in a variable
        /// rather than pass a temporary expression.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_AreaWindow([Out(), MarshalAs(UnmanagedType.Interface), In()] ref CAreaWindow p0);

        /// <summary>
        /// The same by-reference rule as set_AreaWindow applies to the Compare value.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Compare([Out(), MarshalAs(UnmanagedType.Interface), In()] ref CCompare p0);

        /// <summary>
        /// NrOfValues is in/out and Values is a by-reference VARIANT, so both can carry results
        /// back; when omitted, IgnoreCompare defaults to true and TileIndex to 1.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellBlockSeries([In()] int Col, [In()] int Row, [In()] int Band, [In(), Out()] ref int NrOfValues, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object Values, [In()] bool IgnoreCompare = true, [In()] int TileIndex = 1);

        /// <summary>
        /// Follows the same pattern as GetCellBlockSeries but is located by X,Y coordinates instead
        /// of column and row, and takes no tile index.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetPointBlockSeries([In()] double X, [In()] double Y, [In()] int Band, [In(), Out()] ref int NrOfValues, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object Values, [In()] bool IgnoreCompare = true);

        /// <summary>
        /// Returns the value at a coordinate as a boxed VARIANT, which the caller has to cast
        /// before using it as a typed value.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPointData([In()] double X, [In()] double Y);

        /// <summary>
        /// TileIndex has no default here, unlike GetCellsData, so every call must supply it.
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCellData([In()] int Col, [In()] int Row, [In()] int TileIndex);

        /// <summary>
        /// Cols, Rows and Values are parallel arrays passed by reference; IndexStart and IndexEnd
        /// both default to 0, and TileIndex defaults to 1.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellsData([In(), Out()] ref Array Cols, [In(), Out()] ref Array Rows, [In(), Out()] ref Array Values, [In()] int TileIndex = 1, [In()] int IndexStart = 0, [In()] int IndexEnd = 0);

        /// <summary>
        /// Takes exactly the same argument shape and defaults as GetCellsData.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetCellsData([In(), Out()] ref Array Cols, [In(), Out()] ref Array Rows, [In(), Out()] ref Array Values, [In()] int TileIndex = 1, [In()] int IndexStart = 0, [In()] int IndexEnd = 0);

        /// <summary>
        /// Point counterpart of GetCellsData: X and Y arrays plus a Values array, all by reference,
        /// with no tile or range arguments.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetPointsData([In(), Out()] ref Array X, [In(), Out()] ref Array Y, [In(), Out()] ref Array Values);

        /// <summary>
        /// All three outputs are by-reference VARIANTs, so each comes back boxed and must be cast
        /// by the caller.
        /// </summary>
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetAreaData([MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mAreaData, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mMaxValue, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mMinValue);

        /// <summary>
        /// The file name is also passed by reference, so the COM side may rewrite it along with the
        /// three VARIANT outputs.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetData([MarshalAs(UnmanagedType.BStr), In(), Out()] ref string mFileName, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mData, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mMaxValue, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object mMinValue);

        /// <summary>
        /// BinaryFileType is an enum value, and PathToUse may be left out.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetBinaryForAscii([In()] bool UseBinaryForAscii, [In()] binFileType BinaryFileType, [In()] int AsciiFileSizeForConversion, [MarshalAs(UnmanagedType.BStr), In()] string PathToUse = "");

        /// <summary>
        /// hFlags is optional with a default of 0 yet still by reference, and hInfo is a struct the
        /// COM side fills in place.
        /// </summary>
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetHeaderInfoExt([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In(), Out()] ref TTopoHeaderExt hInfo, [In(), Out(), Optional(), DefaultParameterValue(0)] ref int hFlags);

        /// <summary>
        /// Same shape as GetHeaderInfoExt but fills a TTopoHeader instead of a TTopoHeaderExt.
        /// </summary>
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetHeaderInfo([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In(), Out()] ref TTopoHeader hInfo, [In(), Out(), Optional(), DefaultParameterValue(0)] ref int hFlags);

        /// <summary>
        /// Takes the extent as separate minimum and maximum doubles for each axis, tied to a file
        /// name.
        /// </summary>
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetClientExtent([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In()] double xMin, [In()] double xMax, [In()] double yMin, [In()] double yMax);
    }
}
