/*
 * Declares managed views of COM dual and dispatch interfaces so .NET code can call objects
 * implemented in an external COM component. None of the members has a body; the runtime builds the
 * call wrappers from the attributes. The dual interfaces are bound through their vtables, so
 * member order inside each one must match the COM definition, and each GUID selects the interface
 * that QueryInterface returns. Properties appear as get_ and set_ method pairs sharing one DispId,
 * which late-bound callers see as a single property. Strings cross as BSTR, objects marked Struct
 * as VARIANT, bool as VARIANT_BOOL and Array as SAFEARRAY.
 */
namespace FenroNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: managed calls go through vtable slots in declaration order, so reordering,
    /// inserting or removing members here shifts every later call onto the wrong slot. The
    /// TypeLibType flags hide it from type browsers and mark it as not extensible at run time.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("74B1FAFC-6608-440C-8D2D-E5700DF9B8D5"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _IData
    {
        /// <summary>
        /// The getter and setter share one DispId so late-bound clients see one indexed Parameter
        /// property. Index is passed by reference, so the callee can change the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Parameter([In, Out] ref int Index);
        /// <summary>
        /// Unlike set_TimeStr, the new value also goes by reference, so the string variable the
        /// caller passed may hold a different value on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        void set_Parameter([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeStr([In, Out] ref int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        void set_TimeStr([In, Out] ref int Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// Dev is passed by reference and may come back modified; the three ints go by value.
        /// Because the method is not PreserveSig, a failing HRESULT is raised as an exception
        /// rather than returned as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool Draw([In, Out] ref TDevice Dev, [In] int iStart, [In] int iEnd, [In] int iStep);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("D1B43BE1-FCAD-45C5-A85E-3F2007F1EC3B"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _IDataProperties
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001B)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultLabel([In] int Index);
        /// <summary>
        /// Returns the whole Colors collection wrapped in a VARIANT, so the managed result is
        /// whatever object the VARIANT held and callers must cast it themselves; Limits and Labels
        /// follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_Colors();
        /// <summary>
        /// The replacement VARIANT is passed by reference and marked Out, so p0 may differ after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012)]
        void set_Colors([In, MarshalAs(UnmanagedType.Struct), Out] ref object p0);
        /// <summary>
        /// Color, ColorFixed, LimitFixed and Label each pair a getter and setter on one DispId; the
        /// setters take the new value by reference while Index goes by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        int get_Color([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        bool get_ColorFixed([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        void set_Color([In] int Index, [In, Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030010)]
        void set_ColorFixed([In] int Index, [In, Out] ref bool p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_Limits();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000F)]
        void set_Limits([In, MarshalAs(UnmanagedType.Struct), Out] ref object p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)]
        bool get_LimitFixed([In] int Index);
        /// <summary>
        /// There is a setter for a single Limit but no matching getter on this interface;
        /// individual limits are read through get_Limits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000E)]
        void set_Limit([In] int Index, [In, MarshalAs(UnmanagedType.Struct), Out] ref object p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000D)]
        void set_LimitFixed([In] int Index, [In, Out] ref bool p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_Labels();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)]
        void set_Labels([In, MarshalAs(UnmanagedType.Struct), Out] ref object p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)]
        void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr), Out] ref string p1);
        /// <summary>
        /// Save and SaveTo report success through the bool result; SaveTo takes FileName and
        /// Parameter as in-only BSTRs, and RetrieveFrom mirrors that shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001C)]
        bool Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001D)]
        bool SaveTo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001E)]
        bool Retrieve();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001F)]
        bool RetrieveFrom([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Parameter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030020)]
        void Reclassify();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)]
        bool InterpolateColors();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DABFBE12-16A9-4401-810B-A15D9DC03296")]
    public interface _IDataSet
    {
        /// <summary>
        /// All three flags are marked Optional in the COM metadata and passed by reference, so
        /// their values may change across the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        void ResetClassification([In, Out, Optional] ref bool mMinMax, [In, Out, Optional] ref bool mMethod, [In, Out, Optional] ref bool mFormat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void Reclassify();
        /// <summary>
        /// Store, Restore and RemoveStore also appear on _IDialogCallBack and _ILayer under other
        /// DispIds and GUIDs, so each must be called through the interface the object was cast to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        bool Store();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        bool Restore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool RemoveStore();
    }

    /// <summary>
    /// _IDataShade and _IDataShade2 declare the same GetScaleFactor signature under separate GUIDs
    /// and DispIds, so a successful cast to one says nothing about support for the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("0638B572-9540-4A1D-A9B9-C2A5C4853995"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _IDataShade
    {
        /// <summary>
        /// The factor is written through the ref double, separately from the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000C)]
        bool GetScaleFactor([In, Out] ref double ScaleFactor);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DF2C8983-C5E2-4E4D-B282-78E2AA9921D2")]
    public interface _IDataShade2
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool GetScaleFactor([In, Out] ref double ScaleFactor);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("88E6A8B3-F931-4FF2-9FE0-30C767C47D29")]
    public interface _IDialogCallBack
    {
        /// <summary>
        /// The Do methods take Changed by value and, like Initialize and Terminate, return an int
        /// rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        int DoApply([In] bool Changed);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        int DoCancel([In] bool Changed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        int DoOK([In] bool Changed);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        int Initialize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        int Terminate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        bool Store();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        bool Restore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        bool RemoveStore();
    }

    /// <summary>
    /// Results come back through SAFEARRAY parameters passed by reference, so the callee can
    /// allocate or replace the array the caller hands in.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("6188A45F-54F2-4590-986F-86D9E0A288B7")]
    public interface _IGenericData
    {
        /// <summary>
        /// ActiveDataKeyCount travels separately from DataKeysPtr, so the marshaller does not tie
        /// the count to the array's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        bool GetDataMapped([In] int ActiveDataKeyCount, [In, Out] ref Array DataKeysPtr, [In, Out] ref Array Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        bool GetData([In, Out] ref Array Data);
        /// <summary>
        /// Takes two series indexes and an ApplyFunction int in place of the single series index of
        /// GetDataSeriesMapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        bool GetDataSeriesMappedByFunction([In] int iSeries1, [In] int iSeries2, [In] int ActiveDataKeyCount, [In, Out] ref Array DataKeysPtr, [In, Out] ref Array LocationData, [In] int ApplyFunction);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool GetDataSeriesMapped([In] int iSeries, [In] int ActiveDataKeyCount, [In, Out] ref Array DataKeysPtr, [In, Out] ref Array LocationData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        bool GetDataSeries([In] int iSeries, [In, Out] ref Array LocationData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        bool GetDataHistory([In] int iSeries, [In] int iLocation, [In, Out] ref Array HistoryData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        bool GetDataQuery([In] int iLocation, [In] int iTimeStep, [In, Out] ref Array QueryField, [In, Out] ref Array QueryData);
        /// <summary>
        /// The indexed getters from here down have no setters on this interface, so these
        /// properties are read-only through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocationID([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000A)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocationName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        double get_TimeStep([In] int Index);
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        string get_TimeStepLabel([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_SeriesName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        bool FileOpen([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("6694D6C7-FBCB-4B60-B1EB-295296CF70E9")]
    public interface _ILayer
    {
        /// <summary>
        /// ZoomExtent is a struct passed by reference, so it is marshalled in and copied back out
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000C)]
        bool InView([In, Out] ref TRectDouble ZoomExtent);
        /// <summary>
        /// This Draw differs from _IData.Draw in its parameters and DispId, so the two are not
        /// interchangeable even on one object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        bool Draw([In, Out] ref TDevice Dev, [In] bool Printing, [In] bool Thematic);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        bool Store();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        bool Restore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        bool RemoveStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        bool SaveDefaults();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("0C83E32E-3FB2-4690-8994-BF8FC95419BB")]
    public interface _ILayerLegend
    {
        /// <summary>
        /// hDC is carried as a 32-bit int, and Width and Height are written back through their
        /// references.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLegendExtent([In] int hDC, [In, Out] ref int Width, [In, Out] ref int Height, [In] int Options);
        /// <summary>
        /// Spacing is the only single-precision value in these interfaces; every other number is an
        /// int or a double.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        int DrawLegend([In] int hDC, [In] int X, [In] int Y, [In] int XOffSet, [In] int yOffset, [In] float Spacing, [In] int Options);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4D2FCEBC-E1A2-4733-AF85-C82919382B57")]
    public interface _ILayers
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemName([In] int Index);
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// Returns the new layer as an interface pointer; sKey is an optional by-reference BSTR, so
        /// a value can come back in it.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ILayer Add([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr), Out, Optional] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        bool Remove([In] int Index);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveUp([In] int Index);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveDown([In] int Index);
        /// <summary>
        /// MoveTo takes a source and a target index, while Remove, MoveUp and MoveDown take one;
        /// all report the outcome as bool.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveTo([In] int FromIndex, [In] int ToIndex);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("020BBD44-BEEF-4C25-890C-183458E084D8")]
    public interface _ISymbol
    {
        /// <summary>
        /// Picture is a get and put pair on one DispId, with the setter taking the struct by
        /// reference.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Picture([In, Out] ref TPicture p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        TPicture get_Picture();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("04C8CE1B-894C-4C75-A1E2-73CA3771E88A")]
    public interface _IVersion
    {
        /// <summary>
        /// myApp is marshalled as an IDispatch pointer, so the object passed must be exposable to
        /// COM through IDispatch; the ref lets a different object come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        bool Register([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object myApp);
    }

    /// <summary>
    /// Dispatch-only interface: calls go through IDispatch::Invoke by DispId, so here the DispId,
    /// not the member's position, must match the COM definition.
    /// </summary>
    [ComImport, Guid("FE457780-7021-488C-A8A8-B82292F19EA4"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CBorder
    {
        /// <summary>
        /// The property name is passed as an in-only BSTR.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Changed([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);
    }
}
