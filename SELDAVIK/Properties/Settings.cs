/*
 * Gives the program's settings through one shared, synchronized instance. Its single setting is
 * the storm-data web service address, which is read from the .config file and falls back to the
 * attribute's default value.
 */
namespace SELDAVIK.Properties
{
	/// <summary>The program's settings, read from its .config file.</summary>
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default => defaultInstance;

		[global::System.Configuration.ApplicationScopedSetting()]
		[global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValue("http://webservice.jalralor.com/Services/TropicalStorms.asmx")]
		public string SELDAVIK_com_jalralor_webservice_TropicalStormInfo => (string)this["SELDAVIK_com_jalralor_webservice_TropicalStormInfo"];
	}
}
