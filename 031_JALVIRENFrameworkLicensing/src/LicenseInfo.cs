/*
 * Describes one registered license: its product, version, expiry, licensee, seat count, type and
 * mode. The constructor sets every value once, and after that they are read-only, except
 * NumberOfLicenses, which also has a setter. ILicenseServerAdmin.ListRegisteredLicenses returns
 * arrays of these.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public class LicenseInfo
	{
		private string m_Product;
		private string m_ProductVersion;
		private DateTime m_LicenseExpiration;
		private string m_LicensedTo;
		private int m_NumberOfLicenses;
		private LicenseTypes m_LicenseType;
		private LicenseModes m_LicenseMode;

		public string Product
		{
			get { return m_Product; }
		}

		public string ProductVersion
		{
			get { return m_ProductVersion; }
		}

		public DateTime LicenseExpiration
		{
			get { return m_LicenseExpiration; }
		}

		public string LicensedTo
		{
			get { return m_LicensedTo; }
		}

		public int NumberOfLicenses
		{
			get { return m_NumberOfLicenses; }
			set { m_NumberOfLicenses = value; }
		}

		public LicenseTypes LicenseType
		{
			get { return m_LicenseType; }
		}

		public LicenseModes LicenseMode
		{
			get { return m_LicenseMode; }
		}

		/// <summary>
		/// Each argument is copied straight into its field without checks, so null strings and zero
		/// or negative counts are stored as given.
		/// </summary>
		public LicenseInfo(string product, string productVersion, DateTime expirationDate, string licencedTo, int numberOfLicenses, LicenseTypes licenseType, LicenseModes licenseMode)
		{
			m_LicensedTo = licencedTo;
			m_LicenseExpiration = expirationDate;
			m_Product = product;
			m_ProductVersion = productVersion;
			m_NumberOfLicenses = numberOfLicenses;
			m_LicenseType = licenseType;
			m_LicenseMode = licenseMode;
		}
	}
}
