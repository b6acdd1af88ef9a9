using System;

namespace JALVIREN.Framework.Licensing
{
	/// <summary>
	/// The admin interface is published under its own URI, separate from the one clients use.
	/// </summary>
	public interface ILicenseServerAdmin
	{
		/// <summary>
		/// Returns a LicenseFile Object as XML for Activation
		/// </summary>
		string GenerateLicenseRequest(string productName, string productVersion, string serialNumber, string licensedTo);

		/// <summary>
		/// Saves the supplied License XML.
		/// </summary>
		bool SaveLicenseResponse(string licenseResponse);

		/// <summary>
		/// Returns an array of active licenses in use.
		/// </summary>
		ActiveClientInfo[] ListActiveClients();

		/// <summary>
		/// Returns an array of LicenseInformation objects
		/// </summary>
		LicenseInfo[] ListRegisteredLicenses();

		/// <summary>
		/// Lets admin tools confirm the server can be reached before they call other methods.
		/// </summary>
		void Ping();
	}
}
