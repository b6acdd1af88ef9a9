/*
 * Handles both ends of licence activation as signed XML. GenerateLicenseRequest gathers product
 * and machine data into a LicenseRequest document signed with a new RSA key whose public half
 * travels inside it, and ParseLicenseRequest on the receiving side checks that signature with the
 * embedded key and rebuilds the request. SaveActivatedLicense writes a signed response under the
 * common application data folder. GetLicenseInfo and ListRegisteredLicenses read it back through
 * IsLicenseResponseValid, which verifies it against the built-in public key and checks the machine
 * binding before building a LicenseInfo. Every XML step goes through a handler that
 * SignedLicenseXMLHandlerFactory picks from the document itself.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Xml;
using Microsoft.Win32;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
    /// <summary>
    /// Creates license requests and stores, loads and validates activated licenses
    /// </summary>
    internal sealed class LicenseFileManager
    {
        #region Private constants

        /// <summary>
        /// Public key in RSA XML form, loaded by IsLicenseResponseValid to verify the signature on
        /// activated licences; a public key can only check signatures, not make them.
        /// </summary>
        private const string JALVIRENPublicRSAKey = "<RSAKeyValue><Modulus>y06g83nlIjpNfaqszTi4gKL+loXlW56EV/3IdS/Fb0LN29er/b40NbDkYm8zFkUvgqXaawaWXWoxST7g56KKKQTNWObTlwu3diMTjLw95H70jQnBmsER2V4Mj8OaHHm8xYTVtt8r5Mb7/q+Szm5WWz345Pm7lOf4cfV2VjlmXhs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        private const uint CRYPT_MACHINE_KEYSET = 32u;
        private const uint PROV_RSA_FULL = 1u;
        private const int NTE_BAD_KEYSET = -2146893802;

        #endregion

        #region Private variables

        /// <summary>
        /// Set only by GetLicenseInfo, to LicenseNotActivated when the stored licence is missing or
        /// fails validation; a later successful call does not clear it.
        /// </summary>
        private LicenseFailureReason m_FailureReason;

        #endregion

        #region Public properties

        public LicenseFailureReason FailureReason
        {
            get { return m_FailureReason; }
        }

        #endregion

        #region Constructors

        public LicenseFileManager()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Builds the client's licence request from the arguments plus the local machine name,
        /// machine GUID, OS and CLR version, runs ValidateRequest before any key is made, and
        /// returns the signed request XML as a string.
        /// </summary>
        public string GenerateLicenseRequest(string product, string productVersion, string clientName, string serialNumber, LicenseTypes licenseType)
        {
            LicenseRequest request = new LicenseRequest();
            request.MachineName = Environment.MachineName;
            request.LicenseType = licenseType;
            request.CustomerName = clientName;
            request.Product = product;
            request.ProductVersion = productVersion;
            request.SerialNumber = serialNumber;
            // Comes from the registry, or from isolated storage when the registry value is absent;
            // IsLicenseResponseValid compares a licence's MachineGuid with this same value.
            request.MachineGuid = GetMachineGuid();
            request.OSVersion = CommonMethods.GetOSLegacy();
            request.ClrVersion = GetClrVersion();
            request.ValidateRequest();

            return GenerateLicenseXml(request);
        }

        /// <summary>
        /// Stores a vendor response as the licence file for its product. Returns false on bad XML,
        /// an unknown handler, a missing Product or ProductVersion, or a Product that leads outside the
        /// license folder. The signature is not checked here; that happens when the licence is read back.
        /// </summary>
        public bool SaveActivatedLicense(string licenseResponse)
        {
            // Whitespace is kept exactly as received so the saved file holds the same text that
            // the signature covered when it is verified on load.
            XmlDocument licenseDoc = new XmlDocument();
            licenseDoc.PreserveWhitespace = true;
            try
            {
                licenseDoc.LoadXml(licenseResponse);
            }
            catch
            {
                return false;
            }

            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(licenseDoc);
            if (handler == null)
            {
                return false;
            }

            XmlNode licenseNode = handler.GetLicenseNode(licenseDoc);
            if (licenseNode == null)
            {
                return false;
            }

            // IsNullOrEmpty means an empty Product or ProductVersion element is refused here,
            // whereas IsLicenseResponseValid rejects them only when the element is missing.
            string product = GetLicenseText(licenseNode, "Product");
            if (string.IsNullOrEmpty(product))
            {
                return false;
            }

            if (string.IsNullOrEmpty(GetLicenseText(licenseNode, "ProductVersion")))
            {
                return false;
            }

            // Spaces in the product become underscores, so "My Product" is stored as
            // License_My_Product.xml.
            string fileName = GetLicenseFileName(product);
            // A Product value holding path parts must still resolve into the license folder, or
            // nothing is written.
            if (!IsInLicenseFolder(fileName))
            {
                return false;
            }
            // The JALVIREN subfolder is created on the first save.
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            try
            {
                // An existing licence file for the same product is removed and replaced, so only
                // the latest response is kept for each product.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                licenseDoc.Save(fileName);

                // give all users access to the license file
                FileInfo fileInfo = new FileInfo(fileName);
                // Only the Access section is read and written back, leaving the owner and audit
                // settings as they were.
                FileSecurity security = fileInfo.GetAccessControl(AccessControlSections.Access);
                SecurityIdentifier usersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                security.AddAccessRule(new FileSystemAccessRule(usersSid, FileSystemRights.Write, AccessControlType.Allow));
                security.AddAccessRule(new FileSystemAccessRule(usersSid, FileSystemRights.Modify, AccessControlType.Allow));
                security.AddAccessRule(new FileSystemAccessRule(usersSid, FileSystemRights.Delete, AccessControlType.Allow));
                security.AddAccessRule(new FileSystemAccessRule(usersSid, FileSystemRights.FullControl, AccessControlType.Allow));
                fileInfo.SetAccessControl(security);
            }
            catch (Exception ex)
            {
                // Reached for failures while deleting, writing or changing access; if the access
                // change fails, the file has already been saved even though false is returned.
                Logging.LogException("ErrorLogger", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the stored licence for the product and validates it; on any failure it records
        /// LicenseNotActivated in FailureReason and returns null.
        /// </summary>
        public LicenseInfo GetLicenseInfo(string product, string productVersion)
        {
            LicenseInfo info;
            string licenseResponse = LoadActivatedLicense(product);
            if (!IsLicenseResponseValid(licenseResponse, out info))
            {
                m_FailureReason = LicenseFailureReason.LicenseNotActivated;
                return null;
            }

            return info;
        }

        /// <summary>
        /// Turns a signed licence response into a LicenseInfo in this order: parse, pick the
        /// handler, verify the signature with the built-in key, read LicenseMode, check the machine
        /// binding unless Demo, then read product, version, expiry, customer, seat count and type.
        /// Any failed step returns false with info left null.
        /// </summary>
        public bool IsLicenseResponseValid(string licenseResponse, out LicenseInfo info)
        {
            info = null;

            XmlDocument licenseDoc = new XmlDocument();
            licenseDoc.PreserveWhitespace = true;
            try
            {
                licenseDoc.LoadXml(licenseResponse);
            }
            catch
            {
                return false;
            }

            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(licenseDoc);
            if (handler == null)
            {
                return false;
            }

            XmlNode licenseNode = handler.GetLicenseNode(licenseDoc);
            if (licenseNode == null)
            {
                return false;
            }

            // check the signature
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            rsaProvider.FromXmlString(JALVIRENPublicRSAKey);
            // Verification comes before any field is read, so no value from a document that fails
            // VerifyXml reaches LicenseInfo.
            if (!VerifyXml(licenseDoc, rsaProvider))
            {
                return false;
            }

            // determine the license mode
            LicenseModes licenseMode = LicenseModes.Full;
            string licenseModeText = GetLicenseText(licenseNode, "LicenseMode");
            if (!string.IsNullOrEmpty(licenseModeText))
            {
                // Matching ignores case and accepts names or digits: "lite" gives Lite and "2"
                // gives Demo, while any other text such as "3" or "Pro" gives Full, as does a
                // missing element.
                switch (licenseModeText.ToUpper())
                {
                    case "DEMO":
                    case "2":
                        licenseMode = LicenseModes.Demo;
                        break;

                    case "LITE":
                    case "1":
                        licenseMode = LicenseModes.Lite;
                        break;

                    default:
                        licenseMode = LicenseModes.Full;
                        break;
                }
            }

            // a demo license is not bound to a machine
            if (licenseMode != LicenseModes.Demo)
            {
                // A bound licence must carry the same MachineGuid as this computer and a
                // MachineName equal to Environment.MachineName ignoring case.
                string machineGuid = GetLicenseText(licenseNode, "MachineGuid");
                if (string.IsNullOrEmpty(machineGuid))
                {
                    return false;
                }

                if (machineGuid != GetMachineGuid())
                {
                    return false;
                }

                if (GetLicenseText(licenseNode, "MachineName").ToLower() != Environment.MachineName.ToLower())
                {
                    return false;
                }
            }

            string product = GetLicenseText(licenseNode, "Product");
            if (product == null)
            {
                return false;
            }

            string productVersion = GetLicenseText(licenseNode, "ProductVersion");
            if (productVersion == null)
            {
                return false;
            }

            string expirationDateText = GetLicenseText(licenseNode, "ExpirationDate");
            if (expirationDateText == null)
            {
                return false;
            }

            DateTime expirationDate;
            // The value must be day, month, then a four-digit year separated by slashes, so a
            // month-first value whose first part exceeds 12 fails. This method only parses the
            // expiry and does not compare it with today.
            if (!DateTime.TryParseExact(expirationDateText, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out expirationDate))
            {
                return false;
            }

            // Customer is optional and may be null in the result.
            string customer = GetLicenseText(licenseNode, "Customer");

            int numberOfLicenses;
            string numberOfLicensesText = GetLicenseText(licenseNode, "NumberOfLicenses");
            // A missing or non-integer seat count becomes 1; zero or negative numbers pass through
            // unchanged.
            if (string.IsNullOrEmpty(numberOfLicensesText) || !int.TryParse(numberOfLicensesText, out numberOfLicenses))
            {
                numberOfLicenses = 1;
            }

            // Unlike ParseLicenseRequest, an unknown or undefined type here falls back to the enum
            // default instead of failing.
            LicenseTypes licenseType = ConvertStringToLicenseType(GetLicenseText(licenseNode, "LicenseType"));

            info = new LicenseInfo(product, productVersion, expirationDate, customer, numberOfLicenses, licenseType, licenseMode);
            return true;
        }

        /// <summary>
        /// Scans the JALVIREN folder for License_*.xml files and validates each through
        /// GetLicenseInfo, so a file that fails validation adds a null entry and sets
        /// FailureReason. Returns an empty list when the folder does not exist.
        /// </summary>
        public List<LicenseInfo> ListRegisteredLicenses()
        {
            List<LicenseInfo> licenses = new List<LicenseInfo>();
            DirectoryInfo licenseFolder = new DirectoryInfo(Path.Combine(GetLicenseFolder(), "JALVIREN"));
            if (!licenseFolder.Exists)
            {
                return licenses;
            }

            foreach (FileInfo licenseFile in licenseFolder.GetFiles("License_*.xml"))
            {
                // strip the "License_" prefix and the ".xml" extension
                string product = licenseFile.Name.Substring(8);
                // Example: License_My_Product.xml loses 8 leading and 4 trailing characters and
                // becomes My_Product, which GetLicenseFileName maps back to the same file.
                product = product.Substring(0, product.Length - 4);
                licenses.Add(GetLicenseInfo(product, string.Empty));
            }

            return licenses;
        }

        /// <summary>
        /// Returns the document unchanged when no handler recognises it; otherwise returns the
        /// unsigned form built by the handler.
        /// </summary>
        public XmlDocument GetUnsignedLicenseNodeAsXmlDocument(XmlDocument licenseDoc)
        {
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(licenseDoc);
            if (handler == null)
            {
                return licenseDoc;
            }

            return handler.GetUnsignedLicenseNodeAsXmlDocument(licenseDoc);
        }

        /// <summary>
        /// Receiving-side counterpart of GenerateLicenseRequest. Unparsable XML, no handler or no
        /// license node return null. A missing key, bad signature, bad LicenseType or bad
        /// RequestDate throw TechnicalException instead.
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
            {
                return null;
            }

            XmlNode licenseNode = handler.GetLicenseNode(licenseDoc);
            if (licenseNode == null)
            {
                return null;
            }

            string clientPublicKey;
            // Without SignMode "CustomRSAForXmlDocument" the key is read as child markup, the form
            // CreateLicenceRequest writes via InnerXml; in that mode it is read as text content.
            if (licenseNode.Attributes["SignMode"] == null || licenseNode.Attributes["SignMode"].Value != "CustomRSAForXmlDocument")
            {
                clientPublicKey = licenseNode.SelectSingleNode("ClientPublicKey").InnerXml;
            }
            else
            {
                clientPublicKey = licenseNode.SelectSingleNode("ClientPublicKey").InnerText;
            }

            if (string.IsNullOrEmpty(clientPublicKey))
            {
                throw new TechnicalException("Invalid format of the LicenseRequest file, not valid XML");
            }

            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            // The signature is checked with the public key carried inside the request itself.
            rsaProvider.FromXmlString(clientPublicKey);
            if (!VerifyXml(licenseDoc, rsaProvider))
            {
                throw new TechnicalException("Invalid signature of LicenseRequest file");
            }

            request.CustomerName = GetLicenseText(licenseNode, "Customer");
            request.Product = GetLicenseText(licenseNode, "Product");
            request.ProductVersion = GetLicenseText(licenseNode, "ProductVersion");
            request.SerialNumber = GetLicenseText(licenseNode, "SerialNumber");
            request.OSVersion = GetLicenseText(licenseNode, "OSVersion");
            request.ClrVersion = GetLicenseText(licenseNode, "ClrVersion");
            request.MachineName = GetLicenseText(licenseNode, "MachineName");
            request.MachineGuid = GetLicenseText(licenseNode, "MachineGuid");

            int licenseType;
            string licenseTypeText = GetLicenseText(licenseNode, "LicenseType");
            // The type must be an integer; it is cast without the IsDefined check that
            // ConvertStringToLicenseType applies.
            if (licenseTypeText == null || !int.TryParse(licenseTypeText, out licenseType))
            {
                throw new TechnicalException("License request not correct, licensetype not filled in or invalid");
            }
            request.LicenseType = (LicenseTypes)licenseType;

            DateTime requestDate;
            string requestDateText = GetLicenseText(licenseNode, "RequestDate");
            // RequestDate must be present and parse as day/month/year in the invariant culture.
            if (requestDateText == null || !DateTime.TryParseExact(requestDateText, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out requestDate))
            {
                throw new TechnicalException("License request not correct, request date not filled in");
            }

            request.ValidateRequest();
            return request;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Signing is delegated to the handler picked from the document; with no matching handler
        /// the document is left unsigned and no error is raised.
        /// </summary>
        internal void SignXml(XmlDocument doc, RSA Key)
        {
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
            {
                return;
            }

            handler.SignXml(doc, Key);
        }

        /// <summary>
        /// No matching handler counts as a failed verification.
        /// </summary>
        internal bool VerifyXml(XmlDocument doc, RSA key)
        {
            ISignedLicenseXMLHandler handler = SignedLicenseXMLHandlerFactory.GetSignedLicenseXMLHandler(doc);
            if (handler == null)
            {
                return false;
            }

            return handler.VerifyXml(doc, key);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// One new key pair both signs the request and has its public half embedded in it before
        /// signing, so ParseLicenseRequest can verify the request without any key exchanged
        /// beforehand.
        /// </summary>
        private string GenerateLicenseXml(LicenseRequest request)
        {
            RSACryptoServiceProvider rsaProvider = CreateRSAProvider();
            XmlDocument requestDoc = CreateLicenceRequest(rsaProvider, request);
            SignXml(requestDoc, rsaProvider);
            return requestDoc.InnerXml;
        }

        private RSACryptoServiceProvider CreateRSAProvider()
        {
            // Each call yields a separate provider with its own newly generated key pair, so no
            // two requests share a key.
            return new RSACryptoServiceProvider();
        }

        private XmlDocument CreateLicenceRequest(RSACryptoServiceProvider RSAProvider, LicenseRequest request)
        {
            XmlDocument requestDoc = new XmlDocument();
            requestDoc.PreserveWhitespace = true;

            XmlNode rootNode = requestDoc.CreateElement("LicenseRequest");
            requestDoc.AppendChild(rootNode);

            CreateXmlData(requestDoc, rootNode, "Customer", request.CustomerName);
            CreateXmlData(requestDoc, rootNode, "Product", request.Product);
            CreateXmlData(requestDoc, rootNode, "ProductVersion", request.ProductVersion);
            CreateXmlData(requestDoc, rootNode, "SerialNumber", request.SerialNumber);
            // The type is written as its integer value, the form that ParseLicenseRequest and
            // ConvertStringToLicenseType parse back.
            CreateXmlData(requestDoc, rootNode, "LicenseType", ((int)request.LicenseType).ToString());
            CreateXmlData(requestDoc, rootNode, "MachineName", request.MachineName);
            CreateXmlData(requestDoc, rootNode, "MachineGuid", request.MachineGuid);
            CreateXmlData(requestDoc, rootNode, "OSVersion", request.OSVersion);
            CreateXmlData(requestDoc, rootNode, "ClrVersion", request.ClrVersion);
            // Written with the invariant culture in the same day/month/year pattern that
            // ParseLicenseRequest requires.
            CreateXmlData(requestDoc, rootNode, "RequestDate", DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));

            // add the public key of the client
            XmlNode publicKeyNode = requestDoc.CreateElement("ClientPublicKey");
            // ToXmlString(false) exports only the public parameters, so the private key never
            // enters the request.
            publicKeyNode.InnerXml = RSAProvider.ToXmlString(false);
            rootNode.AppendChild(publicKeyNode);

            return requestDoc;
        }

        private void CreateXmlData(XmlDocument XMLDoc, XmlNode RootNode, string name, string value)
        {
            XmlNode dataNode = XMLDoc.CreateElement(name);
            // A text node escapes markup characters in value, so customer or product text cannot
            // add elements to the request.
            XmlNode textNode = XMLDoc.CreateTextNode(value);
            dataNode.AppendChild(textNode);
            RootNode.AppendChild(dataNode);
        }

        /// <summary>
        /// Tries the underscore file name first and falls back to the name with spaces kept.
        /// Returns null when neither file exists, the path leaves the license folder, or reading
        /// fails.
        /// </summary>
        private string LoadActivatedLicense(string product)
        {
            string fileName = GetLicenseFileName(product);
            if (!File.Exists(fileName))
            {
                fileName = GetLegacyLicenseFileName(product);
            }

            if (!IsInLicenseFolder(fileName) || !File.Exists(fileName))
            {
                return null;
            }

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    return reader.ReadToEnd();
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps spaces from the product name, e.g. License_My Product.xml, for licence files named
        /// that way.
        /// </summary>
        private string GetLegacyLicenseFileName(string product)
        {
            return Path.Combine(Path.Combine(GetLicenseFolder(), "JALVIREN"), string.Format("License_{0}.xml", product));
        }

        private string GetLicenseFileName(string product)
        {
            return Path.Combine(Path.Combine(GetLicenseFolder(), "JALVIREN"), string.Format("License_{0}.xml", product.Replace(" ", "_")));
        }

        private string GetLicenseFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Compares the directory of the resolved file path with the resolved JALVIREN folder,
        /// ignoring case. Trailing separators are trimmed from the folder so both forms match. A
        /// Product holding a separator lands in a subfolder and fails, and any path error also
        /// yields false.
        /// </summary>
        private bool IsInLicenseFolder(string fileName)
        {
            try
            {
                var folder = Path.GetFullPath(Path.Combine(GetLicenseFolder(), "JALVIREN")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
                return string.Equals(directory, folder, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        private string GetLicenseText(XmlNode licenseNode, string key)
        {
            // A missing element gives null while an empty one gives ""; callers differ in which of
            // these they reject.
            XmlNode node = licenseNode.SelectSingleNode(key);
            if (node == null)
            {
                return null;
            }

            return node.InnerText;
        }

        private string GetMachineGuid()
        {
            // Reads the MachineGuid value under the Windows cryptography key; a missing value
            // falls back to isolated storage.
            object machineGuid = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Cryptography").GetValue("MachineGuid");
            if (machineGuid != null)
            {
                return machineGuid.ToString();
            }

            return ReadMachineGuidFromIsolatedStorage();
        }

        /// <summary>
        /// Fallback id kept in machine-wide isolated storage: the first call finds an empty file
        /// and writes a new GUID, and later calls read it back. The result is the machine name
        /// followed by the GUID text. Any failure is rethrown as TechnicalException.
        /// </summary>
        private static string ReadMachineGuidFromIsolatedStorage()
        {
            try
            {
                string machineGuid;
                IsolatedStorageFile storage = IsolatedStorageFile.GetMachineStoreForDomain();

                // OpenOrCreate with read access creates the empty file on first use, so ReadToEnd
                // then returns an empty string.
                using (IsolatedStorageFileStream readStream = new IsolatedStorageFileStream("MachineGuid", FileMode.OpenOrCreate, FileAccess.Read, storage))
                {
                    using (StreamReader reader = new StreamReader(readStream))
                    {
                        machineGuid = reader.ReadToEnd();
                    }
                }

                // no guid stored yet, generate one
                if (string.IsNullOrEmpty(machineGuid))
                {
                    using (IsolatedStorageFileStream writeStream = new IsolatedStorageFileStream("MachineGuid", FileMode.OpenOrCreate, FileAccess.Write, storage))
                    {
                        using (StreamWriter writer = new StreamWriter(writeStream))
                        {
                            machineGuid = Guid.NewGuid().ToString();
                            writer.Write(machineGuid);
                        }
                    }
                }

                machineGuid = Environment.MachineName + machineGuid;
                return machineGuid;
            }
            catch
            {
                throw new TechnicalException("Unable to determine machineguid");
            }
        }

        /// <summary>
        /// Returns the enum default for null, empty, non-integer or undefined values, e.g. "abc" or
        /// a number not in LicenseTypes.
        /// </summary>
        private LicenseTypes ConvertStringToLicenseType(string licenseTypeAsString)
        {
            if (string.IsNullOrEmpty(licenseTypeAsString))
            {
                return default(LicenseTypes);
            }

            int licenseType;
            if (!int.TryParse(licenseTypeAsString, out licenseType))
            {
                return default(LicenseTypes);
            }

            if (!Enum.IsDefined(typeof(LicenseTypes), licenseType))
            {
                return default(LicenseTypes);
            }

            return (LicenseTypes)licenseType;
        }

        /// <summary>
        /// Reports the version of the runtime executing this code, recorded in the request as
        /// ClrVersion.
        /// </summary>
        private string GetClrVersion()
        {
            return Environment.Version.ToString();
        }

        #endregion
    }
}
