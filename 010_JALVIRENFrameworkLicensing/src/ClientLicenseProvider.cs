using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
	/// <summary>
	/// Single-client provider. The license info is read from the license file once and then cached
	/// for the life of this instance.
	/// </summary>
	internal class ClientLicenseProvider : ILicenseProvider 
	{
		private LicenseInfo _LicenseInfo;
        private LicenseFileManager m_LicenseFileHandler;

        /// <summary>
        /// Created on first use, so constructing the provider does no file work.
        /// </summary>
        private LicenseFileManager LicenseFileHandler
        {
            get
            {
                if (this.m_LicenseFileHandler == null)
                {
                    this.m_LicenseFileHandler = new LicenseFileManager();
                }
                return this.m_LicenseFileHandler;
            }
        }
 
       public LicenseTypes LicenseType
		{
			get
			{
				return LicenseTypes.SingleClient;
			}
		}

		/// <summary>
		/// Create a license ticket
		/// </summary>
		/// <returns>A license ticket</returns>
		public LicenseTicket GetLicenseTicket(string product, string productVersion)
		{
            LicenseFailureReason licFailureReason = LicenseFailureReason.ValidLicense;

            // Loads only while nothing is cached. A null result leaves the cache empty, so the
            // next call tries the file again.
            if (_LicenseInfo == null)
			{
				_LicenseInfo = LicenseFileHandler.GetLicenseInfo(product, productVersion);
			}

            if (_LicenseInfo == null)
            {
                // The ticket is still returned, carrying null license info and this failure
                // reason.
                licFailureReason = LicenseFailureReason.LicenseNotActivated;
            }

            // Expiry is checked only while the license is still valid. This also keeps a null
            // _LicenseInfo from being dereferenced. The comparison uses local time.
            if (LicenseFailureReason.ValidLicense == licFailureReason
				&& DateTime.Compare(DateTime.Now, _LicenseInfo.LicenseExpiration) > 0)
            {
                licFailureReason = LicenseFailureReason.LicenseExpired;
			}

            DateTime ticketExpiration;
            if (LicenseFailureReason.ValidLicense == licFailureReason) // license is correct
            {
                // A valid ticket lasts one hour. For example, one issued at 10:15 expires at 11:15
                // local time.
                ticketExpiration = DateTime.Now.AddHours(1.0);
            }
			else // license is not correct
            {
                // A failed ticket gets an expiration far in the past, so it is already expired
                // when returned.
                ticketExpiration = new DateTime(1900, 1, 1);
			}
           
            return new LicenseTicket(_LicenseInfo, licFailureReason, ticketExpiration);
		}

		/// <summary>
		/// Put back a license ticket when it is no longer needed
		/// </summary>
		/// <param name="ticket">The license ticket that is no longer needed</param>
		public void ReleaseTicket(LicenseTicket ticket)
		{
			// no action needed
			ticket = null;
		}

		#region Activation related functions
		
		/// <summary>
		/// Client license settings are always valid, License files are validated later with certificates
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public bool AreSettingsValid(NameValueCollection settings)
		{
			return true;
		}
		
		/// <summary>
		/// See 'LicenseManager.GenerateLicenseRequest'
		/// </summary>
		/// <param name="product">See 'LicenseManager.GenerateLicenseRequest'</param>
		/// <param name="productVersion">See 'LicenseManager.GenerateLicenseRequest'</param>
		/// <param name="clientName">See 'LicenseManager.GenerateLicenseRequest'</param>
		/// <param name="serialNumber">See 'LicenseManager.GenerateLicenseRequest'</param>
		/// <returns>See 'LicenseManager.GenerateLicenseRequest' for description</returns>
		public string GenerateLicenseRequest( string product, string productVersion, string clientName, string serialNumber )
		{
			return LicenseFileHandler.GenerateLicenseRequest(product, productVersion, clientName, serialNumber, this.LicenseType);
		}

		/// <summary>
		/// Saves a license response for all future use as part of a ClientLicenseProvider
		/// SaveActivatedLicense should not be called on the server because 
		///     the activation should have no effect
		/// </summary>
		/// <param name="licenseResponse">See 'LicenseManager.SaveActivatedLicense'</param>
		public bool SaveActivatedLicense(string licenseResponse)
		{
			return LicenseFileHandler.SaveActivatedLicense(licenseResponse);
		}

		public bool IsLicenseResponseValid(string licenseResponse)
		{
			// The out argument overwrites the cached license info whether or not the response is
			// valid. Later tickets use whatever this response produced.
			return LicenseFileHandler.IsLicenseResponseValid(licenseResponse, out _LicenseInfo);
		}

		/// <summary>
		/// A clients activation is always allowed
		/// </summary>
		/// <returns></returns>
		public bool IsClientActivationAllowed()
		{
			return true;
		}

		#endregion // Activation related functions

    }
}
