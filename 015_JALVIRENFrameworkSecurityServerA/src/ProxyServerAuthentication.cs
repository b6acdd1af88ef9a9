/*
 * Forwards logon calls to a remote authentication service over WCF: each method builds its own
 * proxy for the service contract, passes its arguments through unchanged and returns the service's
 * answer, so no state is kept between calls.
 */
using JALVIREN.Framework.Security.ServerAuthentication20;
using JALVIREN.Framework.ServicesCommon;

namespace JALVIREN.Framework.Security.ServerAuthentication
{
    class ProxyServerAuthentication : IServerAuthentication20
    {
        public bool Logon(string applicationName, string user, string password)
        {
            // The using block disposes the proxy once the call returns or throws, so every call
            // gets a fresh proxy.
            using (WCFProxy<IServerAuthentication> proxy = WCFProxyFactory.CreateWCFProxy<IServerAuthentication>())
            {
                return proxy.Client.Logon(applicationName, user, password);
            }
        }

        public bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            using (WCFProxy<IServerAuthentication> proxy = WCFProxyFactory.CreateWCFProxy<IServerAuthentication>())
            {
                // timeToLiveInSeconds is passed on as given, with no range check here.
                return proxy.Client.LogonWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);
            }
        }

        public bool LogonWithToken(string securityToken, string applicationName)
        {
            using (WCFProxy<IServerAuthentication> proxy = WCFProxyFactory.CreateWCFProxy<IServerAuthentication>())
            {
                return proxy.Client.LogonWithToken(securityToken, applicationName);
            }
        }
    }
}
