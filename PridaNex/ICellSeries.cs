namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of ICellSeriesClass; it carries the IID of its default interface
    /// _ICellSeries.
    /// </summary>
    [ComImport()]
    [Guid("9F726AC5-CB57-42F3-82EF-77666F8EDFB4")]
    [CoClass(typeof(ICellSeriesClass))]
    public interface ICellSeries : _ICellSeries {
    }
}
