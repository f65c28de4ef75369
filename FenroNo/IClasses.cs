/*
 * Declares managed proxies for COM classes so .NET code can create or wrap them and call their
 * methods. Each class is marked ComImport with a Guid giving its class identifier, and uses
 * ClassInterfaceType.None, so no class interface is generated and its members are reached through
 * the two interfaces it lists. Every method is extern with InternalCall and
 * MethodCodeType.Runtime, so there is no managed body: the runtime forwards each call to the
 * underlying COM object and marshals arguments as their attributes direct. A get_ and set_ method
 * sharing one DispId together form a single COM property, usually indexed by an int. The classes
 * declare no fields, so any state lives in the COM objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenroNo {
    /// <summary>
    /// TypeLibType FCanCreate marks this class as creatable; of the classes here, only this one and
    /// IGenericDataClass carry the flag. Register passes myApp as an in/out IDispatch reference, so
    /// after the call the caller's variable may hold an object the COM side wrote back.
    /// </summary>
    [Guid("BC008126-2F47-40EE-BC67-CA01D2AA32C7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CVersionClass : _CVersion, CVersion {
        /// <summary>
        /// Late-bound callers find Register by this DispId, so the value must match the identifier
        /// the COM object exposes.
        /// </summary>
        [DispId(0x6006400D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Register([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object myApp);
    }
    /// <summary>
    /// Collection members are addressed through VARIANT arguments (UnmanagedType.Struct), so a
    /// caller can pass any value a VARIANT can carry, such as an int or a string; every operation
    /// returns a bool.
    /// </summary>
    [Guid("6666BD65-9BBA-4EA2-A326-63607B7A8C7E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ICollectionClass : _ICollection, ICollection {
        /// <summary>
        /// NewObject crosses as IDispatch and sKey as a BSTR, and both are in/out, so the caller's
        /// variables may change after the call. sKey is marked Optional in the COM signature.
        /// </summary>
        [DispId(0x60064004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Add([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object NewObject, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// Index is an in/out VARIANT, so the COM object can overwrite the caller's variable;
        /// callers must pass a variable, not a literal.
        /// </summary>
        [DispId(0x60064005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Remove([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// MoveUp and MoveDown use the same in/out VARIANT Index convention as Remove.
        /// </summary>
        [DispId(0x60064006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool MoveUp([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(0x60064007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool MoveDown([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Key is passed by reference as a VARIANT even though only a bool comes back, so the
        /// caller's Key variable may still be changed by the call.
        /// </summary>
        [DispId(0x60064008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool KeyInUse([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Key);
    }
    /// <summary>
    /// Two indexed string properties are built from get_/set_ pairs sharing a DispId: Parameter at
    /// 0x68030005 and TimeStr at 0x68030001. Each takes an int Index by reference.
    /// </summary>
    [Guid("6EAA9AE4-8CF1-4AFA-B397-A04BFF4C5CA4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDataClass : _IData, IData {
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual string get_Parameter([In] [Out] ref int Index);
        /// <summary>
        /// The new value p1 is passed by reference in and out here, whereas set_TimeStr takes its
        /// string by value; a caller must therefore supply a string variable for Parameter.
        /// </summary>
        [DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Parameter([In] [Out] ref int Index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual string get_TimeStr([In] [Out] ref int Index);
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_TimeStr([In] [Out] ref int Index, [In] [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// Dev is an in/out TDevice reference, so the COM side can write back into the caller's
        /// structure; iStart, iEnd and iStep go across by value.
        /// </summary>
        [DispId(0x6006400A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Draw([In] [Out] ref TDevice Dev, [In] int iStart, [In] int iEnd, [In] int iStep);
    }
    /// <summary>
    /// Holds three groups of properties, each with a whole-set VARIANT accessor and a per-index
    /// accessor: Colors and Color, Limits and Limit, Labels and Label. It also holds per-index
    /// ColorFixed and LimitFixed flags and save and load methods. Every Index here is passed by
    /// value as a 32-bit integer.
    /// </summary>
    [Guid("4F22AA02-4D6B-4BA7-9851-9D54A96D9B2A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDataPropertiesClass : _IDataProperties, IDataProperties {
        [DispId(0x6006401B)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string GetDefaultLabel([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// Colors comes back as an object marshalled from a VARIANT under DispId 0x68030012,
        /// separate from the single-entry Color property at 0x68030011.
        /// </summary>
        [DispId(0x68030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual object get_Colors();
        /// <summary>
        /// The whole set is passed back in as an in/out VARIANT, so the caller's p0 may be replaced
        /// during the call.
        /// </summary>
        [DispId(0x68030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Colors([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object p0);
        [DispId(0x68030011)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual int get_Color([In] [MarshalAs(UnmanagedType.I4)] int Index);
        [DispId(0x68030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual bool get_ColorFixed([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// Index goes by value but the new colour p1 goes by reference, so a caller must pass an
        /// int variable rather than a constant.
        /// </summary>
        [DispId(0x68030011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Color([In] [MarshalAs(UnmanagedType.I4)] int Index, [In] [Out] [MarshalAs(UnmanagedType.I4)] ref int p1);
        /// <summary>
        /// ColorFixed pairs with get_ColorFixed through DispId 0x68030010; the flag p1 is passed by
        /// reference.
        /// </summary>
        [DispId(0x68030010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_ColorFixed([In] [MarshalAs(UnmanagedType.I4)] int Index, [In] [Out] ref bool p1);
        [DispId(0x6803000F)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual object get_Limits();
        /// <summary>
        /// Limits is read and written as one VARIANT under DispId 0x6803000F; p0 is in/out.
        /// </summary>
        [DispId(0x6803000F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Limits([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object p0);
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual bool get_LimitFixed([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// Limit has its own DispId, 0x6803000E, distinct from Limits and LimitFixed. This class
        /// writes a single limit here but reads limits only through get_Limits.
        /// </summary>
        [DispId(0x6803000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Limit([In] [MarshalAs(UnmanagedType.I4)] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object p1);
        /// <summary>
        /// LimitFixed pairs with get_LimitFixed through DispId 0x6803000D, following the same
        /// by-reference flag convention as set_ColorFixed.
        /// </summary>
        [DispId(0x6803000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_LimitFixed([In] [MarshalAs(UnmanagedType.I4)] int Index, [In] [Out] ref bool p1);
        [DispId(0x6803000C)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual object get_Labels();
        /// <summary>
        /// Labels follows the same whole-set VARIANT in/out pattern as Colors and Limits, under
        /// DispId 0x6803000C.
        /// </summary>
        [DispId(0x6803000C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Labels([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object p0);
        [DispId(0x6803000B)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual string get_Label([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// The single label at Index is read by get_Label and written here under one DispId,
        /// 0x6803000B; the new text p1 is an in/out BSTR.
        /// </summary>
        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Label([In] [MarshalAs(UnmanagedType.I4)] int Index, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Save and Retrieve take no arguments, while SaveTo and RetrieveFrom take a file name and
        /// a parameter string by value as BSTRs. All four return a bool.
        /// </summary>
        [DispId(0x6006401C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Save();
        [DispId(0x6006401D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool SaveTo([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] [MarshalAs(UnmanagedType.BStr)] string Parameter);
        [DispId(0x6006401E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Retrieve();
        [DispId(0x6006401F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool RetrieveFrom([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] [MarshalAs(UnmanagedType.BStr)] string Parameter);
        /// <summary>
        /// Reclassify returns nothing, so no outcome reaches the caller from this call.
        /// </summary>
        [DispId(0x60064020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Reclassify();
        [DispId(0x60064021)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool InterpolateColors();
    }
    /// <summary>
    /// Exposes classification reset plus a Store, Restore and RemoveStore trio. The same three
    /// names also appear on IDialogCallBackClass and ILayerClass, each with DispIds of its own
    /// interface.
    /// </summary>
    [Guid("7F9F0199-E370-413A-AC8A-C9A47897BA93")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDataSetClass : _IDataSet, IDataSet {
        /// <summary>
        /// All three flags are Optional and in/out bools, so the COM side may write back into any
        /// flag variable the caller supplies.
        /// </summary>
        [DispId(0x60064011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void ResetClassification([In] [Out] [Optional] ref bool mMinMax, [In] [Out] [Optional] ref bool mMethod, [In] [Out] [Optional] ref bool mFormat);
        [DispId(0x60064012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Reclassify();
        [DispId(0x60064013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Store();
        [DispId(0x60064014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Restore();
        [DispId(0x60064015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool RemoveStore();
    }
    /// <summary>
    /// Exposes only GetScaleFactor. The signature matches IDataShadeClass, but the DispId
    /// (0x60064015) and Guid differ, so late-bound code must use the identifier of the interface it
    /// actually holds.
    /// </summary>
    [Guid("BAC41D25-CE5B-468E-AF7E-7E7220F9E28E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDataShade2Class : _IDataShade2, IDataShade2 {
        /// <summary>
        /// ScaleFactor is an in/out double, so a value can come back through the reference
        /// alongside the bool result.
        /// </summary>
        [DispId(0x60064015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetScaleFactor([In] [Out] ref double ScaleFactor);
    }
    [Guid("26FF3D81-48BC-4FE5-9334-62F937B54DA4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDataShadeClass : _IDataShade, IDataShade {
        /// <summary>
        /// Same GetScaleFactor signature as IDataShade2Class but under DispId 0x6006400C.
        /// </summary>
        [DispId(0x6006400C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetScaleFactor([In] [Out] ref double ScaleFactor);
    }
    /// <summary>
    /// DoApply, DoCancel and DoOK each take a by-value Changed flag and return an int. Initialize
    /// and Terminate take nothing and also return int, while the store trio returns bool.
    /// </summary>
    [Guid("2DF50564-5E5C-4ED8-A100-A2D0DB4E8CC1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IDialogCallBackClass : _IDialogCallBack, IDialogCallBack {
        [DispId(0x60064000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DoApply([In] bool Changed);
        [DispId(0x60064001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DoCancel([In] bool Changed);
        /// <summary>
        /// The DispId attribute follows MethodImpl here; attribute order does not affect the
        /// binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60064002)]
        public extern virtual int DoOK([In] bool Changed);
        [DispId(0x60064003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int Initialize();
        [DispId(0x60064004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int Terminate();
        [DispId(0x60064005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Store();
        [DispId(0x60064006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Restore();
        [DispId(0x60064007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool RemoveStore();
    }
    /// <summary>
    /// Creatable like CVersionClass. It bundles data accessors that pass System.Array arguments by
    /// reference, read-only indexed properties with no setters declared, and FileOpen.
    /// </summary>
    [Guid("31F94F26-F9C7-492D-B4D4-4ADCC018227D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class IGenericDataClass : _IGenericData, IGenericData {
        /// <summary>
        /// ActiveDataKeyCount goes by value as a 32-bit integer, while DataKeysPtr and Data are
        /// both by reference, so the COM object can hand back different arrays through either.
        /// </summary>
        [DispId(0x60064012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataMapped([In] [MarshalAs(UnmanagedType.I4)] int ActiveDataKeyCount, [In] [Out] ref Array DataKeysPtr, [In] [Out] ref Array Data);
        /// <summary>
        /// Data is the only argument and is passed by reference, so the array comes back through
        /// the caller's variable beside the bool.
        /// </summary>
        [DispId(0x60064013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetData([In] [Out] ref Array Data);
        /// <summary>
        /// Takes two series indexes, a key count and an ApplyFunction code, all by value as 32-bit
        /// integers, plus the key and location arrays by reference.
        /// </summary>
        [DispId(0x60064014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataSeriesMappedByFunction([In] [MarshalAs(UnmanagedType.I4)] int iSeries1, [In] [MarshalAs(UnmanagedType.I4)] int iSeries2, [In] [MarshalAs(UnmanagedType.I4)] int ActiveDataKeyCount, [In] [Out] ref Array DataKeysPtr, [In] [Out] ref Array LocationData, [In] [MarshalAs(UnmanagedType.I4)] int ApplyFunction);
        /// <summary>
        /// Same as GetDataSeriesMapped in form but for one series and without the function code.
        /// </summary>
        [DispId(0x60064015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataSeriesMapped([In] [MarshalAs(UnmanagedType.I4)] int iSeries, [In] [MarshalAs(UnmanagedType.I4)] int ActiveDataKeyCount, [In] [Out] ref Array DataKeysPtr, [In] [Out] ref Array LocationData);
        [DispId(0x60064016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataSeries([In] [MarshalAs(UnmanagedType.I4)] int iSeries, [In] [Out] ref Array LocationData);
        /// <summary>
        /// iSeries and iLocation go by value; HistoryData is the by-reference array the COM side
        /// can fill or replace.
        /// </summary>
        [DispId(0x60064017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataHistory([In] [MarshalAs(UnmanagedType.I4)] int iSeries, [In] [MarshalAs(UnmanagedType.I4)] int iLocation, [In] [Out] ref Array HistoryData);
        /// <summary>
        /// Both QueryField and QueryData are by-reference arrays, so two arrays can be returned
        /// from a single call.
        /// </summary>
        [DispId(0x60064018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool GetDataQuery([In] [MarshalAs(UnmanagedType.I4)] int iLocation, [In] [MarshalAs(UnmanagedType.I4)] int iTimeStep, [In] [Out] ref Array QueryField, [In] [Out] ref Array QueryData);
        [DispId(0x6803000B)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string get_LocationID([In] [MarshalAs(UnmanagedType.I4)] int Index);
        [DispId(0x6803000A)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public extern virtual string get_LocationName([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// TimeStep returns a double marshalled as R8, while its neighbour TimeStepLabel at
        /// 0x68030005 returns a BSTR for the same kind of int index.
        /// </summary>
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.R8)]
        [SpecialName]
        public extern virtual double get_TimeStep([In] [MarshalAs(UnmanagedType.I4)] int Index);
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string get_TimeStepLabel([In] [MarshalAs(UnmanagedType.I4)] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public extern virtual string get_SeriesName([In] [MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// The file name is passed by value as a BSTR; only the bool result comes back.
        /// </summary>
        [DispId(0x60064019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool FileOpen([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    /// <summary>
    /// Exposes view testing, drawing and the Store, Restore and RemoveStore trio plus SaveDefaults,
    /// each returning a bool.
    /// </summary>
    [Guid("258D4B71-9988-4BED-8582-AC22DC355A5C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ILayerClass : _ILayer, ILayer {
        /// <summary>
        /// ZoomExtent is an in/out TRectDouble reference, so the caller's rectangle may be
        /// rewritten by the call.
        /// </summary>
        [DispId(0x6006400C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool InView([In] [Out] ref TRectDouble ZoomExtent);
        /// <summary>
        /// Dev is passed by reference as in IDataClass.Draw, while Printing and Thematic go by
        /// value.
        /// </summary>
        [DispId(0x6006400D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Draw([In] [Out] ref TDevice Dev, [In] bool Printing, [In] bool Thematic);
        [DispId(0x6006400E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Store();
        [DispId(0x6006400F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Restore();
        [DispId(0x60064010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool RemoveStore();
        [DispId(0x60064011)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool SaveDefaults();
    }
    /// <summary>
    /// Exposes legend sizing and drawing against a device context whose handle is passed as a
    /// 32-bit integer (I4). Both methods return an int.
    /// </summary>
    [Guid("1C01A708-C6F3-4229-8291-039BB07F7AE2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ILayerLegendClass : _ILayerLegend, ILayerLegend {
        /// <summary>
        /// Width and Height are in/out 32-bit integers, so the extent comes back through the
        /// caller's variables; hDC and Options go by value.
        /// </summary>
        [DispId(0x60064000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetLegendExtent([In] [MarshalAs(UnmanagedType.I4)] int hDC, [In] [Out] [MarshalAs(UnmanagedType.I4)] ref int Width, [In] [Out] [MarshalAs(UnmanagedType.I4)] ref int Height, [In] [MarshalAs(UnmanagedType.I4)] int Options);
        /// <summary>
        /// Every position and offset is a by-value 32-bit integer, while Spacing is marshalled as a
        /// 4-byte float (R4).
        /// </summary>
        [DispId(0x60064001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DrawLegend([In] [MarshalAs(UnmanagedType.I4)] int hDC, [In] [MarshalAs(UnmanagedType.I4)] int X, [In] [MarshalAs(UnmanagedType.I4)] int Y, [In] [MarshalAs(UnmanagedType.I4)] int XOffSet, [In] [MarshalAs(UnmanagedType.I4)] int yOffset, [In] [MarshalAs(UnmanagedType.R4)] float Spacing, [In] [MarshalAs(UnmanagedType.I4)] int Options);
    }
}
