/*
 * Creates signed license requests, and stores, locates and validates signed license responses. A
 * request is built as XML, carries the public half of a newly generated RSA key, and is signed
 * through an ISignedLicenseXMLHandler that SignedLicenseXMLHandlerFactory picks from the document.
 * A response is saved to a per-product file in the JALVIREN subfolder of the common application
 * data folder. A response is accepted only when its signature checks against JALVIRENPublicRSAKey
 * and, outside demo mode, its machine GUID and machine name match this computer.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.Security.Cryptography;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Common;
using Microsoft.Win32;
using System.IO.IsolatedStorage;

namespace JALVIREN.Framework.Licensing
{
    internal sealed class LicenseFileManager
    {
        /// <summary>
        /// Public RSA key in the XML key format read by FromXmlString. IsLicenseResponseValid
        /// verifies every response signature against it.
        /// </summary>
        private const string JALVIRENPublicRSAKey = "<RSAKeyValue><Modulus>" +
                                               "y06g83nlIjpNfaqszTi4gKL+loXlW56EV/3IdS/Fb0LN29er/b40NbDkYm8zFkUvgqXaawaWXWoxST7" +
                                               "g56KKKQTNWObTlwu3diMTjLw95H70jQnBmsER2V4Mj8OaHHm8xYTVtt8r5Mb7/q+Szm5WWz34" +
                                               "5Pm7lOf4cfV2VjlmXhs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        // For storing FailureReason in GetLicense
        private LicenseFailureReason m_FailureReason;

        /// <summary>
        /// Returns the failure reason why the license could not be checked.
        /// </summary>
        public LicenseFailureReason FailureReason
        {
            get { return m_FailureReason; }
        }

        /// <summary>
        /// Collects the fields from the caller and from this machine, lets ValidateRequest reject
        /// the request before anything is signed, and returns the signed XML text. The MachineGuid
        /// and MachineName recorded here are what IsLicenseResponseValid later compares for
        /// non-demo licenses.
        /// </summary>
        public string GenerateLicenseRequest(string product, string productVersion, string clientName, string serialNumber, LicenseTypes licenseType)
        {
            var request = new LicenseRequest();
            request.MachineName = Environment.MachineName;
            request.LicenseType = licenseType;
            request.CustomerName = clientName;
            request.Product = product;
            request.ProductVersion = productVersion;
            request.SerialNumber = serialNumber;
            request.MachineGuid = GetMachineGuid();
            request.OSVersion = CommonMethods.GetOSLegacy();
            request.ClrVersion = GetClrVersion();
            request.ValidateRequest();

            return GenerateLicenseXml(request);
        }

        /// <summary>
        /// Only parses and stores the response. The signature and machine checks come from
        /// IsLicenseResponseValid, which LicenseServerAdmin.SaveLicenseResponse runs first. Returns
        /// false for unparsable XML, no handler, no license node, an empty Product or
        /// ProductVersion, a target path outside the license folder, or a write or permission
        /// error, which is also logged.
        /// </summary>
        public bool SaveActivatedLicense(string licenseResponse)
        {
            var doc = new XmlDocument();
            // Whitespace is kept as loaded, so the saved document keeps the text layout that was
            // signed.
            doc.PreserveWhitespace = true;
            try
            {
                doc.LoadXml(licenseResponse);
            }
            catch
            {
                return false;
            }

            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
                return false;

            var lic = handler.GetLicenseNode(doc);
            if (lic == null)
                return false;

            var productname = this.GetLicenseText(lic, "Product");
            if (String.IsNullOrEmpty(productname))
                return false;

            var versionname = this.GetLicenseText(lic, "ProductVersion");
            if (String.IsNullOrEmpty(versionname))
                return false;

            // The file name comes from the Product element inside the response, so the license
            // lands in the file that LoadActivatedLicense looks up for that product name.
            var licenseName = GetLicenseFileName(productname);
            // A product name containing a path separator would place the file in another
            // directory, and IsInLicenseFolder rejects that case.
            if (!IsInLicenseFolder(licenseName))
                return false;
            if (!Directory.Exists(Path.GetDirectoryName(licenseName)))
                Directory.CreateDirectory(Path.GetDirectoryName(licenseName));

            try
            {
                // Any earlier license file for the same product is removed first and replaced by
                // this one.
                if (File.Exists(licenseName))
                    File.Delete(licenseName);
                doc.Save(licenseName);

                var fi = new System.IO.FileInfo(licenseName);

                var fs = fi.GetAccessControl(AccessControlSections.Access);

                // Grants the built-in Users group write, modify, delete and full-control rights on
                // the saved file, so processes without administrator rights can later replace or
                // remove it.
                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                fs.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.Write, AccessControlType.Allow));
                fs.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.Modify, AccessControlType.Allow));
                fs.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.Delete, AccessControlType.Allow));
                fs.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.FullControl, AccessControlType.Allow));
                fi.SetAccessControl(fs);
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any failure, from a missing file to a bad signature, is reported as LicenseNotFound in
        /// FailureReason, and null is returned.
        /// </summary>
        public LicenseInfo GetLicenseInfo(string product, string productVersion)
        {
            var response = this.LoadActivatedLicense(product);
            LicenseInfo info;
            if (!IsLicenseResponseValid(response, out info))
            {
                m_FailureReason = LicenseFailureReason.LicenseNotFound;
                return null;
            }

            return info;
        }

        /// <summary>
        /// Returns true and fills info only when every step passes. The XML must load and yield a
        /// handler and a license node, and the signature must verify. The machine binding must
        /// match unless the license is in demo mode, and Product, ProductVersion and a dd/MM/yyyy
        /// ExpirationDate must be present. A null string, which LoadActivatedLicense returns for a
        /// missing file, fails in LoadXml and yields false.
        /// </summary>
        public bool IsLicenseResponseValid(string licenseResponse, out LicenseInfo info)
        {
            string machineguid;

            info = null;

            var doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            try
            {
                doc.LoadXml(licenseResponse);
            }
            catch
            {
                return false;
            }

            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
                return false;

            var licenseNode = handler.GetLicenseNode(doc);
            if (licenseNode == null)
                return false;

            var key = new RSACryptoServiceProvider();
            key.FromXmlString(JALVIRENPublicRSAKey);

            // The signature is checked before any field is read, so values are only taken from
            // documents whose signature verified.
            if (!this.VerifyXml(doc, key))
                return false;

            LicenseModes licMode = LicenseModes.Normal;
            var licenseMode = GetLicenseText(licenseNode, "LicenseMode");
            if (!String.IsNullOrEmpty(licenseMode))
            {
                // ToUpper makes the match case-insensitive. "demo" or "2" gives Demo, "lite" or
                // "1" gives Lite, and any other value gives Normal. A missing element also leaves
                // Normal.
                switch (licenseMode.ToUpper())
                {
                    case "DEMO":
                    case "2":
                        licMode = LicenseModes.Demo;
                        break;

                    case "LITE":
                    case "1":
                        licMode = LicenseModes.Lite;
                        break;

                    default:
                        licMode = LicenseModes.Normal;
                        break;
                }
            }

            // Demo licenses are not tied to a machine. Other modes require MachineGuid to equal
            // GetMachineGuid() exactly and MachineName to equal Environment.MachineName ignoring
            // case.
            if (licMode != LicenseModes.Demo)
            {
                machineguid = GetLicenseText(licenseNode, "MachineGuid");
                if (String.IsNullOrEmpty(machineguid))
                    return false;

                if (machineguid != GetMachineGuid())
                    return false;

                if (GetLicenseText(licenseNode, "MachineName").ToLower() != Environment.MachineName.ToLower())
                    return false;
            }

            var product = GetLicenseText(licenseNode, "Product");
            if (product == null)
                return false;

            var productVersion = GetLicenseText(licenseNode, "ProductVersion");
            if (productVersion == null)
                return false;

            var expirationd = GetLicenseText(licenseNode, "ExpirationDate");
            if (expirationd == null)
                return false;

            DateTime expiration;
            // The exact-format parse yields midnight at the start of the given day; any other
            // layout, such as one with a time part, fails.
            if (!DateTime.TryParseExact(expirationd, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiration))
                return false;

            string customer = GetLicenseText(licenseNode, "Customer");
            string numLicenses = GetLicenseText(licenseNode, "NumberOfLicenses");
            int licenses = 1;
            // Int32.TryParse sets licenses to 0 on failure, so this reset keeps the default of one
            // seat when NumberOfLicenses is missing or not an integer.
            if (string.IsNullOrEmpty(numLicenses) || !Int32.TryParse(numLicenses, out licenses))
                licenses = 1;

            // A missing, non-numeric or undefined LicenseType becomes Unspecified instead of
            // failing validation. ConcurrentLicenseServerProvider then refuses such a license as
            // not a server license.
            LicenseTypes licenseType = this.ConvertStringToLicenseType(this.GetLicenseText(licenseNode, "LicenseType"));

            info = new LicenseInfo(product, productVersion, expiration, customer, licenses, licenseType, licMode);
            return true;
        }

        /// <summary>
        /// Scans the license folder for License_*.xml files and loads each through GetLicenseInfo,
        /// using the file name as the product name. Returns an empty list when the folder does not
        /// exist.
        /// </summary>
        public List<LicenseInfo> ListRegisteredLicenses()
        {
            var licenses = new List<LicenseInfo>();

            var dir = new DirectoryInfo(Path.Combine(GetLicenseFolder(), "JALVIREN"));
            if (!dir.Exists)
                return licenses;

            var files = dir.GetFiles("License_*.xml");
            foreach (var file in files)
            {
                // Remove License_
                var name = file.Name.Substring(8);
                // Example: "License_My_Product.xml" loses its 8-character prefix and then its
                // 4-character ".xml", leaving "My_Product". GetLicenseFileName maps that name back
                // to the same file.
                name = name.Substring(0, name.Length - 4);
                string productName = name;
                string productVersion = string.Empty;

                licenses.Add(this.GetLicenseInfo(productName, productVersion));
            }
            return licenses;
        }

        /// <summary>
        /// When no handler matches, the input document is returned unchanged.
        /// </summary>
        public XmlDocument GetUnsignedLicenseNodeAsXmlDocument(XmlDocument licenseDoc)
        {
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(licenseDoc);
            if (handler == null)
                return licenseDoc;
            return handler.GetUnsignedLicenseNodeAsXmlDocument(licenseDoc);
        }

        /// <summary>
        /// Order matters: the public key is written into the document before signing, so the
        /// signature covers it along with every other field.
        /// </summary>
        private string GenerateLicenseXml(LicenseRequest request)
        {
            RSACryptoServiceProvider RSAKey = this.CreateRSAProvider();
            var xd = this.CreateLicenceRequest(RSAKey, request);
            this.SignXml(xd, RSAKey);
            return xd.InnerXml;
        }

        /// <summary>
        /// Each call creates a new key pair, so every generated request carries a different
        /// ClientPublicKey.
        /// </summary>
        private RSACryptoServiceProvider CreateRSAProvider()
        {
            RSACryptoServiceProvider RSAProvider = new RSACryptoServiceProvider();

            return RSAProvider;
        }

        /// <summary>
        /// Writes the fields as child elements of a LicenseRequest root. LicenseType is stored as
        /// its integer value and RequestDate as today in dd/MM/yyyy, which are the forms
        /// ParseLicenseRequest reads back.
        /// </summary>
        private XmlDocument CreateLicenceRequest(RSACryptoServiceProvider RSAProvider, LicenseRequest request)
        {
            // Create a new XML document.
            var doc = new XmlDocument();
            doc.PreserveWhitespace = true;

            // Create a new XML configuration node.
            XmlNode lr = doc.CreateElement("LicenseRequest");
            doc.AppendChild(lr);

            CreateXmlData(doc, lr, "Customer", request.CustomerName);
            CreateXmlData(doc, lr, "Product", request.Product);
            CreateXmlData(doc, lr, "ProductVersion", request.ProductVersion);
            CreateXmlData(doc, lr, "SerialNumber", request.SerialNumber);
            CreateXmlData(doc, lr, "LicenseType", ((int)request.LicenseType).ToString());
            CreateXmlData(doc, lr, "MachineName", request.MachineName);
            CreateXmlData(doc, lr, "MachineGuid", request.MachineGuid);
            CreateXmlData(doc, lr, "OSVersion", request.OSVersion);
            CreateXmlData(doc, lr, "ClrVersion", request.ClrVersion);
            CreateXmlData(doc, lr, "RequestDate", System.DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
            var publickeyNode = doc.CreateElement("ClientPublicKey");
            // ToXmlString(false) exports only the public parameters, so no private key material
            // goes into the request.
            publickeyNode.InnerXml = RSAProvider.ToXmlString(false);
            lr.AppendChild(publickeyNode);

            return doc;
        }

        /// <summary>
        /// Values go in as text nodes, so characters such as &lt; or &amp; are escaped on output
        /// instead of being parsed as markup.
        /// </summary>
        private void CreateXmlData(XmlDocument XMLDoc, XmlNode RootNode, string name, string value)
        {
            XmlNode xmlnameNode = XMLDoc.CreateElement(name);
            XmlNode xmlvalueNode = XMLDoc.CreateTextNode(value);
            xmlnameNode.AppendChild(xmlvalueNode);

            RootNode.AppendChild(xmlnameNode);
        }

        /// <summary>
        /// Does nothing when no handler matches the document, which then stays unsigned.
        /// </summary>
        internal void SignXml(XmlDocument doc, RSA Key)
        {
            // Sign licenceRequest
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
                return;
            handler.SignXml(doc, Key);
        }

        /// <summary>
        /// A document that no handler matches counts as not verified.
        /// </summary>
        internal bool VerifyXml(XmlDocument doc, RSA key)
        {
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
                return false;
            return handler.VerifyXml(doc, key);
        }

        /// <summary>
        /// Tries the underscore file name first and falls back to the GetLegacyLicenseFileName
        /// form, which keeps spaces. Returns null when neither file exists, when the path is
        /// outside the license folder, or when reading fails.
        /// </summary>
        private string LoadActivatedLicense(string product)
        {
            string licenseFileName = GetLicenseFileName(product);
            if (!File.Exists(licenseFileName))
                licenseFileName = GetLegacyLicenseFileName(product);
            if (!IsInLicenseFolder(licenseFileName) || !File.Exists(licenseFileName))
                return null;

            try
            {
                StreamReader sr = new StreamReader(licenseFileName);
                using (sr)
                {
                    return sr.ReadToEnd();
                }
            }
            catch
            {
                return null;
            }
        }

        private string GetLegacyLicenseFileName(string product)
        {
            return Path.Combine(Path.Combine(GetLicenseFolder(), "JALVIREN"), String.Format("License_{0}.xml", product));
        }

        private string GetLicenseFileName(string product)
        {
            // Example: product "My Product" gives License_My_Product.xml in the JALVIREN folder,
            // while GetLegacyLicenseFileName gives License_My Product.xml.
            return Path.Combine(Path.Combine(GetLicenseFolder(), "JALVIREN"), String.Format("License_{0}.xml", product.Replace(" ", "_")));
        }

        private string GetLicenseFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Accepts a path only when its resolved directory equals the JALVIREN folder itself,
        /// compared ignoring case. Subfolders, ".." segments that leave the folder, and paths
        /// GetFullPath cannot resolve all give false.
        /// </summary>
        private bool IsInLicenseFolder(string fileName)
        {
            try
            {
                // Trailing separators are trimmed so that the folder matches the form
                // GetDirectoryName returns.
                var folder = Path.GetFullPath(Path.Combine(GetLicenseFolder(), "JALVIREN")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                return string.Equals(directory, folder, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reverses GenerateLicenseRequest and checks the signature with the public key carried
        /// inside the request itself. Unloadable XML, no handler or no license node return null. An
        /// empty key, a bad signature, or a missing or malformed LicenseType or RequestDate throws
        /// TechnicalException.
        /// </summary>
        public LicenseRequest ParseLicenseRequest(string licenseRequest, out XmlDocument licenseDoc)
        {
            LicenseRequest request = new LicenseRequest();
            licenseDoc = new XmlDocument();
            licenseDoc.PreserveWhitespace = true;
            try
            {
                licenseDoc.LoadXml(licenseRequest);
            }
            catch
            {
                return null;
            }

            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(licenseDoc);
            if (handler == null)
                return null;

            var licenseNode = handler.GetLicenseNode(licenseDoc);
            if (licenseNode == null)
                return null;

            string publicKey;

            // Without SignMode, or with any other value, the key is read as the markup inside
            // ClientPublicKey, as CreateLicenceRequest writes it. For "CustomRSAForXmlDocument"
            // the element's text is used instead.
            XmlAttribute attribute = licenseNode.Attributes["SignMode"];
            if (attribute == null || attribute.Value != "CustomRSAForXmlDocument")
                publicKey = licenseNode.SelectSingleNode("ClientPublicKey").InnerXml;
            else
                publicKey = licenseNode.SelectSingleNode("ClientPublicKey").InnerText;

            if (string.IsNullOrEmpty(publicKey))
                throw new TechnicalException("Invalid format of the LicenseRequest file, not valid XML");

            var key = new RSACryptoServiceProvider();
            key.FromXmlString(publicKey);

            if (!this.VerifyXml(licenseDoc, key))
                throw new TechnicalException("Invalid signature of LicenseRequest file");

            request.CustomerName = GetLicenseText(licenseNode, "Customer");
            request.Product = GetLicenseText(licenseNode, "Product");
            request.ProductVersion = GetLicenseText(licenseNode, "ProductVersion");
            request.SerialNumber = GetLicenseText(licenseNode, "SerialNumber");
            request.OSVersion = GetLicenseText(licenseNode, "OSVersion");
            request.ClrVersion = GetLicenseText(licenseNode, "ClrVersion");
            request.MachineName = GetLicenseText(licenseNode, "MachineName");
            request.MachineGuid = GetLicenseText(licenseNode, "MachineGuid");
            var licenceTypeString = GetLicenseText(licenseNode, "LicenseType");
            int licenseType;
            if (licenceTypeString == null || !Int32.TryParse(licenceTypeString, out licenseType))
                throw new TechnicalException("License request not correct, licensetype not filled in or invalid");
            request.LicenseType = (LicenseTypes)licenseType;
            var requestDateString = GetLicenseText(licenseNode, "RequestDate");
            DateTime requestDate;
            // RequestDate must be present in dd/MM/yyyy form, or the request is rejected with an
            // exception.
            if (requestDateString == null || !DateTime.TryParseExact(requestDateString, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out requestDate))
                throw new TechnicalException("License request not correct, request date not filled in");

            request.ValidateRequest();

            return request;
        }

        /// <summary>
        /// Selects a direct child element by name. Returns null when the element is absent, and its
        /// text, possibly empty, when present.
        /// </summary>
        private string GetLicenseText(XmlNode licenseNode, string key)
        {
            XmlNode node = licenseNode.SelectSingleNode(key);
            if (node == null)
                return null;
            return node.InnerText;
        }

        /// <summary>
        /// Prefers the MachineGuid value under HKLM\SOFTWARE\Microsoft\Cryptography. When that
        /// value is absent, it falls back to an identifier kept in isolated storage.
        /// </summary>
        private string GetMachineGuid()
        {
            var value = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Cryptography").GetValue("MachineGuid");
            if (value != null)
                return value.ToString();

            return ReadMachineGuidFromIsolatedStorage();
        }

        /// <summary>
        /// Reads a GUID from machine-scoped isolated storage, creating and saving a new one on
        /// first use, and returns it with the machine name in front. For example, machine "SRV1"
        /// gives "SRV1" followed by the stored GUID. Any failure becomes a TechnicalException.
        /// </summary>
        private static string ReadMachineGuidFromIsolatedStorage()
        {
            try
            {
                string machineid;
                //Opens machine-scoped Isolated Storage for the domain
                var isoStore = IsolatedStorageFile.GetMachineStoreForDomain();
                //Opens file for Read
                using (var isFileStream = new IsolatedStorageFileStream("MachineGuid", FileMode.OpenOrCreate, FileAccess.Read, isoStore))
                {
                    using (var isReader = new StreamReader(isFileStream))
                    {
                        machineid = isReader.ReadToEnd();
                    }
                }

                // OpenOrCreate on the read stream leaves an empty file on first use, so an empty
                // read means no GUID has been stored yet.
                if (String.IsNullOrEmpty(machineid))
                {
                    //Opens file for Write
                    using (var isFileStream = new IsolatedStorageFileStream("MachineGuid", FileMode.OpenOrCreate, FileAccess.Write, isoStore))
                    {
                        using (var isWriter = new StreamWriter(isFileStream))
                        {
                            machineid = Guid.NewGuid().ToString();
                            isWriter.Write(machineid);
                        }
                    }
                }

                machineid = Environment.MachineName + machineid;
                return machineid;
            }
            catch
            {
                throw new TechnicalException("Unable to determine machineguid");
            }
        }

        /// <summary>
        /// Empty text, non-numeric text, and numbers that are not a defined LicenseTypes value all
        /// map to Unspecified.
        /// </summary>
        private LicenseTypes ConvertStringToLicenseType(string licenseTypeAsString)
        {
            if (string.IsNullOrEmpty(licenseTypeAsString))
                return LicenseTypes.Unspecified;

            int intLicenseType;
            if (!Int32.TryParse(licenseTypeAsString, out intLicenseType) || !Enum.IsDefined(typeof(LicenseTypes), intLicenseType))
                return LicenseTypes.Unspecified;

            return (LicenseTypes)intLicenseType;
        }

        private string GetClrVersion()
        {
            return Environment.Version.ToString();
        }
    }
}
