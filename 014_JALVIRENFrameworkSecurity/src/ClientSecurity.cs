using JALVIREN.Framework.Common;
using JALVIREN.Framework.Security.FAC;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Security.ServerSecurity20;

namespace JALVIREN.Framework.Security
{
    /// <summary>
    /// Provides client secury with authentication, authorization and contextual security through the wrapper class SecurityContext.
    /// </summary>
    public static class ClientSecurity
    {
        #region Private_fields

        /// <summary>
        /// Resolved lazily on first access and kept for the process until ResetProvider clears it.
        /// </summary>
        private static IClientSecurityProvider _clientSecurityProvider = null;

        /// <summary>
        /// Guards both lazy creation and reset, so a reset never interleaves with a half-finished
        /// resolution.
        /// </summary>
        private static object lockObject = new object();

        #endregion

        #region Public_properties

        /// <summary>
        /// Gets the current client security provider.
        /// </summary>
        /// <value>The current client security provider.</value>
        internal static IClientSecurityProvider CurrentClientSecurityProvider
        {
            get
            {

                // The whole resolve-and-check sequence runs under the lock, so only one provider
                // instance is created and checked.
                lock (lockObject)
                {
                    if (_clientSecurityProvider != null)
                    {
                        return _clientSecurityProvider;
                    }

                    // Any failure of the service locator, including when none is configured or
                    // nothing is registered, falls back to the default provider.
                    try
                    {
                        _clientSecurityProvider = CommonServiceLocator.ServiceLocator.Current.GetInstance<IClientSecurityProvider>();
                    }
                    catch
                    {
                        _clientSecurityProvider = new DefaultClientSecurityProvider();
                    }

                    // The provider's assembly must pass this signature check. A failing provider
                    // is cleared from the field, so every later access resolves and checks anew.
                    if (!CommonMethods.IsSignedByJALVIREN(_clientSecurityProvider.GetType().Assembly.Evidence))
                    {
                        _clientSecurityProvider = null;
                        throw new TechnicalException("ClientSecurityProvider class instantiated that isn't signed by JALVIREN");
                    }

                    return _clientSecurityProvider;
                }
            }
        }

        #endregion

        /// <summary>
        /// Logons to the specified application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <remarks>
        /// Change password hash generation interacting with security context when changing this code
        /// </remarks>
        public static bool Logon(string applicationName, string user, string password)
        {
            CommonMethods.InitSystemMethod();

            // All static members delegate to the resolved provider, so a provider registered in
            // the service locator replaces this whole behaviour.
            return CurrentClientSecurityProvider.Logon(applicationName, user, password);
        }

        /// <summary>
        /// Logons to the specified application within a given timeout.
        /// Used only when simulating a security token
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds for the created token</param> 
        public static bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.LogonWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);
        }

        /// <summary>
        /// Logons to the specified application with a GUI.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <returns>
        /// True if logon is succesfull.
        /// </returns>
        public static bool LogonWithGUI(string applicationName)
        {
            CommonMethods.InitSystemMethod();

            // Blocks on a modal dialog, so it must be called from a thread that can show Windows
            // Forms UI.
            return CurrentClientSecurityProvider.LogonWithGUI(applicationName);
        }

        /// <summary>
        /// Logons using a security token only (especially used with single instance)
        /// </summary>
        /// <param name="securityToken">The security token.</param>
        /// <param name="applicationName">Name of the application.</param>
        public static bool LogonWithToken(string securityToken, string applicationName)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.LogonWithToken(securityToken, applicationName);
        }

        #region Authorization

        /// <summary>
        /// determines weather the current user is in a particular role, based on the current calling context and not on the defined role in db
        /// </summary>
        /// <param name="roleName">the role being validated</param>
        /// <returns>
        ///   <c>true</c> if the current user is in a role; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsUserInRole(string roleName)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.IsUserInRole(roleName);
        }

        /// <summary>
        /// Determines whether the current user is allowed to execute the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns>
        /// 	<c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.HasTask(entity, action);
        }

        /// <summary>
        /// Determines whether [the current user] [is allowed to execute the specified task].
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskAllowed(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            // Calls the static three-argument overload, which resolves the provider again.
            return IsTaskAllowed(entity, action, null);
        }

        /// <summary>
        /// Determines whether [the current user] [is allowed to execute the specified task] [the specified xml data].
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="xmldata">The XML data.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task] [the specified xml data]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskAllowed(string entity, string action, string xmldata)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.IsTaskAllowed(entity, action, xmldata);
        }

        /// <summary>
        /// Gets the context list for the specified task and the current user.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<SecurityContextItem> GetContextListForTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.GetContextListForTask(entity, action);
        }

        #endregion
        #region ChangePassword

        /// <summary>
        /// Changes the current password.
        /// </summary>
        /// <param name="oldPasswordHash">The old password hash.</param>
        /// <param name="newPasswordHash">The new password hash.</param>
        /// <param name="lengthNewPassword">The length of the new password. User length will be obfuscated with random password characters</param>
        public static void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            CommonMethods.InitSystemMethod();

            CurrentClientSecurityProvider.ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
        }

        #endregion

        #region User_functions

        /// <summary>
        /// Gets the full name of the user.
        /// </summary>
        /// <returns>return the full name of the user</returns>
        public static string GetUserFullName()
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.GetUserFullName();
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns> the user id </returns>
        public static int? GetUserId()
        {
            CommonMethods.InitSystemMethod();

            return CurrentClientSecurityProvider.GetUserId();
        }
        #endregion

        #region Cache_management

        /// <summary>
        /// Clears the cache of given user. Could be used, for example, immediately after
        /// role assignment to user.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the user.</param>
        public static void ClearUserSecurityCache(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();

            CurrentClientSecurityProvider.ClearUserSecurityCache(applicationName, userName);
        }

        /// <summary>
        /// Clears the caches of users for a given application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        public static void ClearUserSecurityCacheByApplication(string applicationName)
        {
            CommonMethods.InitSystemMethod();

            CurrentClientSecurityProvider.ClearUserSecurityCacheByApplication(applicationName);
        }

        /// <summary>
        /// Sets current provider to null. Used during unit testing, when security provider
        /// switching is necessary.
        /// </summary>
        public static void ResetProvider()
        {
            // The next access to CurrentClientSecurityProvider resolves and checks the provider
            // anew.
            lock (lockObject)
            {
                _clientSecurityProvider = null;
            }
        }

        #endregion
    }
}
