/*
 * Gives each component class an interface type that code can both declare and construct: C# turns
 * new CVersion() into creating CVersionClass and casting the result to CVersion, and that cast
 * asks the COM object for the Guid written on the interface. None of these interfaces adds
 * members, so every call goes through the underscore-prefixed interface it extends.
 */
using System.Runtime.InteropServices;

namespace FenroNo
{
    /// <summary>
    /// Coclass interfaces: each carries the IID of its default interface and names its class, so
    /// code can declare variables of the coclass type. CMappedData also carries the event interface
    /// of its source.
    /// </summary>
    [ComImport, Guid("3E241BCF-97C6-43B4-B0BC-3CFE75766D4F"), CoClass(typeof(CVersionClass))]
    public interface CVersion : _CVersion { }

    /// <summary>
    /// CCollection and ICollection below are separate types with separate IIDs and classes;
    /// constructing one creates only its own class.
    /// </summary>
    [ComImport, Guid("FB7DD5AB-EAD6-48AC-84CC-738791730BF5"), CoClass(typeof(CCollectionClass))]
    public interface CCollection : _CCollection { }

    [ComImport, Guid("1BE2B713-E5DE-451B-B4FE-B73B87BEA46F"), CoClass(typeof(CColorRangeClass))]
    public interface CColorRange : _CColorRange { }

    [ComImport, Guid("F65DC63D-6EB0-4B1D-9509-120BC99500A5"), CoClass(typeof(CDataPropertiesClass))]
    public interface CDataProperties : _CDataProperties { }

    [ComImport, Guid("57D0DC35-839E-4E2E-A7A5-33B2E6618A2C"), CoClass(typeof(CDbaseClass))]
    public interface CDbase : _CDbase { }

    /// <summary>
    /// Because CMappedData also extends __CMappedData_Event, a CMappedData variable can take
    /// LoadingProgress handlers directly, and the runtime serves those through
    /// __CMappedData_EventProvider.
    /// </summary>
    [ComImport, Guid("653B22FC-B3F3-4131-B579-D19FBA410D8E"), CoClass(typeof(CMappedDataClass))]
    public interface CMappedData : _CMappedData, __CMappedData_Event { }

    [ComImport, Guid("A83DC77A-1A7A-4584-BA07-4AD150AD3AA6"), CoClass(typeof(COrderClass))]
    public interface COrder : _COrder { }

    [ComImport, Guid("57CE3F61-E3CF-422D-84CE-0A4C3F8C5DF0"), CoClass(typeof(CSymbolClass))]
    public interface CSymbol : _CSymbol { }

    /// <summary>
    /// This is FenroNo.ICollection; a file that also imports System.Collections must qualify the
    /// name, or the compiler reports it as ambiguous.
    /// </summary>
    [ComImport, Guid("6A10AFDF-177F-4122-8482-F8C36162BF11"), CoClass(typeof(ICollectionClass))]
    public interface ICollection : _ICollection { }

    [ComImport, Guid("74B1FAFC-6608-440C-8D2D-E5700DF9B8D5"), CoClass(typeof(IDataClass))]
    public interface IData : _IData { }

    [ComImport, Guid("D1B43BE1-FCAD-45C5-A85E-3F2007F1EC3B"), CoClass(typeof(IDataPropertiesClass))]
    public interface IDataProperties : _IDataProperties { }

    [ComImport, Guid("DABFBE12-16A9-4401-810B-A15D9DC03296"), CoClass(typeof(IDataSetClass))]
    public interface IDataSet : _IDataSet { }

    [ComImport, Guid("0638B572-9540-4A1D-A9B9-C2A5C4853995"), CoClass(typeof(IDataShadeClass))]
    public interface IDataShade : _IDataShade { }

    /// <summary>
    /// IDataShade2 names its own class and default interface and is not declared as extending
    /// IDataShade, so moving between the two needs a cast that queries the object.
    /// </summary>
    [ComImport, Guid("DF2C8983-C5E2-4E4D-B282-78E2AA9921D2"), CoClass(typeof(IDataShade2Class))]
    public interface IDataShade2 : _IDataShade2 { }

    [ComImport, Guid("88E6A8B3-F931-4FF2-9FE0-30C767C47D29"), CoClass(typeof(IDialogCallBackClass))]
    public interface IDialogCallBack : _IDialogCallBack { }

    [ComImport, Guid("6188A45F-54F2-4590-986F-86D9E0A288B7"), CoClass(typeof(IGenericDataClass))]
    public interface IGenericData : _IGenericData { }

    [ComImport, Guid("6694D6C7-FBCB-4B60-B1EB-295296CF70E9"), CoClass(typeof(ILayerClass))]
    public interface ILayer : _ILayer { }

    [ComImport, Guid("0C83E32E-3FB2-4690-8994-BF8FC95419BB"), CoClass(typeof(ILayerLegendClass))]
    public interface ILayerLegend : _ILayerLegend { }

    [ComImport, Guid("4D2FCEBC-E1A2-4733-AF85-C82919382B57"), CoClass(typeof(ILayersClass))]
    public interface ILayers : _ILayers { }

    [ComImport, Guid("020BBD44-BEEF-4C25-890C-183458E084D8"), CoClass(typeof(ISymbolClass))]
    public interface ISymbol : _ISymbol { }

    /// <summary>
    /// IVersion and CVersion likewise create different classes and query for different IIDs.
    /// </summary>
    [ComImport, Guid("04C8CE1B-894C-4C75-A1E2-73CA3771E88A"), CoClass(typeof(IVersionClass))]
    public interface IVersion : _IVersion { }
}
