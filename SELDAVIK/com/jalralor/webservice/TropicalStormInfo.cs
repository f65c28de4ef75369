namespace SELDAVIK.com.jalralor.webservice 
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Threading;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="TropicalStormInfoSoap", Namespace="http://www.jalralor.com/services")]
	[XmlIncludeAttribute(typeof(BaseBusiness))]
	public class TropicalStormInfo : System.Web.Services.Protocols.SoapHttpClientProtocol 
	{
		private SendOrPostCallback HelloWorldOperationCompleted;
		private SendOrPostCallback GetGISDataOperationCompleted;
		private SendOrPostCallback GetStormOverlaysOperationCompleted;
		private SendOrPostCallback MobileSatelliteTabAndroidOperationCompleted;
		private SendOrPostCallback MobileTabsOperationCompleted;
		private SendOrPostCallback MobileSatelliteTabOperationCompleted;
		private SendOrPostCallback CreateAlertsOperationCompleted;
		private SendOrPostCallback CreateAlertOperationCompleted;
		private SendOrPostCallback RemoveAlertOperationCompleted;
		private SendOrPostCallback PointsOfInterestOperationCompleted;
		private SendOrPostCallback GetRegCodeOperationCompleted;
		private SendOrPostCallback RetrieveRegistrationOperationCompleted;
		private SendOrPostCallback LoginUserOperationCompleted;
		private SendOrPostCallback AppLinksAndroidOperationCompleted;
		private SendOrPostCallback AppLinksOperationCompleted;
		private SendOrPostCallback VersionCheckOperationCompleted;
		private SendOrPostCallback ValidateUserOperationCompleted;
		private SendOrPostCallback GetTimeStampOperationCompleted;
		private SendOrPostCallback StormNamesOperationCompleted;
		private SendOrPostCallback GetDistanceBetweenPointsOperationCompleted;
		private SendOrPostCallback GetStormOperationCompleted;
		private SendOrPostCallback GetGadgetOperationCompleted;
		private SendOrPostCallback StormsOperationCompleted;
		private SendOrPostCallback GetCoordinatesOperationCompleted;
		private SendOrPostCallback ImageLinksOperationCompleted;
		private SendOrPostCallback GetStormNamesOperationCompleted;
		private SendOrPostCallback GetStormsDatasetOperationCompleted;
		private bool useDefaultCredentialsSetExplicitly;

		/// <remarks/>
		public TropicalStormInfo() 
		{
			this.Url = global::SELDAVIK.Properties.Settings.Default.SELDAVIK_com_jalralor_webservice_TropicalStormInfo;
			if (this.IsLocalFileSystemWebService(this.Url)) 
			{
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else 
			{
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		/// <remarks/>
		public new string Url 
		{
			get 
			{
				return base.Url;
			}
			set 
			{
				if (this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly && !this.IsLocalFileSystemWebService(value)) 
				{
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		/// <remarks/>
		public new bool UseDefaultCredentials 
		{
			get 
			{
				return base.UseDefaultCredentials;
			}
			set 
			{
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		/// <remarks/>
		public event HelloWorldCompletedEventHandler HelloWorldCompleted;
		/// <remarks/>
		public event GetGISDataCompletedEventHandler GetGISDataCompleted;
		/// <remarks/>
		public event GetStormOverlaysCompletedEventHandler GetStormOverlaysCompleted;
		/// <remarks/>
		public event MobileSatelliteTabAndroidCompletedEventHandler MobileSatelliteTabAndroidCompleted;
		/// <remarks/>
		public event MobileTabsCompletedEventHandler MobileTabsCompleted;
		/// <remarks/>
		public event MobileSatelliteTabCompletedEventHandler MobileSatelliteTabCompleted;
		/// <remarks/>
		public event CreateAlertsCompletedEventHandler CreateAlertsCompleted;
		/// <remarks/>
		public event CreateAlertCompletedEventHandler CreateAlertCompleted;
		/// <remarks/>
		public event RemoveAlertCompletedEventHandler RemoveAlertCompleted;
		/// <remarks/>
		public event PointsOfInterestCompletedEventHandler PointsOfInterestCompleted;
		/// <remarks/>
		public event GetRegCodeCompletedEventHandler GetRegCodeCompleted;
		/// <remarks/>
		public event RetrieveRegistrationCompletedEventHandler RetrieveRegistrationCompleted;
		/// <remarks/>
		public event LoginUserCompletedEventHandler LoginUserCompleted;
		/// <remarks/>
		public event AppLinksAndroidCompletedEventHandler AppLinksAndroidCompleted;
		/// <remarks/>
		public event AppLinksCompletedEventHandler AppLinksCompleted;
		/// <remarks/>
		public event VersionCheckCompletedEventHandler VersionCheckCompleted;
		/// <remarks/>
		public event ValidateUserCompletedEventHandler ValidateUserCompleted;
		/// <remarks/>
		public event GetTimeStampCompletedEventHandler GetTimeStampCompleted;
		/// <remarks/>
		public event StormNamesCompletedEventHandler StormNamesCompleted;
		/// <remarks/>
		public event GetDistanceBetweenPointsCompletedEventHandler GetDistanceBetweenPointsCompleted;
		/// <remarks/>
		public event GetStormCompletedEventHandler GetStormCompleted;
		/// <remarks/>
		public event GetGadgetCompletedEventHandler GetGadgetCompleted;
		/// <remarks/>
		public event StormsCompletedEventHandler StormsCompleted;
		/// <remarks/>
		public event GetCoordinatesCompletedEventHandler GetCoordinatesCompleted;
		/// <remarks/>
		public event ImageLinksCompletedEventHandler ImageLinksCompleted;
		/// <remarks/>
		public event GetStormNamesCompletedEventHandler GetStormNamesCompleted;
		/// <remarks/>
		public event GetStormsDatasetCompletedEventHandler GetStormsDatasetCompleted;

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/HelloWorld", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string HelloWorld() 
		{
			object[] results = this.Invoke("HelloWorld", new object[0]);
			return (string)results[0];
		}

		/// <remarks/>
		public void HelloWorldAsync() 
		{
			this.HelloWorldAsync(null);
		}

		/// <remarks/>
		public void HelloWorldAsync(object userState) 
		{
			if (this.HelloWorldOperationCompleted == null) 
			{
				this.HelloWorldOperationCompleted = new SendOrPostCallback(this.OnHelloWorldOperationCompleted);
			}
			this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
		}

		private void OnHelloWorldOperationCompleted(object arg) 
		{
			if (this.HelloWorldCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetGISData", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GISData[] GetGISData() 
		{
			object[] results = this.Invoke("GetGISData", new object[0]);
			return (GISData[])results[0];
		}

		/// <remarks/>
		public void GetGISDataAsync() 
		{
			this.GetGISDataAsync(null);
		}

		/// <remarks/>
		public void GetGISDataAsync(object userState) 
		{
			if (this.GetGISDataOperationCompleted == null) 
			{
				this.GetGISDataOperationCompleted = new SendOrPostCallback(this.OnGetGISDataOperationCompleted);
			}
			this.InvokeAsync("GetGISData", new object[0], this.GetGISDataOperationCompleted, userState);
		}

		private void OnGetGISDataOperationCompleted(object arg) 
		{
			if (this.GetGISDataCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetGISDataCompleted(this, new GetGISDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetStormOverlays", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public OVERLAYS[] GetStormOverlays() 
		{
			object[] results = this.Invoke("GetStormOverlays", new object[0]);
			return (OVERLAYS[])results[0];
		}

		/// <remarks/>
		public void GetStormOverlaysAsync() 
		{
			this.GetStormOverlaysAsync(null);
		}

		/// <remarks/>
		public void GetStormOverlaysAsync(object userState) 
		{
			if (this.GetStormOverlaysOperationCompleted == null) 
			{
				this.GetStormOverlaysOperationCompleted = new SendOrPostCallback(this.OnGetStormOverlaysOperationCompleted);
			}
			this.InvokeAsync("GetStormOverlays", new object[0], this.GetStormOverlaysOperationCompleted, userState);
		}

		private void OnGetStormOverlaysOperationCompleted(object arg) 
		{
			if (this.GetStormOverlaysCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetStormOverlaysCompleted(this, new GetStormOverlaysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/MobileSatelliteTabAndroid", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SatelliteGroup[] MobileSatelliteTabAndroid(int appTypeID, int regionType) 
		{
			object[] results = this.Invoke("MobileSatelliteTabAndroid", new object[] {appTypeID, regionType});
			return (SatelliteGroup[])results[0];
		}

		/// <remarks/>
		public void MobileSatelliteTabAndroidAsync(int appTypeID, int regionType) 
		{
			this.MobileSatelliteTabAndroidAsync(appTypeID, regionType, null);
		}

		/// <remarks/>
		public void MobileSatelliteTabAndroidAsync(int appTypeID, int regionType, object userState) 
		{
			if (this.MobileSatelliteTabAndroidOperationCompleted == null) 
			{
				this.MobileSatelliteTabAndroidOperationCompleted = new SendOrPostCallback(this.OnMobileSatelliteTabAndroidOperationCompleted);
			}
			this.InvokeAsync("MobileSatelliteTabAndroid", new object[] {appTypeID, regionType}, this.MobileSatelliteTabAndroidOperationCompleted, userState);
		}

		private void OnMobileSatelliteTabAndroidOperationCompleted(object arg) 
		{
			if (this.MobileSatelliteTabAndroidCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.MobileSatelliteTabAndroidCompleted(this, new MobileSatelliteTabAndroidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/MobileTabs", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public MobileTabGroup[] MobileTabs(int appTypeID, int regionType, int tabToShowOn) 
		{
			object[] results = this.Invoke("MobileTabs", new object[] {appTypeID, regionType, tabToShowOn});
			return (MobileTabGroup[])results[0];
		}

		/// <remarks/>
		public void MobileTabsAsync(int appTypeID, int regionType, int tabToShowOn) 
		{
			this.MobileTabsAsync(appTypeID, regionType, tabToShowOn, null);
		}

		/// <remarks/>
		public void MobileTabsAsync(int appTypeID, int regionType, int tabToShowOn, object userState) 
		{
			if (this.MobileTabsOperationCompleted == null) 
			{
				this.MobileTabsOperationCompleted = new SendOrPostCallback(this.OnMobileTabsOperationCompleted);
			}
			this.InvokeAsync("MobileTabs", new object[] {appTypeID, regionType, tabToShowOn}, this.MobileTabsOperationCompleted, userState);
		}

		private void OnMobileTabsOperationCompleted(object arg) 
		{
			if (this.MobileTabsCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.MobileTabsCompleted(this, new MobileTabsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/MobileSatelliteTab", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SatelliteGroup[] MobileSatelliteTab(ApplicationTypeEnum appTypeID, RegionTypeEnum regionType) 
		{
			object[] results = this.Invoke("MobileSatelliteTab", new object[] {appTypeID, regionType});
			return (SatelliteGroup[])results[0];
		}

		/// <remarks/>
		public void MobileSatelliteTabAsync(ApplicationTypeEnum appTypeID, RegionTypeEnum regionType) 
		{
			this.MobileSatelliteTabAsync(appTypeID, regionType, null);
		}

		/// <remarks/>
		public void MobileSatelliteTabAsync(ApplicationTypeEnum appTypeID, RegionTypeEnum regionType, object userState) 
		{
			if (this.MobileSatelliteTabOperationCompleted == null) 
			{
				this.MobileSatelliteTabOperationCompleted = new SendOrPostCallback(this.OnMobileSatelliteTabOperationCompleted);
			}
			this.InvokeAsync("MobileSatelliteTab", new object[] {appTypeID, regionType}, this.MobileSatelliteTabOperationCompleted, userState);
		}

		private void OnMobileSatelliteTabOperationCompleted(object arg) 
		{
			if (this.MobileSatelliteTabCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.MobileSatelliteTabCompleted(this, new MobileSatelliteTabCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/CreateAlerts", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string CreateAlerts(int alertTypeID, string email, int appTypeID, string deviceID, int regionType) 
		{
			object[] results = this.Invoke("CreateAlerts", new object[] {alertTypeID, email, appTypeID, deviceID, regionType});
			return (string)results[0];
		}

		/// <remarks/>
		public void CreateAlertsAsync(int alertTypeID, string email, int appTypeID, string deviceID, int regionType) 
		{
			this.CreateAlertsAsync(alertTypeID, email, appTypeID, deviceID, regionType, null);
		}

		/// <remarks/>
		public void CreateAlertsAsync(int alertTypeID, string email, int appTypeID, string deviceID, int regionType, object userState) 
		{
			if (this.CreateAlertsOperationCompleted == null) 
			{
				this.CreateAlertsOperationCompleted = new SendOrPostCallback(this.OnCreateAlertsOperationCompleted);
			}
			this.InvokeAsync("CreateAlerts", new object[] {alertTypeID, email, appTypeID, deviceID, regionType}, this.CreateAlertsOperationCompleted, userState);
		}

		private void OnCreateAlertsOperationCompleted(object arg) 
		{
			if (this.CreateAlertsCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CreateAlertsCompleted(this, new CreateAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/CreateAlert", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string CreateAlert(AlertTypeEnum alertTypeID, string email, ApplicationTypeEnum appTypeID, string deviceID, RegionTypeEnum regionType) 
		{
			object[] results = this.Invoke("CreateAlert", new object[] {alertTypeID, email, appTypeID, deviceID, regionType});
			return (string)results[0];
		}

		/// <remarks/>
		public void CreateAlertAsync(AlertTypeEnum alertTypeID, string email, ApplicationTypeEnum appTypeID, string deviceID, RegionTypeEnum regionType) 
		{
			this.CreateAlertAsync(alertTypeID, email, appTypeID, deviceID, regionType, null);
		}

		/// <remarks/>
		public void CreateAlertAsync(AlertTypeEnum alertTypeID, string email, ApplicationTypeEnum appTypeID, string deviceID, RegionTypeEnum regionType, object userState) 
		{
			if (this.CreateAlertOperationCompleted == null) 
			{
				this.CreateAlertOperationCompleted = new SendOrPostCallback(this.OnCreateAlertOperationCompleted);
			}
			this.InvokeAsync("CreateAlert", new object[] {alertTypeID, email, appTypeID, deviceID, regionType}, this.CreateAlertOperationCompleted, userState);
		}

		private void OnCreateAlertOperationCompleted(object arg) 
		{
			if (this.CreateAlertCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.CreateAlertCompleted(this, new CreateAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/RemoveAlert", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string RemoveAlert(string value, RegionTypeEnum region) 
		{
			object[] results = this.Invoke("RemoveAlert", new object[] {value, region});
			return (string)results[0];
		}

		/// <remarks/>
		public void RemoveAlertAsync(string value, RegionTypeEnum region) 
		{
			this.RemoveAlertAsync(value, region, null);
		}

		/// <remarks/>
		public void RemoveAlertAsync(string value, RegionTypeEnum region, object userState) 
		{
			if (this.RemoveAlertOperationCompleted == null) 
			{
				this.RemoveAlertOperationCompleted = new SendOrPostCallback(this.OnRemoveAlertOperationCompleted);
			}
			this.InvokeAsync("RemoveAlert", new object[] {value, region}, this.RemoveAlertOperationCompleted, userState);
		}

		private void OnRemoveAlertOperationCompleted(object arg) 
		{
			if (this.RemoveAlertCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.RemoveAlertCompleted(this, new RemoveAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/PointsOfInterest", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public PointOfInterest[] PointsOfInterest() 
		{
			object[] results = this.Invoke("PointsOfInterest", new object[0]);
			return (PointOfInterest[])results[0];
		}

		/// <remarks/>
		public void PointsOfInterestAsync() 
		{
			this.PointsOfInterestAsync(null);
		}

		/// <remarks/>
		public void PointsOfInterestAsync(object userState) 
		{
			if (this.PointsOfInterestOperationCompleted == null) 
			{
				this.PointsOfInterestOperationCompleted = new SendOrPostCallback(this.OnPointsOfInterestOperationCompleted);
			}
			this.InvokeAsync("PointsOfInterest", new object[0], this.PointsOfInterestOperationCompleted, userState);
		}

		private void OnPointsOfInterestOperationCompleted(object arg) 
		{
			if (this.PointsOfInterestCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.PointsOfInterestCompleted(this, new PointsOfInterestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetRegCode", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string GetRegCode(string userID) 
		{
			object[] results = this.Invoke("GetRegCode", new object[] {userID});
			return (string)results[0];
		}

		/// <remarks/>
		public void GetRegCodeAsync(string userID) 
		{
			this.GetRegCodeAsync(userID, null);
		}

		/// <remarks/>
		public void GetRegCodeAsync(string userID, object userState) 
		{
			if (this.GetRegCodeOperationCompleted == null) 
			{
				this.GetRegCodeOperationCompleted = new SendOrPostCallback(this.OnGetRegCodeOperationCompleted);
			}
			this.InvokeAsync("GetRegCode", new object[] {userID}, this.GetRegCodeOperationCompleted, userState);
		}

		private void OnGetRegCodeOperationCompleted(object arg) 
		{
			if (this.GetRegCodeCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetRegCodeCompleted(this, new GetRegCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/RetrieveRegistration", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ReturnMessage RetrieveRegistration(string Email) 
		{
			object[] results = this.Invoke("RetrieveRegistration", new object[] {Email});
			return (ReturnMessage)results[0];
		}

		/// <remarks/>
		public void RetrieveRegistrationAsync(string Email) 
		{
			this.RetrieveRegistrationAsync(Email, null);
		}

		/// <remarks/>
		public void RetrieveRegistrationAsync(string Email, object userState) 
		{
			if (this.RetrieveRegistrationOperationCompleted == null) 
			{
				this.RetrieveRegistrationOperationCompleted = new SendOrPostCallback(this.OnRetrieveRegistrationOperationCompleted);
			}
			this.InvokeAsync("RetrieveRegistration", new object[] {Email}, this.RetrieveRegistrationOperationCompleted, userState);
		}

		private void OnRetrieveRegistrationOperationCompleted(object arg) 
		{
			if (this.RetrieveRegistrationCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.RetrieveRegistrationCompleted(this, new RetrieveRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/LoginUser", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public User LoginUser(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, bool isRegistered, string TTEVersion, string promo) 
		{
			object[] results = this.Invoke("LoginUser", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, isRegistered, TTEVersion, promo});
			return (User)results[0];
		}

		/// <remarks/>
		public void LoginUserAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, bool isRegistered, string TTEVersion, string promo) 
		{
			this.LoginUserAsync(userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, isRegistered, TTEVersion, promo, null);
		}

		/// <remarks/>
		public void LoginUserAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, bool isRegistered, string TTEVersion, string promo, object userState) 
		{
			if (this.LoginUserOperationCompleted == null) 
			{
				this.LoginUserOperationCompleted = new SendOrPostCallback(this.OnLoginUserOperationCompleted);
			}
			this.InvokeAsync("LoginUser", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, isRegistered, TTEVersion, promo}, this.LoginUserOperationCompleted, userState);
		}

		private void OnLoginUserOperationCompleted(object arg) 
		{
			if (this.LoginUserCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/AppLinksAndroid", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public AppLink[] AppLinksAndroid(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, int appLinkType, int regionType) 
		{
			object[] results = this.Invoke("AppLinksAndroid", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType});
			return (AppLink[])results[0];
		}

		/// <remarks/>
		public void AppLinksAndroidAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, int appLinkType, int regionType) 
		{
			this.AppLinksAndroidAsync(userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType, null);
		}

		/// <remarks/>
		public void AppLinksAndroidAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, int appLinkType, int regionType, object userState) 
		{
			if (this.AppLinksAndroidOperationCompleted == null) 
			{
				this.AppLinksAndroidOperationCompleted = new SendOrPostCallback(this.OnAppLinksAndroidOperationCompleted);
			}
			this.InvokeAsync("AppLinksAndroid", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType}, this.AppLinksAndroidOperationCompleted, userState);
		}

		private void OnAppLinksAndroidOperationCompleted(object arg) 
		{
			if (this.AppLinksAndroidCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.AppLinksAndroidCompleted(this, new AppLinksAndroidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/AppLinks", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public AppLink[] AppLinks(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, AppLinksType appLinkType, RegionTypeEnum regionType) 
		{
			object[] results = this.Invoke("AppLinks", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType});
			return (AppLink[])results[0];
		}

		/// <remarks/>
		public void AppLinksAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, AppLinksType appLinkType, RegionTypeEnum regionType) 
		{
			this.AppLinksAsync(userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType, null);
		}

		/// <remarks/>
		public void AppLinksAsync(string userID, string registrationNumber, string osBinaryTime, int numberOfTimesLoggedIn, string promo, AppLinksType appLinkType, RegionTypeEnum regionType, object userState) 
		{
			if (this.AppLinksOperationCompleted == null) 
			{
				this.AppLinksOperationCompleted = new SendOrPostCallback(this.OnAppLinksOperationCompleted);
			}
			this.InvokeAsync("AppLinks", new object[] {userID, registrationNumber, osBinaryTime, numberOfTimesLoggedIn, promo, appLinkType, regionType}, this.AppLinksOperationCompleted, userState);
		}

		private void OnAppLinksOperationCompleted(object arg) 
		{
			if (this.AppLinksCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.AppLinksCompleted(this, new AppLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/VersionCheck", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public VersionInfo VersionCheck(int ApplicationType, string version, string promo, bool getzip) 
		{
			object[] results = this.Invoke("VersionCheck", new object[] {ApplicationType, version, promo, getzip});
			return (VersionInfo)results[0];
		}

		/// <remarks/>
		public void VersionCheckAsync(int ApplicationType, string version, string promo, bool getzip) 
		{
			this.VersionCheckAsync(ApplicationType, version, promo, getzip, null);
		}

		/// <remarks/>
		public void VersionCheckAsync(int ApplicationType, string version, string promo, bool getzip, object userState) 
		{
			if (this.VersionCheckOperationCompleted == null) 
			{
				this.VersionCheckOperationCompleted = new SendOrPostCallback(this.OnVersionCheckOperationCompleted);
			}
			this.InvokeAsync("VersionCheck", new object[] {ApplicationType, version, promo, getzip}, this.VersionCheckOperationCompleted, userState);
		}

		private void OnVersionCheckOperationCompleted(object arg) 
		{
			if (this.VersionCheckCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.VersionCheckCompleted(this, new VersionCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/ValidateUser", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ReturnMessage ValidateUser(string userID, string registrationNumber) 
		{
			object[] results = this.Invoke("ValidateUser", new object[] {userID, registrationNumber});
			return (ReturnMessage)results[0];
		}

		/// <remarks/>
		public void ValidateUserAsync(string userID, string registrationNumber) 
		{
			this.ValidateUserAsync(userID, registrationNumber, null);
		}

		/// <remarks/>
		public void ValidateUserAsync(string userID, string registrationNumber, object userState) 
		{
			if (this.ValidateUserOperationCompleted == null) 
			{
				this.ValidateUserOperationCompleted = new SendOrPostCallback(this.OnValidateUserOperationCompleted);
			}
			this.InvokeAsync("ValidateUser", new object[] {userID, registrationNumber}, this.ValidateUserOperationCompleted, userState);
		}

		private void OnValidateUserOperationCompleted(object arg) 
		{
			if (this.ValidateUserCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetTimeStamp", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.DateTime GetTimeStamp(string region) 
		{
			object[] results = this.Invoke("GetTimeStamp", new object[] {region});
			return (System.DateTime)results[0];
		}

		/// <remarks/>
		public void GetTimeStampAsync(string region) 
		{
			this.GetTimeStampAsync(region, null);
		}

		/// <remarks/>
		public void GetTimeStampAsync(string region, object userState) 
		{
			if (this.GetTimeStampOperationCompleted == null) 
			{
				this.GetTimeStampOperationCompleted = new SendOrPostCallback(this.OnGetTimeStampOperationCompleted);
			}
			this.InvokeAsync("GetTimeStamp", new object[] {region}, this.GetTimeStampOperationCompleted, userState);
		}

		private void OnGetTimeStampOperationCompleted(object arg) 
		{
			if (this.GetTimeStampCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetTimeStampCompleted(this, new GetTimeStampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/StormNames", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Storm[] StormNames(string username, string password, string region, bool activeOnly) 
		{
			object[] results = this.Invoke("StormNames", new object[] {username, password, region, activeOnly});
			return (Storm[])results[0];
		}

		/// <remarks/>
		public void StormNamesAsync(string username, string password, string region, bool activeOnly) 
		{
			this.StormNamesAsync(username, password, region, activeOnly, null);
		}

		/// <remarks/>
		public void StormNamesAsync(string username, string password, string region, bool activeOnly, object userState) 
		{
			if (this.StormNamesOperationCompleted == null) 
			{
				this.StormNamesOperationCompleted = new SendOrPostCallback(this.OnStormNamesOperationCompleted);
			}
			this.InvokeAsync("StormNames", new object[] {username, password, region, activeOnly}, this.StormNamesOperationCompleted, userState);
		}

		private void OnStormNamesOperationCompleted(object arg) 
		{
			if (this.StormNamesCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.StormNamesCompleted(this, new StormNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetDistanceBetweenPoints", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public double GetDistanceBetweenPoints(double startLat, double startLong, double endLat, double endLon) 
		{
			object[] results = this.Invoke("GetDistanceBetweenPoints", new object[] {startLat, startLong, endLat, endLon});
			return (double)results[0];
		}

		/// <remarks/>
		public void GetDistanceBetweenPointsAsync(double startLat, double startLong, double endLat, double endLon) 
		{
			this.GetDistanceBetweenPointsAsync(startLat, startLong, endLat, endLon, null);
		}

		/// <remarks/>
		public void GetDistanceBetweenPointsAsync(double startLat, double startLong, double endLat, double endLon, object userState) 
		{
			if (this.GetDistanceBetweenPointsOperationCompleted == null) 
			{
				this.GetDistanceBetweenPointsOperationCompleted = new SendOrPostCallback(this.OnGetDistanceBetweenPointsOperationCompleted);
			}
			this.InvokeAsync("GetDistanceBetweenPoints", new object[] {startLat, startLong, endLat, endLon}, this.GetDistanceBetweenPointsOperationCompleted, userState);
		}

		private void OnGetDistanceBetweenPointsOperationCompleted(object arg) 
		{
			if (this.GetDistanceBetweenPointsCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetDistanceBetweenPointsCompleted(this, new GetDistanceBetweenPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetStorm", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Storm GetStorm(string username, string password, int stormID, bool withImageLinks) 
		{
			object[] results = this.Invoke("GetStorm", new object[] {username, password, stormID, withImageLinks});
			return (Storm)results[0];
		}

		/// <remarks/>
		public void GetStormAsync(string username, string password, int stormID, bool withImageLinks) 
		{
			this.GetStormAsync(username, password, stormID, withImageLinks, null);
		}

		/// <remarks/>
		public void GetStormAsync(string username, string password, int stormID, bool withImageLinks, object userState) 
		{
			if (this.GetStormOperationCompleted == null) 
			{
				this.GetStormOperationCompleted = new SendOrPostCallback(this.OnGetStormOperationCompleted);
			}
			this.InvokeAsync("GetStorm", new object[] {username, password, stormID, withImageLinks}, this.GetStormOperationCompleted, userState);
		}

		private void OnGetStormOperationCompleted(object arg) 
		{
			if (this.GetStormCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetStormCompleted(this, new GetStormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetGadget", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Gadget GetGadget(string region, GadgetType GadgetType, string Version) 
		{
			object[] results = this.Invoke("GetGadget", new object[] {region, GadgetType, Version});
			return (Gadget)results[0];
		}

		/// <remarks/>
		public void GetGadgetAsync(string region, GadgetType GadgetType, string Version) 
		{
			this.GetGadgetAsync(region, GadgetType, Version, null);
		}

		/// <remarks/>
		public void GetGadgetAsync(string region, GadgetType GadgetType, string Version, object userState) 
		{
			if (this.GetGadgetOperationCompleted == null) 
			{
				this.GetGadgetOperationCompleted = new SendOrPostCallback(this.OnGetGadgetOperationCompleted);
			}
			this.InvokeAsync("GetGadget", new object[] {region, GadgetType, Version}, this.GetGadgetOperationCompleted, userState);
		}

		private void OnGetGadgetOperationCompleted(object arg) 
		{
			if (this.GetGadgetCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetGadgetCompleted(this, new GetGadgetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/Storms", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Storm[] Storms(string username, string password, string StormsToDownload, string region, bool withImageLinks, bool activeOnly, bool lastCoordinateOnly, bool omitForecastsToo) 
		{
			object[] results = this.Invoke("Storms", new object[] {username, password, StormsToDownload, region, withImageLinks, activeOnly, lastCoordinateOnly, omitForecastsToo});
			return (Storm[])results[0];
		}

		/// <remarks/>
		public void StormsAsync(string username, string password, string StormsToDownload, string region, bool withImageLinks, bool activeOnly, bool lastCoordinateOnly, bool omitForecastsToo) 
		{
			this.StormsAsync(username, password, StormsToDownload, region, withImageLinks, activeOnly, lastCoordinateOnly, omitForecastsToo, null);
		}

		/// <remarks/>
		public void StormsAsync(string username, string password, string StormsToDownload, string region, bool withImageLinks, bool activeOnly, bool lastCoordinateOnly, bool omitForecastsToo, object userState) 
		{
			if (this.StormsOperationCompleted == null) 
			{
				this.StormsOperationCompleted = new SendOrPostCallback(this.OnStormsOperationCompleted);
			}
			this.InvokeAsync("Storms", new object[] {username, password, StormsToDownload, region, withImageLinks, activeOnly, lastCoordinateOnly, omitForecastsToo}, this.StormsOperationCompleted, userState);
		}

		private void OnStormsOperationCompleted(object arg) 
		{
			if (this.StormsCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.StormsCompleted(this, new StormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetCoordinates", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public Coordinate[] GetCoordinates(string username, string password, int StormID) 
		{
			object[] results = this.Invoke("GetCoordinates", new object[] {username, password, StormID});
			return (Coordinate[])results[0];
		}

		/// <remarks/>
		public void GetCoordinatesAsync(string username, string password, int StormID) 
		{
			this.GetCoordinatesAsync(username, password, StormID, null);
		}

		/// <remarks/>
		public void GetCoordinatesAsync(string username, string password, int StormID, object userState) 
		{
			if (this.GetCoordinatesOperationCompleted == null) 
			{
				this.GetCoordinatesOperationCompleted = new SendOrPostCallback(this.OnGetCoordinatesOperationCompleted);
			}
			this.InvokeAsync("GetCoordinates", new object[] {username, password, StormID}, this.GetCoordinatesOperationCompleted, userState);
		}

		private void OnGetCoordinatesOperationCompleted(object arg) 
		{
			if (this.GetCoordinatesCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetCoordinatesCompleted(this, new GetCoordinatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/ImageLinks", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ImageLink[] ImageLinks(string username, string password, int stormID, ImageLinkType imageLinkType) 
		{
			object[] results = this.Invoke("ImageLinks", new object[] {username, password, stormID, imageLinkType});
			return (ImageLink[])results[0];
		}

		/// <remarks/>
		public void ImageLinksAsync(string username, string password, int stormID, ImageLinkType imageLinkType) 
		{
			this.ImageLinksAsync(username, password, stormID, imageLinkType, null);
		}

		/// <remarks/>
		public void ImageLinksAsync(string username, string password, int stormID, ImageLinkType imageLinkType, object userState) 
		{
			if (this.ImageLinksOperationCompleted == null) 
			{
				this.ImageLinksOperationCompleted = new SendOrPostCallback(this.OnImageLinksOperationCompleted);
			}
			this.InvokeAsync("ImageLinks", new object[] {username, password, stormID, imageLinkType}, this.ImageLinksOperationCompleted, userState);
		}

		private void OnImageLinksOperationCompleted(object arg) 
		{
			if (this.ImageLinksCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.ImageLinksCompleted(this, new ImageLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetStormNames", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public STORM[] GetStormNames(string username, string password, string region) 
		{
			object[] results = this.Invoke("GetStormNames", new object[] {username, password, region});
			return (STORM[])results[0];
		}

		/// <remarks/>
		public void GetStormNamesAsync(string username, string password, string region) 
		{
			this.GetStormNamesAsync(username, password, region, null);
		}

		/// <remarks/>
		public void GetStormNamesAsync(string username, string password, string region, object userState) 
		{
			if (this.GetStormNamesOperationCompleted == null) 
			{
				this.GetStormNamesOperationCompleted = new SendOrPostCallback(this.OnGetStormNamesOperationCompleted);
			}
			this.InvokeAsync("GetStormNames", new object[] {username, password, region}, this.GetStormNamesOperationCompleted, userState);
		}

		private void OnGetStormNamesOperationCompleted(object arg) 
		{
			if (this.GetStormNamesCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetStormNamesCompleted(this, new GetStormNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalralor.com/services/GetStormsDataset", RequestNamespace="http://www.jalralor.com/services", ResponseNamespace="http://www.jalralor.com/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Data.DataSet GetStormsDataset(string username, string password, string StormsToDownload, string region) 
		{
			object[] results = this.Invoke("GetStormsDataset", new object[] {username, password, StormsToDownload, region});
			return (System.Data.DataSet)results[0];
		}

		/// <remarks/>
		public void GetStormsDatasetAsync(string username, string password, string StormsToDownload, string region) 
		{
			this.GetStormsDatasetAsync(username, password, StormsToDownload, region, null);
		}

		/// <remarks/>
		public void GetStormsDatasetAsync(string username, string password, string StormsToDownload, string region, object userState) 
		{
			if (this.GetStormsDatasetOperationCompleted == null) 
			{
				this.GetStormsDatasetOperationCompleted = new SendOrPostCallback(this.OnGetStormsDatasetOperationCompleted);
			}
			this.InvokeAsync("GetStormsDataset", new object[] {username, password, StormsToDownload, region}, this.GetStormsDatasetOperationCompleted, userState);
		}

		private void OnGetStormsDatasetOperationCompleted(object arg) 
		{
			if (this.GetStormsDatasetCompleted != null) 
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				this.GetStormsDatasetCompleted(this, new GetStormsDatasetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		public new void CancelAsync(object userState) 
		{
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url) 
		{
			if (url == null || url == string.Empty) 
			{
				return false;
			}
			System.Uri wsUri = new System.Uri(url);
			if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0) 
			{
				return true;
			}
			return false;
		}
	}
}
