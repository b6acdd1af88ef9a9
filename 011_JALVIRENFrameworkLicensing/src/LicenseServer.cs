/*
 * Remotely callable entry point for license clients. It deserializes an XML request string into a
 * ServerLicenseRequest, takes the cached license for the product from LicenseServerState, lets a
 * provider from LicenseServerProviderFactory decide, and returns the decision serialized as XML.
 * Deriving from MarshalByRefObject lets callers in other application domains use an instance by
 * reference.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace JALVIREN.Framework.Licensing
{
    public class LicenseServer : System.MarshalByRefObject, ILicenseServer
    {
        #region Public methods and properties of the class.
        /// Constructor

        public LicenseServer()
        {
            Console.WriteLine("LicenseServer constructed.");
        }
        #endregion

        #region ILicenseServer Members

        /// <summary>
        /// Malformed request XML makes Deserialize throw, and that exception reaches the caller.
        /// When no valid license file exists, licenseInfo is null and the provider answers
        /// LicenseNotActivated.
        /// </summary>
        public string GetServerLicenseInformation(string serverLicenseRequest)
        {
            DebugWrite("Request received for license");
            DebugWrite("Request:" + serverLicenseRequest);

            XmlSerializer serializer = new XmlSerializer(typeof(ServerLicenseRequest));

            ServerLicenseRequest request = (ServerLicenseRequest)serializer.Deserialize(new StringReader(serverLicenseRequest));
            LicenseInfo licenseInfo = LicenseServerState.Instance.GetLicenseInfo(request.ProductName, request.ProductVersion);

            ServerLicenseResponse response = LicenseServerProviderFactory.CreateLicenseServerProvider().GetServerLicenseInformation(request, licenseInfo);

            XmlSerializer responseSerializer = new XmlSerializer(typeof(ServerLicenseResponse));

            StringBuilder sb = new StringBuilder();
            StringWriter stringWriter = new StringWriter(sb);
            responseSerializer.Serialize(stringWriter, response);

            DebugWrite("Response: " + sb.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// A fresh provider is created for each call; session state lives in LicenseServerState,
        /// not in the provider.
        /// </summary>
        public void ReleaseTicket(Guid ticketId)
        {
            LicenseServerProviderFactory.CreateLicenseServerProvider().ReleaseTicket(ticketId);
        }

        public void Ping()
        {
            // Ping returns nothing, we only want to see if the object can be reached
        }
        #endregion

        #region Private methods

        private void DebugWrite(string message)
        {
        }
        #endregion
    }
}
