/*
 * Feature level a license grants, from Full down to None.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public enum LicenseModes
	{
		Full = 0,
		Lite = 1,
		Demo = 2,
		None = 3
	}
}
