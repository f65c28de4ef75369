// The enums of the USGS TerraService (http://terraservice-usa.com/) that the proxy TerraService.cs
// names, in the form wsdl.exe writes them. Scale holds the steps of USGCControl's zoom ladder;
// PlaceType and ProjectionType are named by the proxy only and hold one of the service's members
// each: XmlSerializer cannot reflect an enum without members, and the proxy reflects every method
// when it is created.
namespace SELDAVIK
{
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlTypeAttribute(Namespace="http://terraservice-usa.com/")]
    public enum Scale
    {
        /// <remarks/>
        Scale1m,
        /// <remarks/>
        Scale2m,
        /// <remarks/>
        Scale4m,
        /// <remarks/>
        Scale8m,
        /// <remarks/>
        Scale16m,
        /// <remarks/>
        Scale128m,
        /// <remarks/>
        Scale256m,
        /// <remarks/>
        Scale512m,
    }

    /// <remarks/>
    [XmlTypeAttribute(Namespace="http://terraservice-usa.com/")]
    public enum PlaceType
    {
        /// <remarks/>
        UnknownPlaceType,
    }

    /// <remarks/>
    [XmlTypeAttribute(Namespace="http://terraservice-usa.com/")]
    public enum ProjectionType
    {
        /// <remarks/>
        UtmNad83,
    }
}
