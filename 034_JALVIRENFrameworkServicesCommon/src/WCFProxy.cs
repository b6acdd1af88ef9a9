/*
 * Opens typed WCF client channels whose endpoint is looked up in the client section of the
 * application configuration. CreateWCFProxy resolves the endpoint name, adds the behaviours
 * declared on the contract to the factory's description and only then wraps the factory. The
 * channel is created only when the factory is wrapped, after the behaviours are in place.
 * Disposing the proxy shuts down the channel first and the factory second, and each shutdown falls
 * back to Abort.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using JALVIREN.Framework.ServicesCommon.Behaviors;

namespace JALVIREN.Framework.ServicesCommon
{
    /// <summary>
    /// A channel to a WCF service of contract T; disposing it closes the channel and its factory.
    /// </summary>
    public sealed class WCFProxy<T> : IDisposable where T : class
    {
        private readonly ChannelFactory<T> _factory;

        internal WCFProxy(ChannelFactory<T> factory)
        {
            _factory = factory;
            // The channel is created here, after CreateWCFProxy has added the contract behaviours,
            // because changes to the description have no effect once the factory is open.
            Client = factory.CreateChannel();
        }

        public T Client { get; private set; }

        public void Dispose()
        {
            // Channels made by ChannelFactory implement ICommunicationObject, so this cast holds
            // for any contract T.
            Close((ICommunicationObject)Client);
            Close(_factory);
        }

        private static void Close(ICommunicationObject communicationObject)
        {
            try
            {
                // Close on a faulted object throws, so a faulted channel or factory is aborted
                // instead.
                if (communicationObject.State == CommunicationState.Faulted)
                    communicationObject.Abort();
                else
                    communicationObject.Close();
            }
            catch (CommunicationException)
            {
                // If Close fails with a communication error or a timeout, Abort releases the
                // object. Any other exception propagates to the caller of Dispose.
                communicationObject.Abort();
            }
            catch (TimeoutException)
            {
                communicationObject.Abort();
            }
        }
    }

    public static class WCFProxyFactory
    {
        /// <summary>
        /// Creates a proxy on the client endpoint that the configuration names for contract T.
        /// </summary>
        public static WCFProxy<T> CreateWCFProxy<T>() where T : class
        {
            ChannelFactory<T> factory = new ChannelFactory<T>(GetEndpointName(typeof(T)));
            DeclaredContractBehaviors.AddTo(factory.Endpoint.Contract);
            return new WCFProxy<T>(factory);
        }

        private static string GetEndpointName(Type contract)
        {
            ClientSection client = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
            if (client != null)
            {
                foreach (ChannelEndpointElement endpoint in client.Endpoints)
                {
                    string name = endpoint.Contract;
                    // The first configured endpoint whose contract matches wins. For a contract
                    // Ns.IFoo, the values "Ns.IFoo", "IFoo" and "Ns.IFoo, SomeAssembly" all match.
                    if (name == contract.FullName || name == contract.Name || name.StartsWith(contract.FullName + ","))
                        return endpoint.Name;
                }
            }
            // Reached when the client section is missing or no endpoint matches, so a missing
            // configuration fails at creation, not at the first call.
            throw new InvalidOperationException("No client endpoint configured for contract " + contract.FullName);
        }
    }
}
