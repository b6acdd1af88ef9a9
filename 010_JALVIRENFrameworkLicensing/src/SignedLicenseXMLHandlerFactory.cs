using System.Security.Cryptography;
using System.Xml;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Licensing
{
    /// <summary>
    /// Factory for retrieving appropriate handler for a sign license request
    /// </summary>
    public class SignedLicenseXMLHandlerFactory
    {
        /// <summary>
        /// Gets an approiate XML handler based on the license request
        /// </summary>
        /// <param name="licenseDoc"></param>
        /// <returns>SignedLicenseXMLHandler that to be used for the input</returns>
        public static ISignedLicenseXMLHandler GetSignedLicenseXMLHandler(XmlDocument licenseDoc)
        {
            // Only the SignMode of the first LicenseRequest element is read. With no such element
            // or no attribute, the default handler is used.
            XmlNodeList nl = licenseDoc.GetElementsByTagName("LicenseRequest");

            if (nl == null || nl.Count <=0)
                return new DefaultSignedLicenseXMLHandler();

            XmlAttribute attSignMode = nl[0].Attributes["SignMode"];
            if (attSignMode == null)
                return new DefaultSignedLicenseXMLHandler();

            CommonMethods.InitMethod();

            switch (attSignMode.Value)
            {
                // Two spellings map to the same handler. Matching is case-sensitive, so any other
                // value falls back to the default handler.
                case "CustomRSASignMode":
                case "CustomRSA":
                    return new CustomRSASignedLicenseXMLHandler();

                case "CustomRSAForXmlDocument":
                    return new CustomRSAForXmlDocumentSignedLicenseXMLHandler();

                case "CustomRSAUnformated":
                    return new CustomRSAUnformatedSignedLicenseXMLHandler();
            }

            //Worst case we just return the default one and hope we can parse it with that (for backwards combatability)
            return new DefaultSignedLicenseXMLHandler();
        }
    }
}
