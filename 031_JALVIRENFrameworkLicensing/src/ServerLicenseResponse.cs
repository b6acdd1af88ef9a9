/*
 * Server's answer to a license request: licensee, expiry, seat count, lease id, lease length in
 * ticks, and failure reason.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public class ServerLicenseResponse
	{
		public string LicensedTo;
		public DateTime ExpirationDate;
		public int NumberOfLicenses;
		public long LeaseDurationTicks;
		public LicenseFailureReason FailureReason;
		public Guid LeaseId;
		public LicenseTypes LicenseType;
	}
}
