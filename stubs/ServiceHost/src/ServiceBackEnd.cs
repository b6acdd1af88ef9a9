// Stand-in: the back end of the service stand-ins. One Unity container, read from the "unity"
// configuration section (server classes of authentication, security and translation) and joined
// by the product business layer's own registration (001 RegisterDI).
using JALVIREN.Framework.Common;
using Unity;

namespace JALVIREN.ServiceHostStandIn
{
    public static class ServiceBackEnd
    {
        private static readonly object Lock = new object();

        public static IUnityContainer Container { get; private set; }

        public static void Initialize()
        {
            lock (Lock)
            {
                if (Container != null) { return; }
                UnityContainer container = ServiceLocation.InitializeContainer();
                RegisterDI.Register(container);
                ServiceLocation.InitializeServiceLocator(container);
                Container = container;
            }
        }

        public static T Resolve<T>()
        {
            Initialize();
            return Container.Resolve<T>();
        }
    }
}
