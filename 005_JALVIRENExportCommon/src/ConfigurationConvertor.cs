using System;
using System.Xml;

using JALVIREN.Framework.Common;

namespace JALVIREN.Export.Common
{
	/// <summary>
	/// Provides methods to convert a configuration to the latest version.
	/// </summary>
	public static class ConfigurationConvertor
	{
		/// <summary>
		/// The current implemented version.
		/// </summary>
		public const int Version = 1;

		/// <summary>
		/// Convert the configuration to the latest version.
		/// </summary>
		/// <param name="config">The configuration to convert.</param>
		/// <returns>The converted configuration.</returns>
		public static XmlDocument ConvertToLatestVersion(XmlDocument config)
		{
            // Every public method here opens with this call, so it stays first even though this
            // method only reads the version.
            CommonMethods.InitMethod();
			
            // The version is read but no step depends on it yet. With Version at 1, every document
            // is handed back unchanged.
            int configVersion = GetVersionFromConfiguration(config);
			return config;
		}

		#region private helper methods

		/// <summary>
		/// Get the version of the configuration.
		/// </summary>
		/// <param name="config">The configuration file.</param>
		/// <returns>The version of the configuration.</returns>
		private static int GetVersionFromConfiguration(XmlDocument config)
		{
            // The config must contain at least one element named "Version" whose text is an
            // integer. If none exists, indexing the result fails. If the text is not numeric,
            // int.Parse throws.
            CommonMethods.InitMethod();

			// Version
			return int.Parse(config.GetElementsByTagName("Version")[0].InnerText);
		}

		#endregion
	}
}
