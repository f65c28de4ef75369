namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of CShadeClass; it carries the IID of its default interface _CShade.
    /// </summary>
    [ComImport()]
    [Guid("72856A74-70AA-4D68-AD47-196C6F8B8B02")]
    [CoClass(typeof(CShadeClass))]
    public interface CShade : _CShade {
    }
}
