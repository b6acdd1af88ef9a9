/*
 * Obtains and releases license tickets from a network license server over .NET Remoting HTTP
 * channels. GetLicenseTicket serializes a request naming the product, version, machine and process
 * to XML, sends it to the remote ILicenseServer, and turns the deserialized reply into a ticket
 * whose failure reason and lease end reflect server errors and a local expiry check. The server
 * address is resolved once per instance and cached, looking at saved settings, then the config
 * file and multicast discovery, and finally a dialog. Each remote call registers its own channel
 * and unregisters it in a finally block. Activation members are unsupported and throw.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using System.Configuration;
using JALVIREN.Framework.Networking;
using System.Collections;
using JALVIREN.Framework.Licensing.ServerLicense;

namespace JALVIREN.Framework.Licensing
{
    internal class ServerLicenseProvider : ILicenseProvider
    {
        /// <summary>
        /// Cached server address; once set, GetLicenseServerAddress returns it straight away
        /// without pinging it again.
        /// </summary>
        private string _LicenseServerAddress;

        #region ILicenseProvider Members

        public LicenseTypes LicenseType
        {
            get { return LicenseTypes.Server; }
        }

        public LicenseTicket GetLicenseTicket(string product, string productVersion)
        {
            /*
                Retrieves a license ticket from the network license server wiht the Product and ProductVersion.
                Raises an exception if a matching product/productversion pair is not found
            */
            
            ServerLicenseRequest slr = new ServerLicenseRequest();
            ServerLicenseResponse slresp;
            // Failure checks run in order and the first non-valid reason sticks: no response, then
            // the server's own reason, then the local expiry comparison.
            LicenseFailureReason lfr = LicenseFailureReason.ValidLicense;

            slr.ProductName = product;
            slr.ProductVersion = productVersion;
            slr.MachineName = System.Environment.MachineName;
            slr.ProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;

            System.DateTime leaseExpires;

            // The request travels to the server as an XML string, and GetLicenseInfoFromServer
            // deserializes the XML reply.
            string serializedServerLicenseRequest = CommonMethods.XMLSerialize<ServerLicenseRequest>(slr);
            slresp = GetLicenseInfoFromServer(serializedServerLicenseRequest);
            if (slresp == null)
            {
                lfr = LicenseFailureReason.LicenseServerNotFound;
            }

            if (lfr == LicenseFailureReason.ValidLicense)
            {
                lfr = slresp.FailureReason;
            }
            if (lfr == LicenseFailureReason.ValidLicense)
            {
                //On server side the license has failure reason License expired and expiration date is set.
                //If User has NEVER expiring license the license expire date is DateTime.MaxValue.
                //Therefore the below comparason will work even on client side. (so no special checks are needed)
                if (DateTime.Compare(DateTime.Now, slresp.ExpirationDate) > 0)
                    lfr = LicenseFailureReason.LicenseExpired;
            }
            if (lfr == LicenseFailureReason.ValidLicense)
            {
                // The server gives the lease length in ticks; for example 36,000,000,000 ticks is
                // one hour, so the lease ends an hour from now.
                leaseExpires = DateTime.Now.Add(new TimeSpan(slresp.LeaseDurationTicks));
            }
            else
            {
                // A failed ticket gets a fixed lease end far in the past, so it reads as already
                // expired.
                leaseExpires = new DateTime(1900, 1, 1);
            }
            // Expiry, licensee and license count come straight from the response, while the type
            // is always Server and the mode Full.
            LicenseTicket lt = new LicenseTicket(slresp.LeaseId, new LicenseInfo(product, productVersion, slresp.ExpirationDate, slresp.LicensedTo, slresp.NumberOfLicenses, LicenseTypes.Server,LicenseModes.Full), lfr, leaseExpires);
            return lt;
        }

        public void ReleaseTicket(LicenseTicket ticket)
        {
            /*
            Releases the license ticket by connecting to the server and updating server info 
            (removes the matching client from the server license list)
             */
            HttpChannel channel = new HttpChannel();
            string licenseServerAddress = String.Empty;

            try
            {
                // The client channel exists only for this call and is unregistered in the finally
                // block whatever happens.
                ChannelServices.RegisterChannel(channel, false); // Start listening

                // Passing false means no dialog is shown; with no address the method returns at
                // once, after the finally block runs, and the ticket is not marked below.
                licenseServerAddress = GetLicenseServerAddress(false);
                if (String.IsNullOrEmpty(licenseServerAddress))
                    return;
                // GetObject only builds a proxy; the server is first contacted by the
                // ReleaseTicket call.
                ILicenseServer licenseServer =
                    (ILicenseServer)System.Activator.GetObject(typeof(ILicenseServer),
                                                               GetRemoteILicenseServerAddress(licenseServerAddress));
                // Errors from the lookup or the remote release are swallowed by the empty catch.
                licenseServer.ReleaseTicket(ticket.TicketID);
            }
            catch
            {
            }
            finally
            {
                try
                {
                    ChannelServices.UnregisterChannel(channel);
                }
                catch
                { }
             }
            // Reached after any release attempt with a known address, successful or not, so the
            // ticket is treated as expired locally either way.
            ticket.LicenseFailure = LicenseFailureReason.LicenseExpired;
        }

        public bool AreSettingsValid(NameValueCollection settings)
        {
            // Server licensing needs no local settings, so any collection passes, null included.
            return true;
        }

        public bool SaveActivatedLicense(string licenseResponse)
        {
            throw new NotImplementedException("Save activation not allowed for server license");
        }

        public string GenerateLicenseRequest(string product, string productVersion, string clientName, string serialNumber)
        {
            throw new NotImplementedException("Generate license request is not allowed for server license");
        }

        public bool IsLicenseResponseValid(string licenseResponse)
        {
            throw new NotImplementedException("IsLicenseResponseValid not allowed for server license");
        }

        public bool IsClientActivationAllowed()
        {
            // Client activation is refused for server licenses, matching the three activation
            // members above that throw.
            return false;
        }

        #endregion

        /// <summary>
        /// Get license information from licenseserver
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private ServerLicenseResponse GetLicenseInfoFromServer(string request)
        {
            ServerLicenseResponse res;

            HttpChannel channel = new HttpChannel(new Hashtable { { "timeout", 30000 } }, null, null);//30 seconds timeout
            try
            {
                // The address is resolved before this channel is registered, because resolving may
                // ping servers, which registers and unregisters a channel of its own; true allows
                // the dialog.
                string licenseServerAddress = GetLicenseServerAddress(true);

                ChannelServices.RegisterChannel(channel, false); // Start listening
                // Create an instance of the remote object

                object remoteLicenseServer =
                    System.Activator.GetObject(typeof(ILicenseServer),
                                               GetRemoteILicenseServerAddress(licenseServerAddress));

                // The remote method returns XML text, which is deserialized into the response
                // object.
                res = CommonMethods.XMLDeserialize<ServerLicenseResponse>(((ILicenseServer)remoteLicenseServer).
                                                                              GetServerLicenseInformation(request));
            }
            catch
            {
                // Any failure in the try, from address lookup to deserialization, is replaced by
                // this single BusinessException.
                throw new BusinessException(2349, "Contoso Licensing service could not be contacted. Please contact your system administrator.",
                                                     ExceptionSeverity.High, "An error occurred while contacting the network license service");
            }
            finally
            {
                // Unregistering is guarded separately so an error there cannot replace the result
                // or the BusinessException.
                try
                {
                    ChannelServices.UnregisterChannel(channel);
                }
                catch
                {
                }
            }
            return res;
        }

       /// <summary>
       /// Returns true only when the remote Ping call completes; any exception, such as an
       /// unreachable host, yields false.
       /// </summary>
       internal static bool PingLicenseServer(string licenseServerAddress)
        {
            HttpChannel channel = new HttpChannel();
            try
            {
                ChannelServices.RegisterChannel(channel, false); // Start listening
                ILicenseServer licenseServer =
                    (ILicenseServer)System.Activator.GetObject(typeof(ILicenseServer),
                                               GetRemoteILicenseServerAddress(licenseServerAddress));
                licenseServer.Ping();
            }
            catch
            {
               return false;
            }
            finally
            {
                try
                {
                    ChannelServices.UnregisterChannel(channel);
                }
                catch
                { }
            }
            return true;            
        }

        #region Retrieving license server address

        //Retrieves address of the license server in the following order: memory, settings, config file, multicast, ask user
        private string GetLicenseServerAddress(bool askUser)
        {
            // Retrieve server address and check, make sure it is valid, then save it locally
            if (!string.IsNullOrEmpty(_LicenseServerAddress))
                return _LicenseServerAddress;

            // Settings take priority; if they hold an address that fails the ping, the config file
            // and multicast are not tried and the search goes straight to the dialog.
            string serverAddress = GetServerAddressFromSettings();
            if (!string.IsNullOrEmpty(serverAddress))
            {
                if (PingLicenseServer(serverAddress))
                {
                    // An address read from settings is cached but not saved again.
                    _LicenseServerAddress = serverAddress;
                    return serverAddress;
                }
            }
            else
            {
                // Config and multicast addresses are pinged inside their helpers, and a hit is
                // saved to settings so a later lookup finds it there first.
                serverAddress = RetrieveAndPingServerUsingConfigFile();
                if (!string.IsNullOrEmpty(serverAddress))
                {
                    SaveLicenseServerSettings(serverAddress);
                    _LicenseServerAddress = serverAddress;
                    return serverAddress;
                }
                
                serverAddress = RetrieveAndPingServerUsingMultiCast();
                if (!string.IsNullOrEmpty(serverAddress))
                {
                    SaveLicenseServerSettings(serverAddress);
                    _LicenseServerAddress = serverAddress;
                    return serverAddress;
                }
            }
            
            // Without permission to ask, a failed search ends with an empty string rather than
            // null.
            if (!askUser)
                return string.Empty;

            frmLicenseServerSettings frmDlg = new frmLicenseServerSettings();
            // Pre-fills the dialog with the last candidate: the unreachable settings address, or
            // null after failed config and multicast lookups.
            frmDlg.ServerAddress = serverAddress;

            frmDlg.ShowDialog();
            if (frmDlg.DialogResult == DialogResult.Cancel)
                return string.Empty;
            else
            {
                // A user-entered address must also pass a ping before it is cached and saved;
                // otherwise the result is empty and nothing is stored.
                serverAddress = FormatServerAddress(frmDlg.ServerName, frmDlg.Port);
                if (PingLicenseServer(serverAddress))
                {
                    // we're good to go
                    _LicenseServerAddress = serverAddress;
                    SaveLicenseServerSettings(serverAddress);
                    return serverAddress;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when discovery finds nothing or the found server does
        /// not answer a ping.
        /// </summary>
        internal static string RetrieveAndPingServerUsingMultiCast()
        {
            string newServer = GetServerAddressViaMultiCast();
            if (!string.IsNullOrEmpty(newServer))
            {
                if (PingLicenseServer(newServer))
                    return newServer;
            }
            return null;
        }

        internal static string RetrieveAndPingServerUsingConfigFile()
        {
            // Expects a config section named JALVIRENLicense that yields a Hashtable whose
            // ProviderSettings entry holds an InitialAddress value; a missing section, entry or
            // value, or a failed ping, gives null.
            Hashtable hashTable = ConfigurationManager.GetSection("JALVIRENLicense") as Hashtable;
            if (hashTable != null && hashTable.ContainsKey("ProviderSettings"))
            {
                NameValueCollection settings = (NameValueCollection)hashTable["ProviderSettings"];
                string newServer = settings["InitialAddress"];
                if (!String.IsNullOrEmpty(newServer))
                {
                    if (PingLicenseServer(newServer))
                        return newServer;
                }
            }
            return null;
        }

        #region Config File / Memory Retrieval
        /// <summary>
        /// Overwrites the existing LicenseServerAddress setting or adds it when absent, then calls
        /// Save so the change is persisted.
        /// </summary>
        private static void SaveLicenseServerSettings(string ServerAddress)
        {
            //Save new address in settings
            //Save paths etc via Settings Manager

            //if key exists, set the new value
            if (SettingsManager.Current.Settings.ContainsKey("LicenseServerAddress"))
                SettingsManager.Current.Settings["LicenseServerAddress"].Value = ServerAddress;
            else
            {
                //otherwise, create a new key for this
                SettingsManager.Current.Settings.Add("LicenseServerAddress", ServerAddress);
            }
            SettingsManager.Current.Save();
        }
        #endregion

        #region Multicasting
        /// <summary>
        /// Only the first server returned by discovery is used; an empty or null result, or any
        /// exception, gives null.
        /// </summary>
        private static string GetServerAddressViaMultiCast()
        {
            try
            {
                // try to get info from server
                System.Collections.Generic.List<ServerIdentification> siList = ServerDiscoveryClient.LocateServer(LicenseServerConstants.MulticastAddress, 14765, LicenseServerConstants.ILicenseServerGuid);
                if (siList == null || siList.Count <= 0)
                    return null;

                ServerIdentification serverS = siList[0];
                string serverName = serverS.ServerName;
                int port = serverS.Port;
                return FormatServerAddress(serverName, port);
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Settings
        /// <summary>
        /// Returns null when the key is missing, its entry is null, its value is not a string, or
        /// reading the settings throws.
        /// </summary>
        private string GetServerAddressFromSettings()
        {
            try
            {
                if (SettingsManager.Current.Settings.ContainsKey("LicenseServerAddress") == false)
                    return null;

                if (SettingsManager.Current.Settings["LicenseServerAddress"] == null)
                    return null;

                return SettingsManager.Current.Settings["LicenseServerAddress"].Value as string;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        internal static string FormatServerAddress(string serverName, int port)
        {
            return string.Format("http://{0}:{1}", serverName, port);
        }

        private static string GetRemoteILicenseServerAddress(string serverAddress)
        {
            return serverAddress + "/RemoteLicenseServer";
        }
        #endregion
   }
}
