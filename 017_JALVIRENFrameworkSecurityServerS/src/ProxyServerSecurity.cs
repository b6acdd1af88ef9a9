/*
 * Client-side implementation of IServerSecurity20 that answers each security query by calling the
 * remote IServerSecurity service. Each method opens its own WCFProxy from WCFProxyFactory in a
 * using block, makes a single call through proxy.Client and returns that call's result, so no
 * proxy or state is shared between calls. Overloads that take an explicit user go to the service's
 * separately named Diagnostics operations. The parameterless forms pass no user, so the service
 * side decides whose data is returned.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Framework.Services.InterfaceBehavior;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Framework.Security.ServerSecurity20;
using System.Data;
using JALVIREN.Framework.Common;
using System.ServiceModel;

namespace JALVIREN.Framework.Security.ServerSecurity
{
    internal class ProxyServerSecurity : IServerSecurity20
    {

        #region IServerSecurity20 Members

        /// <summary>
        /// This is the only method in this class that calls CommonMethods.InitSystemMethod, and it
        /// does so before the proxy is created.
        /// </summary>
        public string GetUserCulture(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();

            // The return inside the using block takes the service's answer first and then disposes
            // the proxy, so each call builds and releases its own proxy.
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetUserCulture(applicationName, userName);
            }
        }

        public bool IsUserInRole(string roleName)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.IsUserInRole(roleName);
            }
        }

        public DataSet ListTasksForUser()
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.ListTasksForUser();
            }
        }

        /// <summary>
        /// With an explicit user this overload calls ListTasksForUserDiagnostics rather than
        /// ListTasksForUser, because the service contract gives the per-user variant its own
        /// operation name.
        /// </summary>
        public DataSet ListTasksForUser(string user)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.ListTasksForUserDiagnostics(user);
            }
        }

        /// <summary>
        /// Both hashes and the new password's length are forwarded unchanged. Nothing is returned,
        /// so any failure reaches the caller only as an exception thrown by the call.
        /// </summary>
        public void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                proxy.Client.ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
            }
        }


        public string GetUserFullName()
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetUserFullName();
            }
        }

        /// <summary>
        /// The nullable result is passed through as the service returns it, so callers must handle
        /// null.
        /// </summary>
        public int? GetUserId()
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetUserId();
            }
        }

        /// <summary>
        /// Maps to the GetUserIdDiagnostics operation, which takes the user explicitly.
        /// </summary>
        public int? GetUserId(string user)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetUserIdDiagnostics(user);
            }
        }

        public bool HasTaskContext(string entity, string action)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.HasTaskContext(entity, action);
            }

        }


        /// <summary>
        /// Returns bare context Guids, whereas GetContextListForTask returns SecurityContextItem
        /// objects.
        /// </summary>
        public IList<Guid> GetContextListForUserAndTask(string entity, string action)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetContextListForUserAndTask(entity, action);
            }
        }


        /// <summary>
        /// Maps to GetContextListForUserAndTaskDiagnostics, with the user as the last argument.
        /// </summary>
        public IList<Guid> GetContextListForUserAndTask(string entity, string action, string user)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetContextListForUserAndTaskDiagnostics(entity, action, user);
            }
        }



        public IList<SecurityContextItem> GetContextListForTask(string entity, string action)
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.GetContextListForTask(entity, action);
            }
        }

        /// <summary>
        /// No token is sent as an argument, so the service reads the username from its own context
        /// for this call.
        /// </summary>
        public string ExtractUsernameFromSecurityToken()
        {
            using (WCFProxy<IServerSecurity> proxy = WCFProxyFactory.CreateWCFProxy<IServerSecurity>())
            {
                return proxy.Client.ExtractUsernameFromSecurityToken();
            }
        }

        #endregion
    }


}
