using System;
using System.Collections.Generic;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Security.FAC;
using JALVIREN.Framework.Security.ServerSecurity20;
using JALVIREN.Framework.Translation;
using System.Windows.Forms;

namespace JALVIREN.Framework.Security
{
    /// <summary>
    /// Provides a default implementation of JALVIREN.Framework.Common.IClientSecurityProvider.
    /// </summary>
    public class DefaultClientSecurityProvider : IClientSecurityProvider
    {
        /// <summary>
        /// Logons to the specified application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        public bool Logon(string applicationName, string user, string password)
        {
            CommonMethods.InitSystemMethod();

            return LogonInternal(applicationName, user, password);
        }

        /// <summary>
        /// Logons to the specified application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="user">The user.</param>
        /// <param name="password">The password.</param>
        /// <param name="timeToLiveInSeconds">The time to live in seconds.</param>
        public bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            CommonMethods.InitSystemMethod();

            return LogonInternalWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);
        }

        /// <summary>
        /// Logons to the specified application with a GUI.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <returns>
        /// True if logon is succesfull.
        /// </returns>
        public bool LogonWithGUI(string applicationName)
        {
            CommonMethods.InitSystemMethod();

            // One dialog instance is reused across retries, so the fields it returns keep the
            // user's last input between attempts.
            frmLogon logon = new frmLogon();
            var authenticated = false;

            do
            {
                // Cancelling or closing the dialog ends the loop and returns false without
                // touching the last logon name setting.
                if (logon.ShowDialog() == DialogResult.OK)
                {
                    // On success LogonInternal also sets the current culture before the loop ends.
                    authenticated = LogonInternal(applicationName, logon.User, logon.Password);

                    if (!authenticated)
                    {
                        MessageBox.Show(
                            Translator.TranslateMessage(
                                1003,
                                "Authentication failed"),
                            "Logon Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }

                    // The entered name is stored even after a failed attempt, so the dialog can
                    // offer the last typed name next time.
                    if (SettingsManager.Current.Settings.Exists("LastLogonName"))
                    {
                        SettingsManager.Current.Settings["LastLogonName"].Value = logon.User;
                    }
                    else
                    {
                        SettingsManager.Current.Settings.Add("LastLogonName", logon.User);
                    }
                    // Saved on every attempt, success or failure.
                    SettingsManager.Current.Save();
                }
                else
                {
                    return false;
                }

            } while (!authenticated);

            // Only reached once authentication succeeded, so this is always true.
            return authenticated;
        }

        public bool LogonWithToken(string securityToken, string applicationName)
        {
            CommonMethods.InitSystemMethod();

            // The culture is set only after success; the user name is then taken from the
            // interface block filled by the token logon, not from a parameter.
            bool isAuthenticated = ClientSecurityFAC.LogonWithToken(securityToken, applicationName);
            if (isAuthenticated)
            {
                Translator.SetCurrentCulture(this.GetUserCulture(applicationName, InterfaceBlock.Current.UserName));
            }

            return isAuthenticated;

        }


        #region Authorization

        /// <summary>
        /// determines weather the current user is in a particular role, based on the current calling context and not on the defined role in db
        /// </summary>
        /// <param name="roleName">the role being validated</param>
        /// <returns>
        ///   <c>true</c> if this instance is in role; otherwise, <c>false</c>.
        /// </returns>
        public bool IsUserInRole(string roleName)
        {
            CommonMethods.InitSystemMethod();

            // Role membership is answered from the cached security context and asked of the server
            // only on a cache miss.
            return SecurityContext.Current.IsUserInRole(roleName);
        }

        /// <summary>
        /// Determines whether the current user is allowed to execute the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns>
        /// 	<c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.HasTask(entity, action);
        }

        /// <summary>
        /// Determines whether the specified user is allowed to execute the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasTask(string entity, string action, string user)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.HasTask(entity, action, user);
        }

        /// <summary>
        /// Determines whether [the current user] [is allowed to execute the specified task].
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTaskAllowed(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            // A null xmldata still reaches the context resolver when the task has context, so
            // resolvers must accept null.
            return this.IsTaskAllowed(entity, action, null);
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
        public bool IsTaskAllowed(string entity, string action, string xmldata)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.IsTaskAllowed(entity, action, xmldata);
        }

        /// <summary>
        /// Determines whether the specified user is allowed to execute the specified task.
        /// </summary>
        /// <param name="entity">The task entity.</param>
        /// <param name="action">The task action.</param>
        /// <param name="xmldata">The XML Data.</param>
        /// <param name="user">The username.</param>
        /// <returns>
        ///   <c>true</c> if [is task allowed] [the specified task] [the specified xml data]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTaskAllowed(string entity, string action, string xmldata, string user)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.IsTaskAllowed(entity, action, xmldata, user);
        }

        public IList<SecurityContextItem> GetContextListForTask(string entity, string action)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.GetContextListForTask(entity, action);
        }

        /// <summary>
        /// Gets the context list.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="action">The action.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public IList<Guid> GetContextListForUserAndTask(string entity, string action, string user)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.GetContextListForUserAndTask(entity, action, user);
        }
        #endregion

        #region ChangePassword

        /// <summary>
        /// Changes the current password.
        /// </summary>
        /// <param name="oldPasswordHash">The old password hash.</param>
        /// <param name="newPasswordHash">The new password hash.</param>
        /// <param name="lengthNewPassword">The length of the new password. User length will be obfuscated with random password characters</param>
        public void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword)
        {
            CommonMethods.InitSystemMethod();

            SecurityContext.Current.ChangeCurrentPassword(oldPasswordHash, newPasswordHash, lengthNewPassword);
        }

        #endregion

        #region User_functions

        /// <summary>
        /// Gets the full name of the user.
        /// </summary>
        /// <returns>return the full name of the user</returns>
        public string GetUserFullName()
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.GetUserFullName();
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns> the user id  or null if no user is logged on</returns>
        public int? GetUserId()
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.GetUserId();
        }

        /// <summary>
        /// Gets the user id (PK Security_User)
        /// </summary>
        /// <returns> the user id </returns>
        public int? GetUserId(string user)
        {
            CommonMethods.InitSystemMethod();

            return SecurityContext.Current.GetUserId(user);
        }

        #endregion

        #region Cache_management

        /// <summary>
        /// Clears the cache of given user. Could be used, for example, immediately after
        /// role assignment to user.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="userName">Name of the user.</param>
        public void ClearUserSecurityCache(string applicationName, string userName)
        {
            CommonMethods.InitSystemMethod();

            SecurityContext.Current.ClearUserSecurityCache(applicationName, userName);
        }

        /// <summary>
        /// Clears the caches of users for a given application.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        public void ClearUserSecurityCacheByApplication(string applicationName)
        {
            CommonMethods.InitSystemMethod();

            SecurityContext.Current.ClearUserSecurityCacheByApplication(applicationName);
        }

        #endregion

        #region Private_methods

        /// <summary>
        /// Shared by Logon and LogonWithGUI; both get the same culture handling on success.
        /// </summary>
        private bool LogonInternal(string applicationName, string user, string password)
        {
            CommonMethods.InitSystemMethod();

            bool isAuthenticated = ClientSecurityFAC.Logon(applicationName, user, password);

            if (isAuthenticated)
            {
                // The culture is set only on success, so a failed logon leaves the previous
                // culture in place.
                Translator.SetCurrentCulture(this.GetUserCulture(applicationName, user));
            }

            return isAuthenticated;
        }

        private bool LogonInternalWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds)
        {
            CommonMethods.InitSystemMethod();

            // The time to live is passed through unchecked; any limits on it are left to
            // ClientSecurityFAC.
            bool isAuthenticated = ClientSecurityFAC.LogonWithTimeToLive(applicationName, user, password, timeToLiveInSeconds);

            if (isAuthenticated)
            {
                Translator.SetCurrentCulture(this.GetUserCulture(applicationName, user));
            }

            return isAuthenticated;
        }

        private string GetUserCulture(string applicationName, string userName)
        {
            // Used when the thread culture is not known to the translation database.
            const string defaultCultureName = "en-US";

            CommonMethods.InitSystemMethod();

            // An explicit UserCulture option wins over the thread culture and is returned without
            // checking the database. The applicationName and userName arguments are not used in
            // choosing the culture.
            if (SettingsManager.Current.Options.Exists("UserCulture"))
                return (string)(SettingsManager.Current.Options["UserCulture"].Value);

            // For example a thread culture of de-DE is returned only if the database knows it;
            // otherwise en-US is returned.
            string cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            if (!Translator.CheckCultureExistsInDatbase(cultureName))
            {
                return defaultCultureName;
            }

            return cultureName;
        }

        #endregion
    }
}
