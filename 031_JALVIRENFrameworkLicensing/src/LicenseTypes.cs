/*
 * Whether a license is invalid, tied to one client, or server-based.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public enum LicenseTypes
	{
		Invalid = 0,
		SingleClient = 1,
		Server = 2
	}
}
