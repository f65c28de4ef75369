// The data types and async event types of the storm-data web service (http://www.jalralor.com/services),
// in the form wsdl.exe writes them beside the proxy TropicalStormInfo.cs, which names them.
// Only Storm, STORM and Coordinate carry fields: those are what the program reads (the storm
// download of StormSelector through Business.Storms). The others are named by the proxy only.
namespace SELDAVIK.com.jalralor.webservice
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class BaseBusiness
    {
    }

    /// <summary>A storm with its fixes (Storms, GetStorm, StormNames).</summary>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class Storm
    {
        /// <summary>The storm's name, e.g. KATRINA (a forecast track: KATRINA FORECAST).</summary>
        public string StormName;
        /// <summary>The year of the storm.</summary>
        public int StormYear;
        /// <summary>The region, as the program names it: Atlantic, Eastern Pacific, North West Pacific, ...</summary>
        public string Region;
        /// <summary>The storm's key, "NAME YEAR" (StormName_StormYear); a forecast track's is the storm's followed by " FORECAST".</summary>
        public string NameYear;
        /// <summary>The fixes, oldest first.</summary>
        public Coordinate[] Coordinates;
    }

    /// <summary>One entry of a region's storm list (GetStormNames).</summary>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class STORM
    {
        /// <remarks/>
        public string StormName;
        /// <remarks/>
        public int StormYear;
        /// <remarks/>
        public string Region;
    }

    /// <summary>One fix of a storm's track.</summary>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class Coordinate
    {
        /// <summary>Time of the fix.</summary>
        public System.DateTime Time;
        /// <summary>Degrees, north positive.</summary>
        public double Latitude;
        /// <summary>Degrees, east positive (west negative).</summary>
        public double Longitude;
        /// <summary>Maximum sustained wind (knots).</summary>
        public int WindSpeed;
        /// <summary>Central pressure (mb).</summary>
        public int Pressure;
        /// <summary>0 tropical depression, 1 tropical storm, 2 hurricane.</summary>
        public int StormType;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class OVERLAYS
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class GISData
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class SatelliteGroup
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class MobileTabGroup
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class PointOfInterest
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class ReturnMessage
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class User
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class AppLink
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class VersionInfo
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class Gadget
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public partial class ImageLink
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum ApplicationTypeEnum
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum RegionTypeEnum
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum AlertTypeEnum
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum AppLinksType
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum GadgetType
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.jalralor.com/services")]
    public enum ImageLinkType
    {
        /// <summary>XmlSerializer cannot reflect an enum without members, and the proxy reflects every method when it is created.</summary>
        Unspecified,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetGISDataCompletedEventHandler(object sender, GetGISDataCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetGISDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetGISDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public GISData[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GISData[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetStormOverlaysCompletedEventHandler(object sender, GetStormOverlaysCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetStormOverlaysCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStormOverlaysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public OVERLAYS[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((OVERLAYS[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MobileSatelliteTabAndroidCompletedEventHandler(object sender, MobileSatelliteTabAndroidCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class MobileSatelliteTabAndroidCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal MobileSatelliteTabAndroidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public SatelliteGroup[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SatelliteGroup[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MobileTabsCompletedEventHandler(object sender, MobileTabsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class MobileTabsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal MobileTabsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public MobileTabGroup[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((MobileTabGroup[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MobileSatelliteTabCompletedEventHandler(object sender, MobileSatelliteTabCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class MobileSatelliteTabCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal MobileSatelliteTabCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public SatelliteGroup[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SatelliteGroup[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CreateAlertsCompletedEventHandler(object sender, CreateAlertsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CreateAlertsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CreateAlertsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CreateAlertCompletedEventHandler(object sender, CreateAlertCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CreateAlertCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CreateAlertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void RemoveAlertCompletedEventHandler(object sender, RemoveAlertCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class RemoveAlertCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RemoveAlertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void PointsOfInterestCompletedEventHandler(object sender, PointsOfInterestCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class PointsOfInterestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal PointsOfInterestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public PointOfInterest[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((PointOfInterest[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetRegCodeCompletedEventHandler(object sender, GetRegCodeCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetRegCodeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetRegCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void RetrieveRegistrationCompletedEventHandler(object sender, RetrieveRegistrationCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class RetrieveRegistrationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RetrieveRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ReturnMessage Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ReturnMessage)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void LoginUserCompletedEventHandler(object sender, LoginUserCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class LoginUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoginUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public User Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((User)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void AppLinksAndroidCompletedEventHandler(object sender, AppLinksAndroidCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class AppLinksAndroidCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AppLinksAndroidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public AppLink[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AppLink[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void AppLinksCompletedEventHandler(object sender, AppLinksCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class AppLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AppLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public AppLink[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AppLink[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void VersionCheckCompletedEventHandler(object sender, VersionCheckCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class VersionCheckCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal VersionCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public VersionInfo Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((VersionInfo)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ValidateUserCompletedEventHandler(object sender, ValidateUserCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class ValidateUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ValidateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ReturnMessage Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ReturnMessage)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetTimeStampCompletedEventHandler(object sender, GetTimeStampCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetTimeStampCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetTimeStampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public System.DateTime Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void StormNamesCompletedEventHandler(object sender, StormNamesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class StormNamesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal StormNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public Storm[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Storm[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetDistanceBetweenPointsCompletedEventHandler(object sender, GetDistanceBetweenPointsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetDistanceBetweenPointsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetDistanceBetweenPointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public double Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetStormCompletedEventHandler(object sender, GetStormCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetStormCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public Storm Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Storm)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetGadgetCompletedEventHandler(object sender, GetGadgetCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetGadgetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetGadgetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public Gadget Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Gadget)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void StormsCompletedEventHandler(object sender, StormsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class StormsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal StormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public Storm[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Storm[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetCoordinatesCompletedEventHandler(object sender, GetCoordinatesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetCoordinatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetCoordinatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public Coordinate[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Coordinate[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ImageLinksCompletedEventHandler(object sender, ImageLinksCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class ImageLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ImageLinksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public ImageLink[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ImageLink[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetStormNamesCompletedEventHandler(object sender, GetStormNamesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetStormNamesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStormNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public STORM[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((STORM[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetStormsDatasetCompletedEventHandler(object sender, GetStormsDatasetCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class GetStormsDatasetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStormsDatasetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
