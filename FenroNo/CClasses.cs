/*
 * Declares managed wrappers for five COM classes, so that .NET code can create them with new and
 * call into them. Each class is marked ComImport with a CLSID Guid, so constructing one asks COM
 * to create the object with that class id. Every method is an extern InternalCall whose body the
 * runtime supplies by forwarding the call to the live COM object. Strings cross as BSTRs and
 * object parameters marked Struct cross as VARIANTs. Ref parameters marked In and Out are copied
 * to the COM side and back, so the caller's variable may hold a new value afterwards. Because
 * ClassInterfaceType.None is set, callers reach the members through the listed interfaces, and any
 * state is held by the COM objects rather than by managed fields.
 */
namespace FenroNo
{
    /// <summary>
    /// The Guid is the CLSID used when new CDataPropertiesClass() runs. Together with ComImport, it
    /// makes the runtime create the COM object instead of a managed one. FCanCreate records that
    /// the type library marks the class as creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("AF6965F2-4240-4C36-95C0-B576C9E3CF97")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CDataPropertiesClass : CDataProperties, _CDataProperties, _IDataProperties
    {
        /// <summary>
        /// Returns a BSTR, converted to a managed string, for an int Index. The DispId identifies
        /// the member for late-bound IDispatch calls. The explicit _IDataProperties.GetDefaultLabel
        /// further down is a second entry point with the same shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030042)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDefaultLabel([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Takes a single double and returns an int computed by the COM object. Nothing on the
        /// managed side bounds the returned value before the caller receives it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030045)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetDataClassIndex([global::System.Runtime.InteropServices.In] double DataValue);

        /// <summary>
        /// DataArray, a VARIANT, and ClassIndexByteArray are both passed by reference, so the COM
        /// object can fill or replace them and the caller sees the new contents. The four column
        /// and row bounds are plain by-value inputs. WithLongAlignment is optional with a default
        /// of true, so a C# call that omits it still sends true; being ref, it may come back
        /// changed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030046)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataClassIndexForImageWithByteArray([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array ClassIndexByteArray, [global::System.Runtime.InteropServices.In] int firstCol, [global::System.Runtime.InteropServices.In] int lastCol, [global::System.Runtime.InteropServices.In] int firstRow, [global::System.Runtime.InteropServices.In] int lastRow, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool WithLongAlignment);

        /// <summary>
        /// Has the same by-reference VARIANT and array pair as the byte-array method above, but
        /// writes into ClassIndexLongArray. It takes a FirstLocation to LastLocation range plus a
        /// TimeStep instead of column and row bounds, and has no alignment option. Because the
        /// array is ref, a reference to the old array taken before the call may no longer match the
        /// caller's variable afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030047)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataClassIndexForArrayWithTimeBlocks([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array ClassIndexLongArray, [global::System.Runtime.InteropServices.In] int FirstLocation, [global::System.Runtime.InteropServices.In] int LastLocation, [global::System.Runtime.InteropServices.In] int TimeStep);

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect can only show up through the
        /// object's other members. Property values copied into managed variables before the call
        /// should be read again afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030049)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reclassify();

        /// <summary>
        /// Getter half of the Colors property. It shares DispId 0x68030031 with set_Colors below,
        /// which is how COM pairs a property's get and put. The value arrives as a VARIANT unpacked
        /// into object, so its concrete runtime type is whatever the COM object stores.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030031)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Colors();

        /// <summary>
        /// Setter for Colors. The new value goes by reference as a VARIANT, so after the call p0
        /// may hold whatever the COM object wrote back into it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030031)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Colors([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        /// <summary>
        /// Indexed member that reads one entry as an int. Its DispId differs from the Colors pair,
        /// so on the COM side it is a separate member from the whole-collection property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030030)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_Color([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes one entry at Index. p1 is ref, so the call needs a variable rather than a
        /// literal, e.g. int c = 255; set_Color(0, ref c); and c may differ after the call returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030030)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Color([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int p1);

        /// <summary>
        /// Getter for Limits, returned as a VARIANT object; it pairs with set_Limits through the
        /// shared DispId 0x6803002F.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002F)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Limits();

        /// <summary>
        /// Setter for Limits, with the same by-reference VARIANT shape as set_Colors, so p0 may be
        /// rewritten by the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002F)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Limits([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        /// <summary>
        /// Reads one limit as a double at Index. It pairs by DispId with the double set_Limit right
        /// below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002E)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Limit([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Two set_Limit overloads exist: this one takes ref double and carries the DispId, while
        /// the one further down takes ref object and has no DispId. C# picks by the variable's
        /// static type, so with double d, set_Limit(2, ref d) binds here, and with object o holding
        /// a boxed double, it binds to the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002E)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Limit([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double p1);

        /// <summary>
        /// Getter for Labels as a VARIANT object, paired with set_Labels through DispId 0x6803002D.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002D)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Labels();

        /// <summary>
        /// Setter for Labels, passing the VARIANT by reference so p0 may be changed on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002D)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Labels([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        /// <summary>
        /// Reads one label. Unlike the other indexed getters, Index itself is ref, so the COM
        /// object may change the caller's index variable. Calling with a plain int binds instead to
        /// the get_Label(int) overload further down, which has no DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002C)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Label([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Index);

        /// <summary>
        /// Writes one label with both Index and the BSTR value passed by reference, so both caller
        /// variables may change. The set_Label(int, ref string) overload below keeps the index by
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803002C)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Returns a bool from the COM object with no arguments. The explicit _IDataProperties.Save
        /// further down is a second entry point with the same shape, reached only through that
        /// interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003004A)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save();

        /// <summary>
        /// FileName and Parameter are by-value BSTRs, so neither of the caller's strings can be
        /// altered by the call; only the bool result comes back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003004B)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SaveTo([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Has the same shape as Save: no arguments and a bool result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003004D)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Retrieve();

        /// <summary>
        /// Takes the same two by-value BSTR strings as SaveTo and returns a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003004E)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RetrieveFrom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Setter of ColorFixed, declared here before its getter. Both share DispId 0x68030021, so
        /// the declaration order has no effect. p1 is a ref bool, marshalled by default for COM as
        /// a VARIANT_BOOL and converted back on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030021)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ColorFixed([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p1);

        /// <summary>
        /// Getter of ColorFixed at Index. The marshaller converts the COM boolean result to a
        /// managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030021)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ColorFixed([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Setter of LimitFixed, with the same shape as set_ColorFixed but its own DispId
        /// 0x68030018.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030018)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LimitFixed([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p1);

        /// <summary>
        /// Getter of LimitFixed at Index, paired with the setter above by the shared DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030018)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_LimitFixed([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Takes no input and returns a bool. An explicit _IDataProperties.InterpolateColors also
        /// exists, so a caller holding the object as that interface reaches the explicit member
        /// rather than this one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003005A)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool InterpolateColors();

        /// <summary>
        /// All nine parameters are ref and marked In and Out, so the COM object can read and
        /// rewrite every one of them: the count, bounds and step, the ClassLimit and ClassLabel
        /// VARIANTs, the mplClassificationType value, IntRange and sFormat. Pass variables rather
        /// than constants, and read all of them again after the call instead of assuming the inputs
        /// survive unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003005B)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DataClassifyExt([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int NrOfClasses, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double dMin, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double dMax, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double dStep, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref mplClassificationType ClassificationType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool IntRange, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFormat);

        /// <summary>
        /// Double-precision form with sMin, sMax, Count, limit and label VARIANTs and a format
        /// string, all by reference. Unlike DataClassifyExt, it has no step, mplClassificationType
        /// or IntRange argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003005C)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DataAutoClassifyExt([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double sMin, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double sMax, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Count, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFormat);

        /// <summary>
        /// Same shape as DataAutoClassifyExt, but sMin and sMax are float and there is no sFormat.
        /// A double bound must be narrowed to fit, e.g. 0.1 becomes the nearest float, about
        /// 0.100000001. Use the Ext form when the bounds need double precision.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003005D)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DataAutoClassify([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref float sMin, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref float sMax, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Count, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel);

        /// <summary>
        /// Explicit implementation for _IDataProperties, reachable only through a reference of that
        /// interface type, e.g. ((_IDataProperties)obj).GetDefaultLabel(1). The runtime forwards it
        /// to the COM object just as it does the public member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string global::FenroNo._IDataProperties.GetDefaultLabel([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Overload of set_Limit that takes the value as a ref VARIANT object instead of ref
        /// double, and has no DispId attribute. A value held in an object variable binds here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Limit([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p1);

        /// <summary>
        /// get_Label overload with a by-value Index, so the caller's index cannot be altered. It
        /// has no DispId attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Label([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// set_Label overload with a by-value Index. Only the label string p1 is passed by
        /// reference and may come back changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Explicit _IDataProperties Save, with the same no-argument, bool-returning shape as the
        /// public Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::FenroNo._IDataProperties.Save();

        /// <summary>
        /// Explicit _IDataProperties SaveTo. FileName and Parameter are by-value BSTRs, as in the
        /// public version.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::FenroNo._IDataProperties.SaveTo([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Explicit _IDataProperties Retrieve, taking nothing and returning a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::FenroNo._IDataProperties.Retrieve();

        /// <summary>
        /// Explicit _IDataProperties RetrieveFrom, taking the same two by-value strings as the
        /// public one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::FenroNo._IDataProperties.RetrieveFrom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Explicit _IDataProperties Reclassify, with no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::FenroNo._IDataProperties.Reclassify();

        /// <summary>
        /// Explicit _IDataProperties InterpolateColors, returning a bool as the public member does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::FenroNo._IDataProperties.InterpolateColors();
    }
}
namespace FenroNo
{
    /// <summary>
    /// CLSID for CDbaseClass. As with the class above, new creates the COM object, and its members
    /// are reached through CDbase and _CDbase.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6247F38C-34F9-4A0F-8DC1-F8E4BA632227")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CDbaseClass : CDbase, _CDbase
    {
        /// <summary>
        /// Takes a BSTR FileSpec and returns a bool from the COM side. FileClose takes no handle,
        /// so whatever was opened is tracked inside the COM object between calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030007)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FileOpen([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileSpec);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030008)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FileClose();

        /// <summary>
        /// Returns nothing, so whatever it loads for the int Index is held by the COM object rather
        /// than handed back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030009)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRecord([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Takes its Index as a BSTR string, whereas GetRecord takes an int, so callers pass a
        /// string here even when they use an int for GetRecord.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003000A)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutRecord([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Index);

        /// <summary>
        /// Returns a field name as a string. Each of the four field getters takes an int Index and
        /// has its own DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030004)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FieldName([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The field type comes back as a string rather than an enum, so any check against it is a
        /// string comparison.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030003)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FieldType([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns the size for the field at Index as an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030002)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_FieldSize([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns an int for the field at Index, read through its own DispId like the other three
        /// field getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030001)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_FieldDecimals([global::System.Runtime.InteropServices.In] int Index);
    }
}
namespace FenroNo
{
    /// <summary>
    /// CLSID for CMappedDataClass. ComSourceInterfaces names __CMappedData as the event source
    /// interface; the string lists names separated by null characters and ends with two, which is
    /// the format that attribute reads. This is what lets the LoadingProgress event at the end of
    /// the class be connected.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("5829862D-4209-4EA5-9D52-E3A21D124090")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("FenroNo.__CMappedData\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CMappedDataClass : CMappedData, _CMappedData, __CMappedData_Event
    {
        /// <summary>
        /// Takes a ddMapStyle value by value and two arrays by reference. The COM object may fill
        /// or replace SourceKeys and MappedKeys, and also returns a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030013)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetMappedKeys([global::System.Runtime.InteropServices.In] ddMapStyle MapStyle, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array SourceKeys, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array MappedKeys);

        /// <summary>
        /// Returns a name string for an int Index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030008)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DataLocationName([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns a double for an int Index; get_TimeStepLabel below takes the same kind of index
        /// and returns a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030006)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_TimeStep([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns a string for an int Index, with a DispId adjacent to get_TimeStep's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030005)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TimeStepLabel([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns a name string for an int Index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x68030003)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SeriesName([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Reads series iSeries into LocationData, which is ref so that the COM object can hand
        /// back a new array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030015)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataSeries([global::System.Runtime.InteropServices.In] int iSeries, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array LocationData);

        /// <summary>
        /// Takes two series indices and an int ApplyFunction instead of one index. The int is
        /// passed through as is, with no check on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030016)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataSeriesByFunction([global::System.Runtime.InteropServices.In] int iSeries1, [global::System.Runtime.InteropServices.In] int iSeries2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array LocationData, [global::System.Runtime.InteropServices.In] int ApplyFunction);

        /// <summary>
        /// Takes a location and a time step as ints, and returns QueryField and QueryData through
        /// two ref arrays.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030017)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataQuery([global::System.Runtime.InteropServices.In] int iLocation, [global::System.Runtime.InteropServices.In] int iTimeStep, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array QueryField, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array QueryData);

        /// <summary>
        /// Fills HistoryData for one series at one location, through a ref array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030018)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataHistory([global::System.Runtime.InteropServices.In] int iSeries, [global::System.Runtime.InteropServices.In] int iLocation, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array HistoryData);

        /// <summary>
        /// Takes iSeries1 and iSeries2 at iLocation together with ApplyFunction, matching
        /// GetDataSeriesByFunction but writing HistoryData.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030019)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetDataHistoryByFunction([global::System.Runtime.InteropServices.In] int iSeries1, [global::System.Runtime.InteropServices.In] int iSeries2, [global::System.Runtime.InteropServices.In] int iLocation, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array HistoryData, [global::System.Runtime.InteropServices.In] int ApplyFunction);

        /// <summary>
        /// Takes a single ref array Data with no index arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003001A)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetData([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::System.Array Data);

        /// <summary>
        /// A separate COM member from CDbaseClass.FileOpen, declared on a different class with its
        /// own DispId, taking a BSTR FileName and returning a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6003001B)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool FileOpen([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The event's add and remove accessors are InternalCall. Subscribing with += is therefore
        /// forwarded by the runtime to COM, which connects the handler through the __CMappedData
        /// source interface, and -= disconnects it.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event global::FenroNo.__CMappedData_LoadingProgressEventHandler LoadingProgress;
    }
}
namespace FenroNo
{
    /// <summary>
    /// CLSID for COrderClass, whose members are exposed through COrder and _COrder.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("9C7547CE-72CC-4836-9038-436FAA0417DF")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class COrderClass : COrder, _COrder
    {
        /// <summary>
        /// Removes by int Index and returns a bool from the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030001)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveItemByIndex([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns an int for the entry at Index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030002)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetItemByIndex([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Looks up a string ItemKey. newIndex is ref, so pass a variable and read it after the
        /// call along with the bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030003)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ItemInList([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int newIndex);

        /// <summary>
        /// Takes an int Index and a string ItemKey by value. ItemInList and ItemOfList, by
        /// contrast, also hand back an index through a ref int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030004)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddToList([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey);

        /// <summary>
        /// Clear takes nothing and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030005)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Combines the by-value Index and ItemKey inputs of AddToList with the ref newIndex output
        /// of ItemInList.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x60030006)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ItemOfList([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int newIndex);
    }
}
namespace FenroNo
{
    /// <summary>
    /// CLSID for CSymbolClass, reachable through CSymbol, _CSymbol and _ISymbol.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("78357ECD-B579-4C1A-B42D-3F1C3529EE46")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CSymbolClass : CSymbol, _CSymbol, _ISymbol
    {
        /// <summary>
        /// Setter of Picture, sharing DispId 0x6803000F with get_Picture below. p0 is a ref
        /// TPicture, so the caller's variable may be replaced on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803000F)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Picture([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::FenroNo.TPicture p0);

        /// <summary>
        /// Getter of Picture, returning a TPicture through the same DispId as the setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0x6803000F)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::FenroNo.TPicture get_Picture();
    }
}
