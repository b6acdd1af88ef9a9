using System;
using System.Net;

namespace JALVIREN.Framework.Licensing
{
	/// <summary>
	/// Client and server must both use these values unchanged, or discovery and remoting lookups
	/// will not match.
	/// </summary>
	public class LicenseServerConstants
	{
		/// <summary>
		/// Unique port for multicast responses from license server.
		/// </summary>
		public const int MulticastPort = 14765;

		/// <summary>
		/// Object interface guid identifier for inter-process communication.
		/// </summary>
		public static Guid ILicenseServerGuid = new Guid("f3d633e7-7651-44f6-9273-5a358fbf77bc");

		/// <summary>
		/// Unique URI for the remotable ILicenseServer object.
		/// </summary>
		public const string RemoteILicenseServerUri = "RemoteLicenseServer";

		/// <summary>
		/// Unique URI for the remotable ILicenseServerAdmin object.
		/// </summary>
		public const string RemoteILicenseServerAdminUri = "RemoteLicenseServerAdmin";

		/// <summary>
		/// Multicast address to communicate with license server.
		/// </summary>
		public static IPAddress MulticastAddress = IPAddress.Parse("226.254.82.220");

		/// <summary>
		/// Used by clients with fixed license server location instead of using multicast
		/// </summary>
		public const string SettingKeyLicenseServerAddress = "LicenseServerAddress";
	}
}
