using System.Configuration;

namespace CoDFontExplorer2.Properties
{
	/// <summary>
	/// The user's settings, kept by the framework's settings provider between runs.
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// FontParser's text of the font that the glyph list is shown in; the default is
		/// FontParser's own default, Arial 12 bold points.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("Name=Arial,Size=12,Style=1,CharSet=0,Units=3")]
		public string ListFont
		{
			get { return (string)this["ListFont"]; }
			set { this["ListFont"] = value; }
		}
	}
}
