/*
 * Binds a COM class that reads time-series values and dates for a grid cell addressed by column
 * and row. Each method is a runtime stub dispatched by DispId, returns a bool, and hands its
 * results back through by-reference arguments.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    [ComImport()]
    [Guid("7E3814E7-3534-4F34-BB04-FA8D9B82D53C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ICellSeriesClass : _ICellSeries, ICellSeries {
        /// <summary>
        /// When omitted, StartTimeStep is 1, EndTimeStep is 0 and WithStep is 1; Values is a
        /// by-reference array that the COM side can replace.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellTimeSeriesValues([In()] int Col, [In()] int Row, [In(), Out()] ref Array Values, [In()] int StartTimeStep = 1, [In()] int EndTimeStep = 0, [In()] int WithStep = 1);

        /// <summary>
        /// Writes a single double into Value.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellTimeSeriesCurrentDate([In()] int Col, [In()] int Row, [In(), Out()] ref double Value);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellTimeSeriesCurrentValue([In()] int Col, [In()] int Row, [In(), Out()] ref double Value);

        /// <summary>
        /// Takes the same step arguments as GetCellTimeSeriesValues, so dates can be requested over
        /// the same range as the values.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetCellTimeSeriesDates([In()] int Col, [In()] int Row, [In(), Out()] ref Array Values, [In()] int StartTimeStep = 1, [In()] int EndTimeStep = 0, [In()] int WithStep = 1);

        /// <summary>
        /// The cell is addressed here by a single CellIndex rather than by column and row, and the
        /// history comes back as a boxed VARIANT.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetDataHistory([In()] int iSeries, [In()] int CellIndex, [MarshalAs(UnmanagedType.Struct), Out(), In()] ref object HistoryData);
    }
}
