/*
 * Declares the managed side of a COM type library: three creatable classes whose extern members
 * the runtime forwards to a COM object, a set of sequential-layout records passed by value across
 * that boundary, and two dual interfaces. Constructing one of the classes with new activates the
 * COM class whose CLSID is its Guid, and each later call goes through the runtime callable
 * wrapper. That wrapper marshals BStr strings as BSTRs, Struct-marshaled objects as VARIANTs and
 * nested records inline. Records embed one another by value (TSymbol holds TFill, TFont, TLine and
 * TPicture), so field order and Pack together fix the binary layout both sides must agree on.
 */
namespace FenroNo {
    /// <summary>
    /// ComImport with ClassInterfaceType.None means no class interface is generated; new creates
    /// the COM object, and members are reached through the implemented interfaces, whose slot order
    /// must match the COM vtable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("59790365-9694-414D-A528-D6DC835E6D9B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ILayersClass : _ILayers, ILayers {
        /// <summary>
        /// get_ItemName and set_ItemName carry the same DispId, so a late-bound client sees them as
        /// one indexed read/write property keyed by Index; the returned BSTR is converted to a
        /// managed string by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public extern virtual string get_ItemName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        /// <summary>
        /// The value argument p1 comes after Index, the usual order for an indexed property setter,
        /// and is sent as a freshly allocated BSTR for the duration of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public extern virtual void set_ItemName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        /// <summary>
        /// The result is marshaled as a COM interface pointer and wrapped as ILayer. sKey is
        /// In/Out, so any value the COM side writes into it is copied back into the caller's
        /// variable when the call returns. Optional lets late-bound callers leave it out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ILayer Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string File, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// The bool result comes straight back from the COM method; the shown code adds no range
        /// check on Index, so any bounds rules belong to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public extern virtual bool Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);
        /// <summary>
        /// MoveUp, MoveDown and MoveTo all take plain int positions and return bool, so a caller
        /// learns whether the COM side accepted the move only from that result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        public extern virtual bool MoveUp([global::System.Runtime.InteropServices.InAttribute()] int Index);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public extern virtual bool MoveDown([global::System.Runtime.InteropServices.InAttribute()] int Index);
        /// <summary>
        /// FromIndex and ToIndex are passed by value in that order; swapping the two arguments at a
        /// call site changes the request without any compile-time error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public extern virtual bool MoveTo([global::System.Runtime.InteropServices.InAttribute()] int FromIndex, [global::System.Runtime.InteropServices.InAttribute()] int ToIndex);
    }
    /// <summary>
    /// Same ComImport pattern as ILayersClass: new activates the COM class with this Guid, and the
    /// two picture accessors are exposed through the implemented interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("6688967D-3D9C-45C4-AFD1-E55141F14F37")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ISymbolClass : _ISymbol, ISymbol {
        /// <summary>
        /// The setter takes TPicture by ref with In and Out, so the whole record is marshaled in
        /// and then copied back, and any field the COM side changes is visible to the caller
        /// afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public extern virtual void set_Picture([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref TPicture p0);
        /// <summary>
        /// Shares its DispId with set_Picture to form one property. Because TPicture is a struct,
        /// the caller receives a copy; editing that copy changes nothing on the COM object until it
        /// is passed back through set_Picture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public extern virtual TPicture get_Picture();
    }
    /// <summary>
    /// Wrapper for a COM class exposing a single Register call; construction and dispatch work the
    /// same way as for the other ComImport classes here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("284A08B4-2D1B-4B90-ABB1-F784E4003FC6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class IVersionClass : _IVersion, IVersion {
        /// <summary>
        /// myApp is marshaled as an IDispatch pointer, so the argument must be an object that can
        /// be exposed to COM through IDispatch. Because it is In/Out, a different object returned
        /// by the callee replaces the caller's reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public extern virtual bool Register([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object myApp);
    }
    /// <summary>
    /// Two 32-bit ints with no padding, giving 8 bytes with X at offset 0 and Y at offset 4; the
    /// layout is the same as TPointLong.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("2CE2508F-EFDA-4041-A8B4-CC22E83B18C2")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct POINTAPI {
        public int X;
        public int Y;
    }
    /// <summary>
    /// Fill and Line are embedded inline, not referenced, so a TBorder carries its own full copies
    /// of both and changing one TBorder never affects another.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("2F13FFF5-7C2B-4CFD-AB5D-ECEE5904880A")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TBorder {
        public TFill Fill;
        public TLine Line;
        public FenroNo.mplBorderStyle Style;
    }
    /// <summary>
    /// Carries a whole set of data display settings as one record; MissingValue, NoDataValue and
    /// ZeroValue each embed a complete TDataValue, so this struct grows with every field added
    /// there.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("EB4E62BF-B140-4B5D-A87F-6E27099A1637")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TDataProperties {
        public int ClassificationType;
        public short ClassificationFlipped;
        public System.Array Colors;
        public System.Array ColorsFixed;
        public int ColorScheme;
        public short ColorSchemeFlipped;
        /// <summary>
        /// BStr fields occupy a pointer-sized slot in the unmanaged layout; the marshaler allocates
        /// the BSTR on the way in and builds a managed string on the way out.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string FileName;
        public System.Array Labels;
        public System.Array Limits;
        public System.Array LimitsFixed;
        public double MaxValue;
        public double MinValue;
        /// <summary>
        /// Nested by value, so the three TDataValue records sit inline, one after another, at the
        /// positions their declaration order gives them.
        /// </summary>
        public TDataValue MissingValue;
        public TDataValue NoDataValue;
        public int NrOfClasses;
        public int Options;
        public short OutOfRangeAsMissing;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Parameter;
        public double StepValue;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Tag;
        public double Transparency;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ValueFormat;
        public TDataValue ZeroValue;
    }
    /// <summary>
    /// With Pack=4 on a 32-bit process: Color at 0, Enabled at 4, InLegend at 6, Max at 8, Min at
    /// 16, the Tag pointer at 24 and Transparent at 28. The struct is padded to 32 bytes, so
    /// reordering any field shifts every offset after it.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E58104A4-8606-4CF4-AB08-CDE16972E02E")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TDataValue {
        public int Color;
        public short Enabled;
        public short InLegend;
        public double Max;
        public double Min;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Tag;
        public short Transparent;
    }
    /// <summary>
    /// Groups three TRectLong rectangles, window handles and scale factors into one record; each
    /// TRectLong is embedded inline as four 32-bit ints.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("27601B7A-00CC-4BDA-B04A-DBC6F065A202")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TDevice {
        public float Aspect;
        public FenroNo.TRectLong Frame;
        /// <summary>
        /// hwnd, hDC and hDCNonPersistent are declared as 32-bit int fields, so each takes exactly
        /// four bytes in the record.
        /// </summary>
        public int hwnd;
        public int hDC;
        public int hDCNonPersistent;
        public FenroNo.TRectLong ViewPort;
        public FenroNo.TRectLong Window;
        public float XScale;
        public float YScale;
        /// <summary>
        /// ZoomExtent embeds a TRectDouble, adding 32 bytes of doubles at the end of the record.
        /// </summary>
        public FenroNo.TRectDouble ZoomExtent;
    }
    /// <summary>
    /// Color is a 32-bit int followed by a Style value of the mplFillStyle enum; TBorder and
    /// TSymbol both embed this record by value.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8B0A5CDB-BCF8-4EFE-B5C7-88E10ADF49FE")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TFill {
        public int Color;
        public FenroNo.mplFillStyle Style;
    }
    /// <summary>
    /// With Pack=4 on a 32-bit process the offsets are: both angles at 0 and 8, BackColor at 16,
    /// Bold at 20, Color at 24 after two bytes of padding, Italic at 28, Name at 32 and Size at 36.
    /// Size sits at 36 rather than 40 because Pack=4 caps a double's alignment at four bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("09965D20-55BC-48B7-8A4F-2B0276A46064")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TFont {
        public double AngleBaseLine;
        public double AngleCharacter;
        public int BackColor;
        public short Bold;
        public int Color;
        public short Italic;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Name;
        public double Size;
        public short StrikeThru;
        public short Transparent;
        public short Underline;
    }
    /// <summary>
    /// Embeds a full TBorder (itself holding TFill and TLine) and a full TFont, so one label record
    /// carries every styling value inline.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("EBDA0326-935F-45B6-90EA-9F17C5BF3BDC")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TLabel {
        public FenroNo.TBorder Border;
        public FenroNo.TFont Font;
        public short ScaleLabel;
        public double Size;
        public FenroNo.mplLabelStyle Style;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Tag;
    }
    /// <summary>
    /// Width is a double placed after Color and the Style enum; with Pack=4 it needs only 4-byte
    /// alignment.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("21380729-BB09-4E0F-90BE-A09CFC354278")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TLine {
        public int Color;
        public FenroNo.mplLineStyle Style;
        public double Width;
    }
    /// <summary>
    /// Seven consecutive 32-bit ints, 28 bytes with no padding; TSymbol embeds this record, and
    /// ISymbolClass reads and writes it through its picture accessors.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8B3E9D23-C7BF-4087-8CD6-0AC993D11660")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TPicture {
        public int hDC;
        public int hPicture;
        public int Type;
        public int Height;
        public int Width;
        public int ScaleHeight;
        public int ScaleWidth;
    }
    /// <summary>
    /// Two doubles, 16 bytes, X at 0 and Y at 8.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("54CA8FEB-D6CC-4AEE-A491-BC03C9B09C24")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TPointDouble {
        public double X;
        public double Y;
    }
    /// <summary>
    /// Pack=2 and two 16-bit fields give a 4-byte record with Y at offset 2, the smallest point
    /// variant here.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5EF59A7A-4580-48DB-B333-11697C331B90")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    public struct TPointInteger {
        public short X;
        public short Y;
    }
    /// <summary>
    /// Two 32-bit ints, 8 bytes, the same layout as POINTAPI.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("A5E033C1-7F95-4BC7-B3C8-3B46D1843A8F")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TPointLong {
        public int X;
        public int Y;
    }
    /// <summary>
    /// Two 32-bit floats, 8 bytes; the values are single precision, so they cannot hold every value
    /// a TPointDouble can.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("48D02A79-94CA-4D03-9021-A9A518AD022C")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TPointSingle {
        public float X;
        public float Y;
    }
    /// <summary>
    /// Four doubles in the order xMin, yMin, xMax, yMax, 32 bytes; it is embedded in TDevice and in
    /// both topo header records.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5F54EA06-741D-4B04-8490-BA1CDC6D853F")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TRectDouble {
        public double xMin;
        public double yMin;
        public double xMax;
        public double yMax;
    }
    /// <summary>
    /// The 16-bit rectangle with Pack=2, 8 bytes; the corner order matches the other TRect records.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("315E7BD7-A12E-481E-8A2E-1E9258FB6CC1")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    public struct TRectInteger {
        public short xMin;
        public short yMin;
        public short xMax;
        public short yMax;
    }
    /// <summary>
    /// Four 32-bit ints, 16 bytes; TDevice embeds three of these, for Frame, ViewPort and Window.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("B5E56993-63BB-4E59-BEE9-31E68828BDE3")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TRectLong {
        public int xMin;
        public int yMin;
        public int xMax;
        public int yMax;
    }
    /// <summary>
    /// Single-precision rectangle, 16 bytes, with the same corner order as the other TRect records.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5C36068A-A2CD-4946-A621-5B4EBC9B08D0")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TRectSingle {
        public float xMin;
        public float yMin;
        public float xMax;
        public float yMax;
    }
    /// <summary>
    /// Combines Character with full inline copies of TFill, TFont, TLine and TPicture, plus a size,
    /// a style and a tag. Changing any of those nested records changes this record's size and
    /// offsets.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("2719BDEA-F43C-44F8-BAC3-523C7B090579")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TSymbol {
        public int Character;
        public FenroNo.TFill Fill;
        public FenroNo.TFont Font;
        public FenroNo.TLine Line;
        public FenroNo.TPicture Picture;
        public double Size;
        public FenroNo.mplSymbolStyle Style;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Tag;
    }
    /// <summary>
    /// The element type of the SafeArrays in TTopoHeaderExt, so every array element is marshaled
    /// with exactly this field layout.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("4043DD52-C682-46FF-A2EF-10922B5367B5")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoBBproperties {
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ID;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Name;
        public int Index;
        public int Type;
        public double Value;
        /// <summary>
        /// UnmanagedType.Struct on an object field marshals it as a VARIANT, so Tag can carry any
        /// value a VARIANT can hold.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public object Tag;
    }
    /// <summary>
    /// A fixed header record. Its fields sit in declaration order, and any unmanaged code reading
    /// it relies on that order.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E8375A48-32AC-4211-96AD-FA271C987233")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoHeader {
        public int BandGapBytes;
        public int BandRowBytes;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ByteOrder;
        public FenroNo.TRectDouble Extent;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string FileName;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Layout;
        public int nBands;
        public int nBits;
        public int nCols;
        public double NoData;
        public int nRows;
        public int SkipBytes;
        public int TotalRowBytes;
        public double ULXmap;
        public double ULYmap;
        public double Xdim;
        public double Ydim;
    }
    /// <summary>
    /// Extends the TTopoHeader fields with nBlocks and two property arrays; both arrays appear
    /// before ByteOrder, so the shared fields are not at the same offsets as in TTopoHeader.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("3D505363-9B0C-4332-8C9E-4B91992E328E")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoHeaderExt {
        public int BandGapBytes;
        public int BandRowBytes;
        /// <summary>
        /// Marshaled as a SAFEARRAY of VT_RECORD whose element type is TTopoBBproperties, so each
        /// element crosses the boundary as that record, not as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FenroNo.TTopoBBproperties))]
        public System.Array BandProperties;
        /// <summary>
        /// Same marshaling as BandProperties, with its own separate array of TTopoBBproperties.
        /// </summary>
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=global::System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FenroNo.TTopoBBproperties))]
        public System.Array BlockProperties;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ByteOrder;
        public FenroNo.TRectDouble Extent;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string FileName;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Layout;
        public int nBands;
        public int nBits;
        public int nBlocks;
        public int nCols;
        public double NoData;
        public int nRows;
        public int SkipBytes;
        public int TotalRowBytes;
        public double ULXmap;
        public double ULYmap;
        public double Xdim;
        public double Ydim;
    }
    /// <summary>
    /// Mostly BSTR text fields, with the two double shifts between Spheroid and Parameters; every
    /// string slot is pointer-sized in the layout.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("5DE756C9-B057-42A7-BDD3-270E0A9D3F66")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoProjection {
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Projection;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Datum;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ZUnits;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Units;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Spheroid;
        public double XShift;
        public double YShift;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Parameters;
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Tag;
    }
    /// <summary>
    /// With Pack=4 the doubles follow Band at offset 4 with no padding: Minimum at 4, Maximum at
    /// 12, Mean at 20, StDev at 28, 36 bytes in all.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("3CE5AA0F-2B7D-486E-B2D7-10088331BA8A")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoStatistics {
        public int Band;
        public double Minimum;
        public double Maximum;
        public double Mean;
        public double StDev;
    }
    /// <summary>
    /// Same start as TTopoStatistics, but the two stretch values come before Minimum, so Minimum
    /// moves from offset 4 to 20. The record is 4 + 6×8 = 52 bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("275BB36A-7060-469F-8D43-6743ED0B5ADA")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TTopoStatisticsExt {
        public int Band;
        public double LinStretchMin;
        public double LinStretchMax;
        public double Minimum;
        public double Maximum;
        public double Mean;
        public double StDev;
    }
    /// <summary>
    /// Six doubles, 48 bytes. The field order, not the names, decides which unmanaged slot each
    /// value lands in.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("6AFBBED6-5EE8-494C-8D63-F9A0B3136AEA")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TWorldInfo {
        public double xPixel;
        public double RotationRow;
        public double RotationCol;
        public double yPixel;
        public double xCULPixel;
        public double yCULPixel;
    }
    /// <summary>
    /// Two doubles, 16 bytes, Min at 0 and Max at 8.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("6B6F5336-A7C1-4B49-8791-7203E4A266F7")]
    [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct TZoomRange {
        public double Min;
        public double Max;
    }
    /// <summary>
    /// A dual, dispatchable collection interface. DefaultMember "Item" together with DispId 0 on
    /// Item makes Item the default member, so late-bound clients can index the object directly.
    /// FNonExtensible means no members are added to its dispatch set at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FB7DD5AB-EAD6-48AC-84CC-738791730BF5")]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _CCollection : global::System.Collections.IEnumerable {
        /// <summary>
        /// AllocationChunk and FillRatio are marked Optional, so callers that omit them leave any
        /// default to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        void SetMemory([global::System.Runtime.InteropServices.InAttribute()] int NumItems, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] int AllocationChunk, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] float FillRatio);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        void Clear();
        /// <summary>
        /// Every argument is In/Out by reference, so values the callee writes back, including Item
        /// and Key, replace the caller's variables. Before and After travel as VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Item, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Key, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Before, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object After, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref bool IgnoreIfPresent);
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, which makes this the default member. Index
        /// travels as a VARIANT, so the COM side receives whatever VARIANT type the caller's object
        /// maps to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Index is a VARIANT like Item's argument; IgnoreIfNotFound is Optional and also passed
        /// back by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        void Remove([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref bool IgnoreIfNotFound);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the returned
        /// COM enumerator as an IEnumerator so foreach works. The new modifier hides the
        /// IEnumerable member with this COM-specific one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Key is a VARIANT here, while Index below takes it as a BSTR, so the two methods accept
        /// different argument types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        bool Exists([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Key);
        /// <summary>
        /// Maps a string key to an int, and Key below maps an int back to a string; both take their
        /// argument by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        int Index([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Key);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        string Key([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Index);
        /// <summary>
        /// All six arguments are Optional, with DefaultParameterValue recording a default of 1 for
        /// StartNumber, 0 for EndNumber, 1 for Step and false for Descending and raiseError. The
        /// result is a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        object FreeKey([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] ref int StartNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int EndNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] ref int Step, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string prefix, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool Descending, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool raiseError);
        /// <summary>
        /// Returns all keys packed into a single VARIANT, which the wrapper hands back as an
        /// object, so callers must cast it to the expected array type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        object Keys();
    }
    /// <summary>
    /// A second dual, hidden and non-extensible interface. It exposes a VARIANT Colors property, a
    /// color lookup and paired palette save and load calls that report success as bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1BE2B713-E5DE-451B-B4FE-B73B87BEA46F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _CColorRange {
        /// <summary>
        /// get_Colors and set_Colors share a DispId to form one property; the value travels as a
        /// VARIANT, so its actual element type is decided on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        object get_Colors();
        /// <summary>
        /// p0 is In/Out by reference, so whatever the COM side leaves in it is copied back into the
        /// caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        void set_Colors([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);
        /// <summary>
        /// Takes an mplColorRange value and a Flipped flag and returns the color set as a VARIANT,
        /// the same transport type used by the Colors property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        object GetColors([global::System.Runtime.InteropServices.InAttribute()] FenroNo.mplColorRange cRangeID, [global::System.Runtime.InteropServices.InAttribute()] bool Flipped);
        /// <summary>
        /// SavePalette takes no arguments, while SavePaletteTo names both a file and a palette;
        /// each reports its outcome only through the bool result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool SavePalette();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        bool SavePaletteTo([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaletteName);
        /// <summary>
        /// LoadPalette and LoadPaletteFrom mirror the save pair: one takes no arguments, the other
        /// a file and a palette name, and both return bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        bool LoadPalette();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        bool LoadPaletteFrom([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaletteName);
    }
}
