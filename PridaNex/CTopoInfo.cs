namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of CTopoInfoClass; it carries the IID of its default interface _CTopoInfo.
    /// </summary>
    [ComImport()]
    [Guid("5CFAA475-5684-40BA-A8C1-540DED83789F")]
    [CoClass(typeof(CTopoInfoClass))]
    public interface CTopoInfo : _CTopoInfo {
    }
}
