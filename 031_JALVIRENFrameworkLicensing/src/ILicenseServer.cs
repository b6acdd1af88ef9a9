using System;

namespace JALVIREN.Framework.Licensing
{
	public interface ILicenseServer
	{
		/// <summary>
		/// Returns an xml string representing a LicenseInformation Object
		/// </summary>
		/// <param name="serverLicenseRequest">The serialized license request.</param>
		string GetServerLicenseInformation(string serverLicenseRequest);

		/// <summary>
		/// Releases a ticket and frees up a license
		/// </summary>
		/// <param name="ticketId">The ticket to release.</param>
		void ReleaseTicket(Guid ticketId);

		/// <summary>
		/// Throws if the server cannot be reached, so clients can use it as a connectivity check.
		/// </summary>
		void Ping();
	}
}
