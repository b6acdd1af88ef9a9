using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
	/// <summary>
	/// Uses standard XML-DSig: an enveloped signature over the whole document, appended inside the
	/// root element.
	/// </summary>
	internal class DefaultSignedLicenseXMLHandler : ISignedLicenseXMLHandler
	{
        /// <summary>
        /// Gets the node from xml with the licence request
        /// </summary>
        /// <param name="LicenseDoc">The license xml document</param>
        /// <returns>The license node</returns>
        public XmlNode GetLicenseNode(XmlDocument licenseDoc)
        {
            // Null when the document root is not LicenseRequest.
            return licenseDoc.SelectSingleNode("LicenseRequest");
        }

         /// <summary>
        /// Verify the the xml doc with public key
        /// </summary>
        /// <param name="Doc">The doc to verify</param>
        /// <param name="Key public key to use</param>
        /// <returns>The result of the verification</returns>
		public bool VerifyXml(XmlDocument doc, RSA key)
		{
            if (doc == null)
            {
                throw new TechnicalException("License validation failed");
            }
            if (key == null)
            {
                throw new TechnicalException("License validation failed");
            }

            // Create a new SignedXml object and pass it
            // the XML document class.
			SignedXml signedXml = new SignedXml(doc);

            // Find the "Signature" node and create a new
            // XmlNodeList object.
			XmlNodeList nodeList = doc.GetElementsByTagName("Signature");

			// Exactly one Signature element must exist. None, or more than one, throws instead of
			// returning false.
			if(nodeList.Count <= 0) // not good
			{
                throw new TechnicalException("License validation failed");
			}
			if(nodeList.Count >= 2) // not good
			{
                throw new TechnicalException("License validation failed");
			}

			signedXml.LoadXml((XmlElement)nodeList[0]);
			// Checked against the supplied key, not against any key information carried in the
			// signature.
			return (signedXml.CheckSignature(key));
		}

        /// <summary>
        /// Sign the document with private key
        /// </summary>
        /// <param name="doc">The xml document to sign</param>
        /// <param name="Key">The rsa key to use</param>
		public void SignXml(XmlDocument doc, RSA Key)
		{
            if (doc == null)
            {
                throw new TechnicalException("Error creating license request");
            }

			if(Key == null)
			{
                throw new TechnicalException("Error creating license request");
			}


            // Create a SignedXml object.
			SignedXml signedXml = new SignedXml(doc);

            // Add the key to the SignedXml document.
			signedXml.SigningKey = Key;

            // Create a reference to be signed.
			Reference reference = new Reference();
			// An empty Uri references the whole document.
			reference.Uri = "";

			// Add an enveloped transformation to the reference.
			XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
			// The enveloped transform leaves the Signature element out of the digest, so appending
			// it afterwards keeps the signature valid.
			reference.AddTransform(env);

            // Add the reference to the SignedXml object.
			signedXml.AddReference(reference);

			// Compute the signature.
			signedXml.ComputeSignature();

			// Append the element to the XML document.
			XmlElement xmlDigitalSignature = signedXml.GetXml();
			// Requires doc to have a root element; the signature becomes its last child.
			doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

		}

		/// <summary>
		/// Get the unsigned license part as xml document
		/// </summary>
		/// <param name="licenseDoc">A signed license file</param>
		/// <returns>An unsigned xml document: "PublicLicenseExport".</returns>
		public XmlDocument GetUnsignedLicenseNodeAsXmlDocument(XmlDocument licenseDoc)
		{
			// Works on a clone so licenseDoc keeps its signature. Only the first Signature element
			// is removed.
			XmlDocument unsignedDoc = licenseDoc.Clone() as XmlDocument;
			XmlNode signatureElement = unsignedDoc.GetElementsByTagName("Signature")[0];
			if(signatureElement == null)
			{
				return unsignedDoc;
			}

			signatureElement.ParentNode.RemoveChild(signatureElement);
		
			return unsignedDoc;
		}
    }
}
