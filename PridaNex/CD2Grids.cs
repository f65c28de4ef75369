namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of CD2GridsClass; it carries the IID of its default interface _CD2Grids.
    /// </summary>
    [ComImport()]
    [Guid("D02E8F3D-7FF6-4E9B-A691-95B718F800FC")]
    [CoClass(typeof(CD2GridsClass))]
    public interface CD2Grids : _CD2Grids {
    }
}
