/*
 * Declares the dual COM interface for opening, loading, drawing, saving and clearing grid data
 * held by a native object. LoadData, LoadHeader and SaveData report success as bool, while the
 * other members return nothing. A failing HRESULT from any member is turned into an exception by
 * the runtime.
 */
namespace PridaNex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("A04BFE9B-BF40-4B85-8E2E-6BDA4A81F155")]
    [ComImport()]
    public interface _CD2GridData {

        [DispIdAttribute(0x6003003B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveData([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [DispIdAttribute(0x6003003E)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DrawData([In] int hDC, [In, Out] ref int FromStep, [In, Out] ref int ToStep, [Optional, In, Out, DefaultParameterValue(0)] ref int hDCBuffer);

        [DispIdAttribute(0x6003003F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveDefaults();

        [DispIdAttribute(0x60030040)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OpenData();

        [DispIdAttribute(0x6003004B)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool LoadData();

        [DispIdAttribute(0x6003004C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool LoadHeader();

        [DispIdAttribute(0x6003004D)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
