/*
 * Declares the dual COM collection interface over CD2Grid objects, with add, remove, draw, Rebox
 * and enumeration. Because it extends IEnumerable and maps GetEnumerator to the COM enumerator, a
 * foreach over the collection walks the native items.
 */
namespace PridaNex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    using System.Runtime.InteropServices.ComTypes;

    [GuidAttribute("D02E8F3D-7FF6-4E9B-A691-95B718F800FC")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CD2Grids : IEnumerable {

        [DispIdAttribute(0x60030007)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Draw([In] int hDC, [In] int hDCBuffer);

        [DispIdAttribute(0x60030008)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref PridaNex.CD2Grid objNewMember, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sKey, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object Before, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object After);

        [DispIdAttribute(0x6003000C)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        IEnumerator GetEnumerator();

        [DispIdAttribute(0x6003000F)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Rebox();
    }
}
