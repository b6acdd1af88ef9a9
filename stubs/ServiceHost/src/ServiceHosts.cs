// Stand-in: opens the services that MixLab and the framework clients call, over basicHttpBinding,
// under one root address (JALVIREN/... and MixLab/..., as MixLab's App.config names them). The
// framework services are the project's own (015, 017, 019), unchanged; IStatus, IMixtureCalculator
// and IIngredients are served by the stand-ins of this folder.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security.ServerAuthentication;
using JALVIREN.Framework.Security.ServerSecurity;
using JALVIREN.Framework.ServerTranslation;
using JALVIREN.Framework.ServicesCommon.Behaviors;
using JALVIREN.MixtureCalculation.Domain.Interfaces;

namespace JALVIREN.ServiceHostStandIn
{
    /// <summary>
    /// The hosted services. A MarshalByRefObject, so that tests can open it in an application domain
    /// of its own (with its own configuration file).
    /// </summary>
    public sealed class ServiceHosts : MarshalByRefObject
    {
        /// <summary>Address (under the root), service class and contract of every hosted service.</summary>
        private static readonly Tuple<string, Type, Type>[] Services =
        {
            Tuple.Create("JALVIREN/Authentication", typeof(WCFAuthenticationManager), typeof(IServerAuthentication)),
            Tuple.Create("JALVIREN/Security", typeof(WCFServerSecurityManager), typeof(IServerSecurity)),
            Tuple.Create("JALVIREN/Translation", typeof(WCFServerTranslation), typeof(IServerTranslation)),
            Tuple.Create("MixLab/Status", typeof(StatusService), typeof(IStatus)),
            Tuple.Create("MixLab/MixtureCalculator", typeof(MixtureCalculatorService), typeof(IMixtureCalculator)),
            Tuple.Create("MixLab/Ingredients", typeof(IngredientsService), typeof(IIngredients)),
        };

        private readonly List<System.ServiceModel.ServiceHost> Hosts = new List<System.ServiceModel.ServiceHost>();

        /// <summary>
        /// Opens every service at baseAddress + its address (e.g. http://127.0.0.1:8733/MixLab/Status),
        /// the addresses that MixLab's App.config names, and returns them.
        /// </summary>
        public List<Uri> Open(string baseAddress)
        {
            if (string.IsNullOrEmpty(baseAddress)) { throw new ArgumentException("No base address (appSetting ServiceBaseAddress)."); }
            if (!baseAddress.EndsWith("/")) { baseAddress += "/"; }

            // The server side resolves IServerAuthentication20 and its peers through the locator; the
            // product business layer is joined in by its own registration (see ServiceBackEnd).
            ServiceBackEnd.Initialize();

            List<Uri> addresses = new List<Uri>();
            foreach (Tuple<string, Type, Type> service in Services)
            {
                Uri address = new Uri(baseAddress + service.Item1);
                System.ServiceModel.ServiceHost host = new System.ServiceModel.ServiceHost(service.Item2, address);
                BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                ServiceEndpoint endpoint = host.AddServiceEndpoint(service.Item3, binding, "");
                // Mono does not apply the behaviours declared on a contract by itself.
                DeclaredContractBehaviors.AddTo(endpoint.Contract);
                // The stand-in contracts declare no error handling; faults then carry the message.
                if (!endpoint.Contract.Behaviors.Contains(typeof(ErrorHandlingAttribute)))
                {
                    endpoint.Contract.Behaviors.Add(new ErrorHandlingAttribute());
                }
                host.Open();
                Hosts.Add(host);
                addresses.Add(address);
            }
            return addresses;
        }

        public void Close()
        {
            foreach (System.ServiceModel.ServiceHost host in Hosts)
            {
                host.Abort();
            }
            Hosts.Clear();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>Stand-in of the availability service: answers when the host runs.</summary>
    public class StatusService : IStatus
    {
        public void Ping()
        {
            CommonMethods.InitMethod();
        }
    }
}
