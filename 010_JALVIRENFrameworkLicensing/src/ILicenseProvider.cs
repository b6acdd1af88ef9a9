/*
 * Declares the operations a licensing back end supplies: its license type, getting and releasing
 * tickets for a product and version, checking settings, and handling activation requests,
 * responses and permission.
 */
using System.Collections.Specialized;

namespace JALVIREN.Framework.Licensing
{
    internal interface ILicenseProvider
    {
        LicenseTypes LicenseType { get; }
        LicenseTicket GetLicenseTicket(string product, string productVersion);
        void ReleaseTicket(LicenseTicket ticket);
        bool AreSettingsValid(NameValueCollection settings);
        bool SaveActivatedLicense(string licenceResponse);
        string GenerateLicenseRequest(string product, string productVersion, string clientName, string serialNumber);
        bool IsLicenseResponseValid(string licenseResponse);
        bool IsClientActivationAllowed();
    }
}
