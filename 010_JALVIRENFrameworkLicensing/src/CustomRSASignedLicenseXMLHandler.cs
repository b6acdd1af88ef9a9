/*
 * Signs and verifies license requests in the "CustomRSA" mode using LINQ to XML. The
 * LicenseRequest element is reparsed with XDocument, serialized with indentation, encoded as UTF-8
 * and signed with RSA and SHA-1, and the Base64 signature is stored beside it under a
 * CustomSignedLicenseRequest root. SignXml performs this wrapping in place on the caller's
 * XmlDocument, and VerifyXml repeats the same serialization to recheck it. GetLicenseNode and
 * GetUnsignedLicenseNodeAsXmlDocument read the wrapped layout through the DOM.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
    public class CustomRSASignedLicenseXMLHandler : ISignedLicenseXMLHandler
    {
        /// <summary>
        /// Gets the node from xml with the licence request
        /// </summary>
        /// <param name="LicenseDoc">The license xml document</param>
        /// <returns>The license node</returns>
        public XmlNode GetLicenseNode(XmlDocument licenseDoc)
        {
            XmlNode licenseRequestNode = licenseDoc.SelectSingleNode("CustomSignedLicenseRequest/LicenseRequest");

            // Null is returned unless SignMode is exactly "CustomRSA", so documents in the other
            // custom modes are not claimed here.
            if (licenseRequestNode == null || licenseRequestNode.Attributes["SignMode"] == null ||
                (licenseRequestNode.Attributes["SignMode"].Value != "CustomRSA"))
            {
                return null;
            }

            return licenseRequestNode;
        }

        /// <summary>
        /// Verify the the xml doc with public key
        /// </summary>
        /// <param name="Doc">The doc to verify</param>
        /// <param name="Key public key to use</param>
        /// <returns>The result of the verification</returns>
        public bool VerifyXml(XmlDocument doc, RSA key)
        {
            // Null inputs or a missing wrapper root throw; every later problem returns false
            // instead.
            if (doc == null)
            {
                throw new TechnicalException("License validation failed");
            }
            if (key == null)
            {
                throw new TechnicalException("License validation failed");
            }


            // Parsing without LoadOptions drops insignificant whitespace, so the layout is
            // regenerated by ToString below rather than taken from the stored text. This lets the
            // compact stored form verify against the indented text that was signed.
            XElement customSignedLicenseReqElement = XDocument.Parse(doc.InnerXml).Element("CustomSignedLicenseRequest");
            if (null == customSignedLicenseReqElement)
            {
                throw new TechnicalException("License validation failed");
            }


            XElement signatureNode = customSignedLicenseReqElement.Element("Signature");
            if (signatureNode == null || String.IsNullOrEmpty(signatureNode.Value))
            {
                return false;
            }
            string signature = signatureNode.Value;


            XElement licenseNode = customSignedLicenseReqElement.Element("LicenseRequest");
            if (licenseNode == null)
            {
                return false;
            }

            if (licenseNode.Attribute("SignMode") == null || licenseNode.Attribute("SignMode").Value != "CustomRSA")
            {
                return false;
            }

            // ToString() formats like SaveOptions.None in SignXml. A request with one Product
            // child becomes three lines with the child indented by two spaces, and those exact
            // bytes are what the signature covers.
            string licenseRequestContent = licenseNode.ToString();


            byte[] signatureAsBytes;

            // Malformed Base64 throws inside FromBase64String and is turned into a false result.
            try
            {
                signatureAsBytes = Convert.FromBase64String(signature);
            }
            catch
            {
                return false;
            }

            byte[] dataAsBytes = Encoding.UTF8.GetBytes(licenseRequestContent);

            // Only the public half of the key is exported into the provider, and the SHA-1 hash of
            // the formatted request is checked against the signature.
            RSACryptoServiceProvider rsaCryptoService = new RSACryptoServiceProvider();
            rsaCryptoService.FromXmlString(key.ToXmlString(false));
            return rsaCryptoService.VerifyData(dataAsBytes, "SHA1", signatureAsBytes);
        }

        /// <summary>
        /// Sign the document with private key
        /// </summary>
        /// <param name="doc">The xml document to sign</param>
        /// <param name="Key">The rsa key to use</param>
        public void SignXml(XmlDocument doc, RSA key)
        {
            if (doc == null)
            {
                throw new TechnicalException("License signing failed");
            }

            if (key == null)
            {
                throw new TechnicalException("License signing failed");
            }

            // Element is looked up on the document itself, so LicenseRequest must be the root; a
            // document already wrapped in CustomSignedLicenseRequest throws.
            XElement licenseNode = XDocument.Parse(doc.OuterXml).Element("LicenseRequest");
            if (licenseNode == null)
            {
                throw new TechnicalException("License signing failed, licenseRequest element not present");
            }

            // Removing the attribute first avoids the exception LINQ to XML raises for a duplicate
            // attribute name. The new SignMode is added before serialization, so it lies inside
            // the signed text.
            if (licenseNode.Attribute("SignMode") != null)
            {
                licenseNode.Attribute("SignMode").Remove();
            }

            // place sign mode in license
            licenseNode.Add(new XAttribute("SignMode", "CustomRSA"));

            
            string licenseRequestContent = licenseNode.ToString(SaveOptions.None);
            byte[] dataAsBytes = System.Text.Encoding.UTF8.GetBytes(licenseRequestContent);

            // ToXmlString(true) needs private parameters and throws when the key has only public
            // ones.
            RSACryptoServiceProvider rsaCryptoService = new RSACryptoServiceProvider();
            rsaCryptoService.FromXmlString(key.ToXmlString(true));
            string signature = Convert.ToBase64String(rsaCryptoService.SignData(dataAsBytes, new SHA1CryptoServiceProvider()));

            XElement finalCustomSignedLicenceReqElement = new XElement("CustomSignedLicenseRequest", licenseNode, new XElement("Signature", signature));
            
            // The wrapper is stored without formatting, so it differs from the signed text;
            // VerifyXml still matches because it reparses and reformats the request.
            doc.LoadXml(finalCustomSignedLicenceReqElement.ToString(SaveOptions.DisableFormatting));


        }

        /// <summary>
        /// Get the unsigned license part as xml document
        /// </summary>
        /// <param name="licenseDoc">A signed license file</param>
        /// <returns>An unsigned xml document: "PublicLicenseExport".</returns>
        public XmlDocument GetUnsignedLicenseNodeAsXmlDocument(XmlDocument licenseDoc)
        {
            if (licenseDoc == null)
            {
                throw new TechnicalException("No valid license doc");
            }

            XmlNode licenseRequestNode = licenseDoc.SelectSingleNode("CustomSignedLicenseRequest/LicenseRequest");
            if (licenseRequestNode == null)
            {
                return null;
            }

            XmlDocument unsignedLicenseRequestDoc = new XmlDocument();
            unsignedLicenseRequestDoc.LoadXml(licenseRequestNode.OuterXml);
            return unsignedLicenseRequestDoc;
        }
    }
}
