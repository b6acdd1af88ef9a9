using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.DataAccess;
using JALVIREN.ServiceHostStandIn;
using Xunit;

namespace JALVIREN.Tests.Security
{
    /// <summary>
    /// Opens the stand-in service host (stubs/ServiceHost: the project's own 015 authentication, 017
    /// security and 019 translation services, with 016/018/020 behind them, and the stand-ins of the
    /// MixLab services, on the SQLite stand-in) on 127.0.0.1 at a free port, and runs the
    /// client side in an application domain of its own: client and server both resolve
    /// IServerAuthentication20 through the one ServiceLocator of their domain, so they cannot share
    /// one, and Mono does not reload a changed configuration file, so the client domain gets the
    /// test's App.config with the endpoints pointed at the port. The server domain reads
    /// Security/ServiceHost.config. Tests run their client calls through Call.
    /// </summary>
    public sealed class ServiceHostFixture : IDisposable
    {
        private readonly AppDomain ServerDomain;
        private readonly ServiceHosts Host;
        private readonly AppDomain ClientDomain;
        private readonly ClientRunner Client;
        private readonly string ClientConfigFile;

        public ServiceHostFixture()
        {
            // Create the stand-in database (the same file as SecurityDB and TranslationDB) here first, so the
            // two domains do not both create it.
            using (DBAccess dac = DBAccessFactory.CreateDac())
            {
                dac.Connect();
            }

            int port = FreePort();
            string baseFolder = Path.GetDirectoryName(new Uri(typeof(ServiceHostFixture).Assembly.CodeBase).LocalPath);
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = baseFolder,
                ConfigurationFile = Path.Combine(baseFolder, "Security", "ServiceHost.config")
            };
            ServerDomain = AppDomain.CreateDomain("JALVIREN services", null, setup);
            Host = (ServiceHosts)ServerDomain.CreateInstanceFromAndUnwrap(new Uri(typeof(ServiceHosts).Assembly.CodeBase).LocalPath, typeof(ServiceHosts).FullName);
            Host.Open("http://127.0.0.1:" + port + "/");

            ClientConfigFile = Path.GetTempFileName();
            string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            File.WriteAllText(ClientConfigFile, Regex.Replace(config, @"http://127\.0\.0\.1:\d+/", "http://127.0.0.1:" + port + "/"));
            setup.ConfigurationFile = ClientConfigFile;
            ClientDomain = AppDomain.CreateDomain("JALVIREN client", null, setup);
            Client = (ClientRunner)ClientDomain.CreateInstanceFromAndUnwrap(new Uri(typeof(ClientRunner).Assembly.CodeBase).LocalPath, typeof(ClientRunner).FullName);
        }

        /// <summary>
        /// Runs a call in the client domain; it must capture nothing, so that it can be passed there.
        /// </summary>
        public T Call<T>(Func<T> call)
        {
            return Client.Call(call);
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            try
            {
                Host.Close();
            }
            finally
            {
                AppDomain.Unload(ClientDomain);
                AppDomain.Unload(ServerDomain);
                File.Delete(ClientConfigFile);
            }
        }

        /// <summary>Runs in the client domain.</summary>
        public sealed class ClientRunner : MarshalByRefObject
        {
            public ClientRunner()
            {
                ServiceLocation.InitializeServiceLocator();
            }

            public T Call<T>(Func<T> call)
            {
                try
                {
                    return call();
                }
                catch (Exception ex)
                {
                    // Not every exception (WCF faults on Mono) can cross the domain boundary.
                    throw new InvalidOperationException(ex.ToString());
                }
            }

            public override object InitializeLifetimeService()
            {
                return null;
            }
        }
    }

    [CollectionDefinition("JALVIREN services")]
    public class ServiceHostCollection : ICollectionFixture<ServiceHostFixture>
    {
    }
}
