using System;
using JALVIREN.Framework.Security.ServerAuthentication20;
using JALVIREN.Framework.Security.ServerSecurity20;
using System.Data;
using System.Collections.Generic;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using CommonServiceLocator;

namespace JALVIREN.Framework.Security.FAC
{
    // Use internal to prevent users of this assembly from using the clientside facade
    // directly. The ClientSecurityProvider should always be used
    internal static class ClientSecurityFAC
    {
        /// <summary>
        /// Resolves the server security implementation through the service locator and refuses it
        /// unless its assembly is signed by JALVIREN, so a substituted registration cannot answer
        /// security questions.
        /// </summary>
        static IServerSecurity20 CreateSecurityProxy()
        {
            // The returned MethodInfo is kept only so the trace entry in the catch block can name
            // this method.
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();

            IServerSecurity20 myProxy = null;

            try
            {
                // Resolution fails when the locator has not been set up or has no mapping for
                // IServerSecurity20; the error is traced and then rethrown unchanged.
                myProxy = ServiceLocator.Current.GetInstance<IServerSecurity20>();
            }
            catch
            {
                Tracing.WriteLine(methodInfo, "Exception while creating proxy object, check Unity/Servicelocator sections in the app.config  OR  Did you initialize the ServiceLocator at the start of the application?", TraceLevel.Error);

                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
            
            // Checks the evidence of the assembly that defines the resolved type, not the
            // interface, so any implementation registered in configuration must come from a signed
            // assembly.
            if (!CommonMethods.IsSignedByJALVIREN(myProxy.GetType().Assembly.Evidence))
            {
                // Unlike the authentication proxy, this failure is thrown without being traced
                // first.
                throw new TechnicalException("Security class instantiated that isn't signed by JALVIREN");
            }
            return myProxy;

        }

        /// <summary>
        /// Same resolution and signature rule as the security proxy, applied to the authentication
        /// service used by the logon methods.
        /// </summary>
        static IServerAuthentication20 CreateAuthenticationProxy()
        {
            MethodInfo methodInfo = CommonMethods.InitSystemMethod();

            IServerAuthentication20 myProxy = null;

            try
            {
                myProxy = ServiceLocator.Current.GetInstance<IServerAuthentication20>();
            }
            catch
            {
                Tracing.WriteLine(methodInfo, "Exception while creating proxy object, check Unity/Servicelocator sections in the app.config  OR  Did you initialize the ServiceLocator at the start of the application?", TraceLevel.Error);

                throw;
            }

            // A resolved but unsigned authentication class is refused before any password or token
            // is passed to it.
            if (!CommonMethods.IsSignedByJALVIREN(myProxy.GetType().Assembly.Evidence))
            {
                // Traced before throwing so the rejection shows up in the log even if the caller
                // swallows the exception.
                Tracing.WriteLine(methodInfo, "Authentication class instantiated that isn't signed by JALVIREN", TraceLevel.Error);
                throw new TechnicalException("Authentication class instantiated that isn't signed by JALVIREN");
            }
            return myProxy;
        }

        ///<summary>Checks if User is in Role</summary>
        ///<returns>Returns true if User is assigned the role or false if not</returns>
        internal static bool IsUserInRole(string roleName)
        {
            CommonMethods.InitSystemMethod();
            // A new proxy is resolved and signature-checked on every call; no instance is cached
            // in this class.
            return CreateSecurityProxy().IsUserInRole(roleName);
        }

        ///<summary>Lists all tasks a user has</summary>
        ///<returns>Dataset with the list of tasks (Entity, Action)</returns>
        internal static DataSet ListTasksForUser()
        {
            CommonMethods.InitSystemMethod();
            return CreateSecurityProxy().ListTasksForUser();
        }

        ///<summary>Lists all tasks a user has</summary>
        ///<returns>Dataset with the list of tasks (Entity, Action)</returns>
        internal static DataSet ListTasksForUser(string user)
        {
            CommonMethods.InitSystemMethod();
            return CreateSecurityProxy().ListTasksForUser(user);
        }

        ///<summary>Gets the culture a user is logged on with</summary>
        ///<returns>String with language id</returns>
        internal static string GetUserCulture(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();
            return CreateSecurityProxy().GetUserCulture(applicationName, userName);
        }

        ///<summary>Logon a user. The Windows 32 Api functions for the network access are used and the Users tables is consulted. The information for the logged in user is stored inside the FACA for the current application domain. This information will then be
        /// used by all methods that require a current user id.</summary>
        ///<returns>Returns true if the logon was successfull</returns>
        internal static bool Logon(string applicationName, string user, string password)
        {
            CommonMethods.InitSystemMethod();
            // Logon calls go through the authentication proxy, while role, task and user queries
            // go through the security proxy.
            return CreateAuthenticationProxy().Logon(applicationName, user, password);
        }

        ///<summary>Logon a user. The Windows 32 Api functions for the network access are used and the Users tables is consulted. The information for the logged in user is stored inside the FACA for the current application domain. This information will then be
        /// used by all methods that require a current user id.</summary>
        ///<returns>Returns true if the logon was successfull</returns>
        internal static bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            CommonMethods.InitSystemMethod();
            // The time to live is forwarded unchanged; the interface states that 0 means the
            // session never expires.
            return CreateAuthenticationProxy().LogonWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);
        }

        ///<summary>Logon a user by passing the JALVIREN security token.</summary>
        ///<returns>Returns true if the logon was successfull</returns>
        internal static bool LogonWithToken(string securityToken, string applicationName)
        {
            CommonMethods.InitSystemMethod();
            // The token is the first argument here, but the application name comes first in the
            // password logon methods.
            return CreateAuthenticationProxy().LogonWithToken(securityToken, applicationName);
        }

        ///<summary>Changes the currrent users password. The new password must not be the same as the current one.
        ///</summary>
        internal static void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            CommonMethods.InitSystemMethod();
            // Only hashes and the length of the new password are passed, so any length rule is
            // checked on that number and not on the plain text.
            CreateSecurityProxy().ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
        }

        /// <summary>
        /// Gets the_ user full name.
        /// </summary>
        public static String GetUserFullName()
        {
            CommonMethods.InitSystemMethod();
            return CreateSecurityProxy().GetUserFullName();
        }

        /// <summary>
        /// Gets the_ username from the securityToken, which should be supplied by the user.
        /// </summary>
        public static String ExtractUsernameFromSecurityToken()
        {
            CommonMethods.InitSystemMethod();
            return CreateSecurityProxy().ExtractUsernameFromSecurityToken();
        }

        /// <summary>
        /// Gets the user id which was logged on by passing its security token.
        /// </summary>
        public static int? GetUserId()
        {
            CommonMethods.InitSystemMethod();
            // Null is possible when no user id is available for the current session.
            return CreateSecurityProxy().GetUserId();
        }

        /// <summary>
        /// Gets the user id from the user identified by the user parameter.
        /// </summary>
        public static int? GetUserId(string user)
        {
            CommonMethods.InitSystemMethod();
            // Null is possible when no id is found for the given user.
            return CreateSecurityProxy().GetUserId(user);
        }

        /// <summary>
        /// Check if the task exists for no particular user
        /// </summary>
        public static bool HasTaskContext(string taskEntity, string taskAction)
        {
            CommonMethods.InitSystemMethod();
            // Checks only whether the task is defined at all, independent of any user.
            return CreateSecurityProxy().HasTaskContext(taskEntity, taskAction);
        }

        /// <summary>
        /// Gets a list of ids that are allowed for the particular user and task
        /// </summary>
        public static IList<Guid> GetContextListForUserAndTask(string taskEntity, string taskAction, string user)
        {
            CommonMethods.InitSystemMethod();
            // Returns plain ids, whereas GetContextListForTask returns SecurityContextItem
            // entries.
            return CreateSecurityProxy().GetContextListForUserAndTask(taskEntity, taskAction, user);
        }

        /// <summary>
        /// Gets a list of ids that are allowed for the particular task. This list can be used
        /// to check if an object is allowed as a precondition when allowing a task xmldata.
        /// This way it is possible to check which objects a user is permitted to change
        /// even though he/she is not in the role in which the modifying task is defined.
        /// Example: It is allowed to change requests for certain companies, but not for all. 
        /// The ExecuteRequest-task is defined with the CompanyCode parameter, which is "*"
        /// this way nobody with just that task assignment can execute requests outsiude the
        /// list defined by this method.
        /// </summary>
        public static IList<SecurityContextItem> GetContextListForTask(string taskEntity, string taskAction)
        {
            CommonMethods.InitSystemMethod();
            // Used as a precondition list: a task assigned with "*" still cannot act on objects
            // outside the list returned here.
            return CreateSecurityProxy().GetContextListForTask(taskEntity, taskAction);
        }
    }
}
