/*
 * Runs the license server as a service that exposes two singleton remoting objects over an HTTP
 * channel and then advertises that endpoint through a multicast discovery server. Start and
 * continue both go through InitializeLicenseServer, while stop and pause both go through
 * StopLicenseServer. The DiscoveryServer field is the state those two paths share.
 */
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Networking;
using System;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.ServiceProcess;

namespace JALVIREN.Framework.Licensing.LicenseServerService
{
    partial class LicenseServerService : ServiceBase
    {
        /// <summary>
        /// Set by StartDiscoveryListener and read on stop; it stays null if start failed before the
        /// listener was built, which the null check on stop relies on.
        /// </summary>
        private ServerDiscoveryServer DiscoveryServer;

        public LicenseServerService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            InitializeLicenseServer();
        }

        protected override void OnStop()
        {
            StopLicenseServer();
        }

        protected override void OnPause()
        {
            StopLicenseServer();
        }

        protected override void OnContinue()
        {
            InitializeLicenseServer();
        }

        /// <summary>
        /// The port comes from configuration and is used for the channel and in the published
        /// endpoint. Any exception is logged and the stop path runs, so OnStart returns normally
        /// instead of failing the service start.
        /// </summary>
        private void InitializeLicenseServer()
        {
            MethodInfo info = CommonMethods.InitSystemMethod();

            try
            {
                int port = ServiceHelper.GetServicePort();
                this.Trace(info, "Registering services on port " + port.ToString());
                ChannelServices.RegisterChannel(new HttpChannel(port), false);
                // Singleton mode means one server-side instance of each type answers every client
                // call made to these URIs on the port.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(LicenseServer), "RemoteLicenseServer", WellKnownObjectMode.Singleton);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(LicenseServerAdmin), "RemoteLicenseServerAdmin", WellKnownObjectMode.Singleton);

                this.StartDiscoveryListener(port);

            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
                this.StopLicenseServer();
            }
        }

        /// <summary>
        /// Errors here are logged and swallowed so OnStop and OnPause always return.
        /// </summary>
        private void StopLicenseServer()
        {
            try
            {
                this.StopDiscoveryListener();
            }
            catch (Exception ex)
            {
                Logging.LogException("ErrorLogger", ex);
            }
        }

        private void StartDiscoveryListener(Int32 servicePort)
        {
            MethodInfo info = CommonMethods.InitSystemMethod();
            // The same literal 14765 is traced and passed to the discovery server, independent of
            // servicePort.
            Trace(info, "Starting multicast listener at address " + LicenseServerConstants.MulticastAddress.ToString() + " Port : " + 14765.ToString());
            String hostname = Dns.GetHostName();
            String ip;

            IPAddress[] ipaddres = Dns.GetHostAddresses(hostname);

            // With no resolved address an empty IP is published; otherwise the first entry in
            // resolver order is used.
            if (ipaddres.Length == 0)
            {
                ip = String.Empty;
            }
            else
            {
                ip = ipaddres[0].ToString();
            }

            ServerIdentification info2Publish = new ServerIdentification(hostname, ip, servicePort);
            DiscoveryServer = new ServerDiscoveryServer(LicenseServerConstants.ILicenseServerGuid, LicenseServerConstants.MulticastAddress, 14765);
            DiscoveryServer.PublishServiceEndpoint(info2Publish);

        }

        private void StopDiscoveryListener()
        {
            CommonMethods.InitSystemMethod();
            if (DiscoveryServer != null)
            {
                DiscoveryServer.StopThePresses();
            }
        }

        private void Trace(MethodInfo info, String message)
        {
            JALVIREN.Framework.Common.Tracing.WriteLine(info, message, TraceLevel.VERBOSE);
        }
    }
}
