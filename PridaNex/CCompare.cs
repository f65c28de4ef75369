namespace PridaNex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Compare object that _CTopoInfo hands out and takes back. None of its members is declared in
    /// this library and its own interface ID is not known here, so it is bound as a plain dispatch
    /// object: the ID below is that of IDispatch, which the object implements.
    /// </summary>
    [ComImport()]
    [Guid("00020400-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CCompare {
    }
}
