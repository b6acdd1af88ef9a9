/*
 * Administrative remote interface of the license server. It generates signed server-license
 * requests, validates and stores returned licenses, and lists active sessions and registered
 * licenses. Every method except Ping logs any exception through Logging and rethrows it unchanged.
 * The work is done by LicenseFileManager or the LicenseServerState singleton.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Licensing
{
    public class LicenseServerAdmin : System.MarshalByRefObject, ILicenseServerAdmin
    {
        #region ILicenseServerAdmin Members

        public string GenerateLicenseRequest(string productName, string productVersion, string serialNumber, string licensedTo)
        {
            try
            {
                DebugWrite("Request received for license request generation");
                DebugWrite(String.Format("Request: ProductName: {0}, Version {1}, Serial {2}, Licensed To {3}", productName, productVersion, serialNumber, licensedTo));

                var LicenseManager = new LicenseFileManager();
                // The argument order differs from this method's own: licensedTo goes third as the
                // customer name and serialNumber fourth. The license type is fixed to Server.
                string licenseRequest = LicenseManager.GenerateLicenseRequest(productName, productVersion, licensedTo, serialNumber, LicenseTypes.Server);
                DebugWrite("License request information: " + licenseRequest);
                return licenseRequest;
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                // throw; rethrows the same exception with its original stack trace after logging.
                throw;
            }
        }

        public bool SaveLicenseResponse(string licenseResponse)
        {
            try
            {
                DebugWrite("Request received for saving license response");
                DebugWrite("Response XML: " + licenseResponse);

                var LicenseManager = new LicenseFileManager();
                LicenseInfo licenseInfo;
                // An invalid response is refused before anything is written, so only licenses that
                // pass IsLicenseResponseValid reach SaveActivatedLicense.
                if (!LicenseManager.IsLicenseResponseValid(licenseResponse, out licenseInfo))
                    return false;

                // Save it
                bool retVal = LicenseManager.SaveActivatedLicense(licenseResponse);
                if (retVal)
                    LicenseServerState.Instance.ClearRegisteredLicenses();
                return retVal;
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                throw;
            }
        }

        public void Ping()
        {
            // Ping returns nothing, we only want to see if the object can be reached
        }
        #endregion

        /// <summary>
        /// Lists all active clients.
        /// </summary>
        public ActiveClientInfo[] ListActiveClients()
        {
            try
            {
                List<ActiveClientInfo> activeClients = LicenseServerState.Instance.ActiveClients;
                var activeClientInformationArray = new List<ActiveClientInfo>();

                foreach (ActiveClientInfo active in activeClients)
                {
                    // Each session is copied field by field into a new object, so callers get a
                    // snapshot, not the live entries. TicketId is not among the copied fields.
                    var activeClient = new ActiveClientInfo();
                    activeClient.MachineName = active.MachineName;
                    activeClient.ProcessId = active.ProcessId;
                    activeClient.ProductName = active.ProductName;
                    activeClient.ProductVersion = active.ProductVersion;
                    activeClient.SessionExpirationTime = active.SessionExpirationTime;
                    activeClientInformationArray.Add(activeClient);
                }
                return activeClientInformationArray.ToArray();
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                throw;
            }
        }

        /// <summary>
        /// Lists all registered licenses on the machine with license server
        /// </summary>
        public LicenseInfo[] ListRegisteredLicenses()
        {
            try
            {
                var LicenseManager = new LicenseFileManager();
                return LicenseManager.ListRegisteredLicenses().ToArray();
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                throw;
            }
        }

        #region Private methods

        private void DebugWrite(string message)
        {
        }
        #endregion
    }
}
