/*
 * Declares the dual COM interface for reading a scale factor: GetScaleFactor writes the value into
 * its by-reference argument and reports success as bool.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using System.Runtime.InteropServices.ComTypes;

    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("72856A74-70AA-4D68-AD47-196C6F8B8B02")]
    [ComImport()]
    public interface _CShade {

        [DispIdAttribute(0x60030018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetScaleFactor([In, Out] ref double ScaleFactor);
    }
}
