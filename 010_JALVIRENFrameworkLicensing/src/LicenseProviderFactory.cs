/*
 * Builds the licence provider named in the JALVIRENLicense configuration section. The section must
 * yield a Hashtable with a ProviderSettings entry holding a NameValueCollection. Its
 * LicensingProvider value picks ClientLicenseProvider or ServerLicenseProvider by exact,
 * case-sensitive name, and the chosen provider then checks that same settings collection. Every
 * failure raises TechnicalException rather than returning null.
 */
using System.Configuration;
using System.Collections;
using System.Collections.Specialized;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
    internal class LicenseProviderFactory
    {
        public ILicenseProvider CreateLicenseProvider()
        {
            Hashtable licenseSettings = System.Configuration.ConfigurationManager.GetSection("JALVIRENLicense") as Hashtable;
            if (licenseSettings == null)
            {
                throw new TechnicalException("Invalid license settings : JALVIRENLicense section not set");
            }

            if( !licenseSettings.ContainsKey("ProviderSettings"))
            {
                throw new TechnicalException("Invalid license settings : ProviderSettings not specified");
            }
            
            //  get the provider
            NameValueCollection providerSettings = (NameValueCollection) licenseSettings["ProviderSettings"];
            string providerName = providerSettings["LicensingProvider"];
            ILicenseProvider provider;
            // A missing LicensingProvider key gives null and falls to the default branch, like any
            // unrecognised name.
            switch (providerName)
            {
                case "ClientLicenseProvider":
                    provider = new ClientLicenseProvider();
                    break;

                case "ServerLicenseProvider":
                    provider = new ServerLicenseProvider();
                    break;

                default:
                    throw new TechnicalException("Invalid license settings : unknown LicenseProvider");
            }

            // check the settings
            if (!provider.AreSettingsValid(providerSettings))
            {
                // The provider is created before validation, so its own AreSettingsValid decides
                // which keys it requires.
                throw new TechnicalException("Invalid license settings for the license provider");
            }

            return provider;
        }
    }
}
