/*
 * Reasons a license check can fail, where zero means the license is valid.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public enum LicenseFailureReason
	{
		ValidLicense = 0,
		LicenseNotActivated = 2,
		LicenseExpired = 3,
		MaxConcurrentUsersReached = 4,
		LicenseServerNotFound = 5,
		InvalidContextForLicenseMode = 6
	}
}
