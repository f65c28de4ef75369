#pragma warning disable 1591

namespace FenroNo
{
    /// <summary>
    /// Without an InterfaceType attribute, a ComImport interface is treated as dual. The
    /// runtime therefore maps members to vtable slots in the order they are declared here.
    /// Reordering, inserting or removing members shifts every later call onto the wrong native
    /// slot, so declarations must stay in their current sequence.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("F65DC63D-6EB0-4B1D-9509-120BC99500A5")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CDataProperties
    {
        
        /// <summary>
        /// No member uses PreserveSig, so the runtime turns a failing HRESULT from any call into an
        /// exception and hands back the native out-value as the C# return value; here that is a
        /// BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDefaultLabel([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Takes a single double by value and returns an int class index directly; for whole arrays
        /// the two bulk methods below avoid one COM round trip per value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        int GetDataClassIndex([global::System.Runtime.InteropServices.InAttribute()] double DataValue);

        /// <summary>
        /// DataArray travels as a VARIANT and ClassIndexByteArray as an array, both in and out, so
        /// the native side may replace either and the caller must read its own variables after the
        /// call. The four int bounds pick a column and row sub-range, and WithLongAlignment is
        /// optional with a declared default of true. A false result arrives as an ordinary value,
        /// not as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        bool GetDataClassIndexForImageWithByteArray([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ClassIndexByteArray, [global::System.Runtime.InteropServices.InAttribute()] int firstCol, [global::System.Runtime.InteropServices.InAttribute()] int lastCol, [global::System.Runtime.InteropServices.InAttribute()] int firstRow, [global::System.Runtime.InteropServices.InAttribute()] int lastRow, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool WithLongAlignment);

        /// <summary>
        /// Same in-out pattern as the byte-array variant, but it fills an array named for long
        /// values and selects by a location range plus one time step instead of column and row
        /// bounds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        bool GetDataClassIndexForArrayWithTimeBlocks([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataArray, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ClassIndexLongArray, [global::System.Runtime.InteropServices.InAttribute()] int FirstLocation, [global::System.Runtime.InteropServices.InAttribute()] int LastLocation, [global::System.Runtime.InteropServices.InAttribute()] int TimeStep);

        /// <summary>
        /// It takes no arguments and returns nothing, so it acts only on state already set on the
        /// native object through the other members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809417)]
        void Reclassify();

        /// <summary>
        /// get_Colors and set_Colors share one DispId because they are the read and write halves of
        /// a single COM property; the import exposes them as two plain methods rather than a C#
        /// property, so callers invoke them by name. The whole set travels as one VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027121)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Colors();

        /// <summary>
        /// The value is passed by reference as a VARIANT, so the argument must be a variable, and
        /// the native setter may write a changed value back into it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027121)]
        void set_Colors([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        /// <summary>
        /// Takes Index by value, unlike get_Label further down, which takes it by reference; it
        /// shares its DispId with set_Color.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027120)]
        int get_Color([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Index goes by value but the new color goes by reference, so an int literal cannot be
        /// passed directly and must be stored in a local first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027120)]
        void set_Color([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int p1);

        /// <summary>
        /// Returns all limits as one VARIANT and pairs with set_Limits through the shared DispId,
        /// the same pattern as Colors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027119)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Limits();

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027119)]
        void set_Limits([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027118)]
        double get_Limit([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// As with set_Color, the new value must be a double variable because it is passed by
        /// reference and may be written back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027118)]
        void set_Limit([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double p1);

        /// <summary>
        /// Returns the whole label set as one VARIANT and is paired with set_Labels by DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027117)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Labels();

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027117)]
        void set_Labels([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);

        /// <summary>
        /// Unlike the other indexed getters, Index is passed by reference in both directions, so
        /// the call needs an int variable, and the native side may change it, which would leave the
        /// caller holding a different index afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Label([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Index);

        /// <summary>
        /// Both the index and the new label are by reference; the label is marshaled as a BSTR, and
        /// any string the native side writes back replaces the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        void set_Label([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Save takes no file name, while SaveTo takes a FileName and a Parameter string, both
        /// marshaled as BSTRs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809418)]
        bool Save();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809419)]
        bool SaveTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Retrieve has no file argument and RetrieveFrom names the file plus an extra Parameter
        /// string, the same split as Save and SaveTo.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809421)]
        bool Retrieve();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809422)]
        bool RetrieveFrom([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameter);

        /// <summary>
        /// Here the setter is declared before its getter, the reverse of the Color and Limit pairs
        /// above; the slots follow this order, so swapping the two to match the earlier style would
        /// break calls to both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        void set_ColorFixed([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p1);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        bool get_ColorFixed([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same set-before-get order as ColorFixed; both halves share the one DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        void set_LimitFixed([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool p1);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        bool get_LimitFixed([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809434)]
        bool InterpolateColors();

        /// <summary>
        /// All nine parameters are in-out, so each must be a variable and each may come back
        /// changed: NrOfClasses, dMin, dMax and dStep as numbers, ClassLimit and ClassLabel as
        /// VARIANTs, ClassificationType as the enum, IntRange as a bool and sFormat as a BSTR. A
        /// caller that reuses these locals for a second call passes in whatever the first call left
        /// in them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809435)]
        bool DataClassifyExt([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int NrOfClasses, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double dMin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double dMax, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double dStep, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::FenroNo.mplClassificationType ClassificationType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool IntRange, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFormat);

        /// <summary>
        /// Double-precision counterpart of DataAutoClassify with an extra in-out sFormat string;
        /// sMin, sMax and Count may come back changed along with the limit and label VARIANTs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        bool DataAutoClassifyExt([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double sMin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double sMax, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Count, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sFormat);

        /// <summary>
        /// Same shape as DataAutoClassifyExt without sFormat, but sMin and sMax are float, so a
        /// double must be narrowed into a float variable before the call and may lose precision;
        /// for example 0.1 becomes about 0.100000001.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809437)]
        bool DataAutoClassify([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float sMin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float sMax, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Count, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLimit, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ClassLabel);
    }
    
    /// <summary>
    /// Groups file open and close with record access by index and per-field metadata; the four
    /// field members are getters only, with no set_ halves.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("57D0DC35-839E-4E2E-A7A5-33B2E6618A2C")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CDbase
    {
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        bool FileOpen([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileSpec);

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        void FileClose();

        /// <summary>
        /// GetRecord returns nothing, so its effect is visible only through later calls on the same
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        void GetRecord([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// PutRecord takes its Index as a BSTR string, not the int that GetRecord uses, so a
        /// numeric index must be turned into text before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        void PutRecord([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Index);

        /// <summary>
        /// The field getters are all keyed by the same int Index; the type comes back as a string
        /// rather than an enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FieldName([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FieldType([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        int get_FieldSize([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int get_FieldDecimals([global::System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Reads data selected by series, location and time step; every bulk result comes back through
    /// a System.Array passed by reference, which the native side fills or replaces.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("653B22FC-B3F3-4131-B579-D19FBA410D8E")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CMappedData
    {
        
        /// <summary>
        /// MapStyle goes by value as the ddMapStyle enum, while both key arrays are in-out, so the
        /// caller supplies variables and reads them after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        bool GetMappedKeys([global::System.Runtime.InteropServices.InAttribute()] global::FenroNo.ddMapStyle MapStyle, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array SourceKeys, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array MappedKeys);

        /// <summary>
        /// Location names come one at a time by index, and this interface has no count member, so
        /// the valid range is not available from it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DataLocationName([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns a time step as a double for one index; its text form comes separately from
        /// get_TimeStepLabel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        double get_TimeStep([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TimeStepLabel([global::System.Runtime.InteropServices.InAttribute()] int Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_SeriesName([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// iSeries is passed by value; LocationData is passed by reference and holds the result
        /// after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        bool GetDataSeries([global::System.Runtime.InteropServices.InAttribute()] int iSeries, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array LocationData);

        /// <summary>
        /// Like GetDataSeries but takes two series and an ApplyFunction code, a plain int passed by
        /// value and not constrained by any enum in this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        bool GetDataSeriesByFunction([global::System.Runtime.InteropServices.InAttribute()] int iSeries1, [global::System.Runtime.InteropServices.InAttribute()] int iSeries2, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array LocationData, [global::System.Runtime.InteropServices.InAttribute()] int ApplyFunction);
        
        /// <summary>
        /// Reads one location at one time step into two in-out arrays, QueryField and QueryData,
        /// both of which the caller reads back afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        bool GetDataQuery([global::System.Runtime.InteropServices.InAttribute()] int iLocation, [global::System.Runtime.InteropServices.InAttribute()] int iTimeStep, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array QueryField, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array QueryData);

        /// <summary>
        /// Series and location in, one history array out; GetDataHistoryByFunction below adds a
        /// second series and an ApplyFunction code in the same way GetDataSeriesByFunction does.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        bool GetDataHistory([global::System.Runtime.InteropServices.InAttribute()] int iSeries, [global::System.Runtime.InteropServices.InAttribute()] int iLocation, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array HistoryData);

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        bool GetDataHistoryByFunction([global::System.Runtime.InteropServices.InAttribute()] int iSeries1, [global::System.Runtime.InteropServices.InAttribute()] int iSeries2, [global::System.Runtime.InteropServices.InAttribute()] int iLocation, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array HistoryData, [global::System.Runtime.InteropServices.InAttribute()] int ApplyFunction);

        /// <summary>
        /// A single in-out array with no selectors, so what it returns depends only on state
        /// already set on the object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        bool GetData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array Data);

        /// <summary>
        /// FileOpen sits last even though the readers above it are listed first; its slot follows
        /// this position, so it must not be moved up.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        bool FileOpen([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

    }
    
    /// <summary>
    /// Keeps items addressed by int index and by string key; four of its six members return bool.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("A83DC77A-1A7A-4584-BA07-4AD150AD3AA6")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _COrder
    {

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        bool RemoveItemByIndex([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns an int, and no member of this interface returns a string, so stored keys can
        /// only be tested through ItemInList or ItemOfList.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        int GetItemByIndex([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// newIndex is in-out, so the caller passes a variable that the native side may overwrite.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        bool ItemInList([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int newIndex);

        /// <summary>
        /// The position and the key both go by value, so neither is written back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        bool AddToList([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void Clear();

        /// <summary>
        /// Takes an Index and a key together, unlike ItemInList, which takes only the key; both may
        /// write newIndex back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        bool ItemOfList([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ItemKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int newIndex);
    }
    
    /// <summary>
    /// Holds one TPicture exposed as a COM property through a get and set pair that share a DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("57CE3F61-E3CF-422D-84CE-0A4C3F8C5DF0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CSymbol
    {

        /// <summary>
        /// The setter takes the TPicture by reference, so it needs a variable, and it is declared
        /// before the getter, which fixes the slots of both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        void set_Picture([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::FenroNo.TPicture p0);

        /// <summary>
        /// Returns the TPicture directly rather than wrapped in a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        global::FenroNo.TPicture get_Picture();
    }
    
    /// <summary>
    /// Single-method interface whose one call hands an application object to the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("3E241BCF-97C6-43B4-B0BC-3CFE75766D4F")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _CVersion
    {

        /// <summary>
        /// myApp is marshaled as IDispatch and is in-out, so the native side may replace the
        /// caller's reference on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void Register([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object myApp);
    }
    
    /// <summary>
    /// A keyed collection of objects with add, remove, reorder and key lookup; every member returns
    /// bool and every argument is passed by reference.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("6A10AFDF-177F-4122-8482-F8C36162BF11")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface _ICollection
    {

        /// <summary>
        /// NewObject crosses as IDispatch and sKey as an optional BSTR; both are by reference, so
        /// the caller's variables may be changed on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        bool Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object NewObject, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);
        
        /// <summary>
        /// Index is a VARIANT, so the same parameter can carry a number or a string key; nothing in
        /// this declaration restricts which.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        bool Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// MoveUp and MoveDown take the same by-reference VARIANT Index as Remove.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        bool MoveUp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        bool MoveDown([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// Key is a VARIANT rather than a BSTR, unlike the string keys of _COrder, so a string key
        /// is wrapped in a VARIANT on the way in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        bool KeyInUse([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Key);
    }
}
