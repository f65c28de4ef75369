/*
 * Binds a COM collection class so managed code can draw, add, remove and enumerate its grid
 * members. Each method is an extern stub that the runtime routes to the COM object by its DispId.
 * Because the class implements IEnumerable, foreach can run over the collection through the hidden
 * enumerator member.
 */
namespace PridaNex {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BC622D6A-7BE4-4F21-8D2B-D20894547698")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CD2GridsClass : _CD2Grids, CD2Grids, IEnumerable {
        /// <summary>
        /// Draw takes two device-context handles as 32-bit ints and returns a bool.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Draw([In()] int hDC, [In()] int hDCBuffer);

        /// <summary>
        /// The new member and the optional key and position variants are all in/out references, so
        /// the COM side may write back to any of them, and callers must pass variables.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref CD2Grid objNewMember, [Out(), MarshalAs(UnmanagedType.BStr), In(), Optional()] ref string sKey, [Out(), MarshalAs(UnmanagedType.Struct), In(), Optional()] ref object Before, [Out(), MarshalAs(UnmanagedType.Struct), In(), Optional()] ref object After);

        /// <summary>
        /// Remove takes its selector as a by-reference VARIANT, so any boxed value can be passed
        /// and the COM side may rewrite it.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([Out(), MarshalAs(UnmanagedType.Struct), In()] ref object vntIndexKey);

        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and FHidden hides it. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Rebox takes no arguments and returns nothing, so any effect stays inside the COM object.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Rebox();
    }
}
