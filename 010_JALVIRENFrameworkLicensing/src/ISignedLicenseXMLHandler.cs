/*
 * Declares how a license XML document's license node is found, returned as an unsigned document,
 * and signed or verified with an RSA key.
 */
using System.Security.Cryptography;
using System.Xml;

namespace JALVIREN.Framework.Licensing
{
    public interface ISignedLicenseXMLHandler
    {
        XmlNode GetLicenseNode(XmlDocument licenseDoc);
        XmlDocument GetUnsignedLicenseNodeAsXmlDocument(XmlDocument licenseDoc);
        bool VerifyXml(XmlDocument doc, RSA key);
        void SignXml(XmlDocument doc, RSA key);
    }
}
