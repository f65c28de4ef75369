namespace SELDAVIK
{
	/// <summary>
	/// Summary description for Config.
	/// </summary>
	static class Config
	{
		// Web Service URL
		static string URL = "http://webservice.stormdata.example/Services/TropicalStorms.asmx";
		/// <summary>
		/// Second address for the same service, used in place of URL.
		/// </summary>
		static string URLBackup = "http://webservice-backup.stormdata.example/Services/TropicalStorms.asmx";
	}
}
