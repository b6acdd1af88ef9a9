using System;
using System.Collections.Generic;
using JALVIREN.Framework.Security.ServerSecurity20;

namespace JALVIREN.Framework.Security
{
    /// <summary>
    /// Public entry point for applications; the facade is internal, so security calls are meant to
    /// pass through an implementation of this interface.
    /// </summary>
    public interface IClientSecurityProvider
    {
	    /// <summary>
	    /// Logon a user. The Windows 32 Api functions for the network access are used 
        /// and the Users tables is consulted. The information for the logged in 
        /// user is stored inside the FACA for the current application domain. 
	    /// This information will then be used by all methods that require a current user id.
	    /// Returns true if the logon was successfull 
	    /// </summary>
	    bool Logon(string applicationName, string user, string password);

	    /// <summary>
	    /// Logon a user. The Windows 32 Api functions for the network access are used 
        /// and the Users tables is consulted. The information for the logged in 
        /// user is stored inside the FACA for the current application domain. 
        /// This information will then be used by all methods that require a current user id.
        /// Returns true if the logon was successfull.
	    /// The timeToLiveInSeconds will determine when the user/application session expires. If 0, the session never expires unless the logout button is clicked
        /// </summary>
	    bool LogonWithTimeToLive(string applicationName, string user, string password, int timeToLiveInSeconds);


        /// <summary>
        /// Logon a user by using the login GUI. The Windows 32 Api functions for the network access are used 
        /// and the Users tables is consulted. The information for the logged in
        /// user is stored inside the FACA for the current application domain. 
        /// This information will then be used by all methods that require a current user id.
        /// Returns true if the logon was successfull.
        /// </summary>
        bool LogonWithGUI(string applicationName);

        /// <summary>
        /// Logon a user. The security token obtained earlier will be used
        /// </summary>
        bool LogonWithToken(string securityToken, string applicationName);

        ///<summary>Checks if user is in role</summary>
        ///<returns>Returns true if the user is in the role</returns>
        bool IsUserInRole(string roleName);

        /// <summary>
        /// Check if the user is allowed to perform the task (entity and action) with no
        /// extra information. If the user has been assigned the task with an xml parameter
        /// the method will return false and it is simply not possible to check that way 
        /// if the user is allowed to perform the actual task. 
        /// To do this the IsTaskAllowed(string entity,string action,string xmldata) method 
        /// must be used instead.
        /// </summary>
        bool HasTask(string entity, string action);

        /// <summary>
        /// Check if a user other than the current logged in is allowed to do the task.
        /// </summary>
        bool HasTask(string entity, string action, string user);

        ///<summary>Checks if task is in task for a user</summary>
        ///<returns>
        /// Returns true if the user is allowed to perform the task
        /// and the task is defined in the clientside application class schema.cs. Otherwise
        /// the method will throw an exception with a translation key. The xml
        /// allowed to differs between the roles that the user belongs to the allowed tasks
        /// will be filtered. If the parameter contains a list of object ids the
        /// user will only be allowed for these object ids and no other. * means all objects.
        /// </returns>
        bool IsTaskAllowed(string entity, string action, string xmldata);

        /// <summary>
        /// Determines whether a task is allowed to perform for a given xmldata. 
        /// </summary>
        bool IsTaskAllowed(string entity, string action);

        /// <summary>
        /// Determines whether a task is allowed to perform for a given xmldata. 
        /// </summary>
        bool IsTaskAllowed(string entity, string action, string xmldata, string user);

        /// <summary>
        /// Gets a list of ids that are allowed for the particular user and task
        /// </summary>
        IList<SecurityContextItem> GetContextListForTask(string entity, string action);

        /// <summary>
        /// Gets a list of ids that are allowed for the particular user and task
        /// </summary>
        IList<Guid> GetContextListForUserAndTask(string entity, string action, string user);

        /// <summary>
        /// Changes the currrent users password. The new password must not be the same as the current one.
        /// </summary>
        void ChangeCurrentPassword(string oldPasswordHash, string newPasswordHash, int lengthNewPassword);

        /// <summary>
        /// Gets user full name.
        /// </summary>
        string GetUserFullName();

        /// <summary>
        /// Gets user id of a logged in user from the security token.
        /// </summary>
        int? GetUserId();

        /// <summary>
        /// Gets the user id from a user identified by the user parameter.
        /// </summary>
        int? GetUserId(string user);

        /// <summary>
        /// Clears the user security cache. Pass that data to the SecurityService of the
        /// ServerSecurity dll on the server to which the client is connected to.
        /// </summary>
        void ClearUserSecurityCache(string applicationName, string userName);

        /// <summary>
        /// Clears the user security cache by application. Pass that data to the SecurityService of the
        /// ServerSecurity dll on the server to which the client is connected to.
        /// </summary>
        void ClearUserSecurityCacheByApplication(string applicationName);
    }
}
