/*
 * Names the calling product, version, machine and process in a license request.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public class ServerLicenseRequest
	{
		public string ProductName;
		public string ProductVersion;
		public string MachineName;
		public int ProcessId;
	}
}
