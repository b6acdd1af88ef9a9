using System;
using System.Collections.Generic;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.Security
{
    /// <summary>
    /// Provides diagnostic functions for client security related functions for a specified user.
    /// </summary>
    public static class ClientSecurityDiagnostic
    {
        /// <summary>
        /// Resolved through ClientSecurity on every access, so a provider swapped by
        /// ClientSecurity.ResetProvider is picked up here without any cached copy.
        /// </summary>
        private static IClientSecurityProvider CurrentClientSecurityProvider
        {
            get
            {
                return ClientSecurity.CurrentClientSecurityProvider;
            }
        }

        /// <summary>
        /// Determines whether [the specified user] [is allowed to execute the specified task].
        /// </summary>
        /// <param name="entity">The task entity. </param>
        /// <param name="action">The task action.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasTask(string entity, string action, string user)
        {
            // Every entry point runs this first; the diagnostic calls keep the same order as the
            // regular ones.
            CommonMethods.InitSystemMethod();

            // Checks the named user instead of the one in the security token, so tasks of another
            // account can be inspected from the current session.
            return CurrentClientSecurityProvider.HasTask(entity, action, user);
        }

        /// <summary>
        /// Determines whether [the specified user] [is allowed to execute the specified task] [the specified xml data].
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="xmldata">The XML data.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task] [the specified xml data]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskAllowed(string entity, string action, string xmldata, string user)
        {
            CommonMethods.InitSystemMethod();

            // The xmldata is passed on unchanged; when the task has context, the context resolver
            // decides on it for the named user.
            return CurrentClientSecurityProvider.IsTaskAllowed(entity, action, xmldata, user);
        }

        /// <summary>
        /// Gets the context list for the specified user and task.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="action">The action.</param>
        /// <param name="user">The user name.</param>
        /// <returns></returns>
        public static IList<Guid> GetContextListForUserAndTask(string entity, string action, string user)
        {
            CommonMethods.InitSystemMethod();

            // The list returned may be a shared cached instance held by the security context.
            return CurrentClientSecurityProvider.GetContextListForUserAndTask(entity, action, user);
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns>the user id</returns>
        public static int? GetUserId(string user)
        {
            CommonMethods.InitSystemMethod();

            // Returns null when the provider finds no id for the name.
            return CurrentClientSecurityProvider.GetUserId(user);
        }
    }
}
