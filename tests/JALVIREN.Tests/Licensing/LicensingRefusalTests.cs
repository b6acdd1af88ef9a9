/*
 * Checks that licensing refuses a licence in five cases: a product with no licence, a response
 * signed with a foreign key in either signing form, a generated request fed back as a response
 * with or without its signature, a ticket asked of a licence server running as a separate process,
 * and a request sent to an in-process LicenseServer. The cases share LicenseManager.Current,
 * LicenseServerState.Instance and SettingsManager.Current, so each state check reads the state the
 * preceding call left. Most product names carry a new GUID, so no licence from another case or run
 * can match them. The server test starts mono-service and always kills it and deletes its lock
 * file in finally.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Licensing;
using Xunit;

namespace JALVIREN.Tests.Licensing
{
    // LicenseManager and LicenseServerState are process-wide singletons: one class, so the cases run one after another.
    // The JALVIRENLicense section of App.config selects the ClientLicenseProvider.
    public class LicensingRefusalTests
    {
        [Fact]
        public void IsLicensed_WithoutLicenseFile_IsFalse()
        {
            // The GUID in the name means no licence can exist for this product, so every check
            // below must take the unlicensed path.
            string product = "NoLicense " + Guid.NewGuid().ToString("N");

            Assert.False(LicenseManager.Current.IsLicensed(product, "1.0"));
            // LicenseFailureReason is a property of the shared manager, not a result of the call,
            // so it is read straight after IsLicensed to see why that check failed.
            Assert.Equal(LicenseFailureReason.LicenseNotActivated, LicenseManager.Current.LicenseFailureReason);
            Assert.Equal(LicenseModes.None, LicenseManager.Current.GetLicenseMode(product, "1.0"));
        }

        /// <summary>
        /// The data is spliced into the root tag, so the empty string gives a plain
        /// &lt;LicenseRequest&gt; and the other value gives &lt;LicenseRequest
        /// SignMode="CustomRSA"&gt;.
        /// </summary>
        [Theory]
        [InlineData("")]                          // XmlDsig enveloped signature
        [InlineData(" SignMode=\"CustomRSA\"")]   // <CustomSignedLicenseRequest> with RSA-SHA1 signature
        public void LoadLicenseResponse_SignedWithOtherKey_IsRefused(string signMode)
        {
            // A demo licence is bound to no machine, so only the signature can refuse it.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml("<LicenseRequest" + signMode + "><Customer>Test</Customer><Product>Forged " + Guid.NewGuid().ToString("N") +
                        "</Product><ProductVersion>1.0</ProductVersion><LicenseMode>DEMO</LicenseMode><ExpirationDate>31/12/2099</ExpirationDate>" +
                        "<NumberOfLicenses>5</NumberOfLicenses><LicenseType>1</LicenseType></LicenseRequest>");
            var fileManager = new LicenseFileManager();
            // A key made fresh here cannot be the product's key, so any refusal below comes from
            // the key and not from the content.
            using (var otherKey = new RSACryptoServiceProvider(1024))
            {
                fileManager.SignXml(doc, otherKey);
                string forged = doc.OuterXml;

                // Reloading with PreserveWhitespace as on the signed document keeps the signed
                // text unchanged.
                var check = new XmlDocument { PreserveWhitespace = true };
                check.LoadXml(forged);
                // Verifying with the signing key first proves the signature is well formed, so the
                // refusal at the next check can only come from the key the file manager checks
                // against.
                Assert.True(fileManager.VerifyXml(check, otherKey));

                LicenseInfo info;
                // No key is passed here, so the file manager verifies with its own; on refusal
                // info comes back null.
                Assert.False(fileManager.IsLicenseResponseValid(forged, out info));
                Assert.Null(info);

                // LoadLicenseResponse does not return false: it turns the refusal into a
                // TechnicalException with this fixed message.
                var ex = Assert.Throws<TechnicalException>(() => LicenseManager.Current.LoadLicenseResponse(forged));
                Assert.Equal("Load license response failed", ex.Message);
            }
        }

        [Fact]
        public void LicenseRequest_ForMixLab_HoldsProductAndVersion_AndIsNoLicence()
        {
            // The request carries the MachineGuid that .ci/run writes into Mono's registry, as Windows has it.
            string request = LicenseManager.Current.GenerateLicenseRequest("MixLab", "1.0", "Test customer", "SN-1");

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(request);
            Assert.Equal("MixLab", doc.SelectSingleNode("/LicenseRequest/Product").InnerText);
            Assert.Equal("1.0", doc.SelectSingleNode("/LicenseRequest/ProductVersion").InnerText);
            // The request's MachineGuid must equal the value in
            // HKLM\SOFTWARE\Microsoft\Cryptography, the value that ties a licence to this machine.
            Assert.Equal(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography").GetValue("MachineGuid"),
                         doc.SelectSingleNode("/LicenseRequest/MachineGuid").InnerText);

            // Bound to this machine, but signed with the request's own key, or not signed at all: no licence.
            Assert.Equal("Load license response failed", Assert.Throws<TechnicalException>(() => LicenseManager.Current.LoadLicenseResponse(request)).Message);
            // The first Signature element in the document is removed and the unsigned XML is
            // loaded, so a missing signature is refused too; only the exception type is checked
            // here.
            XmlNode signature = doc.GetElementsByTagName("Signature")[0];
            signature.ParentNode.RemoveChild(signature);
            Assert.Throws<TechnicalException>(() => LicenseManager.Current.LoadLicenseResponse(doc.OuterXml));
        }

        [Fact]
        public void ServerLicenseProvider_AgainstLicenseServer_IsRefusedByServer()
        {
            // 012 started as README says, under mono-service, on the port its configuration names.
            string folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../012_JALVIRENFrameworkLicensingLicens/bin/Debug"));
            string exe = Path.Combine(folder, "JALVIREN.Framework.Licensing.LicenseServerService.exe");
            // The port is read from the server exe's own configuration, so client and server use
            // the same address.
            string address = "http://127.0.0.1:" + ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings["ServicePort"].Value;
            // A lock file with a unique name in the temp folder, deleted in finally, keeps runs
            // from sharing one.
            string lockFile = Path.Combine(Path.GetTempPath(), "LicenseServerService-" + Guid.NewGuid().ToString("N") + ".lock");
            // With --no-daemon the service stays in the started process, so Kill in finally can
            // end it.
            using (Process server = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -d:" + folder + " -l:" + lockFile + " " + exe) { UseShellExecute = false }))
            {
                try
                {
                    // The saved setting points the provider at it (a failed ping would open the address dialog).
                    for (int i = 0; i < 60 && !ServerLicenseProvider.PingLicenseServer(address); i++)
                        Thread.Sleep(500);
                    // The loop waits at most 60 times 500 ms, about 30 seconds; this last ping
                    // makes a server that never answers fail here and not in the ticket call.
                    Assert.True(ServerLicenseProvider.PingLicenseServer(address));
                    // The address is overwritten if the setting exists and added if not, so the
                    // provider reads this run's server.
                    if (SettingsManager.Current.Settings.ContainsKey("LicenseServerAddress"))
                        SettingsManager.Current.Settings["LicenseServerAddress"].Value = address;
                    else
                        SettingsManager.Current.Settings.Add("LicenseServerAddress", address);

                    LicenseTicket ticket = new ServerLicenseProvider().GetLicenseTicket("MixLab", "1.0");

                    // The server answers but has no activated licence for MixLab, so the ticket
                    // carries LicenseNotActivated and is not valid.
                    Assert.Equal(LicenseFailureReason.LicenseNotActivated, ticket.LicenseFailure);
                    Assert.False(ticket.IsValid);
                }
                finally
                {
                    if (!server.HasExited)
                        server.Kill();
                    // File.Delete does not throw when the file is absent, so cleanup also works if
                    // the service never made it.
                    File.Delete(lockFile);
                }
            }
        }

        [Fact]
        public void LicenseServer_UnlicensedProduct_IsRefused()
        {
            // LicenseServer is called in process here, with no network, through the same XML
            // string interface a client uses.
            var request = new ServerLicenseRequest
            {
                ProductName = "Unlicensed " + Guid.NewGuid().ToString("N"),
                ProductVersion = "1.0",
                MachineName = Environment.MachineName,
                ProcessId = 4711
            };

            string reply = new LicenseServer().GetServerLicenseInformation(CommonMethods.XMLSerialize(request));
            var response = CommonMethods.XMLDeserialize<ServerLicenseResponse>(reply);

            Assert.Equal(LicenseFailureReason.LicenseNotActivated, response.FailureReason);
            // An empty lease id means no lease was granted.
            Assert.Equal(Guid.Empty, response.LeaseId);
            // The refusal must leave no client entry for this machine and process id in the shared
            // server state.
            Assert.Null(LicenseServerState.Instance.GetActiveClient(request.ProductName, "1.0", request.MachineName, 4711));
        }
    }
}
