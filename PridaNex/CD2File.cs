namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of CD2FileClass; it carries the IID of its default interface _CD2File.
    /// </summary>
    [ComImport()]
    [Guid("BB204475-7E5B-4A22-AD6A-93F6E603F50E")]
    [CoClass(typeof(CD2FileClass))]
    public interface CD2File : _CD2File {
    }
}
