/*
 * Declares a COM dual interface that is imported rather than implemented in .NET. Through it,
 * callers read a cell's time-series values, dates, current date and current value by column and
 * row, and history data by series and cell index.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("9F726AC5-CB57-42F3-82EF-77666F8EDFB4")]
    [ComImport()]
    public interface _ICellSeries {
        
        /// <summary>
        /// Results come back through the ref parameters. The bool is the method's own return, while
        /// a failing HRESULT surfaces as an exception.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCellTimeSeriesValues([In()] int Col, [In()] int Row, [In()] [Out()] ref Array Values, [In()] int StartTimeStep = 1, [In()] int EndTimeStep = 0, [In()] int WithStep = 1);
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCellTimeSeriesCurrentDate([In()] int Col, [In()] int Row, [In()] [Out()] ref double Value);
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCellTimeSeriesCurrentValue([In()] int Col, [In()] int Row, [In()] [Out()] ref double Value);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCellTimeSeriesDates([In()] int Col, [In()] int Row, [In()] [Out()] ref Array Values, [In()] int StartTimeStep = 1, [In()] int EndTimeStep = 0, [In()] int WithStep = 1);
        
        /// <summary>
        /// HistoryData is marshaled as a VARIANT, so its runtime type is whatever the component
        /// places in it.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetDataHistory([In()] int iSeries, [In()] int CellIndex, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object HistoryData);
    }
}
